/*
 * Keeps one row of tInsTermReasonHistory, keyed by ARTransNumber, as a CSLA business object that
 * records who terminated or reinstated a policy, why, and on which date. UpdateTerminationHistory
 * finds the row for a transaction or creates one, fills it in and saves it. CSLA's Save then sends
 * new objects to DataPortal_Insert and fetched ones to DataPortal_Update. OnInserting and
 * OnUpdating stamp the modification time (and, on insert, the office) before any SQL runs.
 * OriginalARTransNumber holds the key as last stored, so updates and deletes still find the row
 * after ARTransNumber has been edited.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

using Csla;
using Csla.Serialization;
using Csla.Data;
using DPMS.Business.Maint;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Transaction History for Policy Reinstatements and Terminations.  Actual user is the one that will be captured for reporting purposes.  This will happen whenever a Termination or Reinstatement is performed.
    /// </summary>
    [Serializable]
    public class TInsTermReasonHistory : BusinessBase<TInsTermReasonHistory>, IModifyPolicyInfo, IInsTermReasonHistory, DPMS.Business.Interfaces.ICRUD
    {
        #region Business Methods
        public static void UpdateTerminationHistory(int? ARTransNumber, int PolicyID, TermReason? Reason, string OtherReason, string UserID, DateTime EffectiveDate)
        {
            // Without a transaction number nothing is recorded and no error is raised.
            if (!ARTransNumber.HasValue) return;
            // Only the first matching row is used; any further rows for the same transaction
            // number are left untouched.
            var insTermReasonHistory = TInsTermReasonHistoryList.GetByARTransNumber(ARTransNumber.Value).FirstOrDefault();
            // Key and policy are set only on a new record; an existing record keeps its stored
            // PolicyID even if a different one is passed in.
            if (insTermReasonHistory == null) {
                insTermReasonHistory = NewTInsTermReasonHistory();
                insTermReasonHistory.ARTransNumber = ARTransNumber.Value;
                insTermReasonHistory.PolicyID = PolicyID;
            }
            // A missing reason is stored as 0; e.g. Reason null gives (short?)null, so the ??
            // picks 0.
            insTermReasonHistory.ReasonID = (short?)Reason ?? 0;
            insTermReasonHistory.OtherReason = OtherReason;
            insTermReasonHistory.UserID = UserID;
            insTermReasonHistory.TermDate = EffectiveDate;
            // For a fresh record Save goes to DataPortal_Insert, for a fetched one to
            // DataPortal_Update; an empty or overlong UserID breaks a rule and Save throws instead
            // of writing.
            insTermReasonHistory.Save();
        }

        /// <summary>
        /// Allows you to implement logic so that your applications can inject business rules handling within this object.
        /// Simply copy over this whole method and implement any rules (aka validation handling) you wish.
        /// <example>
        /// For example:
        /// <code>
        /// Csla.Rules.BusinessRules.AddRule(typeof (Shipper), new Csla.Rules.CommonRules.Required(NameProperty));
        /// Csla.Rules.BusinessRules.AddRule(typeof (Shipper), new Csla.Rules.CommonRules.MinValue&lt;int&gt;(EmployeeProperty, 0));
        /// Csla.Rules.BusinessRules.AddRule(typeof(Shipper),
        ///      new SaleDateNotInFuture());
        /// Csla.Rules.BusinessRules.AddRule(typeof(Shipper),
        ///      new Lambda(LotNumberProperty, context =>
        ///      {
        ///          if (((Shipper)context.Target).Hull.StartsWith("Q") &amp;&amp;
        ///           ((Shipper)context.Target).LotNumber == 1)
        ///              context.AddErrorResult("Q boats can't be lot #1");
        ///          if (((Shipper)context.Target).Hull.StartsWith("X") &amp;&amp;
        ///           (((Shipper)context.Target).LotNumber % 2) == 0)
        ///              context.AddErrorResult("X boats must be an even lot number");
        ///      })
        /// );
        /// </code>
        /// </example>
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // when this returns true you are saying "I just added at least one rule" 
            // and no more should attempt to run

            // when this returns false you are saying "no business rules were added" and 
            // the default rules in AddBusinessRules are added.
            return false;
        }

        /// <summary>
        /// Empty, so no object-level authorization rules are registered for this type.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// ReinstateDate and TerminationDate are two views of the same TermDate, so setting one
        /// also changes what the other returns.
        /// </summary>
        public DateTime? ReinstateDate
        {
            get { return TermDate; }
            set
            {
                // Assigning null is ignored and TermDate keeps its current value.
                if (value.HasValue)
                    TermDate = value.Value;
            }
        }

        public DateTime? TerminationDate
        {
            get { return TermDate; }
            set
            {
                if (value.HasValue)
                    TermDate = value.Value;
            }
        }

        /// <summary>
        /// The interface uses int but the column is short; in an unchecked context a value outside
        /// -32768..32767 wraps, e.g. 40000 becomes -25536.
        /// </summary>
        int IModifyPolicyInfo.ReasonID
        {
            get { return ReasonID; }
            set { ReasonID = (short)value; }
        }

        /// <summary>
        /// TerminateUserID and ReinstateUserID both alias UserID, so whichever is set last is the
        /// one saved.
        /// </summary>
        public string TerminateUserID
        {
            get { return UserID; }
            set { UserID = value; }
        }

        public string ReinstateUserID
        {
            get { return UserID; }
            set { UserID = value; }
        }

        #endregion //Business Methods

        /// <summary>
        /// RunLocal makes creation happen on the client without a data portal round trip;
        /// CheckRules evaluates the rules at once, so a new object starts invalid until UserID is
        /// filled.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        #region Data Access

        /// <summary>
        /// Loads a <see cref="TInsTermReasonHistory"/> object from the database.
        /// </summary>
        /// <param name="criteria">
        /// The ID of the object to be loaded.
        /// </param>
        protected void DataPortal_Fetch(TInsTermReasonHistoryCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, and the matching values are
            // bound as parameters rather than placed in the SQL text.
            string sql = string.Format(@"SELECT [ARTransNumber], [PolicyID], [ReasonID], [OtherReason], [UserID], [TermDate], [dtmodfd], [OfficeID] FROM [dbo].[tInsTermReasonHistory] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first returned row is mapped; if none is returned, a plain
                        // Exception carrying the criteria text is thrown.
                        if (dr.Read())
                        {
                            Map(dr);
                            return;
                        }
                        throw new Exception(string.Format("The record was not found in 'tInsTermReasonHistory' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TInsTermReasonHistory"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting stamps Dtmodfd and OfficeID; it never sets cancel, so the insert always
            // goes ahead.
            OnInserting(ref cancel);
            if (cancel) { return; }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tInsTermReasonHistory] ([ARTransNumber], [PolicyID], [ReasonID], [OtherReason], [UserID], [TermDate], [dtmodfd], [OfficeID]) VALUES (@ARTransNumber, @PolicyID, @ReasonID, @OtherReason, @UserID, @TermDate, @dtmodfd, @OfficeID)", cn))
                {
                    cm.Parameters.AddWithValue("@ARTransNumber", this.ARTransNumber);
                    cm.Parameters.AddWithValue("@PolicyID", this.PolicyID);
                    cm.Parameters.AddWithValue("@ReasonID", this.ReasonID);
                    cm.Parameters.AddWithValue("@OtherReason", this.OtherReason);
                    cm.Parameters.AddWithValue("@UserID", this.UserID);
                    cm.Parameters.AddWithValue("@TermDate", this.TermDate);
                    cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    int result = cm.ExecuteNonQuery();
                    // On success the inserted key becomes the original key, so a later update or
                    // delete targets this row; zero affected rows is reported as a concurrency
                    // failure.
                    if (result != 0)
                    {
                        _originalARTransNumber = ARTransNumber;
                    }
                    else
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TInsTermReasonHistory"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) { return; }

            // When the key has been edited, the row is moved instead: a copy is inserted under the
            // new key, children are saved, and only then is the old row deleted, so the data
            // exists under some key at every step.
            if ((this.OriginalARTransNumber != this.ARTransNumber))
            {
                TInsTermReasonHistory child = null;
                // The private constructor gives a new object, so child.Save runs
                // DataPortal_Insert, whose OnInserting replaces the copied Dtmodfd and OfficeID
                // with the current time and configured office.
                child = new TInsTermReasonHistory();
                child.ARTransNumber = ARTransNumber;
                child.PolicyID = PolicyID;
                child.ReasonID = ReasonID;
                child.OtherReason = OtherReason;
                child.UserID = UserID;
                child.TermDate = TermDate;
                child.Dtmodfd = Dtmodfd;
                child.OfficeID = OfficeID;
                child.Save();
                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    FieldManager.UpdateChildren(this, cn);
                }

                TInsTermReasonHistoryCriteria criteria = new TInsTermReasonHistoryCriteria();
                criteria.ARTransNumber = OriginalARTransNumber;
                // Deleting by the old key throws DBConcurrencyException if that row is already
                // gone.
                DataPortal_Delete(criteria);
                // Bring the original key in line with the new one so the next save updates in
                // place.
                OriginalARTransNumber = ARTransNumber;
                return;
            }

            // Update the database.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The WHERE uses the original key, so the SET can also rewrite ARTransNumber; the
                // row count that ExecuteNonQuery returns comes from the UPDATE, and the trailing
                // SELECT's rows are not read.
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tInsTermReasonHistory]  SET [ARTransNumber] = @ARTransNumber, [PolicyID] = @PolicyID, [ReasonID] = @ReasonID, [OtherReason] = @OtherReason, [UserID] = @UserID, [TermDate] = @TermDate, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [ARTransNumber] = @OriginalARTransNumber; SELECT [ARTransNumber] FROM [dbo].[tInsTermReasonHistory] WHERE [ARTransNumber] = @OriginalARTransNumber", cn))
                {
                    cm.Parameters.AddWithValue("@OriginalARTransNumber", OriginalARTransNumber);
                    cm.Parameters.AddWithValue("@ARTransNumber", this.ARTransNumber);
                    cm.Parameters.AddWithValue("@PolicyID", this.PolicyID);
                    cm.Parameters.AddWithValue("@ReasonID", this.ReasonID);
                    cm.Parameters.AddWithValue("@OtherReason", this.OtherReason);
                    cm.Parameters.AddWithValue("@UserID", this.UserID);
                    cm.Parameters.AddWithValue("@TermDate", this.TermDate);
                    cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    int result = cm.ExecuteNonQuery();
                    // Zero rows changed means no row with the original key exists, e.g. another
                    // user deleted it, and this is raised as a concurrency error.
                    if (result != 0)
                    {
                        _originalARTransNumber = ARTransNumber;
                    }
                    else
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TInsTermReasonHistory"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Uses the original key, so an object whose key was edited but not yet saved still
            // deletes its stored row.
            DataPortal_Delete(new TInsTermReasonHistoryCriteria(_originalARTransNumber));
        }

        /// <summary>
        /// Deletes the <see cref="TInsTermReasonHistory"/> object from database based on the specified <see cref="TInsTermReasonHistoryCriteria"/>.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsTermReasonHistoryCriteria criteria)
        {
            // Shares the WHERE builder with DataPortal_Fetch; deleting zero rows throws, so
            // deleting a missing key is an error, not a no-op.
            string sql = string.Format(@"DELETE FROM [dbo].[tInsTermReasonHistory] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    int result = cm.ExecuteNonQuery();
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion //Data Access

        #region Data Access Helpers

        /// <summary>
        /// Maps a data reader object to this object.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // BypassPropertyChecks writes the backing fields without running rules or marking the
            // object dirty.
            using (BypassPropertyChecks)
            {
                _aRTransNumber = reader.GetInt32("ARTransNumber");
                // Key and original key are read from the same column, so a freshly fetched object
                // starts with them equal.
                _originalARTransNumber = reader.GetInt32("ARTransNumber");
                _policyID = reader.GetInt32("PolicyID");
                _reasonID = reader.GetInt16("ReasonID");
                // SafeDataReader turns database nulls into defaults, e.g. a null OtherReason
                // becomes an empty string.
                _otherReason = reader.GetString("OtherReason");
                _userID = reader.GetString("UserID");
                _termDate = reader.GetDateTime("TermDate");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld flags the object as existing and clean, so its next Save runs
            // DataPortal_Update instead of an insert.
            MarkOld();
        }

        #endregion //Data Access Helpers

        #region Recordset Support
        /// <summary>
        /// Saves the object when it is part of a Criteria record set. 
        /// </summary>
        /// <returns>BusinessBase derived object.</returns>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Save returns the saved object, which callers should use in place of this one.
            return Save();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields start at each registered property's default; the static PropertyInfo
        /// fields are initialized before any instance, so these defaults are ready here.
        /// </summary>
        private int _aRTransNumber = _aRTransNumberProperty.DefaultValue;
        /// <summary>
        /// The key as last read from or written to the database; it stays at its default for a new
        /// object until the insert succeeds.
        /// </summary>
        private int _originalARTransNumber = _originalARTransNumberProperty.DefaultValue;
        private int _policyID = _policyIDProperty.DefaultValue;
        private short _reasonID = _reasonIDProperty.DefaultValue;
        private string _otherReason = _otherReasonProperty.DefaultValue;
        private string _userID = _userIDProperty.DefaultValue;
        private DateTime _termDate = _termDateProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        #endregion //Fields

        #region Constructors

        /// <summary>
        /// Used by DataPortal.Create and by the copy made in DataPortal_Update; an object built
        /// here starts out new.
        /// </summary>
        private TInsTermReasonHistory()
        {
        }

        /// <summary>
        /// Sets only the key and leaves every other field at its default.
        /// </summary>
        internal TInsTermReasonHistory(int aRTransNumber)
        {
            using (BypassPropertyChecks)
            {
                _aRTransNumber = aRTransNumber;
            }
        }

        /// <summary>
        /// Builds an object straight from the reader's current row and marks it old through Map.
        /// </summary>
        internal TInsTermReasonHistory(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion //Constructors

        #region Validation Rules

        /// <summary>
        /// AddBusinessValidationRules returns false, so the default rules below are added:
        /// OtherReason at most 255 characters, and UserID required and at most 20 characters, e.g.
        /// a 21-character UserID leaves the object invalid.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_otherReasonProperty, 255));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_userIDProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_userIDProperty, 20));
        }

        #endregion //Validation Rules

        #region Properties

        /// <summary>
        /// With PrivateField the value lives in the backing field rather than CSLA's field manager,
        /// so GetProperty and SetProperty need the field passed in.
        /// </summary>
        private static readonly PropertyInfo<int> _aRTransNumberProperty = RegisterProperty<int>(p => p.ARTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks ARTransNumber as the primary key for data binding and as not generated by the
        /// database.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int ARTransNumber
        {
            get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
            set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
        }

        /// <summary>
        /// Internal so that only this assembly can read or move the stored key that updates and
        /// deletes match on.
        /// </summary>
        private static readonly PropertyInfo<int> _originalARTransNumberProperty = RegisterProperty<int>(p => p.OriginalARTransNumber, string.Empty, RelationshipTypes.PrivateField);
        internal int OriginalARTransNumber
        {
            get { return GetProperty(_originalARTransNumberProperty, _originalARTransNumber); }
            set { SetProperty(_originalARTransNumberProperty, ref _originalARTransNumber, value); }
        }

        private static readonly PropertyInfo<int> _policyIDProperty = RegisterProperty<int>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);
        public int PolicyID
        {
            get { return GetProperty(_policyIDProperty, _policyID); }
            set { SetProperty(_policyIDProperty, ref _policyID, value); }
        }

        private static readonly PropertyInfo<short> _reasonIDProperty = RegisterProperty<short>(p => p.ReasonID, string.Empty, RelationshipTypes.PrivateField);
        public short ReasonID
        {
            get { return GetProperty(_reasonIDProperty, _reasonID); }
            set { SetProperty(_reasonIDProperty, ref _reasonID, value); }
        }

        private static readonly PropertyInfo<string> _otherReasonProperty = RegisterProperty<string>(p => p.OtherReason, string.Empty, RelationshipTypes.PrivateField);
        public string OtherReason
        {
            get { return GetProperty(_otherReasonProperty, _otherReason); }
            set { SetProperty(_otherReasonProperty, ref _otherReason, value); }
        }

        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
        public string UserID
        {
            get { return GetProperty(_userIDProperty, _userID); }
            set { SetProperty(_userIDProperty, ref _userID, value); }
        }

        private static readonly PropertyInfo<DateTime> _termDateProperty = RegisterProperty<DateTime>(p => p.TermDate, string.Empty, RelationshipTypes.PrivateField);
        public DateTime TermDate
        {
            get { return GetProperty(_termDateProperty, _termDate); }
            set { SetProperty(_termDateProperty, ref _termDate, value); }
        }

        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion //Properties

        #region Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, which runs the validation rules before the object is
        /// returned.
        /// </summary>
        public static TInsTermReasonHistory NewTInsTermReasonHistory()
        {
            return DataPortal.Create<TInsTermReasonHistory>();
        }

        /// <summary>
        /// When no row has this key, the exception from DataPortal_Fetch reaches the caller through
        /// the data portal.
        /// </summary>
        public static TInsTermReasonHistory GetByARTransNumber(int aRTransNumber)
        {
            var criteria = new TInsTermReasonHistoryCriteria();
            criteria.ARTransNumber = aRTransNumber;
            return DataPortal.Fetch<TInsTermReasonHistory>(criteria);
        }

        /// <summary>
        /// Deletes straight by key without fetching first; a key with no row makes
        /// DataPortal_Delete throw.
        /// </summary>
        public static void DeleteTInsTermReasonHistory(int aRTransNumber)
        {
            var criteria = new TInsTermReasonHistoryCriteria();
            criteria.ARTransNumber = aRTransNumber;
            DataPortal.Delete<TInsTermReasonHistory>(criteria);
        }

        #endregion //Factory Methods

        #region Data Access Events

        private void OnInserting(ref bool cancel)
        {
            // Insert stamps both the modification time and the configured office.
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Update refreshes only the modification time, so a row keeps the office it was first
            // inserted under.
            Dtmodfd = DateTimer.Now;
        }

        #endregion //Data Access Events

        #region Exists Command

        /// <summary>
        /// Hands the criteria to ExistsCommand and returns its answer.
        /// </summary>
        public static bool Exists(TInsTermReasonHistoryCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion //Exists Command
#pragma warning restore 1591
    }
}
