/*
 * Represents one row of the tCustomDataTypes table as a CSLA editable business object, holding an
 * identity key and a description of at most 50 characters. Static factory methods pass a criteria
 * object to the CSLA DataPortal, which calls back into the matching DataPortal_ method to create,
 * fetch or delete. Save, reached through SaveForRecordSetSupport, sends a new object to
 * DataPortal_Insert and a loaded, changed one to DataPortal_Update. Map marks loaded objects as
 * old so that later saves become updates. Fetch and delete take both their WHERE clause and its
 * parameters from the criteria's StateBag through ADOHelper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    [Serializable]
    public class TCustomDataType : BusinessBase<TCustomDataType>, ICustomDataType, ICRUD
    {
        #region Business Properties and Methods
        #region Properties

        /// <summary>
        /// Registered as a private-field property, so the value lives in _dataTypeID and
        /// GetProperty/SetProperty only add rule checks and change notification around it.
        /// </summary>
        private static readonly PropertyInfo<int> _dataTypeIDProperty = RegisterProperty<int>(p => p.DataTypeID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks the property for data-binding tools as the primary key and as an identity column,
        /// whose value the database assigns on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int DataTypeID
        {
            get { return GetProperty(_dataTypeIDProperty, _dataTypeID); }
            // Internal so outside code cannot change the key. Setting it here runs rules and marks
            // the object dirty, unlike the direct field writes in Map and DataPortal_Insert.
            internal set { SetProperty(_dataTypeIDProperty, ref _dataTypeID, value); }
        }

        private int _dataTypeID = _dataTypeIDProperty.DefaultValue;

        private static readonly PropertyInfo<string> _descriptionProperty = RegisterProperty<string>(p => p.Description, string.Empty, RelationshipTypes.PrivateField);
        public string Description
        {
            get { return GetProperty(_descriptionProperty, _description); }
            set { SetProperty(_descriptionProperty, ref _description, value); }
        }

        private string _description = _descriptionProperty.DefaultValue;

        #endregion

        #region Business Rules

        /// <summary>
        /// CSLA checks the rules added here when CheckRules runs and whenever Description changes
        /// through its setter.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Add validation rules that are common to edit and insert operations
            if (AddBusinessValidationRules())
                return;

            // Reached because AddBusinessValidationRules returns false. A null or empty
            // Description fails Required and a 51-character one fails MaxLength, which leaves the
            // object invalid so CSLA's Save refuses it.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_descriptionProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_descriptionProperty, 50));
        }

        /// <summary>
        /// Gets called when custom validation rules need to be added to any insert/edit methods. 
        /// </summary>
        /// <returns>Default at this time should always be False.</returns>
        protected bool AddBusinessValidationRules()
        {
            // Returning true would make AddBusinessRules skip the Required and MaxLength rules.
            return false;
        }

        #endregion

        #region Authorization Rules

        /// <summary>
        /// Adds no authorization rules, so CSLA's defaults apply.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Factory Methods

        public static TCustomDataType NewTCustomDataType()
        {
            // Runs DataPortal_Create locally and returns a new object whose rules have already
            // been checked.
            return DataPortal.Create<TCustomDataType>();
        }

        public static TCustomDataType GetByDataTypeID(int dataTypeID)
        {
            // Throws if no row matches, because DataPortal_Fetch raises an exception on an empty
            // result.
            return DataPortal.Fetch<TCustomDataType>(new TCustomDataTypeCriteria { DataTypeID = dataTypeID });
        }

        /// <summary>
        /// Deletes the custom data type with the specified primary key from database.
        /// </summary>
        /// <param name="dataTypeID">The DataTypeID of the custom data type to delete.</param>
        public static void DeleteTCustomDataType(int dataTypeID)
        {
            // Deletes by key without loading the object first. If no row has that key,
            // DataPortal_Delete throws DBConcurrencyException.
            DataPortal.Delete<TCustomDataType>(new TCustomDataTypeCriteria { DataTypeID = dataTypeID });
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so instances come from the DataPortal or from the internal constructors.
        /// </summary>
        private TCustomDataType()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Sets only the key and bypasses rules. The object stays new, so saving it would insert a
        /// row rather than update one.
        /// </summary>
        internal TCustomDataType(int dataTypeID)
        {
            using (BypassPropertyChecks)
            {
                _dataTypeID = dataTypeID;
            }
        }

        /// <summary>
        /// Builds an object from the reader's current row. Map also marks it old, so a later save
        /// updates that row.
        /// </summary>
        internal TCustomDataType(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion
        #endregion

        #region Data Access

        #region Create

        /// <summary>
        /// RunLocal keeps creation on the client, since it needs no database access.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Checking rules here means a blank Description shows as broken before the user edits
            // anything.
            BusinessRules.CheckRules();
        }

        #endregion

        #region Fetch

        protected void DataPortal_Fetch(TCustomDataTypeCriteria criteria)
        {
            // The WHERE clause here and the parameters added below both come from
            // criteria.StateBag, so the two stay in step.
            var sql = $@"SELECT [DataTypeID], [Description] FROM [dbo].[tCustomDataTypes] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. With no row the fetch fails
                        // rather than returning an empty object.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tCustomDataTypes' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Runs inside a TransactionScope, so a failure during the batch rolls back the insert.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The SELECT runs in the same batch, so SCOPE_IDENTITY returns the key generated
                // by this INSERT and not one produced in another scope.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tCustomDataTypes] ([Description]) VALUES (@Description); SELECT [DataTypeID] FROM [dbo].[tCustomDataTypes] WHERE DataTypeID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@Description", Description);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            // Writing the field directly sets the new key without running rules or
                            // marking the object dirty again.
                            using (BypassPropertyChecks)
                            {
                                _dataTypeID = reader.GetInt32("DataTypeID");
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Update

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand("UPDATE [dbo].[tCustomDataTypes]  SET [Description] = @Description WHERE [DataTypeID] = @DataTypeID", connection))
                {
                    command.Parameters.AddWithValue("@DataTypeID", DataTypeID);
                    command.Parameters.AddWithValue("@Description", Description);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this DataTypeID, for example after
                        // another user deleted it. The save then fails instead of passing
                        // silently.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        else
                        {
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
        }

        #endregion

        #region Self Delete
        protected override void DataPortal_DeleteSelf()
        {
            // Save calls this when the object is marked deleted. It reuses the criteria-based
            // delete with the current key.
            DataPortal_Delete(new TCustomDataTypeCriteria(_dataTypeID));
        }

        #endregion

        #region Delete
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TCustomDataTypeCriteria criteria)
        {
            var sql = $@"DELETE FROM [dbo].[tCustomDataTypes] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Raises DBConcurrencyException when no row was deleted, so deleting a key
                    // that is already gone fails.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion

        #region Map

        private void Map(SafeDataReader reader)
        {
            // Bypassing checks stops the loaded values from triggering rules or change tracking.
            using (BypassPropertyChecks)
            {
                _dataTypeID = reader.GetInt32("DataTypeID");
                // SafeDataReader returns an empty string for a NULL Description.
                _description = reader.GetString("Description");
            }

            // MarkOld clears the new and dirty flags, so a following Save issues an UPDATE rather
            // than an INSERT.
            MarkOld();
        }

        #endregion
        #endregion

        #region ICRUD Members

        public ICRUD SaveForRecordSetSupport()
        {
            // Exposes CSLA's Save through ICRUD. Save returns the saved object, and callers should
            // keep that object in place of this one.
            return Save();
        }

        #endregion
        #region Exists

        public static bool Exists(TCustomDataTypeCriteria criteria)
        {
            // Delegates to ExistsCommand using the same criteria type that fetch and delete use.
            return ExistsCommand.Execute(criteria);
        }

        #endregion
    }
}
