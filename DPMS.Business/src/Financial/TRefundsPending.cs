/*
 * Loads, validates and saves one row of the tRefundsPending table through the CSLA data portal.
 * The factory methods hand criteria to DataPortal, which calls the matching DataPortal_ method;
 * fetch and delete build their WHERE clause and parameters from the criteria's StateBag through
 * ADOHelper, while insert and update use fixed SQL. Map fills the private fields from a reader,
 * copies the key into OriginalTransNumber and marks the object old, so a later Save updates or
 * deletes the row under the key it was loaded with even after TransNumber is edited. Insert and
 * update first stamp Dtmodfd through OnInserting or OnUpdating. A changed key is saved as a copy
 * under the new key, followed by a delete of the old row.
 */
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Maint;
using Pritavik.Core;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TRefundsPending : BusinessBase<TRefundsPending>, ICRUD
    {

        #region Contructors/Etc.

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // If this hook returns true the field rules below are skipped; as written it returns
            // false, so they are always registered.
            if (AddBusinessValidationRules())
                return;

            // Name, address line one, city, state, ZIP and reason are required; address line two
            // is optional but still capped at 50 characters.
            BusinessRules.AddRule(new Required(_payableToNameProperty));
            BusinessRules.AddRule(new MaxLength(_payableToNameProperty, 50));
            BusinessRules.AddRule(new Required(_payableToAddress1Property));
            BusinessRules.AddRule(new MaxLength(_payableToAddress1Property, 50));
            BusinessRules.AddRule(new MaxLength(_payableToAddress2Property, 50));
            BusinessRules.AddRule(new Required(_payableToCityProperty));
            BusinessRules.AddRule(new MaxLength(_payableToCityProperty, 50));
            BusinessRules.AddRule(new Required(_payableToStateProperty));
            BusinessRules.AddRule(new MaxLength(_payableToStateProperty, 2));
            BusinessRules.AddRule(new Required(_payableToZIPProperty));
            // The ZIP limit is 9 characters, so a value such as "12345-6789" (10 characters)
            // breaks this rule while "123456789" passes.
            BusinessRules.AddRule(new MaxLength(_payableToZIPProperty, 9));
            BusinessRules.AddRule(new Required(_reasonProperty));
            BusinessRules.AddRule(new MaxLength(_reasonProperty, 50));
        }

        /// <summary>
        /// Returns false, which keeps AddBusinessRules registering the required and length rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        /// <summary>
        /// Empty, so no object-level authorization rules are added here.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Property Registrations

        /// <summary>
        /// PrivateField registration means each value lives in the class field passed to
        /// GetProperty and SetProperty, not in the CSLA field manager.
        /// </summary>
        private static readonly PropertyInfo<int> _transNumberProperty = RegisterProperty<int>(p => p.TransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registered like a data property but never written to a column; it holds the key the row
        /// had when it was last loaded or inserted.
        /// </summary>
        private static readonly PropertyInfo<int> _originalTransNumberProperty = RegisterProperty<int>(p => p.OriginalTransNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _confirmedProperty = RegisterProperty<bool>(p => p.Confirmed, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Uses the overload that takes a default value, so a new object starts with a null
        /// DateConfirmed.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _dateConfirmedProperty = RegisterProperty<DateTime?>(p => p.DateConfirmed, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _payableToNameProperty = RegisterProperty<string>(p => p.PayableToName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _payableToAddress1Property = RegisterProperty<string>(p => p.PayableToAddress1, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Also defaults to null, unlike the other strings, which is why insert and update pass it
        /// through ADOHelper.NullCheck.
        /// </summary>
        private static readonly PropertyInfo<string> _payableToAddress2Property = RegisterProperty<string>(p => p.PayableToAddress2, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _payableToCityProperty = RegisterProperty<string>(p => p.PayableToCity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _payableToStateProperty = RegisterProperty<string>(p => p.PayableToState, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _payableToZIPProperty = RegisterProperty<string>(p => p.PayableToZIP, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _reasonProperty = RegisterProperty<string>(p => p.Reason, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _policyIDProperty = RegisterProperty<int>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Properties

        /// <summary>
        /// (Primary key) The unique refunds transaction identifier.
        /// </summary>
        [DataObjectField(true, false)]
        public int TransNumber
        {
            // GetProperty runs CSLA read authorization for the property and returns the backing
            // field; SetProperty compares, assigns, marks the object dirty and reruns the
            // property's rules.
            get { return GetProperty(_transNumberProperty, _transNumber); }
            set { SetProperty(_transNumberProperty, ref _transNumber, value); }
        }
        /// <summary>
        /// Each backing field starts at its registered default, for example 0 here and an empty
        /// string for most text properties.
        /// </summary>
        private int _transNumber = _transNumberProperty.DefaultValue;

        /// <summary>
        /// The original value of <see cref="TransNumber"/> used on DataPortal operations.
        /// </summary>
        internal int OriginalTransNumber
        {
            get { return GetProperty(_originalTransNumberProperty, _originalTransNumber); }
            set { SetProperty(_originalTransNumberProperty, ref _originalTransNumber, value); }
        }
        private int _originalTransNumber = _originalTransNumberProperty.DefaultValue;

        /// <summary>
        /// Confirmation flag indicating whether the refund has been printed.
        /// </summary>
        public bool Confirmed
        {
            get { return GetProperty(_confirmedProperty, _confirmed); }
            set { SetProperty(_confirmedProperty, ref _confirmed, value); }
        }
        private bool _confirmed = _confirmedProperty.DefaultValue;

        /// <summary>
        /// The date the refund check was confirmed (printed).
        /// </summary>
        public DateTime? DateConfirmed
        {
            get { return GetProperty(_dateConfirmedProperty, _dateConfirmed); }
            set { SetProperty(_dateConfirmedProperty, ref _dateConfirmed, value); }
        }
        private DateTime? _dateConfirmed = _dateConfirmedProperty.DefaultValue;

        /// <summary>
        /// Contains the value of the Refund check payee. As a general rule, this property
        /// is the same as the primary policy holder's last and first name; however, this
        /// isn't a requirement.
        /// </summary>
        public string PayableToName
        {
            get { return GetProperty(_payableToNameProperty, _payableToName); }
            set { SetProperty(_payableToNameProperty, ref _payableToName, value); }
        }
        private string _payableToName = _payableToNameProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the payee's address line one value.
        /// </summary>
        public string PayableToAddress1
        {
            get { return GetProperty(_payableToAddress1Property, _payableToAddress1); }
            set { SetProperty(_payableToAddress1Property, ref _payableToAddress1, value); }
        }
        private string _payableToAddress1 = _payableToAddress1Property.DefaultValue;

        /// <summary>
        /// Gets or sets the payee's address line two value.
        /// </summary>
        public string PayableToAddress2
        {
            get { return GetProperty(_payableToAddress2Property, _payableToAddress2); }
            set { SetProperty(_payableToAddress2Property, ref _payableToAddress2, value); }
        }
        private string _payableToAddress2 = _payableToAddress2Property.DefaultValue;

        /// <summary>
        /// Gets or sets the payee's city value.
        /// </summary>
        public string PayableToCity
        {
            get { return GetProperty(_payableToCityProperty, _payableToCity); }
            set { SetProperty(_payableToCityProperty, ref _payableToCity, value); }
        }
        private string _payableToCity = _payableToCityProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the payee's state value.
        /// </summary>
        public string PayableToState
        {
            get { return GetProperty(_payableToStateProperty, _payableToState); }
            set { SetProperty(_payableToStateProperty, ref _payableToState, value); }
        }
        private string _payableToState = _payableToStateProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the payee's zip value.
        /// </summary>
        public string PayableToZIP
        {
            get { return GetProperty(_payableToZIPProperty, _payableToZIP); }
            set { SetProperty(_payableToZIPProperty, ref _payableToZIP, value); }
        }
        private string _payableToZIP = _payableToZIPProperty.DefaultValue;

        /// <summary>
        /// The refund reason.
        /// </summary>
        public string Reason
        {
            get { return GetProperty(_reasonProperty, _reason); }
            set { SetProperty(_reasonProperty, ref _reason, value); }
        }
        private string _reason = _reasonProperty.DefaultValue;

        /// <summary>
        /// Date and time the record was modified.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        /// <summary>
        /// The policy holder's patient ID. That is, the patient the refund is for. ) This
        /// refers back to tPatients.PatID.
        /// </summary>
        public int PolicyID
        {
            get { return GetProperty(_policyIDProperty, _policyID); }
            set { SetProperty(_policyIDProperty, ref _policyID, value); }
        }
        private int _policyID = _policyIDProperty.DefaultValue;

        /// <summary>
        /// The office this record belongs to.
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }
        private int _officeID = _officeIDProperty.DefaultValue;


        #endregion

        #region Factory Methods

        public static TRefundsPending NewTRefundsPending()
        {
            // DataPortal.Create ends in DataPortal_Create, which checks all rules, so a new object
            // starts invalid until the required payee fields and reason are filled in.
            return Csla.DataPortal.Create<TRefundsPending>();
        }

        public static TRefundsPending GetByTransNumber(int transNumber)
        {
            // Passes the key in a criteria object; DataPortal_Fetch throws when no row matches.
            return DataPortal.Fetch<TRefundsPending>(new TRefundsPendingCriteria { TransNumber = transNumber });
        }

        public static void DeleteTRefundsPending(int transNumber)
        {
            // Deletes by key without loading the object first; a missing row ends in a
            // DBConcurrencyException from DataPortal_Delete.
            DataPortal.Delete<TRefundsPending>(new TRefundsPendingCriteria { TransNumber = transNumber });
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // RunLocal keeps creation on the client; checking rules here makes broken rules
            // visible before any user input.
            BusinessRules.CheckRules();
        }

        public static bool Exists(TRefundsPendingCriteria criteria)
        {
            // The check is left to ExistsCommand with the same criteria type used for fetch and
            // delete.
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Data Access

        protected void DataPortal_Fetch(TRefundsPendingCriteria criteria)
        {
            // The WHERE clause and the parameters added below are both built from the same
            // StateBag, so their parameter names must match.
            var queryString =
                $"SELECT [TransNumber], [Confirmed], [DateConfirmed], [PayableToName], [PayableToAddress1], [PayableToAddress2], [PayableToCity], [PayableToState], [PayableToZIP], [Reason], [dtmodfd], [PolicyID], [OfficeID] FROM [dbo].[tRefundsPending] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(queryString, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first matching row is read and mapped; any further rows are
                        // ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                            return;
                        }
                        // A missing row surfaces as a plain Exception whose message includes the
                        // criteria text.
                        throw new Exception(
                            $"The record was not found in 'tRefundsPending' using the following criteria: {criteria}.");
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // OnInserting stamps Dtmodfd and OfficeID before the values are read into parameters;
            // as written it never sets cancel, so the insert always runs.
            var cancel = false;
            OnInserting(ref cancel);
            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                const string statement =
                    "INSERT INTO [dbo].[tRefundsPending] ([TransNumber], [Confirmed], [DateConfirmed], [PayableToName], [PayableToAddress1], [PayableToAddress2], [PayableToCity], [PayableToState], [PayableToZIP], [Reason], [dtmodfd], [PolicyID], [OfficeID]) VALUES (@TransNumber, @Confirmed, @DateConfirmed, @PayableToName, @PayableToAddress1, @PayableToAddress2, @PayableToCity, @PayableToState, @PayableToZIP, @Reason, @dtmodfd, @PolicyID, @OfficeID)";
                using (var command = new SqlCommand(statement, connection))
                {
                    command.Parameters.AddWithValue("@TransNumber", TransNumber);
                    command.Parameters.AddWithValue("@Confirmed", Confirmed);
                    // Only the two nullable values go through ADOHelper.NullCheck; every other
                    // value is passed to AddWithValue as it is.
                    command.Parameters.AddWithValue("@DateConfirmed", ADOHelper.NullCheck(DateConfirmed));
                    command.Parameters.AddWithValue("@PayableToName", PayableToName);
                    command.Parameters.AddWithValue("@PayableToAddress1", PayableToAddress1);
                    command.Parameters.AddWithValue("@PayableToAddress2", ADOHelper.NullCheck(PayableToAddress2));
                    command.Parameters.AddWithValue("@PayableToCity", PayableToCity);
                    command.Parameters.AddWithValue("@PayableToState", PayableToState);
                    command.Parameters.AddWithValue("@PayableToZIP", PayableToZIP);
                    command.Parameters.AddWithValue("@Reason", Reason);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@PolicyID", PolicyID);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // An insert that affects no row is reported with the same concurrency
                    // exception as a failed update.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // Records the inserted key so a later update or DeleteSelf targets this row;
                    // for example, inserting key 100 leaves the original key at 100.
                    _originalTransNumber = TransNumber;
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
                return;

            // If the key changed we insert (tx in TransactionScope),
            // update children with a new connection, and then delete (tx in TransactionScope)
            if (OriginalTransNumber != TransNumber)
            {
                // Builds a copy through the private constructor; DateConfirmed is left out of the
                // initializer and copied below only when it has a value, so a null stays at the
                // copy's null default.
                var insertEntity = new TRefundsPending
                {
                    TransNumber = TransNumber,
                    Confirmed = Confirmed,
                    PayableToName = PayableToName,
                    PayableToAddress1 = PayableToAddress1,
                    PayableToAddress2 = PayableToAddress2,
                    PayableToCity = PayableToCity,
                    PayableToState = PayableToState,
                    PayableToZIP = PayableToZIP,
                    Reason = Reason,
                    Dtmodfd = Dtmodfd,
                    PolicyID = PolicyID,
                    OfficeID = OfficeID
                };
                if (DateConfirmed != null)
                    insertEntity.DateConfirmed = DateConfirmed.Value;

                // Save returns a new instance, hence the reassignment; the copy's own insert hook
                // can overwrite the Dtmodfd and OfficeID copied above.
                insertEntity = insertEntity.Save();

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Child objects are saved over their own connection, after the row under the
                    // new key exists and before the old row is removed.
                    FieldManager.UpdateChildren(this, connection);
                }

                // Example: loaded with key 100 and edited to 105, row 105 is inserted above, and
                // row 100 is deleted here.
                var criteria = new TRefundsPendingCriteria { TransNumber = OriginalTransNumber };
                DataPortal_Delete(criteria);
                // Makes the new key the original one, so the next save takes the plain update
                // path.
                OriginalTransNumber = TransNumber;
                return;
            }

            // If the key didn't change we'll just do the update
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The UPDATE matches on the original key and also writes TransNumber; the trailing
                // SELECT result is never read because the command runs through ExecuteNonQuery.
                const string statement =
                    "UPDATE [dbo].[tRefundsPending] " +
                                            " SET [TransNumber] = @TransNumber, [Confirmed] = @Confirmed, [DateConfirmed] = @DateConfirmed, [PayableToName] = @PayableToName, [PayableToAddress1] = @PayableToAddress1, [PayableToAddress2] = @PayableToAddress2, [PayableToCity] = @PayableToCity, [PayableToState] = @PayableToState, [PayableToZIP] = @PayableToZIP, [Reason] = @Reason, [dtmodfd] = @dtmodfd, [PolicyID] = @PolicyID, [OfficeID] = @OfficeID WHERE [TransNumber] = @OriginalTransNumber; SELECT [TransNumber] FROM [dbo].[tRefundsPending] WHERE [TransNumber] = @OriginalTransNumber";
                using (var command = new SqlCommand(statement, connection))
                {
                    command.Parameters.AddWithValue("@OriginalTransNumber", OriginalTransNumber);
                    command.Parameters.AddWithValue("@TransNumber", TransNumber);
                    command.Parameters.AddWithValue("@Confirmed", Confirmed);
                    command.Parameters.AddWithValue("@DateConfirmed", ADOHelper.NullCheck(DateConfirmed));
                    command.Parameters.AddWithValue("@PayableToName", PayableToName);
                    command.Parameters.AddWithValue("@PayableToAddress1", PayableToAddress1);
                    command.Parameters.AddWithValue("@PayableToAddress2", ADOHelper.NullCheck(PayableToAddress2));
                    command.Parameters.AddWithValue("@PayableToCity", PayableToCity);
                    command.Parameters.AddWithValue("@PayableToState", PayableToState);
                    command.Parameters.AddWithValue("@PayableToZIP", PayableToZIP);
                    command.Parameters.AddWithValue("@Reason", Reason);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@PolicyID", PolicyID);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // ExecuteNonQuery counts the rows changed by the UPDATE, so zero means no row
                    // had the original key.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // Keeps the original key in step with the saved one so later saves and deletes
                    // find the row.
                    _originalTransNumber = TransNumber;
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the stored original key, not by the current TransNumber field.
            DataPortal_Delete(new TRefundsPendingCriteria(_originalTransNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TRefundsPendingCriteria criteria)
        {
            // Shared by the static delete factory and DeleteSelf; the row to remove is chosen
            // entirely by the criteria's StateBag.
            var queryString = $"DELETE FROM [dbo].[tRefundsPending] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(queryString, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Deleting nothing is treated as a concurrency failure, so deleting an already
                    // removed key throws instead of passing silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the backing fields directly inside BypassPropertyChecks, so no rules,
        /// authorization or dirty tracking run while loading.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _transNumber = reader.GetInt32("TransNumber");
                // Reading the same column into both fields makes a freshly loaded object's key
                // count as unchanged.
                _originalTransNumber = reader.GetInt32("TransNumber");
                _confirmed = reader.GetBoolean("Confirmed");
                // DateConfirmed is the only column checked for DBNull, so a null date stays null
                // instead of becoming a default date.
                _dateConfirmed = reader.IsDBNull("DateConfirmed") ? (DateTime?)null : reader.GetDateTime("DateConfirmed");
                _payableToName = reader.GetString("PayableToName");
                _payableToAddress1 = reader.GetString("PayableToAddress1");
                // SafeDataReader.GetString turns a database null into an empty string, so a null
                // address line two reads back as "".
                _payableToAddress2 = reader.GetString("PayableToAddress2");
                _payableToCity = reader.GetString("PayableToCity");
                _payableToState = reader.GetString("PayableToState");
                _payableToZIP = reader.GetString("PayableToZIP");
                _reason = reader.GetString("Reason");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _policyID = reader.GetInt32("PolicyID");
                _officeID = reader.GetInt32("OfficeID");
            }
            // MarkOld clears the new and dirty flags, so the next Save goes to DataPortal_Update
            // rather than DataPortal_Insert.
            MarkOld();
        }

        /// <summary>
        /// Meets the ICRUD contract by returning the instance that Save produces, which replaces
        /// this one after a save.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
        #endregion

        /// <summary>
        /// Also used directly by DataPortal_Update to build the copy saved under a changed key.
        /// </summary>
        private TRefundsPending()
        { /* Require use of factory methods */ }

        /// <summary>
        /// Sets only the key field and bypasses property checks; every other field, including the
        /// original key, keeps its default.
        /// </summary>
        internal TRefundsPending(int transNumber)
        {
            using (BypassPropertyChecks)
            {
                _transNumber = transNumber;
            }
        }

        /// <summary>
        /// Maps the reader's current row, so the object comes back marked old and ready for update
        /// or delete.
        /// </summary>
        internal TRefundsPending(SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// Writes through the property setters, so the Dtmodfd and OfficeID rules and dirty flags
        /// apply; OfficeID always comes from TConfig.Current, replacing any value set beforehand.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Only the modified time is refreshed on update; OfficeID keeps whatever value was loaded
        /// or set.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

    }
}
