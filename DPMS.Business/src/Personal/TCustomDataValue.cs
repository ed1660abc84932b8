/*
 * Represents one row of tCustomDataValue as a CSLA editable business object with an identity Id,
 * holding a string Value together with FeatureID, FieldID, PatsNumber, a modification time and
 * NewStatusAddedBy. Factory methods pass a criteria object to the DataPortal, and its fetch and
 * delete build both the WHERE clause and its parameters from the criteria's StateBag through
 * ADOHelper. Save sends new objects to DataPortal_Insert and loaded, changed ones to
 * DataPortal_Update. Both first call a hook that stamps Dtmodfd from DateTimer.Now, so the stored
 * time is set at save time and not by callers. Map fills every field from a reader and marks the
 * object old.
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
    public class TCustomDataValue : BusinessBase<TCustomDataValue>, ICustomDataValue, ICRUD
    {
        #region Business Properties and Methods
        #region Properties

        /// <summary>
        /// Registered as a private-field property, so the value lives in _id and
        /// GetProperty/SetProperty only add rule checks and change notification.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks Id for data-binding tools as the primary key and as an identity column, whose
        /// value the database assigns on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Id
        {
            get { return GetProperty(_idProperty, _id); }
            // Internal so outside code cannot change the key. Map and DataPortal_Insert write _id
            // directly instead.
            internal set { SetProperty(_idProperty, ref _id, value); }
        }

        private int _id = _idProperty.DefaultValue;

        private static readonly PropertyInfo<int> _featureIDProperty = RegisterProperty<int>(p => p.FeatureID, string.Empty, RelationshipTypes.PrivateField);
        public int FeatureID
        {
            get { return GetProperty(_featureIDProperty, _featureID); }
            set { SetProperty(_featureIDProperty, ref _featureID, value); }
        }

        private int _featureID = _featureIDProperty.DefaultValue;

        private static readonly PropertyInfo<int> _fieldIDProperty = RegisterProperty<int>(p => p.FieldID, string.Empty, RelationshipTypes.PrivateField);
        public int FieldID
        {
            get { return GetProperty(_fieldIDProperty, _fieldID); }
            set { SetProperty(_fieldIDProperty, ref _fieldID, value); }
        }

        private int _fieldID = _fieldIDProperty.DefaultValue;

        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        private int _patsNumber = _patsNumberProperty.DefaultValue;

        private static readonly PropertyInfo<string> _valueProperty = RegisterProperty<string>(p => p.Value, string.Empty, RelationshipTypes.PrivateField);
        public string Value
        {
            get { return GetProperty(_valueProperty, _value); }
            set { SetProperty(_valueProperty, ref _value, value); }
        }

        private string _value = _valueProperty.DefaultValue;

        /// <summary>
        /// Callers can set this, but OnInserting and OnUpdating overwrite the field just before
        /// each save, so the stored value is always the save time.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        /// <summary>
        /// NewStatusAddedBy is saved exactly as callers set it. Only its length is validated.
        /// </summary>
        private static readonly PropertyInfo<string> _NewStatusAddedByProperty = RegisterProperty<string>(p => p.NewStatusAddedBy, string.Empty, RelationshipTypes.PrivateField);
        public string NewStatusAddedBy
        {
            get { return GetProperty(_NewStatusAddedByProperty, _NewStatusAddedBy); }
            set { SetProperty(_NewStatusAddedByProperty, ref _NewStatusAddedBy, value); }
        }

        private string _NewStatusAddedBy = _NewStatusAddedByProperty.DefaultValue;

        #endregion

        #region Business Rules

        /// <summary>
        /// CSLA checks the rules added here when CheckRules runs and whenever a checked property
        /// changes through its setter.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Add validation rules that are common to edit and insert operations
            if (AddBusinessValidationRules())
                return;

            // Value has no Required rule, so it may be left empty, but 256 characters breaks
            // MaxLength. NewStatusAddedBy is limited to 50 characters, and the integer keys carry
            // no rules.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_valueProperty, 255));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_NewStatusAddedByProperty, 50));
        }

        /// <summary>
        /// Gets called when custom validation rules need to be added to any insert/edit methods. 
        /// </summary>
        /// <returns>Default at this time should always be False.</returns>
        protected bool AddBusinessValidationRules()
        {
            // Returning true would make AddBusinessRules skip both MaxLength rules.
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

        public static TCustomDataValue NewTCustomDataValue()
        {
            // Runs DataPortal_Create locally and returns a new object with default values and
            // checked rules.
            return DataPortal.Create<TCustomDataValue>();
        }

        public static TCustomDataValue GetById(int id)
        {
            // Throws if no row has this Id, because DataPortal_Fetch raises an exception on an
            // empty result.
            return DataPortal.Fetch<TCustomDataValue>(new TCustomDataValueCriteria { Id = id });
        }

        /// <summary>
        /// Deletes the custom data value with the specified primary key from database.
        /// </summary>
        /// <param name="id">The ID of the custom data value to delete.</param>
        public static void DeleteTCustomDataValue(int id)
        {
            // Deletes by key without loading the object first. If no row matches,
            // DataPortal_Delete throws DBConcurrencyException.
            DataPortal.Delete<TCustomDataValue>(new TCustomDataValueCriteria { Id = id });
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so instances come from the DataPortal or from the internal constructors.
        /// </summary>
        private TCustomDataValue()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Sets only the key and bypasses rules. The object stays new, so saving it would insert
        /// rather than update.
        /// </summary>
        internal TCustomDataValue(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// Builds an object from the reader's current row. Map marks it old, so a later save
        /// updates that row.
        /// </summary>
        internal TCustomDataValue(SafeDataReader reader)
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
            // Checks the MaxLength rules against the default values, so the broken-rule state is
            // current before any edit.
            BusinessRules.CheckRules();
        }

        #endregion

        #region Fetch

        protected void DataPortal_Fetch(TCustomDataValueCriteria criteria)
        {
            // The WHERE clause here and the parameters added below both come from
            // criteria.StateBag, so the two stay in step.
            var sql = $@"SELECT [ID], [FeatureID], [FieldID], [PatsNumber], [Value], [dtmodfd],[NewStatusAddedBy] FROM [dbo].[tCustomDataValue] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. With no row the fetch fails
                        // instead of returning an empty object.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tCustomDataValue' using the following criteria: {criteria}.");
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
            bool cancel = false;
            // The hook runs before any parameter is read, so the @dtmodfd value below is the fresh
            // timestamp. If the hook sets cancel, the insert is skipped without an exception.
            OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The SELECT shares the batch, so SCOPE_IDENTITY returns the ID generated by this
                // INSERT.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tCustomDataValue] ([FeatureID], [FieldID], [PatsNumber], [Value], [dtmodfd],[NewStatusAddedBy]) VALUES (@FeatureID, @FieldID, @PatsNumber, @Value, @dtmodfd, @NewStatusAddedBy); SELECT [ID] FROM [dbo].[tCustomDataValue] WHERE ID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FieldID", FieldID);
                    command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    command.Parameters.AddWithValue("@Value", Value);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@NewStatusAddedBy", NewStatusAddedBy);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writing the field directly stores the new key without running
                                // rules or marking the object dirty again.
                                _id = reader.GetInt32("ID");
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
            bool cancel = false;
            // As with inserts, the hook refreshes Dtmodfd before the parameters are built, and a
            // set cancel flag skips the update.
            OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand("UPDATE [dbo].[tCustomDataValue]  SET [FeatureID] = @FeatureID, [FieldID] = @FieldID, [PatsNumber] = @PatsNumber, [Value] = @Value, [dtmodfd] = @dtmodfd, [NewStatusAddedBy] = @NewStatusAddedBy WHERE [ID] = @ID", connection))
                {
                    command.Parameters.AddWithValue("@ID", Id);
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FieldID", FieldID);
                    command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    command.Parameters.AddWithValue("@Value", Value);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@NewStatusAddedBy", NewStatusAddedBy);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this Id, for example after another
                        // user deleted it. The save then fails instead of passing silently.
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
            DataPortal_Delete(new TCustomDataValueCriteria(_id));
        }

        #endregion

        #region Delete
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TCustomDataValueCriteria criteria)
        {
            var sql = $@"DELETE FROM [dbo].[tCustomDataValue] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Raises DBConcurrencyException when nothing was deleted, so deleting an Id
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
            // Bypassing checks stops the loaded values from running rules or change tracking.
            using (BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _featureID = reader.GetInt32("FeatureID");
                _fieldID = reader.GetInt32("FieldID");
                _patsNumber = reader.GetInt32("PatsNumber");
                // SafeDataReader turns a NULL Value or NewStatusAddedBy into an empty string and a
                // NULL dtmodfd into DateTime.MinValue.
                _value = reader.GetString("Value");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _NewStatusAddedBy = reader.GetString("NewStatusAddedBy");
            }

            // MarkOld clears the new and dirty flags, so a following Save issues an UPDATE.
            MarkOld();
        }

        #endregion

        #region Timer

        private void OnInserting(ref bool cancel)
        {
            // Writes the field rather than the property, so the timestamp does not trigger rules
            // or change notification during the save.
            _dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Gives every successful update a new modification time, even when only another column
            // changed.
            _dtmodfd = DateTimer.Now;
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

        public static bool Exists(TCustomDataValueCriteria criteria)
        {
            // Delegates to ExistsCommand using the same criteria type that fetch and delete use.
            return ExistsCommand.Execute(criteria);
        }

        #endregion
    }
}
