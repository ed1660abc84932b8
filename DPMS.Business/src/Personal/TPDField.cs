/*
 * Represents one row of the tPDFields table, a question with its name, answer type, order, system,
 * category group and office. Static factory methods go through the CSLA DataPortal, which calls
 * the DataPortal_ methods here to run SQL against that table. Map fills the private backing fields
 * from a reader and marks the object old. Public properties go through GetProperty/SetProperty on
 * the registered PropertyInfo objects, so the rules from AddBusinessRules are checked when a value
 * is set. Inserts stamp OfficeID from the current configuration and read back the new identity,
 * while updates and deletes throw DBConcurrencyException when no row is affected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Rules;

using DPMS.Business.Interfaces;
using DPMS.Business.Maint;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Business object type for tPDFields
    /// </summary>
    [Serializable]
    public class TPDField : BusinessBase<TPDField>, IPDField, ICRUD
    {
        #region "Fields"

        /// <summary>
        /// Backing fields start from their registered defaults. The static PropertyInfo fields
        /// below are initialised before any instance is built, so reading DefaultValue here works
        /// despite the declaration order.
        /// </summary>
        private int _fieldID = _fieldIDProperty.DefaultValue;
        private string _fieldName = _fieldNameProperty.DefaultValue;
        private bool _fieldDeleted = _fieldDeletedProperty.DefaultValue;
        private int? _fieldDataType = _fieldDataTypeProperty.DefaultValue;
        private int? _fieldOrder = _fieldOrderProperty.DefaultValue;
        private int _systemType = _systemTypeProperty.DefaultValue;
        private string _groupName = _groupNameProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// PrivateField registration keeps each value in the matching private field rather than in
        /// the field manager, so every accessor passes that field by ref. Strings and the nullable
        /// ints default to null, and the other properties to their type's default.
        /// </summary>
        private static readonly PropertyInfo<int> _fieldIDProperty = RegisterProperty<int>(p => p.FieldID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fieldNameProperty = RegisterProperty<string>(p => p.FieldName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _fieldDeletedProperty = RegisterProperty<bool>(p => p.FieldDeleted, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _fieldDataTypeProperty = RegisterProperty<int?>(p => p.FieldDataType, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _fieldOrderProperty = RegisterProperty<int?>(p => p.FieldOrder, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _systemTypeProperty = RegisterProperty<int>(p => p.SystemType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _groupNameProperty = RegisterProperty<string>(p => p.GroupName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion
        #region "Constructors"

        /// <summary>
        /// Outside code creates instances through the static factory methods, which go through
        /// DataPortal.
        /// </summary>
        private TPDField()
        {
        }

        /// <summary>
        /// Sets only the key, inside BypassPropertyChecks so no rule or authorization check runs
        /// for it.
        /// </summary>
        internal TPDField(int fieldID)
        {
            using (BypassPropertyChecks)
            {
                _fieldID = fieldID;
            }
        }

        /// <summary>
        /// Expects a reader already positioned on a row. Map marks the result old, so a later save
        /// runs an update.
        /// </summary>
        internal TPDField(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// Main System (Adult or Child)
        /// </summary>
        public PatientDatabaseSystem System
        {
            // Plain casts in both directions, with no check that the stored number is a defined
            // enum member.
            get => (PatientDatabaseSystem)SystemType;
            set => SystemType = (int)value;
        }

        /// <summary>
        /// Question content type.
        /// </summary>
        public PatientDatabaseType AnswerType
        {
            // A null FieldDataType reads as enum value 0, while the setter always stores a
            // non-null number. Reading a null type and assigning it back therefore saves 0 instead
            // of null.
            get => (PatientDatabaseType)(FieldDataType ?? 0);
            set => FieldDataType = (int)value;
        }

        /// <summary>
        /// Gets or sets the Enabled property.
        /// </summary>
        /// <returns>A <see cref="bool"/> containing value of the Enabled property.</returns>
        public bool Enabled
        {
            // Inverse of FieldDeleted. Setting Enabled to false only sets the flag to true, and no
            // row is removed.
            get => !FieldDeleted;
            set => FieldDeleted = !value;
        }

        /// <summary>
        /// Marks the property as primary key and identity for data-binding tools. The setter is
        /// internal because the database assigns the value on insert.
        /// </summary>
        [DataObjectField(true, true)]
        public int FieldID
        {
            get => GetProperty(_fieldIDProperty, _fieldID);
            internal set => SetProperty(_fieldIDProperty, ref _fieldID, value);
        }

        public string FieldName
        {
            get => GetProperty(_fieldNameProperty, _fieldName);
            set => SetProperty(_fieldNameProperty, ref _fieldName, value);
        }

        public bool FieldDeleted
        {
            get => GetProperty(_fieldDeletedProperty, _fieldDeleted);
            set => SetProperty(_fieldDeletedProperty, ref _fieldDeleted, value);
        }

        public int? FieldDataType
        {
            get => GetProperty(_fieldDataTypeProperty, _fieldDataType);
            set => SetProperty(_fieldDataTypeProperty, ref _fieldDataType, value);
        }

        public int? FieldOrder
        {
            get => GetProperty(_fieldOrderProperty, _fieldOrder);
            set => SetProperty(_fieldOrderProperty, ref _fieldOrder, value);
        }

        public int SystemType
        {
            get => GetProperty(_systemTypeProperty, _systemType);
            set => SetProperty(_systemTypeProperty, ref _systemType, value);
        }

        public string GroupName
        {
            get => GetProperty(_groupNameProperty, _groupName);
            set => SetProperty(_groupNameProperty, ref _groupName, value);
        }

        public int OfficeID
        {
            get => GetProperty(_officeIDProperty, _officeID);
            set => SetProperty(_officeIDProperty, ref _officeID, value);
        }

        #endregion
        #region "Business Rules"

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Keeps whatever rules the base class registers before adding this type's own.
            base.AddBusinessRules();

            // AddBusinessValidationRules returns false, so the Required rules are always followed
            // by the MaxLength rules. The early return is taken only if that method returns true.
            if (AddBusinessValidationRules())
            {
                return;
            }

            // Caps FieldName and GroupName at 50 characters. For example, a 51-character question
            // is a broken rule and blocks saving.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_fieldNameProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_groupNameProperty, 50));
        }

        /// <summary>
        /// Adds methods regarding business rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Required rules with user-facing messages for the question text, the question type
            // and the category. A null FieldDataType fails the second rule.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_fieldNameProperty, "Please enter a question."));

            BusinessRules.AddRule(
                new Csla.Rules.CommonRules.Required(
                    _fieldDataTypeProperty,
                    "Please select a question type."));

            BusinessRules.AddRule(
                new Csla.Rules.CommonRules.Required(
                    _groupNameProperty,
                    "Please enter a category."));

            // Returning false lets AddBusinessRules go on to add the length limits.
            return false;
        }

        /// <summary>
        /// Adds the authorization non specific rules.
        /// </summary>
        /// <remarks>
        /// Use this method to set up the various 'SetPropertyX' calls that are not object type specific.
        /// i.e. All calls that are common.
        /// </remarks>
        protected static void AddObjectAuthorizationRules()
        {
            // Not supported.
        }

        #endregion
        #region "Root factory methods"

        /// <summary>
        /// Runs DataPortal_Create, which checks the rules, so a new object already shows its broken
        /// Required rules.
        /// </summary>
        public static TPDField NewTPDField()
        {
            return DataPortal.Create<TPDField>();
        }

        /// <summary>
        /// Criteria carry only FieldID, which becomes the WHERE filter in DataPortal_Fetch.
        /// </summary>
        public static TPDField GetByFieldID(int fieldID)
        {
            return DataPortal.Fetch<TPDField>(new TPDFieldCriteria { FieldID = fieldID });
        }

        /// <summary>
        /// Filters on OfficeID only. DataPortal_Fetch maps just the first row returned, and the
        /// query has no ORDER BY, so an office with several fields yields one of them in no set
        /// order.
        /// </summary>
        public static TPDField GetByOfficeID(int officeID)
        {
            return DataPortal.Fetch<TPDField>(new TPDFieldCriteria { OfficeID = officeID });
        }

        /// <summary>
        /// Goes to DataPortal_Delete with criteria holding only the FieldID, without loading the
        /// object first.
        /// </summary>
        public static void DeleteTPDField(int fieldID)
        {
            DataPortal.Delete<TPDField>(new TPDFieldCriteria { FieldID = fieldID });
        }

        /// <summary>
        /// Hands the criteria to ExistsCommand and returns its result.
        /// </summary>
        public static bool Exists(TPDFieldCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        /// <summary>
        /// Copy values from the database to the business object.
        /// </summary>
        /// <param name="reader">A reader connected to the database.</param>
        private void Map(SafeDataReader reader)
        {
            // Writes the backing fields directly so that loading triggers no rules or change
            // tracking.
            using (BypassPropertyChecks)
            {
                _fieldID = reader.GetInt32("FieldID");
                _fieldName = reader.GetString("FieldName");
                _fieldDeleted = reader.GetBoolean("FieldDeleted");
                // SafeDataReader returns defaults for null columns, so these two nullable ints
                // test IsDBNull first. Otherwise a null would come back as 0 and be saved as 0.
                _fieldDataType = reader.IsDBNull("FieldDataType") ? null : (int?)reader.GetInt32("FieldDataType");
                _fieldOrder = reader.IsDBNull("FieldOrder") ? null : (int?)reader.GetInt32("FieldOrder");
                _systemType = reader.GetInt32("SystemType");
                _groupName = reader.GetString("GroupName");
                _officeID = reader.GetInt32("OfficeID");
            }

            // Clears the new and dirty flags so the next Save goes to DataPortal_Update rather
            // than insert.
            MarkOld();
        }

        #endregion
        #region "Data Access"

        /// <summary>
        /// RunLocal makes Create run on the client without a server round trip. It only evaluates
        /// rules against the default values.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TPDFieldCriteria criteria)
        {
            // The WHERE clause comes from the criteria's state bag, and the matching parameters
            // are added further down from the same bag.
            string commandText = string.Format(
                "SELECT [FieldID], [FieldName], [FieldDeleted], [FieldDataType], [FieldOrder], [SystemType], [GroupName], [OfficeID] FROM [dbo].[tPDFields] {0}",
                ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped. An empty result throws, with the criteria
                        // text in the message.
                        if (reader.Read())
                        {
                            Map(reader);
                            return;
                        }

                        throw new Exception(string.Format("The record was not found in 'tPDFields' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// TransactionScope covers both the insert and the child updates below, so a failure in
        /// either undoes both.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting overwrites OfficeID before the values are written and leaves cancel
            // false, so this early return is not taken.
            OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The batch inserts the row and then selects it back by SCOPE_IDENTITY(). That
                // returns the identity created in this scope, so an insert made by a trigger does
                // not change the result.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tPDFields] ([FieldName], [FieldDeleted], [FieldDataType], [FieldOrder], [SystemType], [GroupName], [OfficeID]) VALUES (@FieldName, @FieldDeleted, @FieldDataType, @FieldOrder, @SystemType, @GroupName, @OfficeID); SELECT [FieldID] FROM [dbo].[tPDFields] WHERE FieldID = SCOPE_IDENTITY()", connection))
                {
                    // Strings and nullable ints go through ADOHelper.NullCheck, while bool and int
                    // columns are passed directly.
                    command.Parameters.AddWithValue("@FieldName", ADOHelper.NullCheck(FieldName));
                    command.Parameters.AddWithValue("@FieldDeleted", FieldDeleted);
                    command.Parameters.AddWithValue("@FieldDataType", ADOHelper.NullCheck(FieldDataType));
                    command.Parameters.AddWithValue("@FieldOrder", ADOHelper.NullCheck(FieldOrder));
                    command.Parameters.AddWithValue("@SystemType", SystemType);
                    command.Parameters.AddWithValue("@GroupName", ADOHelper.NullCheck(GroupName));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // The generated identity goes straight into the backing field,
                                // since FieldID has only an internal setter.
                                _fieldID = reader.GetInt32("FieldID");
                            }
                        }
                    }
                }

                // Children are saved on the same open connection, inside the same transaction.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Matches on FieldID alone and checks no row version, so the concurrency exception
                // below really means that no row had this FieldID.
                using (var command = new SqlCommand("UPDATE [dbo].[tPDFields]  SET [FieldName] = @FieldName, [FieldDeleted] = @FieldDeleted, [FieldDataType] = @FieldDataType, [FieldOrder] = @FieldOrder, [SystemType] = @SystemType, [GroupName] = @GroupName, [OfficeID] = @OfficeID WHERE [FieldID] = @FieldID", connection))
                {
                    command.Parameters.AddWithValue("@FieldID", FieldID);
                    command.Parameters.AddWithValue("@FieldName", ADOHelper.NullCheck(FieldName));
                    command.Parameters.AddWithValue("@FieldDeleted", FieldDeleted);
                    command.Parameters.AddWithValue("@FieldDataType", ADOHelper.NullCheck(FieldDataType));
                    command.Parameters.AddWithValue("@FieldOrder", ADOHelper.NullCheck(FieldOrder));
                    command.Parameters.AddWithValue("@SystemType", SystemType);
                    command.Parameters.AddWithValue("@GroupName", ADOHelper.NullCheck(GroupName));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // RecordsAffected reports the UPDATE's row count. Zero is turned into
                        // DBConcurrencyException.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                    }
                }

                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// CSLA calls this when an object marked for deletion is saved. It reuses the
        /// criteria-based delete with this object's key.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TPDFieldCriteria(_fieldID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TPDFieldCriteria criteria)
        {
            // The WHERE clause is built the same way as in DataPortal_Fetch, from whichever
            // criteria values are set.
            string commandText = string.Format("DELETE FROM [dbo].[tPDFields] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero deleted rows throws instead of passing silently. For example, deleting
                    // an already-removed FieldID raises DBConcurrencyException.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        private void OnInserting(ref bool cancel)
        {
            // Any OfficeID set by the caller is replaced with the configured office, so new rows
            // always belong to that office.
            OfficeID = TConfig.Current.OfficeId;
        }

        #endregion
        #region "Data Access (Nofify Parent)"
        /// <summary>
        /// This method is required by the unit of work pattern to support
        /// non automated save and results being passed back to observing
        /// record sets.
        /// </summary>
        /// <returns>We are always the unit of work so we'll return this.</returns>
        public ICRUD SaveForRecordSetSupport() => Save();
        #endregion
    }
}
