/*
 * Maps one row of dbo.tInsuranceInitialClaimDetails onto an editable CSLA business object.
 * Fetching fills private backing fields from the first row that matches a criteria object, and
 * saving runs a parameterised INSERT or an UPDATE keyed on DetailID inside a TransactionScope.
 * GetDetails copies the coverage figures out to an estimator ICEDetail, and SetDetails copies
 * changed figures back through the public setters. Before each insert or update, the OnInserting
 * and OnUpdating hooks stamp the modified time, and on insert they also stamp the office, before
 * any SQL parameter is bound. Post saves the object and then copies the new key and the stamped
 * values back onto the calling instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Serialization;
using System.ComponentModel;
using Maint = DPMS.Business.Maint;
using InsuranceCoverageEstimator = DPMS.Business.Insurance.InsuranceCoverageEstimator;


namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Serializable Editable TInsuranceInitialClaimDetail Object
    /// Table: tInsuranceInitialClaimDetails, Schema: dbo
    /// </summary>
    [Serializable()]
    public class TInsuranceInitialClaimDetail : BusinessBase<TInsuranceInitialClaimDetail>,
        IICEable,
        INotifyPropertyChanged,
        IInsuranceInitialClaimDetail,
        Interfaces.ICRUD
    {

        #region " Public Run-time Business Logic "

        /// <summary>
        /// Casts the stored short straight to the enum and back. No check is made that the short
        /// names a defined member, so any stored value round-trips unchanged. The setter writes
        /// through FilingPolicyType, so change tracking and property rules still run when the enum
        /// form is assigned.
        /// </summary>
        public PolPrimarySecondaryType FilingPolicyType_Enum
        {
            get { return (PolPrimarySecondaryType)FilingPolicyType; }
            set { FilingPolicyType = (short)value; }
        }

        /// <summary>
        /// Holds the value most recently computed by the InsuranceDiscount getter. It is
        /// overwritten on each read, is not registered with CSLA and is not written by any SQL
        /// here.
        /// </summary>
        private decimal _InsuranceDiscount;
        public decimal InsuranceDiscount
        {
            get
            {
                // Procedure amount minus covered amount, read from the backing fields rather than
                // through GetProperty. A null ProcedureAmount counts as zero. For example, 150.00
                // billed with 120.00 covered gives 30.00, while a null amount with 20.00 covered
                // gives -20.00. The property has no setter, so it always reflects the current
                // fields.
                _InsuranceDiscount = (_procedureAmount.GetValueOrDefault() - _insCoveredAmt);
                return _InsuranceDiscount;
            }
        }
        #endregion
        #region " Public Methods "

        public static TInsuranceInitialClaimDetail GetByClaimNumber(int ClaimNumber)
        {
            // Filters on ProcedureClaimNum alone. DataPortal_Fetch throws when no row matches, and
            // when several rows match, only the first row returned is mapped.
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(new TInsuranceInitialClaimDetailCriteria { ProcedureClaimNum = ClaimNumber });
        }

        public static TInsuranceInitialClaimDetail GetByProcedureTxNumber(int TxNumber)
        {
            // Filters on ProcedureTxNumber alone. Like the other Get methods, it throws when
            // nothing matches rather than returning null.
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(new TInsuranceInitialClaimDetailCriteria { ProcedureTxNumber = TxNumber });
        }

        #endregion
        #region " Validation Rules "
        /// <summary>
        /// Returning false makes AddBusinessRules go on to register its MaxLength rules. A true
        /// result is the signal AddBusinessRules uses to skip them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;

        }

        #endregion
        #region " Permissions "
        /// <summary>
        /// Registers no object-level authorization rules, so creating, fetching, editing and
        /// deleting are not restricted at this level.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion
        #region " Public method overrides "

        /// <summary>
        /// Marks the idle.
        /// Saves.
        /// </summary>
        public void Post()
        {
            // Save returns a new instance. The key and stamped values are copied back here so a
            // caller holding this object sees the saved row, and the object is marked old.
            MarkIdle();
            // Save runs DataPortal_Insert for a new object and DataPortal_Update otherwise. Both
            // paths stamp Dtmodfd, and the insert path also sets DetailID and OfficeID, which is
            // why exactly these three values are copied back. CSLA's Save refuses an object whose
            // rules leave it invalid, so Post throws in that case before any copy happens.
            var saved = Save();
            // The copy writes straight to the backing fields, so it raises no rule check, no
            // change notification and no dirty flag.
            using (BypassPropertyChecks)
            {
                _detailID = saved.DetailID;
                _dtmodfd = saved.Dtmodfd;
                _officeID = saved.OfficeID;
            }
            // MarkOld clears IsNew and the dirty flag. A later Save on this same instance
            // therefore issues an UPDATE against the copied DetailID instead of inserting a second
            // row.
            MarkOld();
        }

        #endregion
        #region " ICE Overrides "
        /// <summary>
        /// Copies estimator results onto this row through the public setters. Each changed value is
        /// tracked as an edit and re-runs its property rules, but nothing reaches the database
        /// until Save or Post is called. The estimator's Override maps to ExpectedOverRidden, Deny
        /// maps to ClaimProcedureDenied, and NotPayableAmount maps to InsCovOverMax.
        /// </summary>
        public void SetDetails(InsuranceCoverageEstimator.ICEDetail args)
        {
            Deductible = args.Deductible;
            BenefitPercent = args.BenefitPercent;
            InsCoveredAmt = args.CoverageAmount;
            CoPayAmount = args.CoPayAmount;
            InsCovOverMax = args.NotPayableAmount;
            ExpectedOverRidden = args.Override;
            AmtExpected = args.AmountExpected;
            FormerAmtExpected = args.FormerAmountExpected;
            ClaimProcedureDenied = args.Deny;
        }

        /// <summary>
        /// Builds a new ICEDetail from the current property values, pointing Source back at this
        /// object. It is the reverse of SetDetails. It also sends identifying and state data, such
        /// as ARTransNumber, OfficeID, TxNumber, ClaimNumber, IsNew and IsValid, that SetDetails
        /// never reads back. FormerAmtExpected is received by SetDetails but is not sent here.
        /// </summary>
        public InsuranceCoverageEstimator.ICEDetail GetDetails()
        {
            // BenefitPercent is stored as a double and is converted with Convert.ToInt32, which
            // rounds to the nearest whole number with ties going to the even one. For example,
            // 82.4 becomes 82, 82.5 becomes 82 and 83.5 becomes 84. PrimaryFiling is true only
            // when FilingPolicyType equals 1. Name reads CLAIM NOT FILED while the object is still
            // new and Claim Filed once it has been saved or fetched.
            return new InsuranceCoverageEstimator.ICEDetail
            {
                Source = this,
                AmountExpected = AmtExpected,
                Deductible = Deductible,
                BenefitPercent = Convert.ToInt32(BenefitPercent),
                CoverageAmount = InsCoveredAmt,
                CoPayAmount = CoPayAmount,
                NotPayableAmount = InsCovOverMax,
                ARTransNumber = ARTransNumber,
                Deny = ClaimProcedureDenied,
                IsDetail = true,
                IsEstimate = false,
                IsNew = IsNew,
                OfficeID = OfficeID,
                Override = ExpectedOverRidden,
                IsValid = IsValid,
                PrimaryFiling = (FilingPolicyType == 1),
                TxNumber = ProcedureTxNumber,
                Name = $"{(IsNew ? "CLAIM NOT FILED" : "Claim Filed")}",
                ClaimNumber = ProcedureClaimNum,
            };
        }

        /// <summary>
        /// Walks from this detail to its claim and then to that claim's primary policy. It returns
        /// null when ProcedureClaimNum is null, when no claim is found, or when the claim has no
        /// PrimaryInsPol.
        /// </summary>
        public TInsurancePol GetFiledPolicy()
        {
            TInsurancePol oRet = null;
            if (ProcedureClaimNum.HasValue)
            {
                // When the claim list holds more than one claim under this number, only the first
                // one is used.
                TInsuranceInitialClaim claim = TInsuranceInitialClaimList.GetByClaimNumber(ProcedureClaimNum.Value).FirstOrDefault();
                if (claim != null)
                {
                    if (claim.PrimaryInsPol.HasValue)
                    {
                        // Likewise, only the first policy in the list returned for the policy ID
                        // is taken; an empty list leaves the result null.
                        oRet = TInsurancePolList.GetByPolicyID(claim.PrimaryInsPol.Value).FirstOrDefault();
                    }
                }
            }
            return oRet;
        }
        #endregion
        #region " Data Access "
        /// <summary>
        /// Called when creating a new object to set any defaults necessary.
        /// </summary>
        [RunLocal()]
        protected override void DataPortal_Create()
        {
            // RunLocal keeps this create on the calling side of the data portal. No field defaults
            // are assigned here, so each field keeps its registered default: null for nullable and
            // string fields, and zero or false otherwise. Checking the rules right away makes
            // IsValid and the broken-rule list reflect the MaxLength rules from the start.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Both the WHERE text and its parameters come from criteria.StateBag, so only the fields
        /// that were set on the criteria take part in the filter. The factory methods rely on this
        /// by leaving a field unset when its argument is null.
        /// </summary>
        protected void DataPortal_Fetch(TInsuranceInitialClaimDetailCriteria criteria)
        {
            // The column list matches Map one for one. Adding a column means changing this SELECT,
            // the INSERT and UPDATE statements with their parameters, Map, a registered property,
            // a backing field and a public property together.
            var query =
                string.Format(@"SELECT [DetailID], [ProcedureClaimNum], [ARTransNumber], [ApplyToARTrans], [ProcedureTxNumber], [ARRefType], [ARRef], [ProcedureOrder], [ProcedureID], [ProcedureCode], [ProcedureAmount], [ProcedureDate], [Deductible], [AmtExpected], [CoverageOverride], [PaymentReceived], [AmtReceived], [DateReceived], [dtmodfd], [uploaded], [ClaimProcedureDenied], [InsCoveredAmt], [InsCovOverMax], [NotPayableReason], [NotPayableComments], [PreAuthCode], [CoPayAmount], [FilingPolicyType], [TotBalanceDue], [ExpectedOverRidden], [LastUpdateUser], [TOCBenefitPercent], [TOCInsuranceRemaining], [TOCWriteOffAmount], [FormerAmtExpected], [NonFeeSchedDiscount], [FeeScheduleID], [BenefitPercent], [OfficeID] FROM [dbo].[tInsuranceInitialClaimDetails] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(query, cn))
                {
                    // The parameters are built from the same StateBag as the WHERE text, so the
                    // placeholders in the clause have matching values.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is read. The query has no ORDER BY, so when several
                        // rows match, SQL Server decides which one comes first.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // A missing row raises a plain Exception whose message includes the
                            // criteria's text, not a null result. Callers that need a yes or no
                            // answer can use Exists instead.
                            throw new Exception(
                                $"The record was not found in 'tInsuranceInitialClaimDetails' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The TransactionScope makes the row insert and any child updates commit or roll back
        /// together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var exists = false;
            // OnInserting runs before any parameter is read, so the Dtmodfd and OfficeID values it
            // sets are the ones written. If a hook sets the flag to true, the method returns
            // before any SQL runs and DetailID stays unchanged.
            OnInserting(ref exists);
            if (exists) { return; }

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The trailing SELECT returns the identity generated by this INSERT.
                // SCOPE_IDENTITY is limited to the current scope, so identities created by
                // triggers on the table are not picked up.
                using (var cm = new SqlCommand(@"INSERT INTO [dbo].[tInsuranceInitialClaimDetails] ([ProcedureClaimNum], [ARTransNumber], [ApplyToARTrans], [ProcedureTxNumber], [ARRefType], [ARRef], [ProcedureOrder], [ProcedureID], [ProcedureCode], [ProcedureAmount], [ProcedureDate], [Deductible], [AmtExpected], [CoverageOverride], [PaymentReceived], [AmtReceived], [DateReceived], [dtmodfd], [uploaded], [ClaimProcedureDenied], [InsCoveredAmt], [InsCovOverMax], [NotPayableReason], [NotPayableComments], [PreAuthCode], [CoPayAmount], [FilingPolicyType], [TotBalanceDue], [ExpectedOverRidden], [LastUpdateUser], [TOCBenefitPercent], [TOCInsuranceRemaining], [TOCWriteOffAmount], [FormerAmtExpected], [NonFeeSchedDiscount], [FeeScheduleID], [BenefitPercent], [OfficeID]) VALUES (@ProcedureClaimNum, @ARTransNumber, @ApplyToARTrans, @ProcedureTxNumber, @ARRefType, @ARRef, @ProcedureOrder, @ProcedureID, @ProcedureCode, @ProcedureAmount, @ProcedureDate, @Deductible, @AmtExpected, @CoverageOverride, @PaymentReceived, @AmtReceived, @DateReceived, @dtmodfd, @uploaded, @ClaimProcedureDenied, @InsCoveredAmt, @InsCovOverMax, @NotPayableReason, @NotPayableComments, @PreAuthCode, @CoPayAmount, @FilingPolicyType, @TotBalanceDue, @ExpectedOverRidden, @LastUpdateUser, @TOCBenefitPercent, @TOCInsuranceRemaining, @TOCWriteOffAmount, @FormerAmtExpected, @NonFeeSchedDiscount, @FeeScheduleID, @BenefitPercent, @OfficeID); SELECT [DetailID] FROM [dbo].[tInsuranceInitialClaimDetails] WHERE DetailID = SCOPE_IDENTITY()",
                    cn))
                {
                    // Nullable values and all six string values go through ADOHelper.NullCheck,
                    // while non-nullable value types are passed as they are. DetailID is not among
                    // the parameters because the table generates it.
                    cm.Parameters.AddWithValue("@ProcedureClaimNum", ADOHelper.NullCheck(ProcedureClaimNum));
                    cm.Parameters.AddWithValue("@ARTransNumber", ADOHelper.NullCheck(ARTransNumber));
                    cm.Parameters.AddWithValue("@ApplyToARTrans", ADOHelper.NullCheck(ApplyToARTrans));
                    cm.Parameters.AddWithValue("@ProcedureTxNumber", ADOHelper.NullCheck(ProcedureTxNumber));
                    cm.Parameters.AddWithValue("@ARRefType", ARRefType);
                    cm.Parameters.AddWithValue("@ARRef", ADOHelper.NullCheck(ARRef));
                    cm.Parameters.AddWithValue("@ProcedureOrder", ProcedureOrder);
                    cm.Parameters.AddWithValue("@ProcedureID", ADOHelper.NullCheck(ProcedureID));
                    cm.Parameters.AddWithValue("@ProcedureCode", ADOHelper.NullCheck(ProcedureCode));
                    cm.Parameters.AddWithValue("@ProcedureAmount", ADOHelper.NullCheck(ProcedureAmount));
                    cm.Parameters.AddWithValue("@ProcedureDate", ADOHelper.NullCheck(ProcedureDate));
                    cm.Parameters.AddWithValue("@Deductible", Deductible);
                    cm.Parameters.AddWithValue("@AmtExpected", AmtExpected);
                    cm.Parameters.AddWithValue("@CoverageOverride", CoverageOverride);
                    cm.Parameters.AddWithValue("@PaymentReceived", PaymentReceived);
                    cm.Parameters.AddWithValue("@AmtReceived", AmtReceived);
                    cm.Parameters.AddWithValue("@DateReceived", ADOHelper.NullCheck(DateReceived));
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@uploaded", Uploaded);
                    cm.Parameters.AddWithValue("@ClaimProcedureDenied", ClaimProcedureDenied);
                    cm.Parameters.AddWithValue("@InsCoveredAmt", InsCoveredAmt);
                    cm.Parameters.AddWithValue("@InsCovOverMax", InsCovOverMax);
                    cm.Parameters.AddWithValue("@NotPayableReason", NotPayableReason);
                    cm.Parameters.AddWithValue("@NotPayableComments", ADOHelper.NullCheck(NotPayableComments));
                    cm.Parameters.AddWithValue("@PreAuthCode", ADOHelper.NullCheck(PreAuthCode));
                    cm.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
                    cm.Parameters.AddWithValue("@FilingPolicyType", FilingPolicyType);
                    cm.Parameters.AddWithValue("@TotBalanceDue", TotBalanceDue);
                    cm.Parameters.AddWithValue("@ExpectedOverRidden", ExpectedOverRidden);
                    cm.Parameters.AddWithValue("@LastUpdateUser", ADOHelper.NullCheck(LastUpdateUser));
                    cm.Parameters.AddWithValue("@TOCBenefitPercent", TOCBenefitPercent);
                    cm.Parameters.AddWithValue("@TOCInsuranceRemaining", TOCInsuranceRemaining);
                    cm.Parameters.AddWithValue("@TOCWriteOffAmount", TOCWriteOffAmount);
                    cm.Parameters.AddWithValue("@FormerAmtExpected", FormerAmtExpected);
                    cm.Parameters.AddWithValue("@NonFeeSchedDiscount", NonFeeSchedDiscount);
                    cm.Parameters.AddWithValue("@FeeScheduleID", ADOHelper.NullCheck(FeeScheduleID));
                    cm.Parameters.AddWithValue("@BenefitPercent", BenefitPercent);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // Reading the single row of the trailing SELECT stores the new key on the
                    // backing field. No rule runs and the key is not recorded as a user edit.
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _detailID = dr.GetInt32("DetailID");
                            }
                        }
                    }
                }

                // Children tracked by the field manager are saved on the same open connection,
                // inside the same transaction scope as the insert.
                FieldManager.UpdateChildren(this, cn);
            }
        }

        /// <summary>
        /// Uses the same transaction handling as the insert. OnUpdating refreshes only Dtmodfd, and
        /// OfficeID is sent as it currently stands, so an update keeps the office stamped at insert
        /// unless a caller changed OfficeID.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var exists = false;
            OnUpdating(ref exists);
            // When a hook sets the flag to true, the method returns with no UPDATE and no child
            // save.
            if (exists) { return; }

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // Every column except the key is rewritten from the current property values,
                // whether or not it changed. The WHERE clause matches on DetailID only.
                using (var cm = new SqlCommand(
                    @"UPDATE [dbo].[tInsuranceInitialClaimDetails]  SET [ProcedureClaimNum] = @ProcedureClaimNum, [ARTransNumber] = @ARTransNumber, [ApplyToARTrans] = @ApplyToARTrans, [ProcedureTxNumber] = @ProcedureTxNumber, [ARRefType] = @ARRefType, [ARRef] = @ARRef, [ProcedureOrder] = @ProcedureOrder, [ProcedureID] = @ProcedureID, [ProcedureCode] = @ProcedureCode, [ProcedureAmount] = @ProcedureAmount, [ProcedureDate] = @ProcedureDate, [Deductible] = @Deductible, [AmtExpected] = @AmtExpected, [CoverageOverride] = @CoverageOverride, [PaymentReceived] = @PaymentReceived, [AmtReceived] = @AmtReceived, [DateReceived] = @DateReceived, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [ClaimProcedureDenied] = @ClaimProcedureDenied, [InsCoveredAmt] = @InsCoveredAmt, [InsCovOverMax] = @InsCovOverMax, [NotPayableReason] = @NotPayableReason, [NotPayableComments] = @NotPayableComments, [PreAuthCode] = @PreAuthCode, [CoPayAmount] = @CoPayAmount, [FilingPolicyType] = @FilingPolicyType, [TotBalanceDue] = @TotBalanceDue, [ExpectedOverRidden] = @ExpectedOverRidden, [LastUpdateUser] = @LastUpdateUser, [TOCBenefitPercent] = @TOCBenefitPercent, [TOCInsuranceRemaining] = @TOCInsuranceRemaining, [TOCWriteOffAmount] = @TOCWriteOffAmount, [FormerAmtExpected] = @FormerAmtExpected, [NonFeeSchedDiscount] = @NonFeeSchedDiscount, [FeeScheduleID] = @FeeScheduleID, [BenefitPercent] = @BenefitPercent, [OfficeID] = @OfficeID WHERE [DetailID] = @DetailID",
                    cn))
                {
                    // DetailID fills the WHERE clause. The remaining parameters mirror the INSERT
                    // list, applying NullCheck to the same nullable and string fields.
                    cm.Parameters.AddWithValue("@DetailID", DetailID);
                    cm.Parameters.AddWithValue("@ProcedureClaimNum", ADOHelper.NullCheck(ProcedureClaimNum));
                    cm.Parameters.AddWithValue("@ARTransNumber", ADOHelper.NullCheck(ARTransNumber));
                    cm.Parameters.AddWithValue("@ApplyToARTrans", ADOHelper.NullCheck(ApplyToARTrans));
                    cm.Parameters.AddWithValue("@ProcedureTxNumber", ADOHelper.NullCheck(ProcedureTxNumber));
                    cm.Parameters.AddWithValue("@ARRefType", ARRefType);
                    cm.Parameters.AddWithValue("@ARRef", ADOHelper.NullCheck(ARRef));
                    cm.Parameters.AddWithValue("@ProcedureOrder", ProcedureOrder);
                    cm.Parameters.AddWithValue("@ProcedureID", ADOHelper.NullCheck(ProcedureID));
                    cm.Parameters.AddWithValue("@ProcedureCode", ADOHelper.NullCheck(ProcedureCode));
                    cm.Parameters.AddWithValue("@ProcedureAmount", ADOHelper.NullCheck(ProcedureAmount));
                    cm.Parameters.AddWithValue("@ProcedureDate", ADOHelper.NullCheck(ProcedureDate));
                    cm.Parameters.AddWithValue("@Deductible", Deductible);
                    cm.Parameters.AddWithValue("@AmtExpected", AmtExpected);
                    cm.Parameters.AddWithValue("@CoverageOverride", CoverageOverride);
                    cm.Parameters.AddWithValue("@PaymentReceived", PaymentReceived);
                    cm.Parameters.AddWithValue("@AmtReceived", AmtReceived);
                    cm.Parameters.AddWithValue("@DateReceived", ADOHelper.NullCheck(DateReceived));
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@uploaded", Uploaded);
                    cm.Parameters.AddWithValue("@ClaimProcedureDenied", ClaimProcedureDenied);
                    cm.Parameters.AddWithValue("@InsCoveredAmt", InsCoveredAmt);
                    cm.Parameters.AddWithValue("@InsCovOverMax", InsCovOverMax);
                    cm.Parameters.AddWithValue("@NotPayableReason", NotPayableReason);
                    cm.Parameters.AddWithValue("@NotPayableComments", ADOHelper.NullCheck(NotPayableComments));
                    cm.Parameters.AddWithValue("@PreAuthCode", ADOHelper.NullCheck(PreAuthCode));
                    cm.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
                    cm.Parameters.AddWithValue("@FilingPolicyType", FilingPolicyType);
                    cm.Parameters.AddWithValue("@TotBalanceDue", TotBalanceDue);
                    cm.Parameters.AddWithValue("@ExpectedOverRidden", ExpectedOverRidden);
                    cm.Parameters.AddWithValue("@LastUpdateUser", ADOHelper.NullCheck(LastUpdateUser));
                    cm.Parameters.AddWithValue("@TOCBenefitPercent", TOCBenefitPercent);
                    cm.Parameters.AddWithValue("@TOCInsuranceRemaining", TOCInsuranceRemaining);
                    cm.Parameters.AddWithValue("@TOCWriteOffAmount", TOCWriteOffAmount);
                    cm.Parameters.AddWithValue("@FormerAmtExpected", FormerAmtExpected);
                    cm.Parameters.AddWithValue("@NonFeeSchedDiscount", NonFeeSchedDiscount);
                    cm.Parameters.AddWithValue("@FeeScheduleID", ADOHelper.NullCheck(FeeScheduleID));
                    cm.Parameters.AddWithValue("@BenefitPercent", BenefitPercent);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // RecordsAffected of zero means no row carries this DetailID, for example
                        // because it was removed after this object was loaded. That case is
                        // reported as a DBConcurrencyException, which rolls back the transaction
                        // scope.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        else
                        {
                            if (dr.Read())
                            {
                                using (BypassPropertyChecks)
                                {

                                }
                            }
                        }
                    }
                }

                // Children are saved only after the row update succeeds, on the same connection
                // and inside the same scope.
                FieldManager.UpdateChildren(this, cn);
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by this object's own key. It builds a criteria holding only DetailID and
            // reuses the criteria-based delete, so both delete paths share one SQL statement and
            // one zero-rows check.
            DataPortal_Delete(new TInsuranceInitialClaimDetailCriteria(_detailID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsuranceInitialClaimDetailCriteria criteria)
        {
            // The DELETE reuses the WHERE clause built from the StateBag. A SQL DELETE removes
            // every row its WHERE clause matches, so the fields set on the criteria decide how
            // many rows go.
            var query = string.Format(@"DELETE FROM [dbo].[tInsuranceInitialClaimDetails] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(query, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero affected rows raises DBConcurrencyException, so deleting a row that is
                    // already gone fails instead of passing silently.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }
        #endregion
        #region " Map "

        /// <summary>
        /// Loads every selected column into its backing field inside BypassPropertyChecks, so
        /// loading raises no rule checks or edits. The column names used here must match the SELECT
        /// in DataPortal_Fetch.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _detailID = reader.GetInt32("DetailID");
                // CSLA's SafeDataReader returns zero, false or an empty string for a database
                // NULL. The nullable fields therefore test IsDBNull first, which keeps a NULL
                // claim number as null instead of turning it into 0.
                _procedureClaimNum = (reader.IsDBNull("ProcedureClaimNum") ? (int?)null : reader.GetInt32("ProcedureClaimNum"));
                _aRTransNumber = (reader.IsDBNull("ARTransNumber") ? (int?)null : reader.GetInt32("ARTransNumber"));
                _applyToARTrans = (reader.IsDBNull("ApplyToARTrans") ? (int?)null : reader.GetInt32("ApplyToARTrans"));
                _procedureTxNumber = (reader.IsDBNull("ProcedureTxNumber") ? (int?)null : reader.GetInt32("ProcedureTxNumber"));
                _aRRefType = reader.GetInt32("ARRefType");
                // Strings are read without an IsDBNull test, so a NULL ARRef, ProcedureCode or
                // comment arrives as an empty string rather than null.
                _aRRef = reader.GetString("ARRef");
                _procedureOrder = reader.GetInt32("ProcedureOrder");
                _procedureID = (reader.IsDBNull("ProcedureID") ? (int?)null : reader.GetInt32("ProcedureID"));
                _procedureCode = reader.GetString("ProcedureCode");
                _procedureAmount = (reader.IsDBNull("ProcedureAmount") ? (decimal?)null : reader.GetDecimal("ProcedureAmount"));
                // ProcedureDate is stored and loaded as text, not as a DateTime, and its rule
                // limits it to 50 characters.
                _procedureDate = reader.GetString("ProcedureDate");
                _deductible = reader.GetDecimal("Deductible");
                _amtExpected = reader.GetDecimal("AmtExpected");
                _coverageOverride = reader.GetBoolean("CoverageOverride");
                _paymentReceived = reader.GetBoolean("PaymentReceived");
                _amtReceived = reader.GetDecimal("AmtReceived");
                _dateReceived = (reader.IsDBNull("DateReceived") ? (DateTime?)null : reader.GetDateTime("DateReceived"));
                // Dtmodfd is loaded here so that a later Post or save can compare against the
                // stored time. OnUpdating replaces it with the current time before each UPDATE.
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
                _claimProcedureDenied = reader.GetBoolean("ClaimProcedureDenied");
                _insCoveredAmt = reader.GetDecimal("InsCoveredAmt");
                _insCovOverMax = reader.GetDecimal("InsCovOverMax");
                // NotPayableReason and FilingPolicyType are read as 16-bit values to match their
                // short properties. Reading them as 32-bit values would not match those
                // properties.
                _notPayableReason = reader.GetInt16("NotPayableReason");
                _notPayableComments = reader.GetString("NotPayableComments");
                _preAuthCode = reader.GetString("PreAuthCode");
                _coPayAmount = reader.GetDecimal("CoPayAmount");
                _filingPolicyType = reader.GetInt16("FilingPolicyType");
                _totBalanceDue = reader.GetDecimal("TotBalanceDue");
                _expectedOverRidden = reader.GetBoolean("ExpectedOverRidden");
                _lastUpdateUser = reader.GetString("LastUpdateUser");
                _tOCBenefitPercent = reader.GetInt32("TOCBenefitPercent");
                _tOCInsuranceRemaining = reader.GetDecimal("TOCInsuranceRemaining");
                _tOCWriteOffAmount = reader.GetDecimal("TOCWriteOffAmount");
                _formerAmtExpected = reader.GetDecimal("FormerAmtExpected");
                _nonFeeSchedDiscount = reader.GetBoolean("NonFeeSchedDiscount");
                _feeScheduleID = (reader.IsDBNull("FeeScheduleID") ? (int?)null : reader.GetInt32("FeeScheduleID"));
                // BenefitPercent is read as a double while TOCBenefitPercent is an int. GetDetails
                // rounds this one to an int before handing it to the estimator.
                _benefitPercent = reader.GetDouble("BenefitPercent");
                _officeID = reader.GetInt32("OfficeID");
            }
            // MarkOld makes the loaded object existing and clean, so its next Save issues an
            // UPDATE rather than an INSERT.
            MarkOld();
        }
        #endregion

        /// <summary>
        /// Returns the result of Save through the ICRUD interface. Unlike Post, it copies nothing
        /// back, so after saving the caller should continue with the returned object rather than
        /// this one.
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }


        #region " Private Fields "

        /// <summary>
        /// Each property is registered with RelationshipTypes.PrivateField, so CSLA keeps the value
        /// in the private field declared below instead of in its own field manager. The GetProperty
        /// and SetProperty calls in the properties pass those fields explicitly.
        /// </summary>
        private static readonly PropertyInfo<int> _detailIDProperty = RegisterProperty<int>(p => p.DetailID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registrations that pass a (T?)null or (string)null default start as null. The others,
        /// such as DetailID and the decimal amounts, start at their type's default of zero or
        /// false.
        /// </summary>
        private static readonly PropertyInfo<int?> _procedureClaimNumProperty = RegisterProperty<int?>(p => p.ProcedureClaimNum, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _aRTransNumberProperty = RegisterProperty<int?>(p => p.ARTransNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _applyToARTransProperty = RegisterProperty<int?>(p => p.ApplyToARTrans, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _procedureTxNumberProperty = RegisterProperty<int?>(p => p.ProcedureTxNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _aRRefTypeProperty = RegisterProperty<int>(p => p.ARRefType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _aRRefProperty = RegisterProperty<string>(p => p.ARRef, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _procedureOrderProperty = RegisterProperty<int>(p => p.ProcedureOrder, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _procedureIDProperty = RegisterProperty<int?>(p => p.ProcedureID, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _procedureCodeProperty = RegisterProperty<string>(p => p.ProcedureCode, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal?> _procedureAmountProperty = RegisterProperty<decimal?>(p => p.ProcedureAmount, string.Empty, (decimal?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _procedureDateProperty = RegisterProperty<string>(p => p.ProcedureDate, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _deductibleProperty = RegisterProperty<decimal>(p => p.Deductible, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _amtExpectedProperty = RegisterProperty<decimal>(p => p.AmtExpected, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _coverageOverrideProperty = RegisterProperty<bool>(p => p.CoverageOverride, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _paymentReceivedProperty = RegisterProperty<bool>(p => p.PaymentReceived, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _amtReceivedProperty = RegisterProperty<decimal>(p => p.AmtReceived, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _dateReceivedProperty = RegisterProperty<DateTime?>(p => p.DateReceived, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _claimProcedureDeniedProperty = RegisterProperty<bool>(p => p.ClaimProcedureDenied, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _insCoveredAmtProperty = RegisterProperty<decimal>(p => p.InsCoveredAmt, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _insCovOverMaxProperty = RegisterProperty<decimal>(p => p.InsCovOverMax, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _notPayableReasonProperty = RegisterProperty<short>(p => p.NotPayableReason, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _notPayableCommentsProperty = RegisterProperty<string>(p => p.NotPayableComments, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _preAuthCodeProperty = RegisterProperty<string>(p => p.PreAuthCode, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _coPayAmountProperty = RegisterProperty<decimal>(p => p.CoPayAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _filingPolicyTypeProperty = RegisterProperty<short>(p => p.FilingPolicyType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _totBalanceDueProperty = RegisterProperty<decimal>(p => p.TotBalanceDue, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _expectedOverRiddenProperty = RegisterProperty<bool>(p => p.ExpectedOverRidden, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lastUpdateUserProperty = RegisterProperty<string>(p => p.LastUpdateUser, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _tOCBenefitPercentProperty = RegisterProperty<int>(p => p.TOCBenefitPercent, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _tOCInsuranceRemainingProperty = RegisterProperty<decimal>(p => p.TOCInsuranceRemaining, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _tOCWriteOffAmountProperty = RegisterProperty<decimal>(p => p.TOCWriteOffAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _formerAmtExpectedProperty = RegisterProperty<decimal>(p => p.FormerAmtExpected, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _nonFeeSchedDiscountProperty = RegisterProperty<bool>(p => p.NonFeeSchedDiscount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _feeScheduleIDProperty = RegisterProperty<int?>(p => p.FeeScheduleID, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<double> _benefitPercentProperty = RegisterProperty<double>(p => p.BenefitPercent, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion
        #region " Constructors "

        #region "  Initialize fields  "
        /// <summary>
        /// Each backing field starts from its registered default. A newly created object therefore
        /// has DetailID 0, null keys and strings, and zero amounts until values are set or Map
        /// runs.
        /// </summary>
        private int _detailID = _detailIDProperty.DefaultValue;
        private int? _procedureClaimNum = _procedureClaimNumProperty.DefaultValue;
        private int? _aRTransNumber = _aRTransNumberProperty.DefaultValue;
        private int? _applyToARTrans = _applyToARTransProperty.DefaultValue;
        private int? _procedureTxNumber = _procedureTxNumberProperty.DefaultValue;
        private int _aRRefType = _aRRefTypeProperty.DefaultValue;
        private string _aRRef = _aRRefProperty.DefaultValue;
        private int _procedureOrder = _procedureOrderProperty.DefaultValue;
        private int? _procedureID = _procedureIDProperty.DefaultValue;
        private string _procedureCode = _procedureCodeProperty.DefaultValue;
        private decimal? _procedureAmount = _procedureAmountProperty.DefaultValue;
        private string _procedureDate = _procedureDateProperty.DefaultValue;
        private decimal _deductible = _deductibleProperty.DefaultValue;
        private decimal _amtExpected = _amtExpectedProperty.DefaultValue;
        private bool _coverageOverride = _coverageOverrideProperty.DefaultValue;
        private bool _paymentReceived = _paymentReceivedProperty.DefaultValue;
        private decimal _amtReceived = _amtReceivedProperty.DefaultValue;
        private DateTime? _dateReceived = _dateReceivedProperty.DefaultValue;
        /// <summary>
        /// Dtmodfd starts as DateTime.MinValue on a new object and is replaced by OnInserting
        /// before the first INSERT.
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;
        private bool _claimProcedureDenied = _claimProcedureDeniedProperty.DefaultValue;
        private decimal _insCoveredAmt = _insCoveredAmtProperty.DefaultValue;
        private decimal _insCovOverMax = _insCovOverMaxProperty.DefaultValue;
        private short _notPayableReason = _notPayableReasonProperty.DefaultValue;
        private string _notPayableComments = _notPayableCommentsProperty.DefaultValue;
        private string _preAuthCode = _preAuthCodeProperty.DefaultValue;
        private decimal _coPayAmount = _coPayAmountProperty.DefaultValue;
        private short _filingPolicyType = _filingPolicyTypeProperty.DefaultValue;
        private decimal _totBalanceDue = _totBalanceDueProperty.DefaultValue;
        private bool _expectedOverRidden = _expectedOverRiddenProperty.DefaultValue;
        private string _lastUpdateUser = _lastUpdateUserProperty.DefaultValue;
        private int _tOCBenefitPercent = _tOCBenefitPercentProperty.DefaultValue;
        private decimal _tOCInsuranceRemaining = _tOCInsuranceRemainingProperty.DefaultValue;
        private decimal _tOCWriteOffAmount = _tOCWriteOffAmountProperty.DefaultValue;
        private decimal _formerAmtExpected = _formerAmtExpectedProperty.DefaultValue;
        private bool _nonFeeSchedDiscount = _nonFeeSchedDiscountProperty.DefaultValue;
        private int? _feeScheduleID = _feeScheduleIDProperty.DefaultValue;
        private double _benefitPercent = _benefitPercentProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        #endregion

        #region " Private Constructor "

        /// <summary>
        /// The constructor is private so that instances come only from the factory methods and the
        /// data portal. CSLA can still construct the object through reflection.
        /// </summary>
        private TInsuranceInitialClaimDetail() { /* prevent direct creation */ }

        #endregion
        #region " Internal Constructor "

        /// <summary>
        /// Sets only the key, leaving every other field at its default and IsNew at its CSLA
        /// default.
        /// </summary>
        internal TInsuranceInitialClaimDetail(int detailID)
        {
            using (BypassPropertyChecks)
            {
                // The key is written to the backing field directly, so setting it is not recorded
                // as an edit.
                _detailID = detailID;
            }
        }
        internal TInsuranceInitialClaimDetail(SafeDataReader reader)
        {
            // Builds an instance from a reader that is already positioned on a row. Map fills the
            // fields and marks the object old.
            Map(reader);
        }
        #endregion
        #endregion
        #region " Business Rules "

        /// <summary>
        /// Keeps the base class rules, then adds length limits unless AddBusinessValidationRules
        /// returns true. A string over its limit makes the object invalid, and CSLA's Save refuses
        /// to save an invalid object.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
            {
                return; // exit since rules have been assigned at a derived level.
            }
            // The limits are ARRef 13, ProcedureCode 50, ProcedureDate 50, NotPayableComments 50,
            // PreAuthCode 25 and LastUpdateUser 20 characters. A 14-character ARRef, for example,
            // breaks the first rule.
            BusinessRules.AddRule(new MaxLength(_aRRefProperty, 13));
            BusinessRules.AddRule(new MaxLength(_procedureCodeProperty, 50));
            BusinessRules.AddRule(new MaxLength(_procedureDateProperty, 50));
            BusinessRules.AddRule(new MaxLength(_notPayableCommentsProperty, 50));
            BusinessRules.AddRule(new MaxLength(_preAuthCodeProperty, 25));
            BusinessRules.AddRule(new MaxLength(_lastUpdateUserProperty, 20));
        }
        #endregion
        #region " Properties "

        /// <summary>
        /// Gets the DetailID.
        /// </summary>
        /// <value>The DetailID.</value>
        [System.ComponentModel.DataObjectField(true, true)]
        public int DetailID
        {
            // DataObjectField(true, true) marks the key as a primary key and an identity column
            // for data-binding tools. The internal setter goes through SetProperty and so counts
            // as an edit, whereas the data access code writes _detailID directly.
            get { return GetProperty(_detailIDProperty, _detailID); }
            internal set { SetProperty(_detailIDProperty, ref _detailID, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureClaimNum.
        /// </summary>
        /// <value>The ProcedureClaimNum.</value>
        public int? ProcedureClaimNum
        {
            // Holds null when no claim is linked, in which case GetFiledPolicy returns null. A
            // non-null value is what the claim-number factory methods filter on.
            get { return GetProperty(_procedureClaimNumProperty, _procedureClaimNum); }
            set { SetProperty(_procedureClaimNumProperty, ref _procedureClaimNum, value); }
        }

        /// <summary>
        /// Gets or sets the ARTransNumber.
        /// </summary>
        /// <value>The ARTransNumber.</value>
        public int? ARTransNumber
        {
            get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
            set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
        }

        /// <summary>
        /// Gets or sets the ApplyToARTrans.
        /// </summary>
        /// <value>The ApplyToARTrans.</value>
        public int? ApplyToARTrans
        {
            get { return GetProperty(_applyToARTransProperty, _applyToARTrans); }
            set { SetProperty(_applyToARTransProperty, ref _applyToARTrans, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureTxNumber.
        /// </summary>
        /// <value>The ProcedureTxNumber.</value>
        public int? ProcedureTxNumber
        {
            get { return GetProperty(_procedureTxNumberProperty, _procedureTxNumber); }
            set { SetProperty(_procedureTxNumberProperty, ref _procedureTxNumber, value); }
        }

        /// <summary>
        /// Gets or sets the ARRefType.
        /// </summary>
        /// <value>The ARRefType.</value>
        public int ARRefType
        {
            get { return GetProperty(_aRRefTypeProperty, _aRRefType); }
            set { SetProperty(_aRRefTypeProperty, ref _aRRefType, value); }
        }

        /// <summary>
        /// Gets or sets the ARRef.
        /// </summary>
        /// <value>The ARRef.</value>
        public string ARRef
        {
            // Limited to 13 characters by the MaxLength rule. Map loads a NULL value as an empty
            // string.
            get { return GetProperty(_aRRefProperty, _aRRef); }
            set { SetProperty(_aRRefProperty, ref _aRRef, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureOrder.
        /// </summary>
        /// <value>The ProcedureOrder.</value>
        public int ProcedureOrder
        {
            // Non-nullable, so a new object writes 0 unless a caller sets an order.
            get { return GetProperty(_procedureOrderProperty, _procedureOrder); }
            set { SetProperty(_procedureOrderProperty, ref _procedureOrder, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureID.
        /// </summary>
        /// <value>The ProcedureID.</value>
        public int? ProcedureID
        {
            get { return GetProperty(_procedureIDProperty, _procedureID); }
            set { SetProperty(_procedureIDProperty, ref _procedureID, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureCode.
        /// </summary>
        /// <value>The ProcedureCode.</value>
        public string ProcedureCode
        {
            // Limited to 50 characters, and loaded as an empty string when the column is NULL.
            get { return GetProperty(_procedureCodeProperty, _procedureCode); }
            set { SetProperty(_procedureCodeProperty, ref _procedureCode, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureAmount.
        /// </summary>
        /// <value>The ProcedureAmount.</value>
        public decimal? ProcedureAmount
        {
            // Nullable. InsuranceDiscount reads the backing field and treats null as zero.
            get { return GetProperty(_procedureAmountProperty, _procedureAmount); }
            set { SetProperty(_procedureAmountProperty, ref _procedureAmount, value); }
        }

        /// <summary>
        /// Gets or sets the ProcedureDate.
        /// </summary>
        /// <value>The ProcedureDate.</value>
        public string ProcedureDate
        {
            get { return GetProperty(_procedureDateProperty, _procedureDate); }
            set { SetProperty(_procedureDateProperty, ref _procedureDate, value); }
        }

        /// <summary>
        /// Gets or sets the Deductible.
        /// </summary>
        /// <value>The Deductible.</value>
        public decimal Deductible
        {
            // SetDetails fills this value from the estimator's Deductible, and GetDetails sends it
            // back unchanged.
            get { return GetProperty(_deductibleProperty, _deductible); }
            set { SetProperty(_deductibleProperty, ref _deductible, value); }
        }

        /// <summary>
        /// Gets or sets the AmtExpected.
        /// </summary>
        /// <value>The AmtExpected.</value>
        public decimal AmtExpected
        {
            // Exchanged with the estimator as AmountExpected in both directions.
            get { return GetProperty(_amtExpectedProperty, _amtExpected); }
            set { SetProperty(_amtExpectedProperty, ref _amtExpected, value); }
        }

        /// <summary>
        /// Gets or sets the CoverageOverride.
        /// </summary>
        /// <value>The CoverageOverride.</value>
        public bool CoverageOverride
        {
            get { return GetProperty(_coverageOverrideProperty, _coverageOverride); }
            set { SetProperty(_coverageOverrideProperty, ref _coverageOverride, value); }
        }

        /// <summary>
        /// Gets or sets the PaymentReceived.
        /// </summary>
        /// <value>The PaymentReceived.</value>
        public bool PaymentReceived
        {
            get { return GetProperty(_paymentReceivedProperty, _paymentReceived); }
            set { SetProperty(_paymentReceivedProperty, ref _paymentReceived, value); }
        }

        /// <summary>
        /// Gets or sets the AmtReceived.
        /// </summary>
        /// <value>The AmtReceived.</value>
        public decimal AmtReceived
        {
            get { return GetProperty(_amtReceivedProperty, _amtReceived); }
            set { SetProperty(_amtReceivedProperty, ref _amtReceived, value); }
        }

        /// <summary>
        /// Gets or sets the DateReceived.
        /// </summary>
        /// <value>The DateReceived.</value>
        public DateTime? DateReceived
        {
            get { return GetProperty(_dateReceivedProperty, _dateReceived); }
            set { SetProperty(_dateReceivedProperty, ref _dateReceived, value); }
        }

        /// <summary>
        /// Gets or sets the Dtmodfd.
        /// </summary>
        /// <value>The Dtmodfd.</value>
        public DateTime Dtmodfd
        {
            // OnInserting and OnUpdating overwrite this value right before each save, so any value
            // a caller sets is replaced with the current time.
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// Gets or sets the Uploaded.
        /// </summary>
        /// <value>The Uploaded.</value>
        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        /// <summary>
        /// Gets or sets the ClaimProcedureDenied.
        /// </summary>
        /// <value>The ClaimProcedureDenied.</value>
        public bool ClaimProcedureDenied
        {
            // Exchanged with the estimator as its Deny flag in both directions.
            get { return GetProperty(_claimProcedureDeniedProperty, _claimProcedureDenied); }
            set { SetProperty(_claimProcedureDeniedProperty, ref _claimProcedureDenied, value); }
        }

        /// <summary>
        /// Gets or sets the InsCoveredAmt.
        /// </summary>
        /// <value>The InsCoveredAmt.</value>
        public decimal InsCoveredAmt
        {
            // SetDetails fills this value from the estimator's CoverageAmount, and
            // InsuranceDiscount subtracts it from ProcedureAmount.
            get { return GetProperty(_insCoveredAmtProperty, _insCoveredAmt); }
            set { SetProperty(_insCoveredAmtProperty, ref _insCoveredAmt, value); }
        }

        /// <summary>
        /// Gets or sets the InsCovOverMax.
        /// </summary>
        /// <value>The InsCovOverMax.</value>
        public decimal InsCovOverMax
        {
            // Exchanged with the estimator as NotPayableAmount in both directions.
            get { return GetProperty(_insCovOverMaxProperty, _insCovOverMax); }
            set { SetProperty(_insCovOverMaxProperty, ref _insCovOverMax, value); }
        }

        /// <summary>
        /// Gets or sets the NotPayableReason.
        /// </summary>
        /// <value>The NotPayableReason.</value>
        public short NotPayableReason
        {
            get { return GetProperty(_notPayableReasonProperty, _notPayableReason); }
            set { SetProperty(_notPayableReasonProperty, ref _notPayableReason, value); }
        }

        /// <summary>
        /// Gets or sets the NotPayableComments.
        /// </summary>
        /// <value>The NotPayableComments.</value>
        public string NotPayableComments
        {
            get { return GetProperty(_notPayableCommentsProperty, _notPayableComments); }
            set { SetProperty(_notPayableCommentsProperty, ref _notPayableComments, value); }
        }

        /// <summary>
        /// Gets or sets the PreAuthCode.
        /// </summary>
        /// <value>The PreAuthCode.</value>
        public string PreAuthCode
        {
            get { return GetProperty(_preAuthCodeProperty, _preAuthCode); }
            set { SetProperty(_preAuthCodeProperty, ref _preAuthCode, value); }
        }

        /// <summary>
        /// Gets or sets the CoPayAmount.
        /// </summary>
        /// <value>The CoPayAmount.</value>
        public decimal CoPayAmount
        {
            // Exchanged with the estimator as CoPayAmount in both directions.
            get { return GetProperty(_coPayAmountProperty, _coPayAmount); }
            set { SetProperty(_coPayAmountProperty, ref _coPayAmount, value); }
        }

        /// <summary>
        /// Gets or sets the FilingPolicyType.
        /// </summary>
        /// <value>The FilingPolicyType.</value>
        public short FilingPolicyType
        {
            // Also exposed as FilingPolicyType_Enum. GetDetails treats the value 1 as a primary
            // filing and every other value as not primary, and one of the factory methods always
            // filters on this value.
            get { return GetProperty(_filingPolicyTypeProperty, _filingPolicyType); }
            set { SetProperty(_filingPolicyTypeProperty, ref _filingPolicyType, value); }
        }

        /// <summary>
        /// Gets or sets the TotBalanceDue.
        /// </summary>
        /// <value>The TotBalanceDue.</value>
        public decimal TotBalanceDue
        {
            get { return GetProperty(_totBalanceDueProperty, _totBalanceDue); }
            set { SetProperty(_totBalanceDueProperty, ref _totBalanceDue, value); }
        }

        /// <summary>
        /// Gets or sets the ExpectedOverRidden.
        /// </summary>
        /// <value>The ExpectedOverRidden.</value>
        public bool ExpectedOverRidden
        {
            // Exchanged with the estimator as its Override flag in both directions.
            get { return GetProperty(_expectedOverRiddenProperty, _expectedOverRidden); }
            set { SetProperty(_expectedOverRiddenProperty, ref _expectedOverRidden, value); }
        }

        /// <summary>
        /// Gets or sets the LastUpdateUser.
        /// </summary>
        /// <value>The LastUpdateUser.</value>
        public string LastUpdateUser
        {
            // Limited to 20 characters. No code in this class fills it, so it holds whatever a
            // caller set or the stored row held.
            get { return GetProperty(_lastUpdateUserProperty, _lastUpdateUser); }
            set { SetProperty(_lastUpdateUserProperty, ref _lastUpdateUser, value); }
        }

        /// <summary>
        /// Gets or sets the TOCBenefitPercent.
        /// </summary>
        /// <value>The TOCBenefitPercent.</value>
        public int TOCBenefitPercent
        {
            get { return GetProperty(_tOCBenefitPercentProperty, _tOCBenefitPercent); }
            set { SetProperty(_tOCBenefitPercentProperty, ref _tOCBenefitPercent, value); }
        }

        /// <summary>
        /// Gets or sets the TOCInsuranceRemaining.
        /// </summary>
        /// <value>The TOCInsuranceRemaining.</value>
        public decimal TOCInsuranceRemaining
        {
            get { return GetProperty(_tOCInsuranceRemainingProperty, _tOCInsuranceRemaining); }
            set { SetProperty(_tOCInsuranceRemainingProperty, ref _tOCInsuranceRemaining, value); }
        }

        /// <summary>
        /// Gets or sets the TOCWriteOffAmount.
        /// </summary>
        /// <value>The TOCWriteOffAmount.</value>
        public decimal TOCWriteOffAmount
        {
            get { return GetProperty(_tOCWriteOffAmountProperty, _tOCWriteOffAmount); }
            set { SetProperty(_tOCWriteOffAmountProperty, ref _tOCWriteOffAmount, value); }
        }

        /// <summary>
        /// Gets or sets the FormerAmtExpected.
        /// </summary>
        /// <value>The FormerAmtExpected.</value>
        public decimal FormerAmtExpected
        {
            // SetDetails writes this from the estimator's FormerAmountExpected, but GetDetails
            // does not send it back.
            get { return GetProperty(_formerAmtExpectedProperty, _formerAmtExpected); }
            set { SetProperty(_formerAmtExpectedProperty, ref _formerAmtExpected, value); }
        }

        /// <summary>
        /// Gets or sets the NonFeeSchedDiscount.
        /// </summary>
        /// <value>The NonFeeSchedDiscount.</value>
        public bool NonFeeSchedDiscount
        {
            get { return GetProperty(_nonFeeSchedDiscountProperty, _nonFeeSchedDiscount); }
            set { SetProperty(_nonFeeSchedDiscountProperty, ref _nonFeeSchedDiscount, value); }
        }

        /// <summary>
        /// Gets or sets the FeeScheduleID.
        /// </summary>
        /// <value>The FeeScheduleID.</value>
        public int? FeeScheduleID
        {
            get { return GetProperty(_feeScheduleIDProperty, _feeScheduleID); }
            set { SetProperty(_feeScheduleIDProperty, ref _feeScheduleID, value); }
        }

        /// <summary>
        /// Gets or sets the BenefitPercent.
        /// </summary>
        /// <value>The BenefitPercent.</value>
        public double BenefitPercent
        {
            // Stored as a double. GetDetails rounds it to an int, and the registered default is 0.
            get { return GetProperty(_benefitPercentProperty, _benefitPercent); }
            set { SetProperty(_benefitPercentProperty, ref _benefitPercent, value); }
        }

        /// <summary>
        /// Gets or sets the OfficeID.
        /// </summary>
        /// <value>The OfficeID.</value>
        public int OfficeID
        {
            // OnInserting overwrites this from the current configuration, so a value set on a new
            // object before its first save does not reach the database. Post copies the stamped
            // value back.
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }



        #endregion
        #region " Factory Methods "

        /// <summary>
        /// Factory method. Creates a new <see cref="TInsuranceInitialClaimDetail"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TInsuranceInitialClaimDetail"/> object.</returns>
        public static TInsuranceInitialClaimDetail NewTInsuranceInitialClaimDetail()
        {
            // Goes through the data portal so that DataPortal_Create runs and the rules are
            // checked. The returned object is new, so its first Save inserts a row.
            return DataPortal.Create<TInsuranceInitialClaimDetail>();
        }

        public static TInsuranceInitialClaimDetail GetByDetailID(int detailID)
        {
            // Fetches by primary key and throws when no row has that DetailID.
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(new TInsuranceInitialClaimDetailCriteria { DetailID = detailID });
        }
        /// <summary>
        /// FilingPolicyType is always part of the filter, while each nullable argument joins only
        /// when it has a value. For example, the arguments (null, 1, 500) match FilingPolicyType 1
        /// and ProcedureClaimNum 500 with any ARTransNumber, and the first row read is returned.
        /// </summary>
        public static TInsuranceInitialClaimDetail GetByARTransNumberFilingPolicyTypeProcedureClaimNum(int? aRTransNumber, short filingPolicyType, int? procedureClaimNum)
        {
            var criteria = new TInsuranceInitialClaimDetailCriteria { FilingPolicyType = filingPolicyType };
            if (aRTransNumber.HasValue)
            {
                criteria.ARTransNumber = aRTransNumber.Value;
            }
            if (procedureClaimNum.HasValue)
            {
                criteria.ProcedureClaimNum = procedureClaimNum.Value;
            }
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(criteria);
        }

        /// <summary>
        /// A null argument leaves the criteria with no field set, so the query's filter then
        /// depends only on what ADOHelper.BuildWhereStatement produces for an empty StateBag.
        /// </summary>
        public static TInsuranceInitialClaimDetail GetByProcedureClaimNum(int? procedureClaimNum)
        {
            var criteria = new TInsuranceInitialClaimDetailCriteria();
            if (procedureClaimNum.HasValue)
            {
                criteria.ProcedureClaimNum = procedureClaimNum.Value;
            }
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(criteria);
        }

        /// <summary>
        /// Each argument filters only when it has a value. Passing only procedureTxNumber matches
        /// that transaction number with any ApplyToARTrans.
        /// </summary>
        public static TInsuranceInitialClaimDetail GetByProcedureTxNumberApplyToARTrans(int? procedureTxNumber, int? applyToARTrans)
        {
            var criteria = new TInsuranceInitialClaimDetailCriteria();
            if (procedureTxNumber.HasValue)
            {
                criteria.ProcedureTxNumber = procedureTxNumber.Value;
            }
            if (applyToARTrans.HasValue)
            {
                criteria.ApplyToARTrans = applyToARTrans.Value;
            }
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(criteria);
        }

        /// <summary>
        /// A null argument leaves ARTransNumber out of the criteria, the same way
        /// GetByProcedureClaimNum handles a null claim number.
        /// </summary>
        public static TInsuranceInitialClaimDetail GetByARTransNumber(int? aRTransNumber)
        {
            var criteria = new TInsuranceInitialClaimDetailCriteria();
            if (aRTransNumber.HasValue)
            {
                criteria.ARTransNumber = aRTransNumber.Value;
            }
            return DataPortal.Fetch<TInsuranceInitialClaimDetail>(criteria);
        }

        public static void DeleteTInsuranceInitialClaimDetail(int detailID)
        {
            // Deletes by key without loading the object first. The data portal routes the call to
            // DataPortal_Delete, which throws DBConcurrencyException when no row has that
            // DetailID.
            DataPortal.Delete<TInsuranceInitialClaimDetail>(new TInsuranceInitialClaimDetailCriteria { DetailID = detailID });
        }
        #endregion
        #region " Framework Hooks "

        /// <summary>
        /// Runs at the start of DataPortal_Insert, before any parameter is bound. It sets Dtmodfd
        /// from Business.DateTimer.Now and OfficeID from Maint.TConfig.Current.OfficeId through the
        /// setters, and leaves the cancel flag as it was passed.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = Business.DateTimer.Now;
            OfficeID = Maint.TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Runs at the start of DataPortal_Update and refreshes only Dtmodfd, so the stored office
        /// is not re-stamped on update.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = Business.DateTimer.Now;
        }


        #endregion
        #region " ExistsCommand"
        /// <summary>
        /// Passes the criteria to ExistsCommand.Execute and returns its answer without loading an
        /// object. The Get methods, by contrast, throw when nothing matches.
        /// </summary>
        public static bool Exists(TInsuranceInitialClaimDetailCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion
    }
}
