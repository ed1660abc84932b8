/*
 * Represents one row of tTemplatedetails, keyed by template id, chair id and begin time, as a CSLA
 * editable object that reads and writes itself with direct SQL. Map fills both the current key and
 * a second set of Original* key fields from a row, and every successful insert or update copies
 * the current key into them. Update and delete target rows through the Original* key, so editing
 * the key in memory does not lose track of the stored row. A key change is saved as insert of the
 * new key followed by delete of the old one, and a plain edit as an UPDATE matched on the old key.
 * Dtmodfd is stamped before each insert and update, and OfficeID is set from the current
 * configuration on insert.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// TTemplatedetail (BusinessBase) - 
    /// </summary>    
    [Serializable]
    public class TTemplatedetail : BusinessBase<TTemplatedetail>, ICRUD
    {
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side; the object starts from its registered
        /// defaults before the rules are checked.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();

        }

        /// <summary>
        /// Only the first row read is used; if no row matches, a general Exception is thrown whose
        /// text includes the criteria's ToString.
        /// </summary>
        protected void DataPortal_Fetch(TTemplatedetailCriteria criteria)
        {
            string strSql = string.Format("SELECT [tmplid], [chairid], [timebegin], [taskcd], [userid], [dtmodfd], [uploaded], [minutes], [Provider], [tasksubtype], [OfficeID] FROM [dbo].[tTemplatedetails] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(strSql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception(String.Format("The record was not found in 'tTemplatedetails' using the following criteria: {0}.", criteria.ToString()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The transaction scope makes the insert part of one transaction with any other work done
        /// under the same scope.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The hook runs before the connection opens, so its stamped Dtmodfd and OfficeID are
            // the values written by the INSERT below.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tTemplatedetails] ([tmplid], [chairid], [timebegin], [taskcd], [userid], [dtmodfd], [uploaded], [minutes], [Provider], [tasksubtype], [OfficeID]) VALUES (@tmplid, @chairid, @timebegin, @taskcd, @userid, @dtmodfd, @uploaded, @minutes, @Provider, @tasksubtype, @OfficeID)", connection))
                {
                    command.Parameters.AddWithValue("@tmplid", Tmplid);
                    command.Parameters.AddWithValue("@chairid", Chairid);
                    command.Parameters.AddWithValue("@timebegin", Timebegin);
                    command.Parameters.AddWithValue("@taskcd", Taskcd);
                    command.Parameters.AddWithValue("@userid", Userid);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    command.Parameters.AddWithValue("@minutes", Minutes);
                    command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
                    command.Parameters.AddWithValue("@tasksubtype", Tasksubtype);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // A result of zero rows inserted is reported as a concurrency failure; SQL
                    // errors such as a duplicate key surface as SqlException instead.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // Records the stored key so a later update or delete matches this row.
                    _originalTmplid = Tmplid;
                    _originalChairid = Chairid;
                    _originalTimebegin = Timebegin;
                }
            }
        }

        /// <summary>
        /// A key change cannot be done by rewriting the row in place under this scheme: the new key
        /// is inserted as a fresh row and the row under the old key is then deleted, both under one
        /// transaction scope.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            //if any primary keys were updated we need to delete the old record and insert a new one
            if (this.OriginalTmplid != this.Tmplid ||
                this.OriginalChairid != this.Chairid ||
                this.OriginalTimebegin != this.Timebegin)
            {
                // Built with the private constructor, so this copy counts as a new object and its
                // Save goes through DataPortal_Insert.
                TTemplatedetail tmp = new TTemplatedetail();
                tmp.Tmplid = this.Tmplid;
                tmp.Chairid = this.Chairid;
                tmp.Timebegin = this.Timebegin;
                tmp.Taskcd = this.Taskcd;
                tmp.Userid = this.Userid;
                tmp.Dtmodfd = this.Dtmodfd;
                tmp.Uploaded = this.Uploaded;
                tmp.Minutes = this.Minutes;
                if (this.Provider != null)
                {
                    tmp.Provider = this.Provider;
                }

                tmp.Tasksubtype = this.Tasksubtype;
                tmp.OfficeID = this.OfficeID;

                // Save can return a different instance; the result is stored back into tmp.
                tmp = tmp.Save();
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Child updates are given an open connection; they run after the new row
                    // exists and before the old row is removed.
                    FieldManager.UpdateChildren(this, connection);
                }


                // The delete uses the Original* key, which still names the row as it was last
                // loaded or saved.
                var criteria = new TTemplatedetailCriteria();
                criteria.Tmplid = OriginalTmplid;
                criteria.Chairid = OriginalChairid;
                criteria.Timebegin = OriginalTimebegin;
                // Throws DBConcurrencyException if no row has the old key, for example when
                // another user already removed it.
                DataPortal_Delete(criteria);
                // After this, the object's Original* key points at the newly inserted row, so the
                // next save takes the plain UPDATE path.
                this.OriginalTmplid = this.Tmplid;
                this.OriginalChairid = this.Chairid;
                this.OriginalTimebegin = this.Timebegin;
            }
            else
            {
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // The WHERE uses the Original* parameters, so the row is found even though the
                    // SET also rewrites the key columns. ExecuteNonQuery counts rows changed by
                    // the UPDATE, not rows returned by the trailing SELECT.
                    using (var command =
                        new SqlCommand(
                            "UPDATE [dbo].[tTemplatedetails]  SET [tmplid] = @tmplid, [chairid] = @chairid, [timebegin] = @timebegin, [taskcd] = @taskcd, [userid] = @userid, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [minutes] = @minutes, [Provider] = @Provider, [tasksubtype] = @tasksubtype, [OfficeID] = @OfficeID WHERE [tmplid] = @Originaltmplid AND [chairid] = @Originalchairid AND [timebegin] = @Originaltimebegin; SELECT [tmplid], [chairid], [timebegin] FROM [dbo].[tTemplatedetails] WHERE [tmplid] = @Originaltmplid AND [chairid] = @Originalchairid AND [timebegin] = @Originaltimebegin", connection))
                    {
                        command.Parameters.AddWithValue("@Originaltmplid", OriginalTmplid);
                        command.Parameters.AddWithValue("@tmplid", Tmplid);
                        command.Parameters.AddWithValue("@Originalchairid", OriginalChairid);
                        command.Parameters.AddWithValue("@chairid", Chairid);
                        command.Parameters.AddWithValue("@Originaltimebegin", OriginalTimebegin);
                        command.Parameters.AddWithValue("@timebegin", Timebegin);
                        command.Parameters.AddWithValue("@taskcd", Taskcd);
                        command.Parameters.AddWithValue("@userid", Userid);
                        command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        command.Parameters.AddWithValue("@uploaded", Uploaded);
                        command.Parameters.AddWithValue("@minutes", Minutes);
                        command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
                        command.Parameters.AddWithValue("@tasksubtype", Tasksubtype);
                        command.Parameters.AddWithValue("@OfficeID", OfficeID);
                        // Zero rows updated means no row matched the old key, reported as a
                        // concurrency failure.
                        if (command.ExecuteNonQuery() == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        // The key has not changed on this path, but it is recopied so both key
                        // sets match after a save.
                        _originalTmplid = Tmplid;
                        _originalChairid = Chairid;
                        _originalTimebegin = Timebegin;
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the Original key fields, so a deleted object whose key was edited still
            // targets the stored row.
            DataPortal_Delete(new TTemplatedetailCriteria(_originalTmplid, _originalChairid, _originalTimebegin));
        }

        /// <summary>
        /// Serves the factory delete, which passes the key in a criteria, as well as DeleteSelf and
        /// the key-change path of the update.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TTemplatedetailCriteria criteria)
        {
            string strSql = string.Format("DELETE FROM [dbo].[tTemplatedetails] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(strSql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting a key that matches no row throws rather than passing silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Both current and Original* key fields get the same column value, so a freshly loaded
        /// object's update matches on its own row.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // Writes the backing fields directly, without authorization checks, rule runs or
            // change notification for each field.
            using (BypassPropertyChecks)
            {
                _tmplid = reader.GetInt32("tmplid");
                _originalTmplid = reader.GetInt32("tmplid");
                _chairid = reader.GetInt16("chairid");
                _originalChairid = reader.GetInt16("chairid");
                _timebegin = reader.GetDateTime("timebegin");
                _originalTimebegin = reader.GetDateTime("timebegin");
                _taskcd = reader.GetInt16("taskcd");
                _userid = reader.GetInt32("userid");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
                _minutes = reader.GetInt16("minutes");
                // A NULL Provider column becomes a null int? rather than a reader default.
                _provider = (!reader.IsDBNull("Provider") ? reader.GetInt32("Provider") : default(int?));
                _tasksubtype = reader.GetInt16("tasksubtype");
                _officeID = reader.GetInt32("OfficeID");

            }
            // Marks the object as existing and unchanged, so the next Save updates rather than
            // inserts.
            MarkOld();
        }
        #region ICRUD Support
        /// <summary>
        /// Returns the result of Save, which callers should use in place of this instance.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Backing fields for the PrivateField registrations below; each starts at its registered
        /// property default.
        /// </summary>
        private int _tmplid = _tmplidProperty.DefaultValue;
        private int _originalTmplid = _originalTmplidProperty.DefaultValue;
        private short _chairid = _chairidProperty.DefaultValue;
        private short _originalChairid = _originalChairidProperty.DefaultValue;
        private DateTime _timebegin = _timebeginProperty.DefaultValue;
        private DateTime _originalTimebegin = _originalTimebeginProperty.DefaultValue;
        private short _taskcd = _taskcdProperty.DefaultValue;
        private int _userid = _useridProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;
        private short _minutes = _minutesProperty.DefaultValue;
        private int? _provider = _providerProperty.DefaultValue;
        private short _tasksubtype = _tasksubtypeProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// Fixed per instance; GetIdValue returns it, so two objects loaded from the same row still
        /// have different identities.
        /// </summary>
        private readonly Guid _guidID = Guid.NewGuid();

        #endregion

        #region Constructors

        private TTemplatedetail()
        {
        }

        /// <summary>
        /// Only the current key is set here; the Original* fields keep their defaults until Map, an
        /// insert or an update assigns them.
        /// </summary>
        internal TTemplatedetail(int tmplid, short chairid, DateTime timebegin)
        {
            using (BypassPropertyChecks)
            {
                _tmplid = tmplid;
                _chairid = chairid;
                _timebegin = timebegin;
            }
        }

        /// <summary>
        /// Loads state from a reader already positioned on a row; no database call is made.
        /// </summary>
        internal TTemplatedetail(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            AddBusinessValidationRules();
        }

        #region Properties

        [DataObjectField(true, false)]
        public int Tmplid
        {
            get { return GetProperty(_tmplidProperty, _tmplid); }
            set { SetProperty(_tmplidProperty, ref _tmplid, value); }
        }

        /// <summary>
        /// Internal so only this assembly can move the key that update and delete match on.
        /// </summary>
        internal int OriginalTmplid
        {
            get { return GetProperty(_originalTmplidProperty, _originalTmplid); }
            set { SetProperty(_originalTmplidProperty, ref _originalTmplid, value); }
        }

        [DataObjectField(true, false)]
        public short Chairid
        {
            get { return GetProperty(_chairidProperty, _chairid); }
            set { SetProperty(_chairidProperty, ref _chairid, value); }
        }

        internal short OriginalChairid
        {
            get { return GetProperty(_originalChairidProperty, _originalChairid); }
            set { SetProperty(_originalChairidProperty, ref _originalChairid, value); }
        }

        [DataObjectField(true, false)]
        public DateTime Timebegin
        {
            get { return GetProperty(_timebeginProperty, _timebegin); }
            set { SetProperty(_timebeginProperty, ref _timebegin, value); }
        }

        internal DateTime OriginalTimebegin
        {
            get { return GetProperty(_originalTimebeginProperty, _originalTimebegin); }
            set { SetProperty(_originalTimebeginProperty, ref _originalTimebegin, value); }
        }

        public short Taskcd
        {
            get { return GetProperty(_taskcdProperty, _taskcd); }
            set { SetProperty(_taskcdProperty, ref _taskcd, value); }
        }

        public int Userid
        {
            get { return GetProperty(_useridProperty, _userid); }
            set { SetProperty(_useridProperty, ref _userid, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        public short Minutes
        {
            get { return GetProperty(_minutesProperty, _minutes); }
            set { SetProperty(_minutesProperty, ref _minutes, value); }
        }

        public int? Provider
        {
            get { return GetProperty(_providerProperty, _provider); }
            set { SetProperty(_providerProperty, ref _provider, value); }
        }

        public short Tasksubtype
        {
            get { return GetProperty(_tasksubtypeProperty, _tasksubtype); }
            set { SetProperty(_tasksubtypeProperty, ref _tasksubtype, value); }
        }

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, which runs the business rules on the new object.
        /// </summary>
        public static TTemplatedetail NewTTemplatedetail()
        {
            return DataPortal.Create<TTemplatedetail>();
        }

        /// <summary>
        /// The three key values go into the criteria bag, which becomes both the WHERE text and its
        /// parameters in DataPortal_Fetch.
        /// </summary>
        public static TTemplatedetail GetByTmplidChairidTimebegin(int tmplid, short chairid, DateTime timebegin)
        {
            return DataPortal.Fetch<TTemplatedetail>(new TTemplatedetailCriteria { Tmplid = tmplid, Chairid = chairid, Timebegin = timebegin });
        }

        public static void DeleteTTemplatedetail(int tmplid, short chairid, DateTime timebegin)
        {
            DataPortal.Delete<TTemplatedetail>(new TTemplatedetailCriteria { Tmplid = tmplid, Chairid = chairid, Timebegin = timebegin });
        }

        #endregion

        private void OnInserting(ref bool cancel)
        {
            // Uses DateTimer.Now rather than DateTime.Now directly for the modification stamp.
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        public static bool Exists(TTemplatedetailCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        /// <summary>
        /// CSLA uses this value to identify the object, for example in Equals and binding.
        /// </summary>
        protected override object GetIdValue()
        {
            return _guidID;
        }

        #region Property Registration

        /// <summary>
        /// PrivateField means CSLA reads and writes the values through the fields passed to
        /// GetProperty and SetProperty rather than its own field storage.
        /// </summary>
        private static readonly PropertyInfo<int> _tmplidProperty = RegisterProperty<int>(p => p.Tmplid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _originalTmplidProperty = RegisterProperty<int>(p => p.OriginalTmplid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _chairidProperty = RegisterProperty<short>(p => p.Chairid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _originalChairidProperty = RegisterProperty<short>(p => p.OriginalChairid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _timebeginProperty = RegisterProperty<DateTime>(p => p.Timebegin, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _originalTimebeginProperty = RegisterProperty<DateTime>(p => p.OriginalTimebegin, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskcdProperty = RegisterProperty<short>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _useridProperty = RegisterProperty<int>(p => p.Userid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _minutesProperty = RegisterProperty<short>(p => p.Minutes, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registered with an explicit null default, so a new object's Provider is null rather than
        /// 0.
        /// </summary>
        private static readonly PropertyInfo<int?> _providerProperty = RegisterProperty<int?>(p => p.Provider, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _tasksubtypeProperty = RegisterProperty<short>(p => p.Tasksubtype, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion
    }
}
