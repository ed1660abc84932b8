/*
 * Defines an editable CSLA business object for one row of the tRecallHistoryHeader table, plus a
 * read-only lookup object for one row of tTitles. Static factory methods go through DataPortal,
 * which then calls the matching DataPortal_ or Child_ method. Each of those methods opens its own
 * SqlConnection with ADOHelper.ConnectionString and binds values as parameters. Fetching and
 * constructing from a reader both go through Map, which copies columns straight into the backing
 * fields and, for the header, marks the object old so a later Save issues an UPDATE rather than an
 * INSERT. Insert and update first restamp Dtmodfd through the OnInserting and OnUpdating hooks
 * before the parameters are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Each property is registered with RelationshipTypes.PrivateField, so GetProperty and
    /// SetProperty read and write the private field passed to them rather than CSLA's field
    /// manager; a new property needs both a field and a PropertyInfo, and Map, Insert and Update
    /// must all list its column.
    /// </summary>
    [Serializable]
    public class TRecallHistoryHeader : BusinessBase<TRecallHistoryHeader>, IRecallHistoryHeader, ICRUD
    {
        #region Fields

        /// <summary>
        /// The static PropertyInfo fields are initialised before any instance exists, so these
        /// field initialisers can take DefaultValue even though the statics are declared further
        /// down.
        /// </summary>
        private int _id = _idProperty.DefaultValue;
        private DateTime _actionDate = _actionDateProperty.DefaultValue;
        private string _userID = _userIDProperty.DefaultValue;
        private string _actionSummary = _actionSummaryProperty.DefaultValue;
        private byte _listingType = _listingTypeProperty.DefaultValue;
        private byte _action = _actionProperty.DefaultValue;
        private bool _sendToCorp = _sendToCorpProperty.DefaultValue;
        private bool _includeLabels = _includeLabelsProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
        /// The three nullable dates are registered with an explicit null default, so a new header
        /// has no from, to or completion date until one is assigned.
        /// </summary>
        private DateTime? _fromDate = _fromDateProperty.DefaultValue;
        private DateTime? _toDate = _toDateProperty.DefaultValue;
        private DateTime? _completionDate = _completionDateProperty.DefaultValue;
        private int _recallType = _recallTypeProperty.DefaultValue;

        #endregion

        #region Constructors

        /// <summary>
        /// DataPortal needs a parameterless constructor to build instances; keeping it private
        /// means callers have to use the factory methods.
        /// </summary>
        private TRecallHistoryHeader()
        {
        }

        /// <summary>
        /// Only the identity is set here, by direct field assignment; every other field keeps its
        /// registered default.
        /// </summary>
        internal TRecallHistoryHeader(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// The caller must have already advanced the reader to a row; Map reads that row and marks
        /// the object old.
        /// </summary>
        internal TRecallHistoryHeader(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Properties

        /// <summary>
        /// DataObjectField(true, true) flags Id as the key and as database-generated for
        /// data-binding tools; the internal setter stops outside assemblies from changing it, and
        /// Insert fills it from SCOPE_IDENTITY.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        [DataObjectField(true, true)]
        public int Id
        {
            get
            {
                return GetProperty(_idProperty, _id);
            }
            internal set
            {
                SetProperty(_idProperty, ref _id, value);
            }
        }

        private static readonly PropertyInfo<DateTime> _actionDateProperty = RegisterProperty<DateTime>(p => p.ActionDate, string.Empty, RelationshipTypes.PrivateField);
        public DateTime ActionDate
        {
            get
            {
                return GetProperty(_actionDateProperty, _actionDate);
            }
            set
            {
                SetProperty(_actionDateProperty, ref _actionDate, value);
            }
        }

        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
        public string UserID
        {
            get
            {
                return GetProperty(_userIDProperty, _userID);
            }
            set
            {
                SetProperty(_userIDProperty, ref _userID, value);
            }
        }

        private static readonly PropertyInfo<string> _actionSummaryProperty = RegisterProperty<string>(p => p.ActionSummary, string.Empty, RelationshipTypes.PrivateField);

        public string ActionSummary
        {
            get
            {
                return GetProperty(_actionSummaryProperty, _actionSummary);
            }
            set
            {
                SetProperty(_actionSummaryProperty, ref _actionSummary, value);
            }
        }

        private static readonly PropertyInfo<byte> _listingTypeProperty = RegisterProperty<byte>(p => p.ListingType, string.Empty, RelationshipTypes.PrivateField);
        public byte ListingType
        {
            get
            {
                return GetProperty(_listingTypeProperty, _listingType);
            }
            set
            {
                SetProperty(_listingTypeProperty, ref _listingType, value);
            }
        }

        private static readonly PropertyInfo<byte> _actionProperty = RegisterProperty<byte>(p => p.Action, string.Empty, RelationshipTypes.PrivateField);
        public byte Action
        {
            get
            {
                return GetProperty(_actionProperty, _action);
            }
            set
            {
                SetProperty(_actionProperty, ref _action, value);
            }
        }

        private static readonly PropertyInfo<bool> _sendToCorpProperty = RegisterProperty<bool>(p => p.SendToCorp, string.Empty, RelationshipTypes.PrivateField);
        public bool SendToCorp
        {
            get
            {
                return GetProperty(_sendToCorpProperty, _sendToCorp);
            }
            set
            {
                SetProperty(_sendToCorpProperty, ref _sendToCorp, value);
            }
        }

        private static readonly PropertyInfo<bool> _includeLabelsProperty = RegisterProperty<bool>(p => p.IncludeLabels, string.Empty, RelationshipTypes.PrivateField);
        public bool IncludeLabels
        {
            get
            {
                return GetProperty(_includeLabelsProperty, _includeLabels);
            }
            set
            {
                SetProperty(_includeLabelsProperty, ref _includeLabels, value);
            }
        }

        /// <summary>
        /// Anything assigned here is overwritten on every insert and update, because OnInserting
        /// and OnUpdating set it to DateTimer.Now before the SQL parameters are built.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty(_dtmodfdProperty, _dtmodfd);
            }
            set
            {
                SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
            }
        }

        private static readonly PropertyInfo<DateTime?> _fromDateProperty = RegisterProperty<DateTime?>(p => p.FromDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? FromDate
        {
            get
            {
                return GetProperty(_fromDateProperty, _fromDate);
            }
            set
            {
                SetProperty(_fromDateProperty, ref _fromDate, value);
            }
        }

        private static readonly PropertyInfo<DateTime?> _toDateProperty = RegisterProperty<DateTime?>(p => p.ToDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? ToDate
        {
            get
            {
                return GetProperty(_toDateProperty, _toDate);
            }
            set
            {
                SetProperty(_toDateProperty, ref _toDate, value);
            }
        }

        private static readonly PropertyInfo<DateTime?> _completionDateProperty = RegisterProperty<DateTime?>(p => p.CompletionDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? CompletionDate
        {
            get
            {
                return GetProperty(_completionDateProperty, _completionDate);
            }
            set
            {
                SetProperty(_completionDateProperty, ref _completionDate, value);
            }
        }

        /// <summary>
        /// RecallType is stored as an int, while ListingType and Action are bytes;
        /// NewRecallHistoryHeader casts its enum arguments to match these column types.
        /// </summary>
        private static readonly PropertyInfo<int> _recallTypeProperty = RegisterProperty<int>(p => p.RecallType, string.Empty, RelationshipTypes.PrivateField);
        public int RecallType
        {
            get
            {
                return GetProperty(_recallTypeProperty, _recallType);
            }
            set
            {
                SetProperty(_recallTypeProperty, ref _recallType, value);
            }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// The base rules are added first; the four rules below are skipped only if the hook
        /// returns true.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules()) return;


            // UserID must be present and at most 20 characters, and ActionSummary at most 40; a
            // 41-character summary leaves the object invalid, and CSLA's Save rejects an invalid
            // object.
            BusinessRules.AddRule(new Required(_userIDProperty));
            BusinessRules.AddRule(new MaxLength(_userIDProperty, 20));
            BusinessRules.AddRule(new Required(_actionSummaryProperty));
            BusinessRules.AddRule(new MaxLength(_actionSummaryProperty, 40));
        }

        /// <summary>
        /// Allows the set up of custom rules to be run on this object.
        /// </summary>
        /// <returns>
        /// Returns true if rules have been added
        /// else returns false to signal the Framework
        /// to call it's AddBusinessRules() in case 
        /// you have explicit rules.
        /// </returns>
        protected bool AddBusinessValidationRules()
        {
            // Returning false makes AddBusinessRules go on to register the default string rules;
            // returning true would leave only the base rules.
            return false;
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, which runs locally and only checks rules, so a new
        /// header starts out broken until UserID and ActionSummary are set.
        /// </summary>
        internal static TRecallHistoryHeader NewTRecallHistoryHeader()
        {
            return DataPortal.Create<TRecallHistoryHeader>();
        }

        /// <summary>
        /// Builds criteria from the id alone; if no row matches, DataPortal_Fetch throws and no
        /// object is returned.
        /// </summary>
        public static TRecallHistoryHeader GetById(int id)
        {
            return DataPortal.Fetch<TRecallHistoryHeader>(new TRecallHistoryHeaderCriteria { Id = id });
        }

        /// <summary>
        /// Builds a new, unsaved header through SetProperty, so rules are rechecked and the object
        /// becomes dirty; the caller still has to save it. Only UserID is read from the credential,
        /// FromDate and ToDate always receive values, and CompletionDate stays null. For example,
        /// an Action enum value of 3 is stored as the byte 3.
        /// </summary>
        public static TRecallHistoryHeader NewRecallHistoryHeader(DateTime ActionDate, Security.Credential User, string ActionSummary, RecallNotification.RecallListings ListingType, RecallNotification.RecallActions Action, bool SendToCorp, bool IncludeLabels, DateTime FromDate, DateTime ToDate, RecallNotification.RecallTypes RecallType)
        {
            var item = NewTRecallHistoryHeader();
            item.ActionDate = ActionDate;
            item.UserID = User.UserID;
            item.ActionSummary = ActionSummary;
            item.ListingType = (byte)ListingType;
            item.Action = (byte)Action;
            item.SendToCorp = SendToCorp;
            item.IncludeLabels = IncludeLabels;
            item.FromDate = FromDate;
            item.ToDate = ToDate;
            item.RecallType = (int)RecallType;
            return item;
        }

        /// <summary>
        /// Deletes by id without loading the object first; if no row with that id exists,
        /// DataPortal_Delete raises DBConcurrencyException.
        /// </summary>
        public static void DeleteTRecallHistoryHeader(int id)
        {
            DataPortal.Delete<TRecallHistoryHeader>(new TRecallHistoryHeaderCriteria { Id = id });
        }

        #endregion

        #region Authorization Rules

        /// <summary>
        /// Registers no object-level authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Factory Test Methods

        /// <summary>
        /// Determines whether a record matching the specified criteria exists.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns><c>true</c> if a matching record exists; otherwise, <c>false</c>.</returns>
        public static bool Exists(TRecallHistoryHeaderCriteria criteria)
        {
            // Passes the criteria unchanged to ExistsCommand and returns its result.
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Data Access

        #region Csla DataPortal Methods

        /// <summary>
        /// RunLocal keeps creation on the calling side, with no database round trip; the only work
        /// done is the initial rule check.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TRecallHistoryHeaderCriteria criteria)
        {
            // The column names here must match the names Map reads. The WHERE text and the
            // parameter set are built from the same StateBag, so they stay in step.
            string sql = String.Format("SELECT [ID], [ActionDate], [UserID], [ActionSummary], [ListingType], [Action], [SendToCorp], [IncludeLabels], [dtmodfd], [FromDate], [ToDate], [CompletionDate], [RecallType] FROM [dbo].[tRecallHistoryHeader] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first matching row is mapped and any further rows are ignored;
                        // when no row matches, the exception message includes the criteria's
                        // string form.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tRecallHistoryHeader' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The TransactionScope wraps the whole insert. The hook runs before the parameters are
        /// read, so the stored dtmodfd is the fresh timestamp, and the shown hook never sets
        /// cancel.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // ID is left out of the column list because the database generates it; the
                // trailing SELECT filtered on SCOPE_IDENTITY() returns the identity created by
                // this INSERT, which the reader below picks up.
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tRecallHistoryHeader] ([ActionDate], [UserID], [ActionSummary], [ListingType], [Action], [SendToCorp], [IncludeLabels], [dtmodfd], [FromDate], [ToDate], [CompletionDate], [RecallType]) VALUES (@ActionDate, @UserID, @ActionSummary, @ListingType, @Action, @SendToCorp, @IncludeLabels, @dtmodfd, @FromDate, @ToDate, @CompletionDate, @RecallType); SELECT [ID] FROM [dbo].[tRecallHistoryHeader] WHERE ID = SCOPE_IDENTITY()", cn))
                {
                    cmd.Parameters.AddWithValue("@ActionDate", this.ActionDate);
                    cmd.Parameters.AddWithValue("@UserID", this.UserID);
                    cmd.Parameters.AddWithValue("@ActionSummary", this.ActionSummary);
                    cmd.Parameters.AddWithValue("@ListingType", this.ListingType);
                    cmd.Parameters.AddWithValue("@Action", this.Action);
                    cmd.Parameters.AddWithValue("@SendToCorp", this.SendToCorp);
                    cmd.Parameters.AddWithValue("@IncludeLabels", this.IncludeLabels);
                    cmd.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    // The nullable dates pass through ADOHelper.NullCheck before binding, while
                    // the non-nullable values are bound as they are.
                    cmd.Parameters.AddWithValue("@FromDate", ADOHelper.NullCheck(this.FromDate));
                    cmd.Parameters.AddWithValue("@ToDate", ADOHelper.NullCheck(this.ToDate));
                    cmd.Parameters.AddWithValue("@CompletionDate", ADOHelper.NullCheck(this.CompletionDate));
                    cmd.Parameters.AddWithValue("@RecallType", this.RecallType);
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            // The new identity is written straight to the field, so setting it
                            // does not go through SetProperty.
                            using (BypassPropertyChecks)
                            {
                                _id = dr.GetInt32("ID");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false;
            // Restamps Dtmodfd before the UPDATE parameters are built, exactly as insert does.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // Every column is overwritten for the row whose ID matches; no version or
                // timestamp column takes part in the WHERE clause.
                using (var cmd = new SqlCommand("UPDATE [dbo].[tRecallHistoryHeader]  SET [ActionDate] = @ActionDate, [UserID] = @UserID, [ActionSummary] = @ActionSummary, [ListingType] = @ListingType, [Action] = @Action, [SendToCorp] = @SendToCorp, [IncludeLabels] = @IncludeLabels, [dtmodfd] = @dtmodfd, [FromDate] = @FromDate, [ToDate] = @ToDate, [CompletionDate] = @CompletionDate, [RecallType] = @RecallType WHERE [ID] = @ID", cn))
                {
                    cmd.Parameters.AddWithValue("@ID", this.Id);
                    cmd.Parameters.AddWithValue("@ActionDate", this.ActionDate);
                    cmd.Parameters.AddWithValue("@UserID", this.UserID);
                    cmd.Parameters.AddWithValue("@ActionSummary", this.ActionSummary);
                    cmd.Parameters.AddWithValue("@ListingType", this.ListingType);
                    cmd.Parameters.AddWithValue("@Action", this.Action);
                    cmd.Parameters.AddWithValue("@SendToCorp", this.SendToCorp);
                    cmd.Parameters.AddWithValue("@IncludeLabels", this.IncludeLabels);
                    cmd.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    cmd.Parameters.AddWithValue("@FromDate", ADOHelper.NullCheck(this.FromDate));
                    cmd.Parameters.AddWithValue("@ToDate", ADOHelper.NullCheck(this.ToDate));
                    cmd.Parameters.AddWithValue("@CompletionDate", ADOHelper.NullCheck(this.CompletionDate));
                    cmd.Parameters.AddWithValue("@RecallType", this.RecallType);
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Zero affected rows means no row with this ID remains, and this is
                        // reported as DBConcurrencyException rather than being ignored.
                        if (dr.RecordsAffected == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        if (dr.Read())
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
        /// CSLA calls this when an object marked for deletion is saved; it builds criteria from the
        /// current _id and reuses the criteria-based delete.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TRecallHistoryHeaderCriteria(_id));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TRecallHistoryHeaderCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag in the same way as in
            // DataPortal_Fetch.
            string sql = String.Format("DELETE FROM [dbo].[tRecallHistoryHeader] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    int result = cmd.ExecuteNonQuery();
                    // Deleting an id that has already gone affects zero rows and throws, so a
                    // repeated delete of the same id fails on the second call.
                    if (result == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion

        #region Reader

        /// <summary>
        /// Maps the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void Map(SafeDataReader reader)
        {
            // Fields are assigned directly so that loading neither runs rules nor counts as a user
            // edit. CSLA's SafeDataReader returns type defaults for database nulls, so the
            // explicit IsDBNull checks are what keep missing dates null instead of giving them a
            // default date.
            using (this.BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _actionDate = reader.GetDateTime("ActionDate");
                _userID = reader.GetString("UserID");
                _actionSummary = reader.GetString("ActionSummary");
                _listingType = reader.GetByte("ListingType");
                _action = reader.GetByte("Action");
                _sendToCorp = reader.GetBoolean("SendToCorp");
                _includeLabels = reader.GetBoolean("IncludeLabels");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _fromDate = reader.IsDBNull("FromDate") ? (DateTime?)null : reader.GetDateTime("FromDate");
                _toDate = reader.IsDBNull("ToDate") ? (DateTime?)null : reader.GetDateTime("ToDate");
                _completionDate = reader.IsDBNull("CompletionDate") ? (DateTime?)null : reader.GetDateTime("CompletionDate");
                _recallType = reader.GetInt32("RecallType");
            }

            // MarkOld clears the new and dirty flags, so saving an object that has just been
            // fetched runs DataPortal_Update, not DataPortal_Insert.
            MarkOld();
        }

        #endregion

        #region Extensibility Events

        /// <summary>
        /// Called when [inserting].
        /// </summary>
        /// <param name="cancel">if set to <c>true</c> [cancel].</param>
        private void OnInserting(ref bool cancel)
        {
            // Sets Dtmodfd through the property and leaves cancel false, so every insert goes
            // ahead with the current DateTimer.Now.
            this.Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Called when [updating].
        /// </summary>
        /// <param name="cancel">if set to <c>true</c> [cancel].</param>
        private void OnUpdating(ref bool cancel)
        {
            // Same timestamping as on insert, so every saved update refreshes dtmodfd.
            this.Dtmodfd = DateTimer.Now;
        }

        #endregion

        #endregion

        #region ICRUD Members

        /// <summary>
        /// CSLA's Save returns the saved object rather than updating the caller's reference, so
        /// callers have to carry on with the returned instance, for example the one holding the new
        /// Id after an insert.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return base.Save();
        }

        #endregion
    }




    /// <summary>
    /// Read-only view of one tTitles row: its properties have getters only, and it is loaded as a
    /// child through FetchChild, which runs Child_Fetch.
    /// </summary>
    [Serializable]
    public class TTitleInfo : ReadOnlyBase<TTitleInfo>, ITitleInfo
    {
        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Fields

        private int _titleID = _titleIDProperty.DefaultValue;
        private string _title = _titleProperty.DefaultValue;

        #endregion

        #region Constructors

        private TTitleInfo()
        {
        }

        /// <summary>
        /// Sets only the title id; Title keeps its default until Map runs.
        /// </summary>
        internal TTitleInfo(int titleID)
        {
            _titleID = titleID;
        }

        internal TTitleInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Properties

        private static readonly PropertyInfo<int> _titleIDProperty = RegisterProperty<int>(p => p.TitleID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marked as the key but not as database-generated, unlike the header's Id.
        /// </summary>
        [DataObjectField(true, false)]
        public int TitleID
        {
            get
            {
                return GetProperty(_titleIDProperty, _titleID);
            }
        }

        private static readonly PropertyInfo<string> _titleProperty = RegisterProperty<string>(p => p.Title, string.Empty, RelationshipTypes.PrivateField);
        public string Title
        {
            get
            {
                return GetProperty(_titleProperty, _title);
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// The criteria carries only TitleID. FetchChild calls Child_Fetch, which throws if no
        /// title row matches, so a missing id surfaces as an exception, not a null.
        /// </summary>
        internal static TTitleInfo GetByTitleID(int titleID)
        {
            TTitleCriteria criteria = new TTitleCriteria();
            criteria.TitleID = titleID;
            return DataPortal.FetchChild<TTitleInfo>(criteria);
        }

        /// <summary>
        /// Hands the criteria to ExistsCommand and returns its answer.
        /// </summary>
        public static bool Exists(TTitleCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Data Access

        #region Csla DataPortal Methods

        /// <summary>
        /// Private is enough here because the data portal finds this method by reflection. It
        /// follows the same read-first-row pattern as the header fetch.
        /// </summary>
        private void Child_Fetch(TTitleCriteria criteria)
        {
            // Only the two columns that Map reads are selected, and the filter comes from the
            // criteria's StateBag.
            string sql = String.Format("SELECT [TitleID], [Title] FROM [dbo].[tTitles] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // An empty result is turned into a generic exception whose message
                            // carries the criteria, as in the header fetch.
                            throw new Exception(string.Format("The record was not found in 'tTitles' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        #endregion

        #region Reader

        /// <summary>
        /// Maps the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void Map(SafeDataReader reader)
        {
            // The fields are written directly with no BypassPropertyChecks or MarkOld, because a
            // read-only object has no rules or change tracking to suppress.
            _titleID = reader.GetInt32("TitleID");
            _title = reader.GetString("Title");
        }

        #endregion

        #endregion
    }
}
