using Csla;
using Csla.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla.Serialization;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.CommandBase;
using DPMS.Business.Security;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TFeeScheduleAmt (editable child object).<br />
    /// This is a generated base class of <see cref="TFeeScheduleAmt"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TFeeScheduleAmtList"/> collection.
    /// </remarks>
    [Serializable]
    public partial class TFeeScheduleAmt : BusinessBase<TFeeScheduleAmt>, IFeeScheduleAmt
    {
        #region Business Properties

        /// <summary>
        /// Maintains metadata about <see cref="FeeID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _feeIDProperty = RegisterProperty<int>(p => p.FeeID, string.Empty, RelationshipTypes.PrivateField);

        private int _feeID = _feeIDProperty.DefaultValue;

        [DataObjectField(true, false)]
        public int FeeID
        {
            get { return GetProperty(_feeIDProperty, _feeID); }
            set { SetProperty(_feeIDProperty, ref _feeID, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OriginalFeeID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _originalFeeIDProperty = RegisterProperty<int>(p => p.OriginalFeeID, string.Empty, RelationshipTypes.PrivateField);

        private int _originalFeeID = _originalFeeIDProperty.DefaultValue;

        internal int OriginalFeeID
        {
            get { return GetProperty(_originalFeeIDProperty, _originalFeeID); }
            set { SetProperty(_originalFeeIDProperty, ref _originalFeeID, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="ProcedureID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _procedureIDProperty = RegisterProperty<int>(p => p.ProcedureID, string.Empty, RelationshipTypes.PrivateField);

        private int _procedureID = _procedureIDProperty.DefaultValue;

        [DataObjectField(true, false)]
        public int ProcedureID
        {
            get { return GetProperty(_procedureIDProperty, _procedureID); }
            set { SetProperty(_procedureIDProperty, ref _procedureID, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OriginalProcedureID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _originalProcedureIDProperty = RegisterProperty<int>(p => p.OriginalProcedureID, string.Empty, RelationshipTypes.PrivateField);

        private int _originalProcedureID = _originalProcedureIDProperty.DefaultValue;

        internal int OriginalProcedureID
        {
            get { return GetProperty(_originalProcedureIDProperty, _originalProcedureID); }
            set { SetProperty(_originalProcedureIDProperty, ref _originalProcedureID, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Amount"/> property.
        /// </summary>
        private static readonly PropertyInfo<decimal> _amountProperty = RegisterProperty<decimal>(p => p.Amount, string.Empty, RelationshipTypes.PrivateField);

        private decimal _amount = _amountProperty.DefaultValue;

        public decimal Amount
        {
            get { return GetProperty(_amountProperty, _amount); }
            // Non-standard schedules ignore direct edits unless AllowAmountEdits is set, so their
            // amounts follow from the standard fee. If FeeID matches no loaded schedule, the
            // assignment is dropped, so set FeeID before Amount.
            set
            {
                var feeSchedule = TFeeScheduleList.All.FirstOrDefault(schedule => schedule.FeeID == FeeID);

                if (feeSchedule != null)
                {
                    //only update a non standard fee schedule if the amount edits are allowed
                    if (feeSchedule.ScheduleType != (int) FeeScheduleType.NonStandard || AllowAmountEdits)
                        SetProperty(_amountProperty, ref _amount, value);
                }

            }
        }

        public bool AllowAmountEdits { get; set; }

        public decimal OriginalAmount { get; set; }

        /// <summary>
        /// Maintains metadata about <see cref="Dtmodfd"/> property.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OfficeID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        private int _officeID = _officeIDProperty.DefaultValue;

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="LastModifiedUser"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _lastModifiedUserProperty = RegisterProperty<string>(p => p.LastModifiedUser, string.Empty, RelationshipTypes.PrivateField);

        private string _lastModifiedUser = _lastModifiedUserProperty.DefaultValue;

        public string LastModifiedUser
        {
            get { return GetProperty(_lastModifiedUserProperty, _lastModifiedUser); }
            set { SetProperty(_lastModifiedUserProperty, ref _lastModifiedUser, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="CoPayAmount"/> property.
        /// </summary>
        private static readonly PropertyInfo<decimal> _coPayAmountProperty = RegisterProperty<decimal>(p => p.CoPayAmount, string.Empty, RelationshipTypes.PrivateField);

        private decimal _coPayAmount = _coPayAmountProperty.DefaultValue;

        public decimal CoPayAmount
        {
            get { return GetProperty(_coPayAmountProperty, _coPayAmount); }
            set { SetProperty(_coPayAmountProperty, ref _coPayAmount, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TFeeScheduleAmt"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TFeeScheduleAmt"/> object.</returns>
        public static TFeeScheduleAmt NewTFeeScheduleAmt()
        {
            return DataPortal.Create<TFeeScheduleAmt>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TFeeScheduleAmt"/> object, based on given parameters.
        /// </summary>
        /// <param name="feeID">The FeeID parameter of the TFeeScheduleAmt to fetch.</param>
        /// <param name="procedureID">The ProcedureID parameter of the TFeeScheduleAmt to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TFeeScheduleAmt"/> object.</returns>
        public static TFeeScheduleAmt GetByFeeIDProcedureID(int feeID, int procedureID)
        {
            return DataPortal.Fetch<TFeeScheduleAmt>(new TFeeScheduleAmtCriteria { FeeID = feeID, ProcedureID = procedureID });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TFeeScheduleAmt"/> object, based on given parameters.
        /// </summary>
        /// <param name="feeID">The FeeID parameter of the TFeeScheduleAmt to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TFeeScheduleAmt"/> object.</returns>
        public static TFeeScheduleAmt GetByFeeID(int feeID)
        {
            return DataPortal.Fetch<TFeeScheduleAmt>(new TFeeScheduleAmtCriteria { FeeID = feeID });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TFeeScheduleAmt"/> object, based on given parameters.
        /// </summary>
        /// <param name="officeID">The OfficeID parameter of the TFeeScheduleAmt to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TFeeScheduleAmt"/> object.</returns>
        public static TFeeScheduleAmt GetByOfficeID(int officeID)
        {
            return DataPortal.Fetch<TFeeScheduleAmt>(new TFeeScheduleAmtCriteria { OfficeID = officeID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TFeeScheduleAmt"/> object, based on given parameters.
        /// </summary>
        /// <param name="feeID">The FeeID of the TFeeScheduleAmt to delete.</param>
        /// <param name="procedureID">The ProcedureID of the TFeeScheduleAmt to delete.</param>
        public static void DeleteTFeeScheduleAmt(int feeID, int procedureID)
        {
            DataPortal.Delete<TFeeScheduleAmt>(new TFeeScheduleAmtCriteria { FeeID = feeID, ProcedureID = procedureID });
        }

        #endregion

        #region Extensibility Method Calls

        partial void OnMapped();
        partial void OnInserting(ref bool cancel);
        partial void OnUpdating(ref bool cancel);

        #endregion

        #region Constructors

        private TFeeScheduleAmt()
        { /* Require use of factory methods */ }

        /// <summary>
        /// Initializes a new instance of the <see cref="TFeeScheduleAmt"/> class.
        /// </summary>
        /// <param name="reader">The SafeDataReader to read from.</param>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        internal TFeeScheduleAmt(SafeDataReader reader)
        {
            Map(reader);
        }

        internal TFeeScheduleAmt(int feeID, int procedureID)
        {
            // Writes the key fields directly, skipping rules and change tracking.
            using (BypassPropertyChecks)
            {
                _feeID = feeID;
                _procedureID = procedureID;
            }
        }

        #endregion

        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Business Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // If the partial hook returns true, the generated rules below are skipped.
            if (AddBusinessValidationRules())
                return;

            // LastModifiedUser must be non-empty and at most 50 characters, matching its database
            // column.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_lastModifiedUserProperty));

            //MaxLength - for item properties backed by nvarchar in the database
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_lastModifiedUserProperty, 50));

        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads default values for the <see cref="TFeeScheduleAmt"/> object properties.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TFeeScheduleAmt"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TFeeScheduleAmtCriteria criteria)
        {
            // The WHERE clause is built only from the criteria values that were set. GetByFeeID
            // and GetByOfficeID can therefore match many rows, and only the first one read is
            // mapped.
            string sqlCommand = string.Format(@"SELECT [FeeID], [ProcedureID], [Amount], [dtmodfd], [OfficeID], [LastModifiedUser], [CoPayAmount] FROM [dbo].[tFeeScheduleAmt] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // An empty result throws instead of returning an empty object, so callers
                        // must handle a missing row.
                        if (reader.Read())
                            Map(reader);
                        else
                            throw new Exception(string.Format("The record was not found in 'tFeeScheduleAmt' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope so this insert and any child updates commit or fail
        /// together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel)
                return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tFeeScheduleAmt] ([FeeID], [ProcedureID], [Amount], [dtmodfd], [OfficeID], [LastModifiedUser], [CoPayAmount]) VALUES (@FeeID, @ProcedureID, @Amount, @dtmodfd, @OfficeID, @LastModifiedUser, @CoPayAmount)", connection))
                {
                    command.Parameters.AddWithValue("@FeeID", FeeID);
                    command.Parameters.AddWithValue("@ProcedureID", ProcedureID);
                    command.Parameters.AddWithValue("@Amount", Amount);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@LastModifiedUser", LastModifiedUser);
                    command.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);

                    // An insert that affects no rows is reported the same way as a lost update.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // The key just written becomes the original key, which the next update uses in
                    // its WHERE clause.
                    _originalFeeID = FeeID;
                    _originalProcedureID = ProcedureID;
                }

                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// The key-change path opens several connections inside this one scope, so the save, child
        /// updates and delete commit together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
                return;

            // A change to either key column is handled as insert-then-delete. The new row is saved
            // first and the old row removed afterwards, so the original pair must still hold the
            // old key when the delete runs.
            if (OriginalFeeID != FeeID || OriginalProcedureID != ProcedureID)
            {
                // This copy is built with the factory-free constructor and is therefore new, so
                // Save inserts it. Its Amount setter applies the same schedule check, so a
                // non-standard amount may fall back to zero unless edits are allowed on it.
                var newFeeScheduleAmt = new TFeeScheduleAmt
                {
                    FeeID = FeeID, ProcedureID = ProcedureID, AllowAmountEdits = AllowAmountEdits, Amount = Amount, Dtmodfd = Dtmodfd, OfficeID = OfficeID,
                    LastModifiedUser = LastModifiedUser, CoPayAmount = CoPayAmount
                };

                newFeeScheduleAmt.Save();

                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }
                var criteria = new TFeeScheduleAmtCriteria
                {
                    FeeID = OriginalFeeID,
                    ProcedureID = OriginalProcedureID
                };
                // Removes the row under the old key. It throws DBConcurrencyException if that row
                // is already gone, after the new row has already been saved.
                DataPortal_Delete(criteria);
                // Record the new key as the original, so the next update looks up the row that now
                // exists.
                OriginalFeeID = FeeID;
                OriginalProcedureID = ProcedureID;
                OnUpdated();
                return;
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // The WHERE clause uses the original key, so the row is found even when the
                    // key values are the ones being written. The trailing SELECT returns the
                    // matched key.
                    using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tFeeScheduleAmt]  SET [FeeID] = @FeeID, [ProcedureID] = @ProcedureID, [Amount] = @Amount, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID, [LastModifiedUser] = @LastModifiedUser, [CoPayAmount] = @CoPayAmount WHERE [FeeID] = @OriginalFeeID AND [ProcedureID] = @OriginalProcedureID; SELECT [FeeID], [ProcedureID] FROM [dbo].[tFeeScheduleAmt] WHERE [FeeID] = @OriginalFeeID AND [ProcedureID] = @OriginalProcedureID", connection))
                    {
                        command.Parameters.AddWithValue("@OriginalFeeID", OriginalFeeID);
                        command.Parameters.AddWithValue("@FeeID", FeeID);
                        command.Parameters.AddWithValue("@OriginalProcedureID", OriginalProcedureID);
                        command.Parameters.AddWithValue("@ProcedureID", ProcedureID);
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        command.Parameters.AddWithValue("@OfficeID", OfficeID);
                        command.Parameters.AddWithValue("@LastModifiedUser", LastModifiedUser);
                        command.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);

                        // Zero affected rows means no row had the original key, for example
                        // because it was deleted or re-keyed elsewhere. That case is reported as a
                        // concurrency conflict.
                        if (command.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        _originalFeeID = FeeID;
                        _originalProcedureID = ProcedureID;
                    }
                    FieldManager.UpdateChildren(this, connection);
                }
            }
            // Runs after both the key-change path and the in-place path, so changes to the
            // standard fee reach treatment plans either way.
            OnUpdated();
        }

        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TFeeScheduleAmtCriteria(_originalFeeID, _originalProcedureID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TFeeScheduleAmtCriteria criteria)
        {
            // With no criteria values set, the WHERE clause may be empty, and the delete would
            // then cover every row in the table.
            string sqlCommand = string.Format(@"DELETE FROM [dbo].[tFeeScheduleAmt] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting a row that is already gone throws instead of succeeding silently.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Called for every row read from the database. Both current and original keys are set from
        /// the same columns, so a fetched object starts with no pending key change.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _feeID = reader.GetInt32("FeeID");
                _originalFeeID = reader.GetInt32("FeeID");
                _procedureID = reader.GetInt32("ProcedureID");
                _originalProcedureID = reader.GetInt32("ProcedureID");
                _amount = reader.GetDecimal("Amount");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
                _lastModifiedUser = reader.GetString("LastModifiedUser");
                _coPayAmount = reader.GetDecimal("CoPayAmount");
            }

            OnMapped();
            // MarkOld makes the next Save run an update rather than an insert.
            MarkOld();
        }

        #endregion
    }
}
