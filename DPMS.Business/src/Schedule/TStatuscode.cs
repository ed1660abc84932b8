/*
 * Reads and writes rows of the tStatuscodes table through the CSLA data portal, keyed by Statcd.
 * The factory methods route through DataPortal to the DataPortal_* methods, and loaded rows are
 * filled in by Map, which also records the key in OriginalStatcd. Before each insert and update,
 * the OnInserting and OnUpdating hooks stamp Dtmodfd. Update uses OriginalStatcd to locate the
 * row. When Statcd has changed, Update instead inserts a copy under the new key and deletes the
 * old row. Writes that affect zero rows raise DBConcurrencyException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Data;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Statuscodes
    /// </summary>
    [Serializable()]
    public class TStatuscode : BusinessBase<TStatuscode>, Interfaces.ICRUD
    {
        #region Business Properties and Methods

        #region Properties

        /// <summary>
        /// Registered as private-field properties, so each value lives in the matching field below.
        /// GetProperty and SetProperty add rule checks and change tracking around that field.
        /// </summary>
        private static readonly PropertyInfo<short> _statcdProperty = RegisterProperty<short>(p => p.Statcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _originalStatcdProperty = RegisterProperty<short>(p => p.OriginalStatcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _statdescProperty = RegisterProperty<string>(p => p.Statdesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isKeptProperty = RegisterProperty<bool>(p => p.IsKept, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isFutureProperty = RegisterProperty<bool>(p => p.IsFuture, string.Empty, RelationshipTypes.PrivateField);

        private short _statcd = _statcdProperty.DefaultValue;
        private short _originalStatcd = _originalStatcdProperty.DefaultValue;
        private string _statdesc = _statdescProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _isKept = _isKeptProperty.DefaultValue;
        private bool _isFuture = _isFutureProperty.DefaultValue;

        /// <summary>
        /// Marks Statcd as the primary key and not an identity column. The key currently stored in
        /// the database is kept in OriginalStatcd.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public short Statcd
        {
            get { return GetProperty(_statcdProperty, _statcd); }
            set { SetProperty(_statcdProperty, ref _statcd, value); }
        }

        /// <summary>
        /// The Statcd value that the stored row has. Update and DeleteSelf locate the row by this
        /// value, not by Statcd.
        /// </summary>
        internal short OriginalStatcd
        {
            get { return GetProperty(_originalStatcdProperty, _originalStatcd); }
            set { SetProperty(_originalStatcdProperty, ref _originalStatcd, value); }
        }

        public string Statdesc
        {
            get { return GetProperty(_statdescProperty, _statdesc); }
            set { SetProperty(_statdescProperty, ref _statdesc, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool IsKept
        {
            get { return GetProperty(_isKeptProperty, _isKept); }
            set { SetProperty(_isKeptProperty, ref _isKept, value); }
        }

        public bool IsFuture
        {
            get { return GetProperty(_isFutureProperty, _isFuture); }
            set { SetProperty(_isFutureProperty, ref _isFuture, value); }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// Only Statdesc carries rules: it is required and has a maximum length of 30. Statcd has
        /// no rule and defaults to 0.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Returning true from AddBusinessValidationRules skips the default rules.
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Required(_statdescProperty));
            BusinessRules.AddRule(new MaxLength(_statdescProperty, 30));
        }

        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// DataPortal_Create runs locally and only checks rules. Statdesc starts empty and is
        /// Required, so the new object is invalid until Statdesc is set.
        /// </summary>
        public static TStatuscode NewTStatuscode()
        {
            return DataPortal.Create<TStatuscode>();
        }

        /// <summary>
        /// Throws through DataPortal_Fetch if no row has this Statcd.
        /// </summary>
        public static TStatuscode GetByStatcd(short statcd)
        {
            return DataPortal.Fetch<TStatuscode>(new TStatuscodeCriteria() { Statcd = statcd });
        }

        /// <summary>
        /// Deletes directly by key through DataPortal_Delete. It raises DBConcurrencyException if
        /// no row matched.
        /// </summary>
        public static void DeleteTStatuscode(short statcd)
        {
            DataPortal.Delete<TStatuscode>(new TStatuscodeCriteria() { Statcd = statcd });
        }

        public static bool Exists(TStatuscodeCriteria criteria)
        {
            return ExistsCommand.Execute<TStatuscodeCriteria>(criteria);
        }

        private TStatuscode() { }  // force use of factory methods


        /// <summary>
        /// Sets only the key, bypassing rule checks. The object stays new, so a Save inserts it.
        /// </summary>
        internal TStatuscode(short statcd)
        {
            using (BypassPropertyChecks)
            {
                _statcd = statcd;
            }
        }


        /// <summary>
        /// Map marks the object old, so a Save of an object built this way runs Update.
        /// </summary>
        internal TStatuscode(SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// Stamps Dtmodfd from DateTimer.Now just before the row is written. Any caller-set value
        /// is overwritten, and cancel is left as is.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Also stamps Dtmodfd on every update, including the key-change path below.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Data Access Methods

        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }


        protected void DataPortal_Fetch(TStatuscodeCriteria criteria)
        {
            // The WHERE clause and the parameters are both built from the criteria's StateBag.
            // Only the first row returned is mapped.
            var sql = string.Format(@"SELECT [statcd], [statdesc], [dtmodfd], [IsKept], [IsFuture] FROM [dbo].[tStatuscodes] {0}",
                ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            // No matching row raises a plain Exception that names the criteria.
                            throw new Exception(string.Format("The record was not found in 'tStatuscodes' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // If the hook sets cancel, the insert is skipped without error and OriginalStatcd is
            // left unchanged.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            var sql = $@"
			INSERT INTO [dbo].[tStatuscodes] ([statcd], [statdesc], [dtmodfd], [IsKept], [IsFuture])
			VALUES (@statcd, @statdesc, @dtmodfd, @IsKept, @IsFuture)";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@statcd", Statcd);
                    cmd.Parameters.AddWithValue("@statdesc", Statdesc);
                    // Dtmodfd has already been set by OnInserting at this point.
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@IsKept", IsKept);
                    cmd.Parameters.AddWithValue("@IsFuture", IsFuture);

                    // ExecuteNonQuery returns the inserted row count, so zero is treated as a
                    // failed insert.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // Records the stored key, so a later Update finds this row.
                    _originalStatcd = Statcd;
                }
            }
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // OnUpdating runs before the key comparison, so Dtmodfd is refreshed in both branches
            // below.
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            // A changed Statcd is applied by inserting a copy under the new key and then deleting
            // the old row, all inside this method's TransactionScope. For example, changing Statcd
            // from 5 to 7 inserts a row with 7, then deletes the row with 5, then sets
            // OriginalStatcd to 7.
            if (OriginalStatcd != Statcd)
            {
                // this is how we support it in recordsets
                var clone = new TStatuscode
                {
                    Statcd = this.Statcd,
                    Statdesc = this.Statdesc,
                    Dtmodfd = this.Dtmodfd,
                    IsKept = this.IsKept,
                    IsFuture = this.IsFuture
                };

                // The copy is a new object, so Save runs its DataPortal_Insert, which calls
                // OnInserting and stamps Dtmodfd again before the row is written.
                clone.Save();

                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    FieldManager.UpdateChildren(this, cn);
                }

                var criteria = new TStatuscodeCriteria() { Statcd = this.OriginalStatcd };
                // Removes the row under the old key. If that row is already gone, this throws and
                // the transaction does not complete.
                DataPortal_Delete(criteria);

                // now update our state to point to the "new" record
                this.OriginalStatcd = this.Statcd;
            }
            else
            {
                // no need to do this in recordsets because if they don't match the entire bo is gone.
                var sql = $@"
				UPDATE [dbo].[tStatuscodes] 
				SET [statcd] = @statcd, [statdesc] = @statdesc, [dtmodfd] = @dtmodfd, [IsKept] = @IsKept, [IsFuture] = @IsFuture
				WHERE [statcd] = @Originalstatcd; 
				SELECT [statcd]
				FROM [dbo].[tStatuscodes]
				WHERE [statcd] = @Originalstatcd";

                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    using (var cmd = new SqlCommand(sql, cn))
                    {
                        // Matching on Originalstatcd lets the same statement also change statcd in
                        // place, although this branch runs only when the two are equal.
                        cmd.Parameters.AddWithValue("@Originalstatcd", OriginalStatcd);
                        cmd.Parameters.AddWithValue("@statcd", Statcd);
                        cmd.Parameters.AddWithValue("@statdesc", Statdesc);
                        cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        cmd.Parameters.AddWithValue("@IsKept", IsKept);
                        cmd.Parameters.AddWithValue("@IsFuture", IsFuture);

                        // The UPDATE's affected-row count decides this, and the trailing SELECT
                        // does not add to it. Zero means the row with OriginalStatcd is missing.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        // update our state of the original key so if they call save again it will update the correct record
                        _originalStatcd = Statcd;
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalStatcd, not the current Statcd.
            DataPortal_Delete(new TStatuscodeCriteria(_originalStatcd));
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TStatuscodeCriteria criteria)
        {
            var sql = $@"DELETE FROM [dbo].[tStatuscodes] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Zero deleted rows raises DBConcurrencyException for both the static delete
                    // and DeleteSelf.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Both the current key and the original key come from the statcd column, so a freshly
        /// loaded object has no pending key change. Property checks are bypassed while loading, so
        /// no rules or change events run.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _statcd = reader.GetInt16("statcd");
                _originalStatcd = reader.GetInt16("statcd");
                _statdesc = reader.GetString("statdesc");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _isKept = reader.GetBoolean("IsKept");
                _isFuture = reader.GetBoolean("IsFuture");
            }

            // Clears the new and dirty flags, so the following Save runs Update.
            MarkOld();
        }

        /// <summary>
        /// Returns a reference to an object that inherits from CRUD and is 
        /// defined within this ID
        /// 
        /// Use this in recordsets to fully support CRUD (for the record at least, all CRUD functions are supported if the record's PK is changed...that's a different MO)
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the saved object, which may be a new instance. Callers should
            // continue with the returned reference.
            return Save();
        }

        #endregion
    }

}
