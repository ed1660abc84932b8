/*
 * Loads, filters and saves end-of-day header records through CSLA business objects backed by the
 * [dbo].[EndofDayHeader] table. The criteria class collects filter values in a dictionary, which
 * supplies both the WHERE text and its SQL parameters for every fetch and delete. The read-only
 * list runs a SELECT that can be shaped by TOP, WHERE and ORDER BY overrides or replaced by a
 * stored procedure, and builds one info item per row. The editable header loads, inserts, updates
 * and deletes single rows. It also sorts a lazily loaded list of unposted AR payments into check,
 * card, cash, financing and auto groups by AR code and AR type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Rules.CommonRules;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Maint
{
    /// <summary>
    ///     This is generated base class
    ///     <see cref="EndofDayHeader" /> business object.
    /// </summary>
    [Serializable]
    public class EndofDayHeaderInfoList
        : ReadOnlyListBase<EndofDayHeaderInfoList, EndofDayHeaderInfo>
    {

        #region Authorization Rules

        protected void AddAuthorizationRules()
        {
        }

        #endregion Authorization Rules

        #region Data Access

        /// <summary>
        ///     Loads a <see cref="EndofDayHeaderInfoList" /> collection.
        /// </summary>
        private void DataPortal_Fetch(EndofDayHeaderCriteria criteria)
        {
            // The list is opened for writing and change events are muted so Add can run and does
            // not raise a notification for each row; both are switched back after the reader is
            // done.
            IsReadOnly = false;
            RaiseListChangedEvents = false;

            string cmdText;
            // A non-empty procedure name replaces the generated SELECT, so the TOP, WHERE and
            // ORDER BY settings are not used in that case.
            if (criteria._procName != string.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // Placeholder {2} sits right after SELECT so the TOP clause comes before the
                // columns. OrderByClause is inserted as given, with no ORDER BY keyword added, and
                // string.Format writes a null there as nothing.
                cmdText =
                    string.Format(
                        @"SELECT {2} [Idn], [RecordDate], [UserID], [ArTransNumber], [Completed] FROM [dbo].[EndofDayHeader] {0} {1}",
                        criteria.GetWhereClause(),
                        criteria.GetOrderByClause(),
                        criteria.GetTopNClause());
            }

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = CommandType.StoredProcedure;
                    // Parameters are always taken from the criteria dictionary, for both the
                    // stored procedure and the text query, so their names match the keys that were
                    // set.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // One item is added for each row read; an empty result leaves the list
                        // empty rather than throwing.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new EndofDayHeaderInfo(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
            IsReadOnly = true;
        }

        #endregion Data Access

        #region Factory Methods

        /// <summary>
        ///     This is factory method returns
        ///     <see cref="EndofDayHeaderInfoList" />.
        /// </summary>
        private EndofDayHeaderInfoList()
        {
        }

        /// <summary>
        ///     This is factory method returns
        ///     <see cref="EndofDayHeaderInfo" /> collection.
        /// </summary>
        public static EndofDayHeaderInfoList GetByIdn(int idn)
        {
            // Returns a list, not a single item, so a missing Idn yields an empty list.
            return DataPortal.Fetch<EndofDayHeaderInfoList>(new EndofDayHeaderCriteria {Idn = idn});
        }

        /// <summary>
        ///     This is factory method returns
        ///     <see cref="EndofDayHeaderInfo" /> collection
        ///     with all items.
        /// </summary>
        public static EndofDayHeaderInfoList GetAll()
        {
            return DataPortal.Fetch<EndofDayHeaderInfoList>(new EndofDayHeaderCriteria());
        }

        /// <summary>
        ///     This is factory method checks
        ///     if it exists <see cref="EndofDayHeaderInfo" />
        ///     in the database.
        /// </summary>
        public static bool Exists(EndofDayHeaderCriteria criteria)
        {
            return EndofDayHeaderInfo.Exists(criteria);
        }

        #endregion Factory Methods
    }

    #region EndofDayHeaderCriteria

    /// <summary>
    /// Holds fetch and delete filters: each property setter writes a key into the dictionary, and
    /// only the keys that were set become filter terms and parameters.
    /// </summary>
    [Serializable]
    public class EndofDayHeaderCriteria : CriteriaBase<EndofDayHeaderCriteria>, IGeneratedCriteria
    {
        public EndofDayHeaderCriteria()
        {
        }

        public EndofDayHeaderCriteria(System.Int32 idn)
        {
            Idn = idn;
        }

        public System.Int32 Idn
        {
            // A key that was never set reads back as the type default, so Idn reads 0 and
            // Completed reads false whether or not they were set.
            get { return GetValue<System.Int32>("Idn"); }
            set { _bag["Idn"] = value; }
        }

        public System.DateTime? RecordDate
        {
            get { return GetValue<System.DateTime?>("RecordDate"); }
            set { _bag["RecordDate"] = value; }
        }

        public System.String UserID
        {
            get { return GetValue<System.String>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        public System.String ArTransNumber
        {
            get { return GetValue<System.String>("ArTransNumber"); }
            set { _bag["ArTransNumber"] = value; }
        }

        public System.Boolean Completed
        {
            get { return GetValue<System.Boolean>("Completed"); }
            // Assigning false still adds the key, so Completed = false becomes a filter term even
            // though the getter would have shown false anyway.
            set { _bag["Completed"] = value; }
        }

        /// <summary>
        /// Zero, the default, means no TOP clause is added.
        /// </summary>
        public System.Int32 TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Example: TopNRecords = 10 gives " TOP 10 ", which goes right after SELECT in the
            // list query.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        /// <summary>
        /// When set, this text is used in place of the WHERE built from the dictionary, but the
        /// parameters are still built from the dictionary.
        /// </summary>
        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // Any non-null value wins, including an empty string, which drops the WHERE text
            // entirely.
            if (WhereClause != null)
                return WhereClause;
            return ADOHelper.BuildWhereStatement(StateBag);
        }

        /// <summary>
        /// Empty means a text query is built; any other value is run as a stored procedure by the
        /// list fetch.
        /// </summary>
        public string _procName = string.Empty;

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[EndofDayHeader]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;
            // This text appears in the "record was not found" message of the single-object fetch.
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            foreach (var item in _bag)
            {
                // Example: with only Idn = 5 set, the loop gives "[Idn] = '5' AND ", and trimming
                // the last five characters, " AND ", leaves "[Idn] = '5'".
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }
            return result.Remove(result.Length - 5, 5);
        }

        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Casts the stored object straight to T, so a value of a different type under a key would
        /// throw InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                return (T) value;
            }
            return (default(T));
        }
    }

    #endregion

    /// <summary>
    ///     This is generated base class
    ///     <see cref="EndofDayHeader" /> business object.
    /// </summary>
    [Serializable]
    public class EndofDayHeader
        : BusinessBase<EndofDayHeader>,
            ICRUD
    {
        /// <summary>
        /// Not among the registered properties, so it is read by the single-object fetch rather
        /// than by Map; the dirty flag does not see changes to it.
        /// </summary>
        public int MaxPolicyID { get; set; }

        /// <summary>
        /// Cache for the unpostedPayments property; null means not loaded yet.
        /// </summary>
        private TARList _unpostedPayments;

        public TARList unpostedPayments
        {
            get
            {
                // Loads on first read only; after that the same list is returned until the setter
                // replaces it, and setting null makes the next read load it again.
                if (_unpostedPayments == null)
                {
                    _unpostedPayments = TARList.GetUnpostedPayments();
                }
                return _unpostedPayments;
            }
            set { _unpostedPayments = value; }
        }

        /// <summary>
        /// Returns a new list with matches added group by group: insurance payments with AR type 1,
        /// then dental payments with AR type 2, then interest payments of any AR type. The result
        /// follows that group order, not the order of the input.
        /// </summary>
        public static TARList UnpostedCheckPayments(TARList unpostedPymts)
        {
            var checkPayments = TARList.NewList();

            checkPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 && x.ARType == 1).ToList());
            checkPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_DENTAL_PAYMENT_74 && x.ARType == 2).ToList());
            checkPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_INS_INTEREST_PAYMENT_96).ToList());
            
            return checkPayments;
        }

        public static TARList UnpostedThirdPartyFinancingPayments(TARList unpostedPymts)
        {
            var payments = TARList.NewList();

            // Only AR type 10 dental payments qualify. Other dental payment types go to the cash
            // (1), check (2) and offline card (3 to 6) filters, and any other type lands in none
            // of them.
            payments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_DENTAL_PAYMENT_74 && x.ARType == 10).ToList());

            return payments;
        }

        public static TARList UnpostedCreditCardPayments(TARList unpostedPymts)
        {
            var ccPayments = TARList.NewList();

            // Only the credit card payment code with AR type 1 or 2 qualifies; other AR types
            // under this code are left out.
            var credit = from payment in unpostedPymts where payment.ARCode == (int)CodeType.NEW_CREDIT_CARD_PAYMENT_92 && (payment.ARType == 1 || payment.ARType == 2) select payment;

            ccPayments.AddRange(credit.ToList());

            return ccPayments;
        }

        public static TARList UnpostedOfflineCreditCardPayments(TARList unpostedPymts)
        {
            var ccPayments = TARList.NewList();

            // Matches dental payments with AR type 3, 4, 5 or 6. This is a different AR code from
            // the one the online card filter uses.
            var credit = from payment in unpostedPymts where payment.ARCode == (int)CodeType.NEW_DENTAL_PAYMENT_74 && (payment.ARType == 3 || payment.ARType == 4 || payment.ARType == 5 || payment.ARType == 6) select payment;
            ccPayments.AddRange(credit.ToList());
            return ccPayments;
        }

        public static TARList UnpostedCashPayments(TARList unpostedPymts)
        {
            var cashPayments = TARList.NewList();

            // AR type 1 of the dental payment code; the same code with AR type 2 is counted as a
            // check instead.
            cashPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_DENTAL_PAYMENT_74 && x.ARType == 1).ToList());

            return cashPayments;
        }
        public static TARList UnpostedAutoPayments(TARList unpostedPymts)
        {
            var autoPayments = TARList.NewList();

            // Both auto codes accept any AR type except 0. Card-not-present rows are added before
            // ACH rows.
            autoPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79 && x.ARType != 0).ToList());
            autoPayments.AddRange(unpostedPymts.Where(x => x.ARCode == (int)CodeType.NEW_ACH_TRANSACTION_DENTAL_80 && x.ARType != 0).ToList());

            return autoPayments;
        }
        public static bool IsInsPayment(int ArCode)
        {
            // True for both the insurance payment code and the insurance interest code, matching
            // the two insurance codes in the check filter.
            return ArCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 || ArCode == (int)CodeType.NEW_INS_INTEREST_PAYMENT_96;
        }

        public static bool IsRegPayment(int ArCode)
        {
            return ArCode == (int)CodeType.NEW_DENTAL_PAYMENT_74;
        }

        /// <summary>
        /// Stamps the current time and the credential's user, marks the header not completed, then
        /// saves. Callers must use the returned object, because CSLA's Save returns the saved
        /// instance.
        /// </summary>
        public static EndofDayHeader AddEoDHeader(EndofDayHeader eod, Credential credential)
        {
            eod.RecordDate = DateTimer.Now;
            eod.UserID = credential.UserID;
            eod.Completed = false;
            eod = eod.Save();
            return eod;
        }

        /// <summary>
        /// Marks the header completed and records the highest PolicyID across all insurance
        /// policies before saving, so the saved row keeps a policy ID high-water mark for this end
        /// of day.
        /// </summary>
        public static EndofDayHeader CompleteEndofDay(EndofDayHeader eod)
        {
            eod.Completed = true;
            var allPolicies = TInsurancePolList.GetAll();
            // Setting MaxPolicyID does not mark the object dirty; the save depends on the
            // Completed change or on the object already being dirty.
            eod.MaxPolicyID = allPolicies.Max(x => x.PolicyID);

            return eod.Save();
        }

        #region Business Rules

        /// <summary>
        /// Returning false lets AddBusinessRules go on to add the length rules; returning true
        /// would skip them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        #endregion Business Rules

        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion Authorization Rules

        #region Factory Methods

        /// <summary>
        ///     This is factory method creates a new <see cref="EndofDayHeader" /> object.
        /// </summary>
        public static EndofDayHeader NewEndofDayHeader()
        {
            return DataPortal.Create<EndofDayHeader>();
        }

        /// <summary>
        ///     This is factory method loads a <see cref="EndofDayHeader" /> object.
        /// </summary>
        public static EndofDayHeader GetByIdn(int idn)
        {
            return DataPortal.Fetch<EndofDayHeader>(new EndofDayHeaderCriteria {Idn = idn});
        }

        /// <summary>
        ///     This is factory method deletes a <see cref="EndofDayHeader" /> object.
        /// </summary>
        public static void DeleteEndofDayHeader(int idn)
        {
            DataPortal.Delete<EndofDayHeader>(new EndofDayHeaderCriteria {Idn = idn});
        }

        #endregion Factory Methods

        #region Constructor

        private EndofDayHeader()
        {
        }

        // Initialize with known values.
        internal EndofDayHeader(System.Int32 idn)
        {
            // BypassPropertyChecks sets the backing field without running rules or marking the
            // object dirty.
            using (BypassPropertyChecks)
            {
                _idn = idn;
            }
        }

        // Initialize from un-typed DataReader
        internal EndofDayHeader(Csla.Data.SafeDataReader reader)
        {
            // Builds the object from the current reader row and marks it as existing, so a later
            // Save updates rather than inserts.
            Map(reader);
        }
       
        #endregion

        #region Extend Partial Methods Signatures

        private void OnFetching(EndofDayHeaderCriteria criteria, ref bool cancel)
        {
        }

        private void OnInserting(ref bool cancel)
        {
        }

        private void OnInserted()
        {
        }

        private void OnUpdating(ref bool cancel)
        {
        }

        #endregion Extend Partial Methods Signatures

        #region Validation Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // Base rules are always added first; the early return only skips the two length rules
            // below.
            if (AddBusinessValidationRules())
            {
                return;
            }
            // UserID may be up to 25 characters and ArTransNumber up to 12; longer values make the
            // object invalid.
            BusinessRules.AddRule(new MaxLength(_userIDProperty, 25));
            BusinessRules.AddRule(new MaxLength(_arTransNumberProperty, 12));
        }

        #endregion Validation Rules

        #region Properties

        private static readonly PropertyInfo<System.Int32> _idnProperty =
            RegisterProperty<System.Int32>(p => p.Idn, string.Empty, RelationshipTypes.PrivateField);

        [DataObjectField(true, true)]
        public System.Int32 Idn
        {
            get { return GetProperty(_idnProperty, _idn); }
            // Only code in this assembly can set Idn; outside code gets it from a fetch or from
            // the insert.
            internal set { SetProperty(_idnProperty, ref _idn, value); }
        }

        private static readonly PropertyInfo<System.DateTime?> _recordDateProperty =
            RegisterProperty<System.DateTime?>(p => p.RecordDate, string.Empty, default(System.DateTime?), RelationshipTypes.PrivateField);

        public System.DateTime? RecordDate
        {
            get { return GetProperty(_recordDateProperty, _recordDate); }
            set { SetProperty(_recordDateProperty, ref _recordDate, value); }
        }

        private static readonly PropertyInfo<System.String> _userIDProperty =
            RegisterProperty<System.String>(p => p.UserID, string.Empty, null, RelationshipTypes.PrivateField);

        public System.String UserID
        {
            get { return GetProperty(_userIDProperty, _userID); }
            set { SetProperty(_userIDProperty, ref _userID, value); }
        }

        private static readonly PropertyInfo<System.String> _arTransNumberProperty =
            RegisterProperty<System.String>(p => p.ArTransNumber, string.Empty, null, RelationshipTypes.PrivateField);

        public System.String ArTransNumber
        {
            get { return GetProperty(_arTransNumberProperty, _arTransNumber); }
            set { SetProperty(_arTransNumberProperty, ref _arTransNumber, value); }
        }

        private static readonly PropertyInfo<System.Boolean> _completedProperty =
            RegisterProperty<System.Boolean>(p => p.Completed, string.Empty, RelationshipTypes.PrivateField);

        public System.Boolean Completed
        {
            get { return GetProperty(_completedProperty, _completed); }
            set { SetProperty(_completedProperty, ref _completed, value); }
        }

        #endregion Properties

        #region Data Access

        /// <summary>
        ///     Checks the business rules of a new object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs locally with no database call, so a new object starts with its rule results
            // already worked out from the default values.
            BusinessRules.CheckRules();
        }

        /// <summary>
        ///     Loads a <see cref="EndofDayHeader" /> object from the database.
        /// </summary>
        /// <param name="criteria">Input parameters. See the EndofDayHeaderCriteria for details.</param>
        protected void DataPortal_Fetch(EndofDayHeaderCriteria criteria)
        {
            bool cancel = false;
            // OnFetching can set cancel to true and skip the load, leaving the object with its
            // default values.
            OnFetching(criteria, ref cancel);
            if (cancel)
            {
                return;
            }

            // Unlike the list fetch, this builds the WHERE only from the dictionary and ignores
            // WhereClause, TopNRecords, OrderByClause and the procedure name. It also selects
            // MaxPolicyID.
            var cmdText =
                string.Format(
                    @"SELECT [Idn], [RecordDate], [UserID], [ArTransNumber], [Completed], [MaxPolicyID] FROM [dbo].[EndofDayHeader] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is used; further matching rows are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                            // Map does not read MaxPolicyID, so it is copied here. A database null
                            // reads as 0 through SafeDataReader.
                            MaxPolicyID = dr.GetInt32("MaxPolicyID");
                        }
                        else
                        {
                            // Thrown when no row matches; the message lists the criteria through
                            // EndofDayHeaderCriteria.ToString.
                            throw new Exception(
                                string.Format(
                                    "The record was not found in 'EndofDayHeader' using the following criteria: {0}.",
                                    criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Inserts a new <see cref="EndofDayHeader" /> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
           bool cancel = false;
           OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The INSERT and the SELECT run as one batch, so SCOPE_IDENTITY returns the
                // identity created by this INSERT, and the reader returns the new Idn.
                using (var cm =
                    new SqlCommand(
                        @"INSERT INTO [dbo].[EndofDayHeader] ([RecordDate], [UserID], [ArTransNumber], [Completed], [MaxPolicyID]) VALUES (@RecordDate, @UserID, @ArTransNumber, @Completed, @MaxPolicyID); SELECT [Idn] FROM [dbo].[EndofDayHeader] WHERE Idn = SCOPE_IDENTITY()", cn))
                {
                    // Idn is not sent because the database assigns it; MaxPolicyID is sent so a
                    // value set before the first save is stored too.
                    cm.Parameters.AddWithValue("@RecordDate", ADOHelper.NullCheck(RecordDate));
                    cm.Parameters.AddWithValue("@UserID", ADOHelper.NullCheck(UserID));
                    cm.Parameters.AddWithValue("@ArTransNumber", ADOHelper.NullCheck(ArTransNumber));
                    cm.Parameters.AddWithValue("@Completed", ADOHelper.NullCheck(Completed));
                    cm.Parameters.AddWithValue("@MaxPolicyID", ADOHelper.NullCheck(MaxPolicyID));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            // The new key is written straight to the field so that setting it does
                            // not run rules or mark the object dirty.
                            using (BypassPropertyChecks)
                            {
                                _idn = dr.GetInt32("Idn");
                            }
                        }
                    }
                }
            }
           // Called only after a successful insert, not when OnInserting cancels.
           OnInserted();
        }

        /// <summary>
        ///     Updates in the database all changes made to the <see cref="EndofDayHeader" /> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm =
                    new SqlCommand(
                        @"UPDATE [dbo].[EndofDayHeader]  SET [RecordDate] = @RecordDate, [UserID] = @UserID, [ArTransNumber] = @ArTransNumber, [Completed] = @Completed, [MaxPolicyID] = @MaxPolicyID WHERE [Idn] = @Idn", cn))
                {
                    // Idn picks the row; every other column is overwritten with the object's
                    // current values, MaxPolicyID included.
                    cm.Parameters.AddWithValue("@Idn", Idn);
                    cm.Parameters.AddWithValue("@RecordDate", ADOHelper.NullCheck(RecordDate));
                    cm.Parameters.AddWithValue("@UserID", ADOHelper.NullCheck(UserID));
                    cm.Parameters.AddWithValue("@ArTransNumber", ADOHelper.NullCheck(ArTransNumber));
                    cm.Parameters.AddWithValue("@Completed", ADOHelper.NullCheck(Completed));
                    cm.Parameters.AddWithValue("@MaxPolicyID", ADOHelper.NullCheck(MaxPolicyID));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this Idn, and this is reported as a
                        // concurrency error.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException(
                                "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                //nothing to do
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Self deletes the <see cref="EndofDayHeader"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Builds criteria holding only Idn, so the delete is limited to this object's own row.
            DataPortal_Delete(new EndofDayHeaderCriteria(_idn));
        }

        /// <summary>
        ///     Deletes the <see cref="EndofDayHeader" /> object identified by the <paramref name="criteria"/> from database.
        /// </summary>
        /// <param name="criteria">Search parameters use to identify the delete query</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(EndofDayHeaderCriteria criteria)
        {
            // The WHERE text and the parameters both come from the same criteria dictionary, so
            // any filter key that was set also limits the delete.
            var cmdText =
                string.Format("DELETE FROM [dbo].[EndofDayHeader] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(cmdText, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting nothing is treated as an error, so deleting a row that is already
                    // gone throws.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        ///     Saves the object, important for Recordset
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // Returns the saved instance typed as ICRUD; callers should use it in place of the
            // original object.
            return Save();
        }

        private void Map(Csla.Data.SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _idn = reader.GetInt32("Idn");
                // Only RecordDate checks for null explicitly, keeping null as null. The other
                // columns rely on SafeDataReader, which turns nulls into empty strings, zero or
                // false.
                _recordDate = !reader.IsDBNull("RecordDate") ? reader.GetDateTime("RecordDate") : default(DateTime?);
                _userID = reader.GetString("UserID");
                _arTransNumber = reader.GetString("ArTransNumber");
                _completed = reader.GetBoolean("Completed");
            }
            // MarkOld flags the object as existing and clean, so loading does not count as an
            // unsaved change.
            MarkOld();
        }

        /// <summary>
        /// Backing fields start from the registered property defaults: null for the date and
        /// strings, and 0 or false for the rest.
        /// </summary>
        private System.Int32 _idn = _idnProperty.DefaultValue;
        private System.DateTime? _recordDate = _recordDateProperty.DefaultValue;
        private System.String _userID = _userIDProperty.DefaultValue;
        private System.String _arTransNumber = _arTransNumberProperty.DefaultValue;
        private System.Boolean _completed = _completedProperty.DefaultValue;

        public static bool Exists(EndofDayHeaderCriteria criteria)
        {
            // Delegates the existence check to ExistsCommand with the same criteria type used for
            // fetch and delete.
            return ExistsCommand.Execute<EndofDayHeaderCriteria>(criteria);
        }

        #endregion Data Access
    }
}
