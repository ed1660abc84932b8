/*
 * Represents one tArApplyTo row, which applies an amount from the transaction ArTransNumber to the
 * transaction AppToArTrans, optionally narrowed by AppToTxNumber, and builds the reversal rows for
 * those applications. ReverseApplied and ReverseSingleApplyTo add new rows whose amounts cancel
 * earlier ones, so the net applied amount for a pair is the sum of its rows. Objects load through
 * DataPortal_Fetch and Map, which marks them old so a later Save updates by Id; new objects are
 * inserted with their timestamp and office set by OnInserting. The public Delete throws, so an
 * instance is deleted through Delete_Internal and then Save.
 */
using Csla;
using Csla.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Maint;
using DPMS.Business.Financial.Ledger.Utility;
using DPMS.Business.Financial.Ledger;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DPMS.Business.Security;

namespace DPMS.Business.Financial
{
    [Serializable]
    public partial class TArApplyTo : BusinessBase<TArApplyTo>, Interfaces.ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Adds no rules; AddBusinessRules calls it and ignores the result.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return (false);
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Offsets a payment's existing applications by the reversal charge's amount, then records
        /// the reversal itself against the payment. The payment must not be classified
        /// APPLYBY_CHARGE and the reversal must be, else ArgumentException. Each offset row is
        /// REVERSAL_OFFSET with ReversalID set to the reversal's transaction number, so
        /// Delete_Internal later refuses to delete it without force.
        /// </summary>
        public static void ReverseApplied(TAR TarPayment, TAR TarReversal)
        {

            if (TarPayment.TarSubType().Classification == DTarSubtype.APPLYBY_CHARGE)
            {
                throw new ArgumentException("First Parameter must be a Payment (maybe a discount)");
            }
            if (TarReversal.TarSubType().Classification != DTarSubtype.APPLYBY_CHARGE)
            {
                throw new ArgumentException("Second Parameter MUST be a Charge type.");
            }
            // The running remainder starts at the reversal's amount and is reduced by each offset
            // written.
            decimal AmountLeftToOffset = TarReversal.ARAmount;


            decimal PaymentAmt = TarPayment.ARAmount;

            var allTarApplies = TArApplyToList.GetByArTransNumber(TarPayment.ARTransNumber);

            // REVERSAL_OF_PAYMENT rows, like the one written at the end of this method, are left
            // out, so an earlier reversal is not treated as an application.
            var appliedTo = allTarApplies.Where(x => x.ApplyType != DPMS.Business.Financial.Ledger.Utility.EApplyType.REVERSAL_OF_PAYMENT);


            decimal AlreadyApplied = appliedTo.Sum(x => x.Amount);

            decimal TotalPaymentLeft = PaymentAmt - AlreadyApplied;



            // Each charge and transaction number is visited once, even when an earlier reversal
            // left offset rows beside its application. Once the remaining amount reaches exactly
            // zero, the rest of the loop writes no more rows.
            foreach (var a in appliedTo.GroupBy(x => new { x.AppToArTrans, x.AppToTxNumber }).Select(g => g.First()))
            {
                if (AmountLeftToOffset != 0)
                {

                    // This sums every row of this payment against the same charge and transaction
                    // number, so an earlier offset row nets against its application. Example: 60
                    // applied plus -20 offset gives CurOff 40.
                    decimal CurOff = allTarApplies.Where(x => x.ArTransNumber == TarPayment.ARTransNumber && x.AppToArTrans == a.AppToArTrans && x.AppToTxNumber == a.AppToTxNumber).Sum(x => x.Amount);

                    decimal AmountToOff;

                    // If the remainder plus the pair's net is positive, the row cancels the whole
                    // net; otherwise it takes the whole remainder. Example: remainder 100 and
                    // CurOff -40 give 60, so the row gets 40 and 60 remains; a next pair with
                    // CurOff -70 gives -10, so it gets 60 and 0 remains.
                    if (AmountLeftToOffset + CurOff  > 0)
                    {
                        AmountToOff =  CurOff * -1;
                    }else
                   { 
                    AmountToOff = AmountLeftToOffset;
                    }
                    AmountLeftToOffset -= AmountToOff;

                    // The offset row keeps the pair's charge and transaction number so it nets
                    // against that application in CurOff on later calls.
                    TArApplyTo.Factory.StartApplyTo_ReversalOffSet(TarPayment, a.AppToArTrans, a.AppToTxNumber, TarReversal, AmountToOff).Save();
                }
            }


            // Written even when no application was offset, with the reversal's transaction number
            // as AppToArTrans, no transaction number and the negated reversal amount.
            TArApplyTo.Factory.StartApplyTo_Reversal(TarPayment, TarReversal, TarReversal.ARAmount * -1).Save();



        }

