/*
 * Business object for rows of dbo.tSystem, keyed by DatabaseVersion and built on CSLA
 * BusinessBase. Each property is registered with CSLA and stored in a private backing field.
 * Factory methods route creation, fetch and deletion through DataPortal to the DataPortal_ methods
 * below, which run SQL through ADOHelper. Map copies a reader row into the fields, records the
 * loaded key in _originalDatabaseVersion and marks the object old, so Save later updates that row
 * instead of inserting. When DatabaseVersion has been edited, the update writes a copy under the
 * new key and deletes the old row. Insert and update stamp Dtmodfd first. The static Current field
 * holds the first row of TSystemList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using System.ComponentModel;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// TSystem (editable root object).<br/>
    /// This class is an item of <see cref="TSystemList"/> collection.
    /// </summary>
    [Serializable]
    public class TSystem : BusinessBase<TSystem>, DPMS.Business.Interfaces.ICRUD
	{
        #region Properties

        /// <summary>
        /// Registered as a private-field property, so CSLA reads and writes through the
        /// _databaseVersion field passed to GetProperty and SetProperty.
        /// </summary>
        private static readonly PropertyInfo<int> _databaseVersionProperty = RegisterProperty<int>(
            p => p.DatabaseVersion, string.Empty, RelationshipTypes.PrivateField);
        private int _databaseVersion = _databaseVersionProperty.DefaultValue;
            /// <summary>
            /// Marks DatabaseVersion as the key for data binding (primary key, not identity).
            /// </summary>
            [DataObjectField(true, false)]
        public int DatabaseVersion
        {
            get { return GetProperty(_databaseVersionProperty, _databaseVersion); }
            set { SetProperty(_databaseVersionProperty, ref _databaseVersion, value); }
        }

        /// <summary>
        /// Holds the key as it was stored, so updates and DeleteSelf can find the row even after
        /// DatabaseVersion has been edited in memory.
        /// </summary>
        private static readonly PropertyInfo<int> _originalDatabaseVersionProperty = RegisterProperty<int>(
            p => p.OriginalDatabaseVersion, string.Empty, RelationshipTypes.PrivateField);
        private int _originalDatabaseVersion = _originalDatabaseVersionProperty.DefaultValue;
                internal int OriginalDatabaseVersion
        {
            get { return GetProperty(_originalDatabaseVersionProperty, _originalDatabaseVersion); }
            set { SetProperty(_originalDatabaseVersionProperty, ref _originalDatabaseVersion, value); }
        }

        private static readonly PropertyInfo<int> _databaseMinorProperty = RegisterProperty<int>(
            p => p.DatabaseMinor, string.Empty, RelationshipTypes.PrivateField);
        private int _databaseMinor = _databaseMinorProperty.DefaultValue;
            public int DatabaseMinor
        {
            get { return GetProperty(_databaseMinorProperty, _databaseMinor); }
            set { SetProperty(_databaseMinorProperty, ref _databaseMinor, value); }
        }

        private static readonly PropertyInfo<int> _databaseBuildProperty = RegisterProperty<int>(
            p => p.DatabaseBuild, string.Empty, RelationshipTypes.PrivateField);
        private int _databaseBuild = _databaseBuildProperty.DefaultValue;
            public int DatabaseBuild
        {
            get { return GetProperty(_databaseBuildProperty, _databaseBuild); }
            set { SetProperty(_databaseBuildProperty, ref _databaseBuild, value); }
        }

        /// <summary>
        /// Required and limited to 255 characters by AddBusinessRules.
        /// </summary>
        private static readonly PropertyInfo<string> _databaseCommentsProperty = RegisterProperty<string>(
            p => p.DatabaseComments, string.Empty, RelationshipTypes.PrivateField);
        private string _databaseComments = _databaseCommentsProperty.DefaultValue;
            public string DatabaseComments
        {
            get { return GetProperty(_databaseCommentsProperty, _databaseComments); }
            set { SetProperty(_databaseCommentsProperty, ref _databaseComments, value); }
        }

        /// <summary>
        /// The default is set explicitly to null. A null is passed through ADOHelper.NullCheck when
        /// written and is read back as null from a DBNull column in Map.
        /// </summary>
        private static readonly PropertyInfo<short?> _walrusVersionProperty = RegisterProperty<short?>(
            p => p.WalrusVersion, string.Empty, (short?)null, RelationshipTypes.PrivateField);
        private short? _walrusVersion = _walrusVersionProperty.DefaultValue;
            public short? WalrusVersion
        {
            get { return GetProperty(_walrusVersionProperty, _walrusVersion); }
            set { SetProperty(_walrusVersionProperty, ref _walrusVersion, value); }
        }

        private static readonly PropertyInfo<short?> _walrusMinorProperty = RegisterProperty<short?>(
            p => p.WalrusMinor, string.Empty, (short?)null, RelationshipTypes.PrivateField);
        private short? _walrusMinor = _walrusMinorProperty.DefaultValue;
            public short? WalrusMinor
        {
            get { return GetProperty(_walrusMinorProperty, _walrusMinor); }
            set { SetProperty(_walrusMinorProperty, ref _walrusMinor, value); }
        }

        private static readonly PropertyInfo<short?> _walrusBuildProperty = RegisterProperty<short?>(
            p => p.WalrusBuild, string.Empty, (short?)null, RelationshipTypes.PrivateField);
        private short? _walrusBuild = _walrusBuildProperty.DefaultValue;
            public short? WalrusBuild
        {
            get { return GetProperty(_walrusBuildProperty, _walrusBuild); }
            set { SetProperty(_walrusBuildProperty, ref _walrusBuild, value); }
        }

        /// <summary>
        /// Required and limited to 50 characters by AddBusinessRules.
        /// </summary>
        private static readonly PropertyInfo<string> _helpDeskPassProperty = RegisterProperty<string>(
            p => p.HelpDeskPass, string.Empty, RelationshipTypes.PrivateField);
        private string _helpDeskPass = _helpDeskPassProperty.DefaultValue;
            public string HelpDeskPass
        {
            get { return GetProperty(_helpDeskPassProperty, _helpDeskPass); }
            set { SetProperty(_helpDeskPassProperty, ref _helpDeskPass, value); }
        }

        private static readonly PropertyInfo<int> _managerLevelProperty = RegisterProperty<int>(
            p => p.ManagerLevel, string.Empty, RelationshipTypes.PrivateField);
        private int _managerLevel = _managerLevelProperty.DefaultValue;
            public int ManagerLevel
        {
            get { return GetProperty(_managerLevelProperty, _managerLevel); }
            set { SetProperty(_managerLevelProperty, ref _managerLevel, value); }
        }

        /// <summary>
        /// Caller-set values are overwritten by OnInserting and OnUpdating before each insert or
        /// update is written.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(
            p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
            public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        #endregion

        #region Factory Methods

        public static TSystem NewTSystem()
        {
            // Runs DataPortal_Create, which checks the rules, so a new object starts invalid until
            // DatabaseComments and HelpDeskPass are set.
            return DataPortal.Create<TSystem>();
        }

        public static TSystem GetByDatabaseVersion(int databaseVersion)
        {
			// Throws if no row matches the version (see DataPortal_Fetch).
			return DataPortal.Fetch<TSystem>(new TSystemCriteria { DatabaseVersion = databaseVersion });
        }

        public static void DeleteTSystem(int databaseVersion)
        {
			// Deletes straight from the database without loading the object. A version with no row
			// raises DBConcurrencyException.
			DataPortal.Delete<TSystem>(new TSystemCriteria { DatabaseVersion = databaseVersion });
        }

        #endregion
        
        #region Constructor

        /// <summary>
        /// Also used by DataPortal_Update to build the copy saved under a changed key.
        /// </summary>
        private TSystem() {
           /* require use of factory methods */
        }

        /// <summary>
        /// Sets only the key, under BypassPropertyChecks. _originalDatabaseVersion stays at its
        /// default.
        /// </summary>
        internal TSystem(int databaseVersion)
        {
            using (BypassPropertyChecks) {
               _databaseVersion = databaseVersion;
            }
        }

        internal TSystem(SafeDataReader reader)
        {
            // Map marks the object old, so an object built from a reader saves as an update.
            Map(reader);
        }

        #endregion

        #region Validation Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // If AddBusinessValidationRules returns true, the four standard rules below are
            // skipped. As written it returns false, so they are always added.
            if (AddBusinessValidationRules()) { return; }
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_databaseCommentsProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_databaseCommentsProperty, 255));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_helpDeskPassProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_helpDeskPassProperty, 50));
        }

        protected bool AddBusinessValidationRules()
        {
                return false;
        }

        #endregion

        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }


        #endregion

        #region Factory Support
        /// <summary>
        /// Filled once during type initialization by indexing the first item of
        /// TSystemList.GetAll(). An empty table makes that index throw while the type initializes.
        /// The field is public and not readonly, so it is not refreshed unless reassigned.
        /// </summary>
        public static TSystem Current = TSystemList.GetAll()[0];

        [RunLocal]
        protected override void DataPortal_Create()
        {
			// Checks rules on creation so the Required rules show as broken right away.
			BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TSystemCriteria criteria)
        {
            // The WHERE clause and its parameters are both built from criteria.StateBag, so they
            // must come from the same bag. Only the first returned row is mapped.
            var sql = string.Format("SELECT [DatabaseVersion], [DatabaseMinor], [DatabaseBuild], [DatabaseComments], [WalrusVersion], [WalrusMinor], [WalrusBuild], [HelpDeskPass], [ManagerLevel], [dtmodfd] FROM [dbo].[tSystem] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
				    using (var dr = new SafeDataReader(cm.ExecuteReader()))
				    {
					    if (dr.Read())
						    Map(dr);
					    else
						    throw new Exception(String.Format("The record was not found in 'tSystem' using the following criteria: {0}.", criteria));
				    }
                }
            }
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var bAbort = false;
            // The hook stamps Dtmodfd before the parameters are read, so the new timestamp is the
            // value inserted. bAbort lets a hook cancel the insert, but the shown hook never sets
            // it.
            OnInserting(ref bAbort);
            if (bAbort) return;
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tSystem] ([DatabaseVersion], [DatabaseMinor], [DatabaseBuild], [DatabaseComments], [WalrusVersion], [WalrusMinor], [WalrusBuild], [HelpDeskPass], [ManagerLevel], [dtmodfd]) VALUES (@DatabaseVersion, @DatabaseMinor, @DatabaseBuild, @DatabaseComments, @WalrusVersion, @WalrusMinor, @WalrusBuild, @HelpDeskPass, @ManagerLevel, @dtmodfd)", cn))
                {
                    cm.Parameters.AddWithValue("@DatabaseVersion", DatabaseVersion);
                    cm.Parameters.AddWithValue("@DatabaseMinor", DatabaseMinor);
                    cm.Parameters.AddWithValue("@DatabaseBuild", DatabaseBuild);
                    cm.Parameters.AddWithValue("@DatabaseComments", DatabaseComments);
                    cm.Parameters.AddWithValue("@WalrusVersion", ADOHelper.NullCheck(WalrusVersion));
                    cm.Parameters.AddWithValue("@WalrusMinor", ADOHelper.NullCheck(WalrusMinor));
                    cm.Parameters.AddWithValue("@WalrusBuild", ADOHelper.NullCheck(WalrusBuild));
                    cm.Parameters.AddWithValue("@HelpDeskPass", HelpDeskPass);
                    cm.Parameters.AddWithValue("@ManagerLevel", ManagerLevel);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    // Zero affected rows is reported as a concurrency failure, though for an
                    // insert it means the statement wrote nothing.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // From now on the stored key is the current key, so the next update targets
                    // this row.
                    _originalDatabaseVersion = DatabaseVersion;
                }
            }
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var bAbort = false;
            OnUpdating(ref bAbort);
            if (bAbort) return;
            // The UPDATE below finds the row by its old key. A changed key is therefore handled as
            // insert-new then delete-old. Example: a row loaded as 5 and edited to 6 inserts row
            // 6, deletes row 5, and leaves OriginalDatabaseVersion at 6.
            if (OriginalDatabaseVersion != DatabaseVersion)
            {
                // The copy is a new object, so its Save runs DataPortal_Insert, which stamps its
                // own Dtmodfd.
                var oneTimeRecord = new TSystem
                {
                    DatabaseVersion = this.DatabaseVersion,
                    DatabaseMinor = this.DatabaseMinor,
                    DatabaseBuild = this.DatabaseBuild,
                    DatabaseComments = this.DatabaseComments,
                    HelpDeskPass = this.HelpDeskPass,
                    ManagerLevel = this.ManagerLevel,
                    Dtmodfd = this.Dtmodfd
                };
                // The copy's Walrus fields already default to null, so they are only assigned when
                // this object holds a value.
                if (this.WalrusVersion!=null)
                {
                    oneTimeRecord.WalrusVersion = (short)this.WalrusVersion;
                }
                if (this.WalrusMinor!=null)
                {
                    oneTimeRecord.WalrusMinor = (short)this.WalrusMinor;
                }
                if (this.WalrusBuild!=null)
                {
                    oneTimeRecord.WalrusBuild = (short)this.WalrusBuild;
                }
                // The new row exists before the old one is deleted. If the new key is already
                // taken, the insert fails and the old row is left in place.
                oneTimeRecord = oneTimeRecord.Save();
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    // Gives registered child objects the open connection to save with. No child
                    // properties are registered in this class.
                    FieldManager.UpdateChildren(this, cn);
                }
                var criteria = new TSystemCriteria
                {
                    DatabaseVersion = this.OriginalDatabaseVersion,
                };
                // Deleting the old key finds no row if another process already removed it, and
                // raises DBConcurrencyException.
                this.DataPortal_Delete(criteria);
                // Goes through the property setter rather than the field as the other branches do,
                // so the key is synced after the row is replaced.
                OriginalDatabaseVersion = DatabaseVersion;
            }
            else
            {
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    // The WHERE uses the original key, so the SET clause can also write the same
                    // key back unchanged. The trailing SELECT does not count toward the
                    // rows-affected value checked below.
                    using (var cm = new SqlCommand("UPDATE [dbo].[tSystem]  SET [DatabaseVersion] = @DatabaseVersion, [DatabaseMinor] = @DatabaseMinor, [DatabaseBuild] = @DatabaseBuild, [DatabaseComments] = @DatabaseComments, [WalrusVersion] = @WalrusVersion, [WalrusMinor] = @WalrusMinor, [WalrusBuild] = @WalrusBuild, [HelpDeskPass] = @HelpDeskPass, [ManagerLevel] = @ManagerLevel, [dtmodfd] = @dtmodfd WHERE [DatabaseVersion] = @OriginalDatabaseVersion; SELECT [DatabaseVersion] FROM [dbo].[tSystem] WHERE [DatabaseVersion] = @OriginalDatabaseVersion", cn))
                    {
                        cm.Parameters.AddWithValue("@OriginalDatabaseVersion", OriginalDatabaseVersion);
                        cm.Parameters.AddWithValue("@DatabaseVersion", DatabaseVersion);
                        cm.Parameters.AddWithValue("@DatabaseMinor", DatabaseMinor);
                        cm.Parameters.AddWithValue("@DatabaseBuild", DatabaseBuild);
                        cm.Parameters.AddWithValue("@DatabaseComments", DatabaseComments);
                        cm.Parameters.AddWithValue("@WalrusVersion", ADOHelper.NullCheck(WalrusVersion));
                        cm.Parameters.AddWithValue("@WalrusMinor", ADOHelper.NullCheck(WalrusMinor));
                        cm.Parameters.AddWithValue("@WalrusBuild", ADOHelper.NullCheck(WalrusBuild));
                        cm.Parameters.AddWithValue("@HelpDeskPass", HelpDeskPass);
                        cm.Parameters.AddWithValue("@ManagerLevel", ManagerLevel);
                        cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        // Zero means no row with the original key was updated.
                        if (cm.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalDatabaseVersion = DatabaseVersion;
                    }
                }
            }
        }
            
        protected override void DataPortal_DeleteSelf()
        {
            // Uses the stored key, so an object whose DatabaseVersion was edited but not saved
            // still deletes the row it was loaded from.
            DataPortal_Delete(new TSystemCriteria(_originalDatabaseVersion));
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TSystemCriteria criteria)
        {
            // Called by DeleteTSystem, by DeleteSelf and directly by DataPortal_Update. Deleting
            // zero rows raises DBConcurrencyException.
            string sql = string.Format("DELETE FROM [dbo].[tSystem] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
				    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            // Assigns the fields directly under BypassPropertyChecks, so loading does not run
            // rules or mark the object dirty.
            using (BypassPropertyChecks)
            {
                _databaseVersion = reader.GetInt32("DatabaseVersion");
				// Current and original key are read from the same column, so a freshly loaded
				// object never takes the key-change path on update.
				_originalDatabaseVersion = reader.GetInt32("DatabaseVersion");
                _databaseMinor = reader.GetInt32("DatabaseMinor");
                _databaseBuild = reader.GetInt32("DatabaseBuild");
                _databaseComments = reader.GetString("DatabaseComments");
                _walrusVersion = reader.IsDBNull("WalrusVersion") ? (short?) null : reader.GetInt16("WalrusVersion");
                _walrusMinor = reader.IsDBNull("WalrusMinor") ? (short?) null : reader.GetInt16("WalrusMinor");
                _walrusBuild = reader.IsDBNull("WalrusBuild") ? (short?) null : reader.GetInt16("WalrusBuild");
                _helpDeskPass = reader.GetString("HelpDeskPass");
                _managerLevel = reader.GetInt32("ManagerLevel");
                _dtmodfd = reader.GetDateTime("dtmodfd");
            }

            // Without MarkOld, a later Save would insert this row again instead of updating it.
            MarkOld();
        }

        #endregion

        #region Exists Command
        /// <summary>
        /// Determines if a record exists
        /// </summary>
        /// <param name="criteria">See the <see cref="TSystemCriteria" /> for details on the criteria object.</param>
        public static bool Exists(TSystemCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion
         
        #region Saveable Support

        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the saved object, which can be a different instance, so callers
            // should keep the returned value.
            return Save();
        }

        #endregion

        /// <summary>
        /// Stamps Dtmodfd from DateTimer.Now. cancel is never set here, so the insert always goes
        /// ahead.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            // hook for inserting
            Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Same stamping as on insert. cancel is never set here, so the update always goes ahead.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            // hook for updating
            Dtmodfd = DateTimer.Now;
        }
    }
}
