/*
 * A CSLA business object holds one row of dbo.tCustomDataOptions and maps it to and from SQL
 * Server with hand-written ADO.NET commands. The factory methods go through the CSLA DataPortal,
 * which calls the DataPortal_ methods to create, fetch, insert, update or delete. Map fills the
 * fields from a reader, for both fetches and reader-built children, and then marks the object as
 * old. Every successful load or save leaves OriginalOptionID equal to the key stored in the
 * database. DataPortal_Update uses that key to find the row, and it replaces the row when the
 * caller has changed OptionID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using System.Data.SqlClient;

namespace DPMS.Business.Personal {
    /// <summary>
    /// The data portal may move the object between client and server by serializing it, so the type
    /// and all its fields must stay serializable.
    /// </summary>
    [Serializable]
    public class TCustomDataOption : BusinessBase<TCustomDataOption>, ICustomDataOption, ICRUD {
        #region Business Properties and Methods

        

        /// <summary>
        /// Each property is registered with a PrivateField relationship, so CSLA keeps the value in
        /// the paired instance field. GetProperty and SetProperty still apply authorization, rules
        /// and dirty tracking to that field.
        /// </summary>
        private static readonly PropertyInfo<int> _optionIDProperty = RegisterProperty<int>(p => p.OptionID, string.Empty, RelationshipTypes.PrivateField);
        private int _optionID = _optionIDProperty.DefaultValue;

        /// <summary>
        /// Holds the key the row is stored under in the database. Update and DeleteSelf use it in
        /// place of OptionID, so the key can be edited before a save.
        /// </summary>
        private static readonly PropertyInfo<int> _originalOptionIDProperty = RegisterProperty<int>(p => p.OriginalOptionID, string.Empty, RelationshipTypes.PrivateField);
        private int _originalOptionID = _originalOptionIDProperty.DefaultValue;

        private static readonly PropertyInfo<int> _fieldIDProperty = RegisterProperty<int>(p => p.FieldID, string.Empty, RelationshipTypes.PrivateField);
        private int _fieldID = _fieldIDProperty.DefaultValue;

        private static readonly PropertyInfo<string> _optionDescProperty = RegisterProperty<string>(p => p.OptionDesc, string.Empty, RelationshipTypes.PrivateField);
        private string _optionDesc = _optionDescProperty.DefaultValue;

        private static readonly PropertyInfo<int> _promptFieldIDProperty = RegisterProperty<int>(p => p.PromptFieldID, string.Empty, RelationshipTypes.PrivateField);
        private int _promptFieldID = _promptFieldIDProperty.DefaultValue;

        /// <summary>
        /// TriggerFieldID is a string despite its name, and it is registered with an explicit null
        /// default. The MaxLength rule in AddBusinessRules limits it to 12 characters.
        /// </summary>
        private static readonly PropertyInfo<string> _triggerFieldIDProperty = RegisterProperty<string>(p => p.TriggerFieldID, string.Empty, null, RelationshipTypes.PrivateField);
        private string _triggerFieldID = _triggerFieldIDProperty.DefaultValue;

        private static readonly PropertyInfo<int> _triggerActionProperty = RegisterProperty<int>(p => p.TriggerAction, string.Empty, RelationshipTypes.PrivateField);
        private int _triggerAction = _triggerActionProperty.DefaultValue;

        private static readonly PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, string.Empty, RelationshipTypes.PrivateField);
        private bool _deleted = _deletedProperty.DefaultValue;

        /// <summary>
        /// The four layout values are nullable because their columns may hold NULL. Map keeps a
        /// NULL as null here and does not turn it into zero.
        /// </summary>
        private static readonly PropertyInfo<int?> _controlWidthProperty = RegisterProperty<int?>(p => p.ControlWidth, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _controlWidth = _controlWidthProperty.DefaultValue;

        private static readonly PropertyInfo<int?> _controlHeightProperty = RegisterProperty<int?>(p => p.ControlHeight, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _controlHeight = _controlHeightProperty.DefaultValue;

        private static readonly PropertyInfo<int?> _controlTopProperty = RegisterProperty<int?>(p => p.ControlTop, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _controlTop = _controlTopProperty.DefaultValue;

        private static readonly PropertyInfo<int?> _controlLeftProperty = RegisterProperty<int?>(p => p.ControlLeft, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _controlLeft = _controlLeftProperty.DefaultValue;

        private static readonly PropertyInfo<string> _aliasTableProperty = RegisterProperty<string>(p => p.AliasTable, string.Empty, null, RelationshipTypes.PrivateField);
        private string _aliasTable = _aliasTableProperty.DefaultValue;

        private static readonly PropertyInfo<string> _aliasFieldProperty = RegisterProperty<string>(p => p.AliasField, string.Empty, null, RelationshipTypes.PrivateField);
        private string _aliasField = _aliasFieldProperty.DefaultValue;

        private static readonly PropertyInfo<string> _aliasValueProperty = RegisterProperty<string>(p => p.AliasValue, string.Empty, null, RelationshipTypes.PrivateField);
        private string _aliasValue = _aliasValueProperty.DefaultValue;

        /// <summary>
        /// Nullable to match a column that Map reads with an IsDBNull check.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, null, RelationshipTypes.PrivateField);
        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;
        
        /// <summary>
        /// The attribute marks OptionID as the primary key and as not an identity column. The
        /// database does not generate it, so DataPortal_Insert must send it explicitly.
        /// </summary>
        [DataObjectField(true, false)]
        public int OptionID {
            get {
                // CSLA's GetProperty checks read authorization before it returns the field value.
                return GetProperty(_optionIDProperty, _optionID);
            }

            set {
                // SetProperty changes the field only when the value differs. A change marks the
                // object dirty and reruns rules for the property.
                SetProperty(_optionIDProperty, ref _optionID, value);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can move the stored-key marker.
        /// DataPortal_Update writes it through this setter after a key change.
        /// </summary>
        internal int OriginalOptionID {
            get {
                return GetProperty(_originalOptionIDProperty, _originalOptionID);
            }

            set {
                SetProperty(_originalOptionIDProperty, ref _originalOptionID, value);
            }
        }

        public int FieldID {
            get {
                return GetProperty(_fieldIDProperty, _fieldID);
            }

            set {
                SetProperty(_fieldIDProperty, ref _fieldID, value);
            }
        }

        public string OptionDesc {
            get {
                return GetProperty(_optionDescProperty, _optionDesc);
            }

            set {
                SetProperty(_optionDescProperty, ref _optionDesc, value);
            }
        }

        public int PromptFieldID {
            get {
                return GetProperty(_promptFieldIDProperty, _promptFieldID);
            }

            set {
                SetProperty(_promptFieldIDProperty, ref _promptFieldID, value);
            }
        }

        public string TriggerFieldID {
            get {
                return GetProperty(_triggerFieldIDProperty, _triggerFieldID);
            }

            set {
                SetProperty(_triggerFieldIDProperty, ref _triggerFieldID, value);
            }
        }

        public int TriggerAction {
            get {
                return GetProperty(_triggerActionProperty, _triggerAction);
            }

            set {
                SetProperty(_triggerActionProperty, ref _triggerAction, value);
            }
        }

        public bool Deleted {
            get {
                return GetProperty(_deletedProperty, _deleted);
            }

            set {
                SetProperty(_deletedProperty, ref _deleted, value);
            }
        }

        public int? ControlWidth {
            get {
                return GetProperty(_controlWidthProperty, _controlWidth);
            }

            set {
                SetProperty(_controlWidthProperty, ref _controlWidth, value);
            }
        }

        public int? ControlHeight {
            get {
                return GetProperty(_controlHeightProperty, _controlHeight);
            }

            set {
                SetProperty(_controlHeightProperty, ref _controlHeight, value);
            }
        }

        public int? ControlTop {
            get {
                return GetProperty(_controlTopProperty, _controlTop);
            }

            set {
                SetProperty(_controlTopProperty, ref _controlTop, value);
            }
        }

        public int? ControlLeft {
            get {
                return GetProperty(_controlLeftProperty, _controlLeft);
            }

            set {
                SetProperty(_controlLeftProperty, ref _controlLeft, value);
            }
        }

        public string AliasTable {
            get {
                return GetProperty(_aliasTableProperty, _aliasTable);
            }

            set {
                SetProperty(_aliasTableProperty, ref _aliasTable, value);
            }
        }

        public string AliasField {
            get {
                return GetProperty(_aliasFieldProperty, _aliasField);
            }

            set {
                SetProperty(_aliasFieldProperty, ref _aliasField, value);
            }
        }

        public string AliasValue {
            get {
                return GetProperty(_aliasValueProperty, _aliasValue);
            }

            set {
                SetProperty(_aliasValueProperty, ref _aliasValue, value);
            }
        }

        public DateTime? Dtmodfd {
            get {
                return GetProperty(_dtmodfdProperty, _dtmodfd);
            }

            set {
                SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
            }
        }

        public int OfficeID {
            get {
                return GetProperty(_officeIDProperty, _officeID);
            }

            set {
                SetProperty(_officeIDProperty, ref _officeID, value);
            }
        }

        /// <summary>
        /// Returning false lets AddBusinessRules go on and register the length and required rules.
        /// If it returns true, none of those rules are added.
        /// </summary>
        protected bool AddBusinessValidationRules() {
            return false;
        }

        #endregion // Business Properties and Methods

        #region Object Authorization 

        /// <summary>
        /// No authorization rules are registered, so the object-level permissions are whatever CSLA
        /// allows by default.
        /// </summary>
        protected static void AddObjectAuthorizationRules() {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Outside callers must use the factory methods. DataPortal_Update also calls this
        /// constructor through an object initializer to build the replacement object when the key
        /// changes.
        /// </summary>
        private TCustomDataOption() {
        } // require use of factory method

        /// <summary>
        /// Sets only the key field, inside BypassPropertyChecks, so no rules run and the object is
        /// not marked dirty. OriginalOptionID keeps its default.
        /// </summary>
        internal TCustomDataOption(int optionID) {
            using (BypassPropertyChecks) {
                _optionID = optionID;
            }
        }

        /// <summary>
        /// The DataPortal runs DataPortal_Create, so the returned object is new and has its rules
        /// already checked.
        /// </summary>
        public static TCustomDataOption NewTCustomDataOption() {
            return DataPortal.Create<TCustomDataOption>();
        }

        /// <summary>
        /// Builds criteria holding only OptionID. DataPortal_Fetch turns them into a WHERE clause,
        /// and it throws if no row matches.
        /// </summary>
        public static TCustomDataOption GetByOptionID(int optionID) {
            return DataPortal.Fetch<TCustomDataOption>(new TCustomDataOptionCriteria { OptionID = optionID });
        }

        /// <summary>
        /// Builds an object from a reader that is already on a row. Map then marks it old, so its
        /// next Save runs an update and not an insert.
        /// </summary>
        internal TCustomDataOption(SafeDataReader reader) {
            Map(reader);
        }

        /// <summary>
        /// Deletes straight through the portal without loading the object first. DataPortal_Delete
        /// throws DBConcurrencyException when no row matches the key.
        /// </summary>
        public static void DeleteTCustomDataOption(int optionID) {
            DataPortal.Delete<TCustomDataOption>(new TCustomDataOptionCriteria { OptionID = optionID });
        }

        /// <summary>
        /// Only reports whether a matching row exists and loads nothing. The query itself is in
        /// ExistsCommand.
        /// </summary>
        public static bool Exists(TCustomDataOptionCriteria criteria) {
            return ExistsCommand.Execute(criteria);
        }
        #endregion

        #region "Data Access" 
        /// <summary>
        /// Load default values for the TCustomDataOption object properties.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create() {
            // RunLocal keeps this on the client. Running the rules at once means a new object
            // starts invalid until OptionDesc is filled in, because the Required rule fails on a
            // missing value.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads the TCustomDataOption object matching the given TCustomDataOptionCriteria criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TCustomDataOptionCriteria criteria) {
            // Only the WHERE clause comes from the criteria StateBag. The values go in as
            // SqlParameters from the same bag, so the clause and its parameters must stay built
            // from one source.
            var selectStatement = $@"SELECT [OptionID], [FieldID], [OptionDesc], [PromptFieldID], [TriggerFieldID], [TriggerAction], [Deleted], [ControlWidth], [ControlHeight], [ControlTop], [ControlLeft], [AliasTable], [AliasField], [AliasValue], [dtmodfd], [OfficeID] FROM [dbo].[tCustomDataOptions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
                cn.Open();
                using (var cm = new SqlCommand(selectStatement, cn)) {
                    // The parameter set has to match the placeholders that BuildWhereStatement put
                    // in the text, or the command fails when it executes.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cm.ExecuteReader())) {
                        // Only the first row is read. If several rows match, the rest are ignored;
                        // if none match, the method throws and includes the criteria text in the
                        // message.
                        if (reader.Read()) {
                            Map(reader);
                        } else {
                            // didn't find the record!
                            throw new Exception(string.Format("The record was not found in 'tCustomDataOptions' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called by Csla.Server.DataPortal to insert this TCustomDataOption object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert() {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
                cn.Open();
                using (var cm = new SqlCommand(
                    @"INSERT INTO [dbo].[tCustomDataOptions] ([OptionID], [FieldID], [OptionDesc], [PromptFieldID], [TriggerFieldID], [TriggerAction], [Deleted], [ControlWidth], [ControlHeight], [ControlTop], [ControlLeft], [AliasTable], [AliasField], [AliasValue], [dtmodfd], [OfficeID]) VALUES (@OptionID, @FieldID, @OptionDesc, @PromptFieldID, @TriggerFieldID, @TriggerAction, @Deleted, @ControlWidth, @ControlHeight, @ControlTop, @ControlLeft, @AliasTable, @AliasField, @AliasValue, @dtmodfd, @OfficeID)", cn)) {
                    
                    // Values that can't be null go in directly. The nullable and string values go
                    // through ADOHelper.NullCheck before they become parameters.
                    cm.Parameters.AddWithValue("@OptionID", OptionID);

                    cm.Parameters.AddWithValue("@FieldID", FieldID);

                    cm.Parameters.AddWithValue("@OptionDesc", OptionDesc);

                    cm.Parameters.AddWithValue("@PromptFieldID", ADOHelper.NullCheck(PromptFieldID));

                    cm.Parameters.AddWithValue("@TriggerFieldID", ADOHelper.NullCheck(TriggerFieldID));

                    cm.Parameters.AddWithValue("@TriggerAction", TriggerAction);

                    cm.Parameters.AddWithValue("@Deleted", Deleted);

                    cm.Parameters.AddWithValue("@ControlWidth", ADOHelper.NullCheck(ControlWidth));

                    cm.Parameters.AddWithValue("@ControlHeight", ADOHelper.NullCheck(ControlHeight));

                    cm.Parameters.AddWithValue("@ControlTop", ADOHelper.NullCheck(ControlTop));

                    cm.Parameters.AddWithValue("@ControlLeft", ADOHelper.NullCheck(ControlLeft));

                    cm.Parameters.AddWithValue("@AliasTable", ADOHelper.NullCheck(AliasTable));

                    cm.Parameters.AddWithValue("@AliasField", ADOHelper.NullCheck(AliasField));

                    cm.Parameters.AddWithValue("@AliasValue", ADOHelper.NullCheck(AliasValue));

                    cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));

                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // A zero row count counts as failure and is raised as DBConcurrencyException.
                    // The TransactionScope attribute then leaves no partial work committed.
                    if (cm.ExecuteNonQuery() == 0) {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // After a successful insert the stored key is the current key. A later edit of
                    // OptionID is then caught by the key comparison in DataPortal_Update.
                    _originalOptionID = OptionID;
                }
            }
        }

        /// <summary>
        /// Called by Csla.Server.DataPortal to update this TCustomDataOption object, replacing the record when its key has changed.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update() {
            /* Check to see that primary key has been changed. If so, then create a new version of this object,
             * save it, and then delete the record stored under the original key. */
            if (OriginalOptionID != OptionID) {
                // A freshly constructed CSLA object counts as new, so its Save below runs
                // DataPortal_Insert under the new key. Every non-nullable value is copied in the
                // initializer.
                var newItem = new TCustomDataOption
                {
                    OptionID = this.OptionID,
                    FieldID = this.FieldID,
                    OptionDesc = this.OptionDesc,
                    PromptFieldID = this.PromptFieldID,
                    TriggerFieldID = this.TriggerFieldID,
                    TriggerAction = this.TriggerAction,
                    Deleted = this.Deleted,
                    AliasTable = this.AliasTable,
                    AliasField = this.AliasField,
                    AliasValue = this.AliasValue,
                    OfficeID = this.OfficeID,
                };

                // Nullable values are copied only when set. An unset value stays at the new
                // object's null default, so a NULL column remains NULL in the replacement row.
                if (ControlWidth.HasValue) {
                  newItem.ControlWidth = this.ControlWidth.Value;
                }

                if (ControlHeight.HasValue) {
                    newItem.ControlHeight = this.ControlHeight.Value;
                }

                if (ControlTop.HasValue) {
                    newItem.ControlTop = this.ControlTop.Value;
                }

                if (ControlLeft.HasValue) {
                    newItem.ControlLeft = this.ControlLeft.Value;
                }

                if (Dtmodfd.HasValue) {
                    newItem.Dtmodfd = this.Dtmodfd.Value;
                }

                // Save returns the saved instance, so the variable is reassigned and does not keep
                // the stale copy. The new row is written before the old one is removed.
                newItem = newItem.Save();

                // process children
                using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
                    cn.Open();

                    // Children that the FieldManager holds are saved against a connection opened
                    // only for this step. This happens before the old row is deleted.
                    FieldManager.UpdateChildren(this, cn);
                }

                // perform delete
                var deleteCriteria = new TCustomDataOptionCriteria {
                    OptionID = OriginalOptionID
                };

                // Removes the row under the old key. If it is already gone, DataPortal_Delete
                // throws DBConcurrencyException and the update fails.
                DataPortal_Delete(deleteCriteria);

                // Example: a row loaded with key 5 and edited to 7 is inserted as 7 and row 5 is
                // deleted. Both keys are then 7, and the next save takes the normal UPDATE path.
                OriginalOptionID = OptionID;
                return;
            }

            // process normal update logic
            using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
                cn.Open();
                // The WHERE clause matches on @OriginalOptionID, so the UPDATE reaches the row as
                // it was stored. ExecuteNonQuery never reads the result set of the trailing
                // SELECT.
                using (var cm = new SqlCommand(
                    "UPDATE [dbo].[tCustomDataOptions]  " +
                    "SET [OptionID] = @OptionID, " +
                    "[FieldID] = @FieldID, " +
                    "[OptionDesc] = @OptionDesc, " +
                    "[PromptFieldID] = @PromptFieldID, " +
                    "[TriggerFieldID] = @TriggerFieldID, " +
                    "[TriggerAction] = @TriggerAction, " +
                    "[Deleted] = @Deleted, " +
                    "[ControlWidth] = @ControlWidth, " +
                    "[ControlHeight] = @ControlHeight, " +
                    "[ControlTop] = @ControlTop, " +
                    "[ControlLeft] = @ControlLeft, " +
                    "[AliasTable] = @AliasTable, " +
                    "[AliasField] = @AliasField, " +
                    "[AliasValue] = @AliasValue, " +
                    "[dtmodfd] = @dtmodfd, " +
                    "[OfficeID] = @OfficeID " +
                    "WHERE [OptionID] = @OriginalOptionID; SELECT [OptionID] FROM [dbo].[tCustomDataOptions] WHERE [OptionID] = @OriginalOptionID", cn)) {

                    // The original key is bound separately from @OptionID. On this path the two
                    // are equal, because a changed key took the replace branch above.
                    cm.Parameters.AddWithValue("@OriginalOptionID", OriginalOptionID);
                    cm.Parameters.AddWithValue("@OptionID", OptionID);

                    cm.Parameters.AddWithValue("@FieldID", FieldID);

                    cm.Parameters.AddWithValue("@OptionDesc", OptionDesc);

                    cm.Parameters.AddWithValue("@PromptFieldID", ADOHelper.NullCheck(PromptFieldID));

                    cm.Parameters.AddWithValue("@TriggerFieldID", ADOHelper.NullCheck(TriggerFieldID));

                    cm.Parameters.AddWithValue("@TriggerAction", TriggerAction);

                    cm.Parameters.AddWithValue("@Deleted", Deleted);

                    cm.Parameters.AddWithValue("@ControlWidth", ADOHelper.NullCheck(ControlWidth));

                    cm.Parameters.AddWithValue("@ControlHeight", ADOHelper.NullCheck(ControlHeight));

                    cm.Parameters.AddWithValue("@ControlTop", ADOHelper.NullCheck(ControlTop));

                    cm.Parameters.AddWithValue("@ControlLeft", ADOHelper.NullCheck(ControlLeft));

                    cm.Parameters.AddWithValue("@AliasTable", ADOHelper.NullCheck(AliasTable));

                    cm.Parameters.AddWithValue("@AliasField", ADOHelper.NullCheck(AliasField));

                    cm.Parameters.AddWithValue("@AliasValue", ADOHelper.NullCheck(AliasValue));

                    cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));

                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // Zero affected rows means no row exists under the stored key, for example
                    // because another user deleted it. This is raised as a concurrency failure.
                    if (cm.ExecuteNonQuery() == 0) {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // Keeps the stored-key marker in step after the update. The assignment is to
                    // the field directly, so it does not go through SetProperty.
                    _originalOptionID = OptionID;
                }
            }
        }

        /// <summary>
        /// Deletes by _originalOptionID, not OptionID. If the key was edited but not saved, the
        /// stored row is still the one removed.
        /// </summary>
        protected override void DataPortal_DeleteSelf() {
            // Deletes by the key the row is stored under.
            DataPortal_Delete(new TCustomDataOptionCriteria(_originalOptionID));
        }

        /// <summary>
        /// Called by Csla.Server.DataPortal to delete the records matching the criteria.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TCustomDataOptionCriteria criteria) {
            // The WHERE clause comes from the criteria StateBag in the same way as the fetch, so
            // the delete covers every row matching those criteria.
            var deleteStatement = $@"DELETE FROM [dbo].[tCustomDataOptions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
                cn.Open();
                using (var cm = new SqlCommand(deleteStatement, cn)) {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // A delete that affects no rows throws. This covers deleting an option that
                    // was already removed.
                    if (cm.ExecuteNonQuery() == 0) {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Reads one row into the fields inside BypassPropertyChecks, so loading triggers no rules
        /// and marks nothing dirty.
        /// </summary>
        private void Map(SafeDataReader reader) {
            // we bypass checks because this is a database object
            // and primary keys are already set
            using (BypassPropertyChecks) {
                _optionID = reader.GetInt32("OptionID");
                // The same column fills the key and the stored-key marker, so a freshly loaded
                // object never sees a key change.
                _originalOptionID = reader.GetInt32("OptionID");
                _fieldID = reader.GetInt32("FieldID");
                // CSLA's SafeDataReader GetString returns an empty string for a NULL column. This
                // makes a loaded string property empty rather than null.
                _optionDesc = reader.GetString("OptionDesc");
                _promptFieldID = reader.GetInt32("PromptFieldID");
                _triggerFieldID = reader.GetString("TriggerFieldID");
                _triggerAction = reader.GetInt32("TriggerAction");
                _deleted = reader.GetBoolean("Deleted");
                // Only the nullable properties use IsDBNull. The int columns read with GetInt32
                // turn NULL into 0 through SafeDataReader.
                _controlWidth = !reader.IsDBNull("ControlWidth") ? reader.GetInt32("ControlWidth") : (int?)null;
                _controlHeight = !reader.IsDBNull("ControlHeight") ? reader.GetInt32("ControlHeight") : (int?)null;
                _controlTop = !reader.IsDBNull("ControlTop") ? reader.GetInt32("ControlTop") : (int?)null;
                _controlLeft = !reader.IsDBNull("ControlLeft") ? reader.GetInt32("ControlLeft") : (int?)null;
                _aliasTable = reader.GetString("AliasTable");
                _aliasField = reader.GetString("AliasField");
                _aliasValue = reader.GetString("AliasValue");
                _dtmodfd = !reader.IsDBNull("dtmodfd") ? reader.GetDateTime("dtmodfd") : (DateTime?)null;
                _officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld clears IsNew and IsDirty, so the next Save on this object runs
            // DataPortal_Update.
            MarkOld();
        }
        #endregion
        /// <summary>
        /// Lets callers that know the object only through ICRUD save it.
        /// </summary>
        public ICRUD SaveForRecordSetSupport() {

            // CSLA's Save returns the saved instance, and that may be a different object. Callers
            // should use the returned ICRUD and drop the old reference.
            return Save();
        }

        /// <summary>
        /// The base rules are added first. The property rules below are added only when
        /// AddBusinessValidationRules returns false, which it does as written.
        /// </summary>
        protected override void AddBusinessRules() {
            base.AddBusinessRules();

            if (AddBusinessValidationRules()) return;

            // OptionDesc is required and capped at 255 characters. A blank description or one of
            // 256 characters leaves the object invalid, and CSLA will not save an invalid object.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_optionDescProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_optionDescProperty, 255));
            // The remaining caps are 12 characters for TriggerFieldID and 75 for each alias
            // string. Values longer than that break a rule and block Save.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_triggerFieldIDProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_aliasTableProperty, 75));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_aliasFieldProperty, 75));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_aliasValueProperty, 75));
        }
    }
}