        /// <summary>
        /// Cancels one application by saving a copy with the negated amount, matched by payment,
        /// charge and transaction number. A null AppToTxNumber counts as 0 in the match, so TxNum 0
        /// finds rows without one. It returns false unless exactly one row matches, so after a pair
        /// has been cancelled once, its two rows make a second call return false.
        /// </summary>
        public static bool ReverseSingleApplyTo(int PaymentTran, int ChargeTran, int TxNum, Credential cred)
        {
            var lst = TArApplyToList.GetByArTransNumber(PaymentTran).Where(x => x.AppToArTrans == ChargeTran && x.AppToTxNumber.GetValueOrDefault() == TxNum).ToList();

            if (lst.Count() != 1)
            {
                return false;
            }

            // The copy is inserted as a new row; OnInserting replaces the copied OfficeID with the
            // current office.
            var newa = NewTArApplyTo();

            newa.ArTransNumber = lst[0].ArTransNumber;
            newa.AppToArTrans = lst[0].AppToArTrans;
            newa.AppToTxNumber = lst[0].AppToTxNumber;
            newa.ApplyType = lst[0].ApplyType;
            newa.OfficeID = lst[0].OfficeID;

            // Example: a row of 25 yields a new row of -25, so the pair nets to 0.
            newa.Amount = lst[0].Amount = lst[0].Amount * -1;

            newa.Save();

            return true;
        }



        /// <summary>
        /// Blocks the inherited public delete so instance deletes go through Delete_Internal.
        /// </summary>
        public override void Delete()
        {
            throw new MethodAccessException("Deletes are internal and should be accessed with InternalDelete");
        }

