namespace DPMS.Business.Insurance
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using Csla;
    using Csla.Data;
    using Csla.Rules;
    using Csla.Rules.CommonRules;
    using DPMS.Business.Clinical;
    using DPMS.Business.Security;
    using static DPMS.Business.Maint.TConfig;

    /// <summary>
    /// (None)<br/>
    /// This is a generated <see cref="TFeeSchedule"/> business object.
    /// This class is a root object.
    /// </summary>
    [Serializable]
    public class TFeeSchedule : BusinessBase<TFeeSchedule>, IFeeSchedule, Interfaces.ICRUD
    {
        #region FeeScheduleTypes Enum

        public enum FeeScheduleTypes
        {
            STANDARD_FEE = 1,
            DISCOUNT_PERCENT_FEE = 2,
            SERVICE_FEE = 3,
            CAPITATION_FEE = 4,
            MEDICAID_FEE = 5,
            FRIEND_FEE = 6
        }

        #endregion FeeScheduleTypes Enum


        #region Business Methods

        #region Static properties

        /// <summary>
        /// Gets the standard fee.
        /// </summary>
        /// <value>The standard fee.</value>
        public static TFeeSchedule StandardFee => TFeeScheduleList.All.First(x => x.ScheduleType == (int) FeeScheduleTypes.STANDARD_FEE);
        #endregion

        #region Property Infos

        private static readonly PropertyInfo<int> _feeIDProperty = RegisterProperty<int>(p => p.FeeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _scheduleNameProperty = RegisterProperty<string>(p => p.ScheduleName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _perDiscountProperty = RegisterProperty<string>(p => p.PerDiscount, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _scheduleTypeProperty = RegisterProperty<int>(p => p.ScheduleType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _acceptsCoPayProperty = RegisterProperty<bool>(p => p.AcceptsCoPay, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        /// <summary>
        /// The fee id
        /// </summary>
        private int _feeID = _feeIDProperty.DefaultValue;

        /// <summary>
        /// The schedule name
        /// </summary>
        private string _scheduleName = _scheduleNameProperty.DefaultValue;

        /// <summary>
        /// The per discount
        /// </summary>
        private string _perDiscount = _perDiscountProperty.DefaultValue;

        /// <summary>
        /// The dtmodfd
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        /// <summary>
        /// The schedule type
        /// </summary>
        private int _scheduleType = _scheduleTypeProperty.DefaultValue;

        /// <summary>
        /// The office identifier
        /// </summary>
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// The accepts co pay
        /// </summary>
        private bool _acceptsCoPay = _acceptsCoPayProperty.DefaultValue;

        #region Properties

        /// <summary>
        /// Gets the fee id.
        /// </summary>
        [DataObjectField(true, true)]
        public int FeeID
        {
            get { return GetProperty(_feeIDProperty, _feeID); }
            internal set { SetProperty(_feeIDProperty, ref _feeID, value); }
        }

        /// <summary>
        /// Gets or sets the schedule name.
        /// </summary>
        public string ScheduleName
        {
            get { return GetProperty(_scheduleNameProperty, _scheduleName); }
            set { SetProperty(_scheduleNameProperty, ref _scheduleName, value); }
        }

        /// <summary>
        /// Gets or sets the per discount.
        /// </summary>
        public string PerDiscount
        {
            get { return GetProperty(_perDiscountProperty, _perDiscount); }
            set { SetProperty(_perDiscountProperty, ref _perDiscount, value); }
        }

        /// <summary>
        /// Gets or sets the dtmodfd.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// Gets or sets the schedule type. Setting the standard type is ignored.
        /// </summary>
        public int ScheduleType
        {
            get { return GetProperty(_scheduleTypeProperty, _scheduleType); }
            set
            {
                // The standard type can never be assigned through this setter, so no second
                // standard schedule can be created or another converted into one; StandardFee and
                // the discount math rely on finding one.
                if (value == (int)FeeScheduleTypes.STANDARD_FEE)
                    return;

                SetProperty(_scheduleTypeProperty, ref _scheduleType, value);
            }
        }

        /// <summary>
        /// Gets or sets the office identifier.
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule accepts co pay.
        /// </summary>
        public bool AcceptsCoPay
        {
            get { return GetProperty(_acceptsCoPayProperty, _acceptsCoPay); }
            set { SetProperty(_acceptsCoPayProperty, ref _acceptsCoPay, value); }
        }

        #endregion


        /// <summary>
        /// Determines whether [is capita plan].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is capita plan]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsCapPlan()
        {
            return ScheduleType == (int)FeeScheduleTypes.CAPITATION_FEE;
        }

        /// <summary>
        /// Determines whether [is disc off plan].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is disc off plan]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsDiscOffPlan()
        {
            return ScheduleType == (int)FeeScheduleTypes.DISCOUNT_PERCENT_FEE;
        }

        private IFeeScheduleType _IFeeScheduleType;
        
        /// <summary>
        /// Gets the t fee schedule type.
        /// </summary>
        /// <value>
        /// The t fee schedule type.
        /// </value>
        public IFeeScheduleType TFeeScheduleType
        {
            get
            {
                // The type is looked up once and cached; changing ScheduleType afterwards does not
                // refresh it.
                if (_IFeeScheduleType == null)
                    _IFeeScheduleType = AppInfo.GlobServ.TFeeScheduleTypeList.GetByScheduleTypeID(ScheduleType);

                return _IFeeScheduleType;
            }
        }
        /// <summary>
        /// Gets the display title.
        /// </summary>
        /// <value>
        /// The display title.
        /// </value>
        public string DisplayTitle
        {
            get
            {
                var displayStr = TFeeScheduleType.ScheduleTypeDescription;
                // Appends the co-pay marker only when AcceptsCoPay is set, e.g. "Discount (Accepts
                // CoPay)".
                return AcceptsCoPay ? $"{displayStr} {"(Accepts CoPay)"}" : displayStr;
            }
        }



        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TFeeSchedule"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TFeeSchedule"/> object.</returns>
        public static TFeeSchedule NewTFeeSchedule()
        {
            return DataPortal.Create<TFeeSchedule>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TFeeSchedule"/> object, based on given parameters.
        /// </summary>
        /// <param name="feeID">The FeeID parameter of the TFeeSchedule to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TFeeSchedule"/> object.</returns>
        public static TFeeSchedule GetByFeeID(int feeID)
        {
            var criteria = new TFeeScheduleCriteria { FeeID = feeID };
            return DataPortal.Fetch<TFeeSchedule>(criteria);
        }

        /// <summary>
        /// Gets the by office identifier.
        /// </summary>
        /// <param name="officeID">The office identifier.</param>
        /// <returns></returns>
        public static TFeeSchedule GetByOfficeID(int officeID)
        {
            var criteria = new TFeeScheduleCriteria { OfficeID = officeID };
            return DataPortal.Fetch<TFeeSchedule> (criteria);
        }


        /// <summary>
        /// Factory method. Deletes a <see cref="TFeeSchedule"/> object, based on given parameters.
        /// </summary>
        /// <param name="feeID">The FeeID of the TFeeSchedule to delete.</param>
        public static void DeleteTFeeSchedule(int feeID)
        {
            var criteria = new TFeeScheduleCriteria { FeeID = feeID };
            DataPortal.Delete<TFeeSchedule>(criteria);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TFeeSchedule"/> class.
        /// </summary>
        private TFeeSchedule()
        {
            // Prevent direct creation
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TFeeSchedule"/> class with the given fee id.
        /// </summary>
        /// <param name="feeID">The fee id.</param>
        internal TFeeSchedule(int feeID)
        {
            // Sets the key without triggering rules or change tracking.
            using (BypassPropertyChecks)
            {
                _feeID = feeID;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TFeeSchedule"/> class from a reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal TFeeSchedule(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion

        #region Create and Destroy

        /// <summary>
        /// Create a new object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TFeeSchedule"/> object.</returns>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Loads an object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The FeeID of the TFeeSchedule to fetch.</param>
        protected void DataPortal_Fetch(TFeeScheduleCriteria criteria)
        {
            var SQL = $"SELECT [FeeID], [ScheduleName], [PerDiscount], [dtmodfd], [ScheduleType], [OfficeID], [AcceptsCoPay] FROM [dbo].[tFeeSchedule] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(SQL, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first matching row is mapped; a criteria that matches several
                        // rows, as an OfficeID may, silently takes whichever the reader returns
                        // first.
                        if (dr.Read())
                            Map(dr);
                        else
                            throw new Exception($"The record was not found in 'tFeeSchedule' using the following criteria: {criteria}.");
                    }
                }
            }
        }


        /// <summary>
        /// Inserts a new object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false;
            OnInserting( ref cancel);

            if (cancel) return;


            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tFeeSchedule] ([ScheduleName], [PerDiscount], [dtmodfd], [ScheduleType], [OfficeID], [AcceptsCoPay]) VALUES (@ScheduleName, @PerDiscount, @dtmodfd, @ScheduleType, @OfficeID, @AcceptsCoPay); SELECT [FeeID] FROM [dbo].[tFeeSchedule] WHERE FeeID = SCOPE_IDENTITY()", cn))
                {
                    cmd.Parameters.AddWithValue("@ScheduleName", ScheduleName);
                    cmd.Parameters.AddWithValue("@PerDiscount", ADOHelper.NullCheck(PerDiscount));
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@ScheduleType", ScheduleType);
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cmd.Parameters.AddWithValue("@AcceptsCoPay", AcceptsCoPay);

                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // SCOPE_IDENTITY returns the identity generated by this INSERT, so FeeID
                        // is the new row's key.
                        if (dr.Read())
                            using (BypassPropertyChecks)
                                _feeID = dr.GetInt32("FeeID");
                    }
                }
                // Children are saved on the same connection so they join the insert's transaction
                // scope.
                FieldManager.UpdateChildren(this, cn);
            }
            OnInserted();
        }


        /// <summary>
        /// Updates in the database all changes made to the object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false;
            OnUpdating(ref cancel);

            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand("UPDATE [dbo].[tFeeSchedule]  SET [ScheduleName] = @ScheduleName, [PerDiscount] = @PerDiscount, [dtmodfd] = @dtmodfd, [ScheduleType] = @ScheduleType, [OfficeID] = @OfficeID, [AcceptsCoPay] = @AcceptsCoPay WHERE [FeeID] = @FeeID", cn))
                {
                    cmd.Parameters.AddWithValue("@FeeID", FeeID);
                    cmd.Parameters.AddWithValue("@ScheduleName", ScheduleName);
                    cmd.Parameters.AddWithValue("@PerDiscount", ADOHelper.NullCheck(PerDiscount));
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@ScheduleType", ScheduleType);
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cmd.Parameters.AddWithValue("@AcceptsCoPay", AcceptsCoPay);

                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Zero rows affected means the FeeID no longer exists, which is reported
                        // as a concurrency failure.
                        if (dr.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        if (dr.Read())
                            using (BypassPropertyChecks) { }
                    }
                }
                FieldManager.UpdateChildren(this, cn);
            }
        }


        /// <summary>
        /// Self deletes the <see cref="TFeeSchedule"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TFeeScheduleCriteria(_feeID));
        }

        /// <summary>
        /// Deletes the <see cref="TFeeSchedule"/> object from database based on given criteria.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TFeeScheduleCriteria criteria)
        {
            var SQL = $"DELETE FROM [dbo].[tFeeSchedule] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(SQL, cn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Deleting a row that is already gone is treated the same way as an
                    // out-of-date update.
                    if (cmd.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Loads the object from a SafeDataReader object.
        /// </summary>
        /// <param name="reader">The SafeDataReader that contains the properties to load into this object.</param>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _feeID = reader.GetInt32("FeeID");
                _scheduleName = reader.GetString("ScheduleName");
                _perDiscount = reader.GetString("PerDiscount");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _scheduleType = reader.GetInt32("ScheduleType");
                _officeID = reader.GetInt32("OfficeID");
                _acceptsCoPay = reader.GetBoolean("AcceptsCoPay");
            }

            // Marks the object as existing so a later Save issues an UPDATE rather than an INSERT.
            MarkOld();
        }
        #endregion
        
        #endregion Business Methods

        /// <summary>
        /// Creates the fee schedule amounts for every procedure.
        /// </summary>
        /// <param name="FeeSchedule">The fee schedule.</param>
        private void CreateFeeScheduleAmounts(TFeeSchedule FeeSchedule)
        {
            if (FeeSchedule.ScheduleType == (int)FeeScheduleTypes.DISCOUNT_PERCENT_FEE)
            {
                // The cache is refreshed so the lookup below sees the current schedules rather
                // than a stale list.
                TFeeScheduleList.RefreshCache();

                var standardFeeSchedule = TFeeScheduleList.All.FirstOrDefault(schedule => schedule.ScheduleType == ((int) FeeScheduleTypes.STANDARD_FEE));

                int sDiscount = 0;

                // A PerDiscount that is empty, null or not a whole number (such as "12.5") skips
                // amount creation entirely, leaving the new discount schedule with no amounts at
                // all.
                if (int.TryParse(FeeSchedule.PerDiscount, out sDiscount))
                {
                    var procedures = TInsProcCodeList.All;

                    // Throws if no standard schedule exists, because FirstOrDefault above can
                    // return null and FeeID is read from it.
                    var standardFeeScheduleAmounts = TFeeScheduleAmtList.Get(new TFeeScheduleAmtCriteria { FeeID = standardFeeSchedule.FeeID });

                    foreach (var procedure in procedures)
                    {
                        var standardAmount = standardFeeScheduleAmounts.FirstOrDefault(amt => amt.ProcedureID == procedure.ProcedureCodeID);

                        // Procedures with no standard amount get no row on the discount schedule,
                        // unlike the zero-fill branch below, which covers every procedure.
                        if (standardAmount != null)
                        {
                            var newAmount = TFeeScheduleAmt.NewTFeeScheduleAmt();
                            newAmount.FeeID = FeeSchedule.FeeID;
                            newAmount.ProcedureID = procedure.ProcedureCodeID;
                            // Edits are opened only for the duration of this assignment and closed
                            // again before saving, so the stored amount is marked as derived from
                            // the standard schedule.
                            newAmount.AllowAmountEdits = true;
                            // Discount math with decimals, e.g. standard 120.00 at PerDiscount
                            // "15" gives 120.00 - 120.00 * 0.15 = 102.00; rounding keeps two
                            // places. A discount over 100 yields a negative amount, and the
                            // MaxLength(3) rule allows up to "999".
                            newAmount.Amount = Math.Round(standardAmount.Amount - (standardAmount.Amount * (sDiscount * 0.01M)), 2);
                            newAmount.AllowAmountEdits = false;
                            newAmount.LastModifiedUser = Credential.SystemUser.UserID;
                            newAmount.Save();
                        }
                    }
                }
            }
            else
            {
                // Every non-discount type, including capitation and Medicaid, starts with a zero
                // amount for every procedure.
                foreach (var procedure in TInsProcCodeList.All)
                {
                    var newAmount = TFeeScheduleAmt.NewTFeeScheduleAmt();
                    newAmount.FeeID = FeeSchedule.FeeID;
                    newAmount.ProcedureID = procedure.ProcedureCodeID;
                    newAmount.Amount = 0M;
                    newAmount.LastModifiedUser = Credential.SystemUser.UserID;
                    newAmount.Save();
                }
            }
        }

        /// <summary>
        /// Resets FeeSchedule percentages for normal Discount Off FeeSchedule Amounts.
        /// </summary>
        /// <param name="FeeSchedule">The fee schedule.</param>
        private void SetFeeScheduleAmountsBasedOnPercent(TFeeSchedule FeeSchedule)
        {
            // Reloads the stored row to compare against the in-memory value; only a changed
            // PerDiscount triggers recalculation, so saving other edits leaves amounts alone. This
            // runs from OnUpdating, before the UPDATE statement, so the database still holds the
            // old percentage.
            if (TFeeSchedule.GetByFeeID(FeeSchedule.FeeID).PerDiscount != FeeSchedule.PerDiscount)
            {
                var standardFeeSchedule = TFeeScheduleList.All.FirstOrDefault(schedule => schedule.ScheduleType == ((int)FeeScheduleTypes.STANDARD_FEE));

                int sDiscount = 0;

                // An unparsable percentage leaves every existing amount at its previous value.
                if (int.TryParse(FeeSchedule.PerDiscount, out sDiscount))
                {
                    var feeScheduleAmounts = TFeeScheduleAmtList.Get(new TFeeScheduleAmtCriteria { FeeID = FeeSchedule.FeeID });

                    var standardFeeScheduleAmounts = TFeeScheduleAmtList.Get(new TFeeScheduleAmtCriteria { FeeID = standardFeeSchedule.FeeID });

                    foreach (var amount in feeScheduleAmounts)
                    {
                        // Amounts whose procedure has no standard counterpart keep their current
                        // value.
                        var standardAmount = standardFeeScheduleAmounts.FirstOrDefault(amt => amt.ProcedureID == amount.ProcedureID);

                        if (standardAmount != null)
                        {
                            // Amounts are reopened for editing just long enough to overwrite them,
                            // then locked again before each save.
                            amount.AllowAmountEdits = true;
                            // Same formula as on insert, so a recalculated amount matches what a
                            // fresh discount schedule would have received, e.g. standard 80.00 at
                            // "25" gives 60.00.
                            amount.Amount = Math.Round(standardAmount.Amount - (standardAmount.Amount * (sDiscount * 0.01M)), 2);
                            amount.AllowAmountEdits = false;
                            amount.Save();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when [inserting].
        /// </summary>
        /// <param name="cancel">if set to <c>true</c> [cancel].</param>
        private void OnInserting(ref bool cancel)
        {
            // The timestamp and office are stamped on every insert, overriding any values set by
            // the caller.
            Dtmodfd = DateTimer.Now;
            OfficeID = Current.OfficeId;
        }

        /// <summary>
        /// Runs after the INSERT has assigned FeeID, so the new amounts can reference it; it is
        /// skipped when OnInserting cancels.
        /// </summary>
        private void OnInserted() =>
            CommandBase.SimpleTransAction<TFeeSchedule>.Do(CreateFeeScheduleAmounts, this);

        /// <summary>
        /// Called when [updating].
        /// </summary>
        /// <param name="cancel">if set to <c>true</c> [cancel].</param>
        private void OnUpdating(ref bool cancel)
        {
            // Each update refreshes the modification time, whatever else changed.
            Dtmodfd = DateTimer.Now;

            // Recalculation happens before the row itself is written; if the later UPDATE fails,
            // the amount changes have already been saved through their own transaction helper.
            if (ScheduleType == (int) FeeScheduleTypes.DISCOUNT_PERCENT_FEE)
                CommandBase.SimpleTransAction<TFeeSchedule>.Do(SetFeeScheduleAmountsBasedOnPercent, this);
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // AddBusinessValidationRules always returns false here, so the name and discount rules
            // below are always added.
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Required(_scheduleNameProperty));
            BusinessRules.AddRule(new MaxLength(_scheduleNameProperty, 50));
            // PerDiscount is stored as text, and this limit caps it at three characters, enough
            // for "100".
            BusinessRules.AddRule(new MaxLength(_perDiscountProperty, 3));
        }

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [has business logic]; otherwise, <c>false</c>.
        /// </returns>
        protected bool AddBusinessValidationRules()
        {
            // Restricts ScheduleType to the FeeScheduleTypes range 1 to 6, the values the enum
            // defines.
            BusinessRules.AddRule(new MinValue<int>(_scheduleTypeProperty, (int) FeeScheduleTypes.STANDARD_FEE));
            BusinessRules.AddRule(new MaxValue<int>(_scheduleTypeProperty, (int)FeeScheduleTypes.FRIEND_FEE));

            //return validation result.
            return false;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }


        /// <summary>
        /// Does The Exists with Criteria.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public static bool Exists(TFeeScheduleCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        /// <summary>
        /// This is for RecordSetBinding only and should not be used independently.
        /// </summary>
        /// <returns></returns>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }
    }
}