        /// <summary>
        /// Marks the row for deletion; nothing is removed until the object is saved. Without force
        /// it refuses rows that carry a ReversalID and rows whose payment or charge transaction is
        /// the AdjLine of an existing TAR; force skips all three checks.
        /// </summary>
        internal void Delete_Internal(bool force = false)
        {
            if (!force)
            {
                if (ReversalID.HasValue)
                {
                    throw new Exception("Cannot delete applyto record with a ReversalID value");
                }
            }


            if (( ! force) && (TAR.Exists(new TARCriteria() { AdjLine = ArTransNumber  })))
            {
                throw new Exception(string.Format("ApplyTo can not be deleted, because the 'payment' is associated with an adjustment. {0}",ArTransNumber));
            }

            if ((!force) && (TAR.Exists(new TARCriteria() { AdjLine = AppToArTrans })))
            {
                throw new Exception(string.Format("ApplyTo can not be deleted, because the 'charge' is associated with an adjustment. {0}", AppToArTrans));
            }



            base.Delete();
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Runs on the caller's side rather than through the data portal server, and checks rules
        /// once so a new object starts with its broken-rule state.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// The WHERE clause and its parameters both come from criteria.StateBag. Only the first
        /// returned row is mapped and there is no ORDER BY, so criteria that match several rows
        /// yield one of them; no match throws.
        /// </summary>
        protected void DataPortal_Fetch(TArApplyToCriteria criteria)
        {
            const string statement = "SELECT [ArTransNumber], [AppToArTrans], [AppToTxNumber], [ApplyType], [Amount], [dtmodfd], [OfficeID], [ID], [ReversalID] FROM [dbo].[tArApplyTo] {0}";
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(string.Format(statement, ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tArApplyTo' using the following criteria: {0}.",criteria.ToString()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a transaction scope. OnInserting sets Dtmodfd and OfficeID before the
        /// parameters read them, so those two values are always the current time and office.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            // The trailing SELECT returns the identity just created, which becomes this object's
            // Id.
            const string statement = "INSERT INTO [dbo].[tArApplyTo] ([ArTransNumber], [AppToArTrans], [AppToTxNumber], [ApplyType], [Amount], [dtmodfd], [OfficeID], [ReversalID]) VALUES (@ArTransNumber, @AppToArTrans, @AppToTxNumber, @ApplyType, @Amount, @dtmodfd, @OfficeID, @ReversalID); SELECT [ID] FROM [dbo].[tArApplyTo] WHERE ID = SCOPE_IDENTITY()";
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(statement, connection))
                {
                    command.Parameters.AddWithValue("@ArTransNumber", this.ArTransNumber);
                    command.Parameters.AddWithValue("@AppToArTrans", this.AppToArTrans);
                    command.Parameters.AddWithValue("@AppToTxNumber", ADOHelper.NullCheck(this.AppToTxNumber));
                    command.Parameters.AddWithValue("@ApplyType", this.ApplyType);
                    command.Parameters.AddWithValue("@Amount", this.Amount);
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    command.Parameters.AddWithValue("@ReversalID", ADOHelper.NullCheck(this.ReversalID));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                this._id = reader.GetInt32("ID");

                            }
                        }
                    }
                }
            }
            OnInserted();
        }

        /// <summary>
        /// Writes every column by Id; OfficeID keeps its loaded value and only Dtmodfd is
        /// refreshed.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }
            const string statement = "UPDATE [dbo].[tArApplyTo]  SET [ArTransNumber] = @ArTransNumber, [AppToArTrans] = @AppToArTrans, [AppToTxNumber] = @AppToTxNumber, [ApplyType] = @ApplyType, [Amount] = @Amount, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID, [ReversalID] = @ReversalID WHERE [ID] = @ID";
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(statement, connection))
                {
                    command.Parameters.AddWithValue("@ArTransNumber", this.ArTransNumber);
                    command.Parameters.AddWithValue("@AppToArTrans", this.AppToArTrans);
                    command.Parameters.AddWithValue("@AppToTxNumber", ADOHelper.NullCheck(this.AppToTxNumber));
                    command.Parameters.AddWithValue("@ApplyType", this.ApplyType);
                    command.Parameters.AddWithValue("@Amount", this.Amount);
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    command.Parameters.AddWithValue("@ID", this.Id);
                    command.Parameters.AddWithValue("@ReversalID", ADOHelper.NullCheck(this.ReversalID));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero rows affected means no row has this Id, which is reported as a
                        // concurrency error.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by this object's own Id when a deleted object is saved.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TArApplyToCriteria(_id));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TArApplyToCriteria criteria)
        {
            bool cancel = false;
            OnDeleting(criteria, ref cancel);
            if (cancel)
            {
                return;
            }
            const string statement = "DELETE FROM [dbo].[tArApplyTo] {0}";
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(string.Format(statement, ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero rows deleted throws, so deleting an Id that is already gone fails
                    // rather than passing silently.
                    int result = command.ExecuteNonQuery();
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the fields directly, bypassing property rules, then MarkOld flags the object as
        /// existing and unchanged so the next Save runs the UPDATE rather than the INSERT. Nullable
        /// columns are tested for null so they stay null instead of becoming 0.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                this._arTransNumber = reader.GetInt32("ArTransNumber");
                this._appToArTrans = reader.GetInt32("AppToArTrans");
                this._appToTxNumber = !reader.IsDBNull("AppToTxNumber") ? reader.GetInt32("AppToTxNumber") : (int?)null;
                // ApplyType is read as a 16-bit value to match the short property.
                this._applyType = reader.GetInt16("ApplyType");
                this._amount = reader.GetDecimal("Amount");
                this._dtmodfd = reader.GetDateTime("dtmodfd");
                this._officeID = reader.GetInt32("OfficeID");
                this._id = reader.GetInt32("ID");
                this._reversalID = !reader.IsDBNull("ReversalID") ? reader.GetInt32("ReversalID") : (int?)null;
            }
            MarkOld();
        }

        /// <summary>
        /// Returns the object Save hands back, through the ICRUD interface; use that result rather
        /// than this instance.
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        /// <summary>
        /// Never sets cancel, so every insert proceeds.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        private void OnInserted()
        {
        }

        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        private void OnDeleting(TArApplyToCriteria criteria, ref bool cancel)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Each field starts at its registered default, which is null for the two nullable
        /// properties.
        /// </summary>
        private int _arTransNumber = _arTransNumberProperty.DefaultValue;
        private int _appToArTrans = _appToArTransProperty.DefaultValue;
        private int? _appToTxNumber = _appToTxNumberProperty.DefaultValue;
        private short _applyType = _applyTypeProperty.DefaultValue;
        private decimal _amount = _amountProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private int _id = _idProperty.DefaultValue;
        private int? _reversalID = _reversalIDProperty.DefaultValue;

        /// <summary>
        /// PrivateField registration makes GetProperty and SetProperty use the fields above, so Map
        /// can write the fields without raising rules.
        /// </summary>
        private static readonly PropertyInfo<int> _arTransNumberProperty = RegisterProperty<int>(p => p.ArTransNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _appToArTransProperty = RegisterProperty<int>(p => p.AppToArTrans, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _appToTxNumberProperty = RegisterProperty<int?>(p => p.AppToTxNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _applyTypeProperty = RegisterProperty<short>(p => p.ApplyType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _amountProperty = RegisterProperty<decimal>(p => p.Amount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _reversalIDProperty = RegisterProperty<int?>(p => p.ReversalID, string.Empty, (int?)null, RelationshipTypes.PrivateField);

        #endregion

        #region Constructors

        private TArApplyTo()
        {
        }

        /// <summary>
        /// Sets only the Id; other values stay at their defaults.
        /// </summary>
        internal TArApplyTo(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        internal TArApplyTo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            AddBusinessValidationRules();
        }

        #endregion

        #region Properties

        public int ArTransNumber
        {
            get { return GetProperty<int>(_arTransNumberProperty, _arTransNumber); }
            set { SetProperty<int>(_arTransNumberProperty, ref _arTransNumber, value); }
        }

        public int AppToArTrans
        {
            get { return GetProperty<int>(_appToArTransProperty, _appToArTrans); }
            set { SetProperty<int>(_appToArTransProperty, ref _appToArTrans, value); }
        }

        public int? AppToTxNumber
        {
            get { return GetProperty<int?>(_appToTxNumberProperty, _appToTxNumber); }
            set { SetProperty<int?>(_appToTxNumberProperty, ref _appToTxNumber, value); }
        }

        public short ApplyType
        {
            get { return GetProperty<short>(_applyTypeProperty, _applyType); }
            set { SetProperty<short>(_applyTypeProperty, ref _applyType, value); }
        }

        public decimal Amount
        {
            get { return GetProperty<decimal>(_amountProperty, _amount); }
            set { SetProperty<decimal>(_amountProperty, ref _amount, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty<DateTime>(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty<DateTime>(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public int OfficeID
        {
            get { return GetProperty<int>(_officeIDProperty, _officeID); }
            set { SetProperty<int>(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Marked as key and identity; the setter is internal and the value comes from the database
        /// on insert or fetch.
        /// </summary>
        [DataObjectField(true, true)]
        public int Id
        {
            get { return GetProperty<int>(_idProperty, _id); }
            internal set { SetProperty<int>(_idProperty, ref _id, value); }
        }

        public int? ReversalID
        {
            get { return GetProperty<int?>(_reversalIDProperty, _reversalID); }
            set { SetProperty<int?>(_reversalIDProperty, ref _reversalID, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, so the new object is unsaved and has run its rules once.
        /// </summary>
        public static TArApplyTo NewTArApplyTo()
        {
            return DataPortal.Create<TArApplyTo>();
        }

        public static TArApplyTo GetById(int id)
        {
            return DataPortal.Fetch<TArApplyTo>(new TArApplyToCriteria() { Id = id });
        }

        public static TArApplyTo GetByAppToArTransArTransNumber(int appToArTrans, int arTransNumber)
        {
            return DataPortal.Fetch<TArApplyTo>(new TArApplyToCriteria() { AppToArTrans = appToArTrans, ArTransNumber = arTransNumber });
        }

        /// <summary>
        /// With a null transaction number only ArTransNumber filters, so the first row of that
        /// payment comes back.
        /// </summary>
        public static TArApplyTo GetByAppToTxNumberArTransNumber(int? appToTxNumber, int arTransNumber)
        {
            var criteria = new TArApplyToCriteria() { ArTransNumber = arTransNumber };
            if (appToTxNumber.HasValue)
            {
                criteria.AppToTxNumber = appToTxNumber.Value;
            }
            return DataPortal.Fetch<TArApplyTo>(criteria);
        }

        /// <summary>
        /// A payment with several rows returns just one of them; TArApplyToList.GetByArTransNumber
        /// is used where all are needed.
        /// </summary>
        public static TArApplyTo GetByArTransNumber(int arTransNumber)
        {
            return DataPortal.Fetch<TArApplyTo>(new TArApplyToCriteria() { ArTransNumber = arTransNumber });
        }

        /// <summary>
        /// Deletes by Id through DataPortal_Delete directly, without the checks in Delete_Internal.
        /// </summary>
        public static void DeleteTArApplyTo(int id)
        {
            DataPortal.Delete<TArApplyTo>(new TArApplyToCriteria() { Id = id });
        }

        public static bool Exists(TArApplyToCriteria criteria)
        {
            return ExistsCommand.Execute<TArApplyToCriteria>(criteria);
        }

        #endregion


    }
}
