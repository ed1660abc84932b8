/*
 * Builds, for one treatment-plan entry, a bindable list of insurance lines, each an ICEDetail tied
 * to a policy, that estimate what each insurer is expected to pay, and derives totals such as
 * insurance discount, patient portion and insurance fee from those lines. The internal constructor
 * narrows family claims, claim details and estimates to this patient and treatment, loads policies
 * and carriers, and then builds the primary line first, because the other lines' coverage depends
 * on the primary line's figures; the primary fee-schedule amount is read only after that. Editing
 * a line re-runs its calculation through the list-change notifications. Reconcile, Validate and
 * Post work on the loaded lines through each line's Source.
 */
using DPMS.Business.Treatment;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DPMS.Business.Financial;
using DPMS.Business.Clinical;
using DPMS.Business.Personal;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Items are ICEDetail lines. BindingList hooks each item's PropertyChanged because ICEDetail
    /// implements INotifyPropertyChanged, so a property change on a line comes back through
    /// OnListChanged as ItemChanged and triggers recalculation of that line.
    /// </summary>
    [Serializable]
    public class InsuranceCoverageEstimator : BindingList<InsuranceCoverageEstimator.ICEDetail>, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region Private Fields
        /// <summary>
        /// The treatment being estimated. It is set first in the constructor because almost every
        /// later step reads its procedure number, amount or tx number.
        /// </summary>
        private TDentalTreatmentPlan _Tx;

        public TDentalTreatmentPlan Tx {
            get {
                return _Tx;
            }
        }

        /// <summary>
        /// Taken from the FinInfoFactory's selected patient. Claims, policies and the
        /// primary-policy fallback are all filtered by this patient's number.
        /// </summary>
        private TPat _Patient;

        public TPat Patient {
            get {
                return _Patient;
            }
        }
        /// <summary>
        /// Overwritten on each GetDetails call with the coverage of the policy being processed, so
        /// it only holds the last policy's coverage.
        /// </summary>
        private TInsCoverage _Coverage;
        /// <summary>
        /// Filled lazily by PrimaryFeeSchedule from _FeeScheduleAmt, in GetDetails, or in
        /// GetFeeScheduleForPrimary. PrimaryHasFeeSchedule reads this field directly, so it can be
        /// false until the PrimaryFeeSchedule getter has run once.
        /// </summary>
        private TFeeSchedule _PrimaryFeeSchedule;
        /// <summary>
        /// Seeded from the primary claim detail's FeeScheduleID, where null becomes 0.
        /// GetFeeScheduleForPrimary may replace it; the value 0 means no schedule lookup is done.
        /// </summary>
        private int? _PrimaryFeeScheduleID;
        /// <summary>
        /// Loaded at most once, by the first primary GetDetails call, for the coverage's schedule
        /// and this procedure. It supplies both the primary coverage amount and the
        /// NotPayableAmount copied to every line built later.
        /// </summary>
        private TFeeScheduleAmt _FeeScheduleAmt;
        private FinInfoFactory _FinInfo;
        private bool PrimaryHasFeeSchedule { get { return _PrimaryFeeSchedule != null; } }
        private readonly string _ProcCodeDescWithToothAndSurface;
        /// <summary>
        /// Set to whether a schedule amount was found in GetDetails. GetFeeScheduleForPrimary can
        /// only set it to true, never back to false. Reconcile uses it to choose repair rules.
        /// </summary>
        private bool _PrimaryHasFeeScheduleAmount;
        /// <summary>
        /// The primary line. LoadLines assigns it before building secondary lines, and the
        /// secondary calculations in GetDetails read its coverage, percent, paid and expected
        /// values.
        /// </summary>
        private ICEDetail _PrimaryPackage;
        private List<TInsuranceInitialClaimDetail> _ClaimDetails;
        private List<TInsuranceTxEstimate> _Estimates;
        private List<TInsuranceInitialClaim> _Claims;
        private List<TInsuranceCarrier> _Carriers;
        private List<TInsurancePol> _Policies;
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns DateTime.MinValue when the treatment has no completion date.
        /// </summary>
        public DateTime Date {
            get { return _Tx.TxCompletionDate ?? DateTime.MinValue; }
        }

        /// <summary>
        /// Looks up the procedure code whose ID equals the treatment's procedure number.
        /// </summary>
        public string ProcCode {
            get {
                return TInsProcCodeList.All.FirstOrDefault(c => c.ProcedureCodeID == _Tx.TxProcNumber).ProcedureCode;
            }
        }

        public string ProcCodeWithToothandSurface {
            get {
                return _ProcCodeDescWithToothAndSurface;
            }
        }

        public decimal StdFee {
            get {
                return _Tx.TxAmount;
            }
        }

        /// <summary>
        /// Only the primary line counts. With a PatientPay or ManufacturerPay schedule and InsFee
        /// 0, the whole treatment amount becomes the discount. Otherwise the discount is StdFee
        /// minus primary coverage when a schedule exists: fee 120 and coverage 90 give 30.
        /// PrimaryFeeSchedule is read first, which may load the schedule and so turn
        /// PrimaryHasFeeSchedule true for the call that follows.
        /// </summary>
        public decimal InsDisc {
            get {
                decimal discount = 0;
                if (_PrimaryPackage != null) {
                    if (PrimaryFeeSchedule != null) {
                        if (PrimaryFeeSchedule.ScheduleType == (int)FeeScheduleTypeCanada.PatientPay || PrimaryFeeSchedule.ScheduleType == (int)FeeScheduleTypeCanada.ManufacturerPay) {
                            if (InsFee == 0) {
                                return _Tx.TxAmount;
                            }
                        }
                    }
                    discount = CalculateInsDiscount(true, PrimaryHasFeeSchedule, StdFee, _PrimaryPackage.CoverageAmount);
                    // A denied primary line with no computed discount falls back to the discount
                    // already applied: an InsuranceDiscount of -25 yields 25.
                    if (_PrimaryPackage.Deny && discount == 0 && (_PrimaryPackage.InsuranceDiscount < 0)) {
                        discount = _PrimaryPackage.InsuranceDiscount * -1;
                    }
                }
                return discount;
            }
        }

        /// <summary>
        /// Fee left for the patient after discount and all insurance portions, never below zero.
        /// For example 120 - (30 + 72) = 18, while 120 - (60 + 72) gives 0.
        /// </summary>
        public decimal PatPor {
            get {
                decimal patPortion = 0;
                patPortion = StdFee - (InsDisc + InsPor);
                if (patPortion < 0)
                    patPortion = 0;
                return patPortion;
            }

        }

        /// <summary>
        /// Sums AmountExpected over every line, primary and secondary alike.
        /// </summary>
        public decimal InsPor {
            get {
                return this.Sum(l => l.AmountExpected);
            }
        }

        /// <summary>
        /// Assigned once in the constructor from GetFeeScheduleForPrimary, so it reflects the
        /// schedule resolved at load time and stays 0 when no schedule ID or amount was found.
        /// </summary>
        private readonly decimal _insfee;

        public decimal InsFee {
            get {
                return _insfee;
            }
        }

        public decimal InsPaid {
            get {
                return this.Sum(l => l.InsurancePaid);
            }      
        }

        /// <summary>
        /// The next three properties read the primary line only and return 0 when there is no
        /// primary line.
        /// </summary>
        public decimal InsCoverage {
            get {
                decimal _insCov = 0;
                if (_PrimaryPackage != null) {
                   _insCov = _PrimaryPackage.CoverageAmount;
                }
                return _insCov;
            }
        }
        
        public decimal NotPayable {
            get {
                decimal _notPayableCopay = 0;
                if (_PrimaryPackage != null) {
                    _notPayableCopay = _PrimaryPackage.NotPayableAmount;
                }
                return _notPayableCopay;
            }
        }
        
        public decimal PatientDeductible {
            get {
                decimal _pDeductible = 0;
                if (_PrimaryPackage != null) {
                    _pDeductible = _PrimaryPackage.Deductible;
                }
                return _pDeductible;
            }
        }

        /// <summary>
        /// Resolves the schedule from _FeeScheduleAmt's FeeID the first time it is read and caches
        /// it in _PrimaryFeeSchedule. With no schedule amount loaded it returns whatever the field
        /// already holds.
        /// </summary>
        public TFeeSchedule PrimaryFeeSchedule {
            get {
                if (_FeeScheduleAmt != null) {
                    _PrimaryFeeSchedule = _PrimaryFeeSchedule ?? TFeeSchedule.GetByFeeID(_FeeScheduleAmt.FeeID);
                }
                return _PrimaryFeeSchedule;
            }
        }
        #endregion

        /// <summary>
        /// Policy statuses treated as active when GetOtherICEables picks estimate-matched policies
        /// and, if ActivePoliciesOnly is set, the remaining policies.
        /// </summary>
        public static readonly List<InsPolStatus> activePolicyStatus = new List<InsPolStatus>()
        {
            InsPolStatus.INS_STATUS_ACTIVE,
            InsPolStatus.INS_STATUS_REINSTATED
        };

        /// <summary>
        /// Claim statuses the constructor accepts when choosing which family claims belong to this
        /// treatment.
        /// </summary>
        public static readonly List<ClaimStatus> activeClaimStatus = new List<ClaimStatus>()
        {
            ClaimStatus.CLAIM_ACTIVE,
            ClaimStatus.CLAIM_AMENDED_NEW
        };

        /// <summary>
        /// Fallback benefit percent per procedure type, used when a coverage lacks its own value.
        /// It is public, static and mutable, so changes affect every estimator. Indexing by a type
        /// not listed here throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<ProcedureTypes, int> DefaultCoveragePercentages = new Dictionary<ProcedureTypes, int>() {
            {
                ProcedureTypes.PROCTYPE_NONE,
                0
            },
            {
                ProcedureTypes.PROCTYPE_PREVENTIVE,
                100
            },
            {
                ProcedureTypes.PROCTYPE_BASIC,
                80
            },
            {
                ProcedureTypes.PROCTYPE_MAJOR,
                50
            },
            {
                ProcedureTypes.PROCTYPE_ORTHO,
                50
            }
        };

        /// <summary>
        /// When false, GetOtherICEables also adds lines for policies left in _Policies that are not
        /// in an active status.
        /// </summary>
        public bool ActivePoliciesOnly = true;

        /// <summary>
        /// Expects FamilyClaims and FamilyEstimates to cover the whole family; the constructor
        /// itself narrows them to this patient and this treatment.
        /// </summary>
        internal InsuranceCoverageEstimator(TDentalTreatmentPlan tx, FinInfoFactory finInfo, IEnumerable<TInsuranceInitialClaimDetail> txClaimDetails, List<TInsuranceInitialClaim> FamilyClaims, List<TInsuranceTxEstimate> FamilyEstimates, bool ActivePoliciesOnly = true)
        {
            // Any failure while loading is logged at Debug level and passed on, so the caller never
            // gets a partly built estimator, with fewer lines or InsFee 0.
            try
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // _Tx must be set before the next call, because GetProcCodeDescWithToothAndSurface
                // reads the procedure number from _Tx rather than from its argument.
                _Tx = tx;
                _ProcCodeDescWithToothAndSurface = GetProcCodeDescWithToothAndSurface(tx);
                _FinInfo = finInfo;
                _Patient = _FinInfo.SelectedPatient();
                this.ActivePoliciesOnly = ActivePoliciesOnly;

                List<int> rcvdPolicyIDs = new List<int>();
                // Keeps only claim details whose AR transaction appears among financial lines with
                // the dental-claim code. The join yields a detail once per matching line. The
                // query is deferred until materialized below.
                txClaimDetails = txClaimDetails.Where(d => d.ARTransNumber.HasValue).Join(_FinInfo.FinLines.Where(r => r.ArCode == (int)CodeType.NEW_INS_DENTAL_CLAIM_78), d => d.ARTransNumber.Value, r => r.ArTransNumber, (d, r) => d);
                // A claim is kept when it is in an active or amended-new status, is an initial
                // claim or a discount/capitation filing, and belongs to this patient.
                var matchedClaims = FamilyClaims.Where(c => activeClaimStatus.Contains((ClaimStatus)c.ClaimStatus) && ((c.FileType_Enum == Insurance_Filing.FILING_INITIAL_CLAIM) || (c.FileType_Enum == Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION)) && c.PatsNumber == _Patient.PatsNumber);
                _Claims = matchedClaims.ToList();

                // Narrows the details further to those whose claim number is among the kept
                // claims.
                txClaimDetails = txClaimDetails.Where(d => d.ProcedureClaimNum.HasValue).Join(_Claims, d => d.ProcedureClaimNum.Value, c => c.ClaimNumber, (d, c) => d);

                _ClaimDetails = txClaimDetails.ToList();

                // Primary policy IDs named on the kept claims. These may refer to policies not
                // listed under this patient.
                rcvdPolicyIDs.AddRange(from c in _Claims where c.PrimaryInsPol.HasValue select c.PrimaryInsPol.Value);

                // Starts from the patient's own family policies, then loads, in one call, any
                // claim-referenced policy IDs that are missing, using Distinct to avoid fetching
                // one ID twice.
                _Policies = _FinInfo.FamilyPolicies.Where(x => x.PolPatientID == _Patient.PatsNumber).ToList();
                var alreadyGottenPolicies = _Policies.Select(p => p.PolicyID);
                if (rcvdPolicyIDs.Exists(p => !alreadyGottenPolicies.Contains(p))) {
                    _Policies.AddRange(TInsurancePolList.GetFromPolicyIDArray((from p in rcvdPolicyIDs where !alreadyGottenPolicies.Contains(p) select (int)p).Distinct().ToArray()));
                }

                // Carriers are loaded once for all policies. SetCarrier later uses First on this
                // list, so a line whose policy carrier is missing here throws.
                var carrierIdList = _Policies.Where(p => p.PolCarrierID != null).Select(p => p.PolCarrierID.Value).Distinct().ToArray();

                _Carriers = TInsuranceCarrierList.GetFromCarrierIDArray(carrierIdList).ToList();

                // Estimates are matched to this treatment by tx number only, for any policy.
                _Estimates = FamilyEstimates.Where(x => x.EstTxNumber == _Tx.TxNumber).ToList();
                var hereLog = NLog.LogManager.GetCurrentClassLogger();
                hereLog.Debug("here {0}", sw.ElapsedMilliseconds);
                // Must run before the fee schedule is resolved below, because
                // GetFeeScheduleForPrimary reads _PrimaryPackage and _PrimaryFeeSchedule, which
                // LoadLines sets.
                LoadLines();
                var linesLog = NLog.LogManager.GetCurrentClassLogger();
                linesLog.Debug("-LinesLoaded {0}", sw.ElapsedMilliseconds);

                // Re-enumerates the deferred detail query. The first normal-type detail supplies
                // the initial schedule ID, with null becoming 0.
                var primarydetail = txClaimDetails.FirstOrDefault(x => x.FilingPolicyType == (int)PolicyTypes.POLTYPE_NORMAL);

                if (primarydetail != null)
                {
                    _PrimaryFeeScheduleID = primarydetail.FeeScheduleID.GetValueOrDefault();
                }
                
                var feeLog = NLog.LogManager.GetCurrentClassLogger();
                // The ID seeded above is only a fallback; a schedule found during LoadLines, or
                // the primary policy's coverage schedule, replaces it.
                _insfee = GetFeeScheduleForPrimary();
                feeLog.Debug("-FeeSch {0}", sw.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                var log = NLog.LogManager.GetCurrentClassLogger();
                log.Debug(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Produces text like "P (14 - S)" when tooth and surface text both exist, "P (14)" with a
        /// tooth only, and just the code otherwise.
        /// </summary>
        private string GetProcCodeDescWithToothAndSurface(TDentalTreatmentPlan tx)
        {
            string procCode = TInsProcCodeList.All.FirstOrDefault(c => c.ProcedureCodeID == _Tx.TxProcNumber).ProcedureCode;
            // The tooth value "WM" is treated as no tooth.
            string tooth = tx.TxTooth == "WM" ? string.Empty : tx.TxTooth;
            string procCodeDescWithToothNumber = string.Empty;
            // A null surface is cast from 0 before the description lookup.
            string surface = TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces)(tx.TxSurface ?? 0));
            // A surface is only shown together with a tooth; surface text without a tooth yields
            // the bare code.
            if (!string.IsNullOrWhiteSpace(tooth) && !string.IsNullOrWhiteSpace(surface))
                procCodeDescWithToothNumber = string.Format("{0} ({1} - {2})", procCode, tooth, surface);
            else if (!string.IsNullOrWhiteSpace(tooth))
                procCodeDescWithToothNumber = string.Format("{0} ({1})", procCode, tooth);
            else
                procCodeDescWithToothNumber = string.Format("{0}", procCode);

            return procCodeDescWithToothNumber;
        }

        /// <summary>
        /// Chooses the schedule ID in order: an already resolved primary schedule, then the primary
        /// policy's coverage schedule, then the value seeded from the claim detail. It then loads
        /// that schedule and its amount for this procedure.
        /// </summary>
        private decimal GetFeeScheduleForPrimary()
        {
            decimal feescheduleAmt = 0;

            if (_PrimaryFeeSchedule != null)
            {
                _PrimaryFeeScheduleID = _PrimaryFeeSchedule.FeeID;
            }

            else if (_PrimaryPackage != null)
            {
                // This branch can set the ID to null when the coverage has no schedule, which then
                // skips the lookup.
                var pol = _PrimaryPackage.Policy;
                if (pol != null && pol.PolCoverage != null)
                {
                    _PrimaryFeeScheduleID = pol.PolCoverage.InsFeeSchedule;
                }
            }

            // Both null and 0 leave the fee at 0 and load no schedule.
            if (_PrimaryFeeScheduleID.HasValue)
            {
                if (_PrimaryFeeScheduleID != 0)
                {
                    // First throws when the ID is not in the schedule list, which the constructor
                    // passes on.
                    _PrimaryFeeSchedule = TFeeScheduleList.All.First(fs => fs.FeeID == _PrimaryFeeScheduleID.Value);

                    // Takes the first amount for this schedule and procedure; requires a non-null
                    // procedure number.
                    var feeScheduleAmt = TFeeScheduleAmtList.GetByFeeIDProcedureID(_PrimaryFeeScheduleID.Value, _Tx.TxProcNumber.Value).FirstOrDefault();
                    if(feeScheduleAmt!=null)
                    {
                        feescheduleAmt = feeScheduleAmt.Amount;

                        // A stored amount of 0 is still returned as InsFee 0 but does not mark the
                        // primary as having a schedule amount.
                        if (feescheduleAmt > 0)
                        {
                            _PrimaryHasFeeScheduleAmount = true;
                        }
                    }
                }
            }

            return feescheduleAmt;
        }

        #region Private Methods
        
        /// <summary>
        /// Rebuilds the list from scratch. If no primary line can be formed, no lines are added at
        /// all, not even secondary ones.
        /// </summary>
        private void LoadLines()
        {
            Clear();
            _PrimaryPackage = GetPrimaryICEable();

            if (_PrimaryPackage != null)
            {
                // The primary line's paid amount is replaced before the other lines are built,
                // since STANDARD_COORDINATING_BENEFITS secondaries read it in GetDetails.
                SetInsPaid(_PrimaryPackage);
                SetInsDiscount(_PrimaryPackage);
                SetCarrier(_PrimaryPackage);
                // Each line is fully filled before Add, so the ItemAdded notification reports a
                // complete line.
                Add(_PrimaryPackage);

                // Enumerating this lazily builds each secondary line only after _PrimaryPackage
                // and its paid amount are set.
                foreach (var line in GetOtherICEables())
                {
                    SetInsPaid(line);
                    SetInsDiscount(line);
                    SetCarrier(line);
                    Add(line);
                }
            }
        }

        /// <summary>
        /// First throws if the policy's carrier was not loaded in the constructor.
        /// </summary>
        private void SetCarrier(ICEDetail Pkg)
        {
            Pkg.Carrier = _Carriers.First(c => c.CarrierID == Pkg.Policy.PolCarrierID);
        }

        /// <summary>
        /// Overwrites the payments sum GetDetails stored, using the financial factory's own
        /// calculation for this policy and treatment.
        /// </summary>
        private void SetInsPaid(ICEDetail Pkg)
        {
            Pkg.InsurancePaid = _FinInfo.CalculateInsurancePaid(Pkg.Policy.PolicyID, Pkg.TxNumber.Value);
        }

        private void SetInsDiscount(ICEDetail Pkg)
        {
            Pkg.InsuranceDiscount = _FinInfo.CalculateInsuranceDiscount(Pkg.Policy.PolicyID, Pkg.TxNumber.Value);
        }

        #region Get ICEables

        /// <summary>
        /// Creates a new, unsaved estimate, computes its figures with GetDetails, and writes them
        /// into the estimate through SetDetails so that posting can save them later.
        /// </summary>
        private IICEable GetICEable(TInsurancePol policy, bool isPrimaryPolicy = false)
        {
            TInsuranceTxEstimate detail = TInsuranceTxEstimate.NewTInsuranceTxEstimate();
            ICEDetail package = GetDetails(policy, isPrimaryPolicy);
            package.Policy = policy;
            ((IICEable)detail).SetDetails(package);
            return detail;
        }

        /// <summary>
        /// With a claim detail, that detail is the source. Without one, the patient's primary
        /// policy is used through its saved estimate, or else through a new estimate. Returns null
        /// when neither a detail nor that policy exists.
        /// </summary>
        private ICEDetail GetUnknownICEable(TInsuranceInitialClaimDetail detail, bool isPrimaryPolicy = false)
        {
            ICEDetail retVal = null;
            TInsurancePol policy = null;
            IICEable source = detail;
            if (source == null)
            {
                policy = _Policies.FirstOrDefault(p => p.PolicyID == _Patient.PatsPrimaryInsPolID);
                if (policy != null)
                {
                    // Estimate policy IDs are stored as text, so the policy ID is compared as a
                    // string.
                    source = _Estimates.FirstOrDefault(e => e.EstPolicyID == policy.PolicyID.ToString());
                    if (source == null)
                        source = GetICEable(policy, isPrimaryPolicy);
                }
            }

            if (source != null)
            {
                // For a claim detail, the claim's primary policy is preferred over the detail's
                // own filed policy when it is still in _Policies.
                retVal = source.GetDetails();
                //Update policy if it was wrong.
                if (retVal.Source is TInsuranceInitialClaimDetail)
                {
                    TInsuranceInitialClaimDetail cDetail = (TInsuranceInitialClaimDetail)retVal.Source;
                    if (cDetail.ProcedureClaimNum != null)
                    {
                        TInsuranceInitialClaim clm = _Claims.Where(claim => claim.ClaimNumber == cDetail.ProcedureClaimNum.Value).FirstOrDefault();
                        if (clm != null)
                        {
                            if (clm.PrimaryInsPol != null)
                                retVal.Policy = _Policies.Where(p => p.PolicyID == clm.PrimaryInsPol).FirstOrDefault();
                        }
                    }
                }
                // Reading Policy here may fetch the source's filed policy; only if that is also
                // null does the fallback policy apply.
                if (retVal.Policy == null)
                    retVal.Policy = policy;
                // Removing the policy from _Policies keeps GetOtherICEables from building a second
                // line for it.
                RegisterICEable(retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null package. Reading package.Policy may pull the
        /// filed policy from the source.
        /// </summary>
        private void RegisterICEable(ICEDetail package)
        {
            if (package == null)
                throw new ArgumentNullException("package");
            RegisterICEable(package.Policy);
        }

        private void RegisterICEable(TInsurancePol policy)
        {
            if (policy == null)
                throw new ArgumentNullException("policy");
            // Removes the first policy with the same ID; nothing happens when none matches.
            _Policies.Remove(_Policies.FirstOrDefault(p => p.PolicyID == policy.PolicyID));
        }
        

        /// <summary>
        /// The primary line comes from the first normal-type claim detail when present, otherwise
        /// from the fallback in GetUnknownICEable.
        /// </summary>
        private ICEDetail GetPrimaryICEable()
        {
            var primarydetail = _ClaimDetails.FirstOrDefault(d => d.FilingPolicyType == (int)PolicyTypes.POLTYPE_NORMAL);

            return GetUnknownICEable(primarydetail, true);
        }

        /// <summary>
        /// Yields lines in three passes: secondary claim details, then saved estimates for active
        /// policies still in _Policies, then new estimates for the policies left over. Each pass
        /// removes its policies from _Policies, so a later pass does not repeat them.
        /// </summary>
        private IEnumerable<ICEDetail> GetOtherICEables()
        {
            var otherDetails = _ClaimDetails.Where(d => d.FilingPolicyType == (int)PolicyTypes.POLTYPE_SEC);
            foreach (TInsuranceInitialClaimDetail detail in otherDetails)
            {
                ICEDetail package = detail.GetDetails();
                RegisterICEable(package);
                yield return package;
            }

            // The join reads _Policies when this pass starts, after the claim-detail pass has
            // removed its policies.
            var otherEstimates = from e in _Estimates
                                 join p in _Policies.Where(p => activePolicyStatus.Contains((InsPolStatus)p.PolStatus)) on e.EstPolicyID equals p.PolicyID.ToString()
                                 select e;
            foreach (TInsuranceTxEstimate estimate in otherEstimates)
            {
                ICEDetail package = estimate.GetDetails();
                RegisterICEable(package);
                yield return package;
            }

            // Policies still in _Policies here have neither a claim detail nor a saved estimate
            // for this treatment.
            IEnumerable<TInsurancePol> others;
            if (ActivePoliciesOnly)
            {
                others = _Policies.Where(p => activePolicyStatus.Contains((InsPolStatus)p.PolStatus));
            }
            else
            {
                others = _Policies;
            }


            // ToList takes a snapshot because RegisterICEable removes policies from _Policies
            // during this loop, which would otherwise break the enumeration.
            foreach (TInsurancePol policy in others.ToList())
            {
                // The policy is set again on the package read back from the estimate.
                ICEDetail package = GetICEable(policy, false).GetDetails();
                package.Policy = policy;
                RegisterICEable(package);
                yield return package;
            }
        }

        /// <summary>
        /// Computes coverage amount, benefit percent, paid amount and not-payable amount for one
        /// policy, then the expected insurance portion. Secondary policies build on the primary
        /// line's values.
        /// </summary>
        private ICEDetail GetDetails(TInsurancePol policy, bool isPrimaryPolicy)
        {
            ICEDetail package = new ICEDetail();
            int? benefitPercent = null;
            decimal? secondaryCoverage = null;

            // A secondary with no primary line gets an empty package.
            if (!isPrimaryPolicy && _PrimaryPackage == null)
                return package;

            package.OfficeID = _Tx.OfficeID;
            // Stores the coverage in the shared field; the primary fee-schedule lookup below reads
            // it.
            _Coverage = policy.PolCoverageID.HasValue ? TInsCoverageList.GetByCoverageID(policy.PolCoverageID.Value).FirstOrDefault() : null;
            benefitPercent = GetBenefitPercent(policy, _Coverage);

            decimal primaryCoverage;
            if (isPrimaryPolicy)
            {
                if (_Coverage != null)
                {
                    if (_Coverage.InsFeeSchedule.HasValue)
                    {
                        // Because of the null-coalescing assignment, only the first primary call
                        // loads the schedule amount.
                        _FeeScheduleAmt = _FeeScheduleAmt ?? TFeeScheduleAmtList.All.FirstOrDefault(fsa => fsa.FeeID == _Coverage.InsFeeSchedule.Value && fsa.ProcedureID == _Tx.TxProcNumber.Value);
                        // The schedule itself is only reloaded here when one is already set;
                        // otherwise PrimaryFeeSchedule resolves it lazily from the amount.
                        if (PrimaryHasFeeSchedule)
                        {
                            _PrimaryFeeSchedule = TFeeScheduleList.All.FirstOrDefault(fsl => fsl.FeeID == _Coverage.InsFeeSchedule.Value);
                        }
                    }
                }
                _PrimaryHasFeeScheduleAmount = _FeeScheduleAmt != null;
                // Primary coverage is the schedule amount when found, else the treatment's
                // standard fee.
                primaryCoverage = _FeeScheduleAmt != null ? _FeeScheduleAmt.Amount : _Tx.TxAmount;
            }
            else
            {
                primaryCoverage = _PrimaryPackage.CoverageAmount;
            }

            if (!isPrimaryPolicy)
            {
                // A patient with no secondary type is treated as type 1.
                SecondaryPolicyType secondaryType = (SecondaryPolicyType)(_Patient.PatsSecondaryPolType ?? 1);
                if (secondaryType == SecondaryPolicyType.NON_DUPLICATING_BENEFITS)
                {
                    // The secondary pays only the percentage the primary does not: 80 minus 50
                    // gives 30 on the primary's coverage. If the secondary percent is lower than
                    // the primary's, the secondary keeps its own percent.
                    int remainingPercent = benefitPercent.Value - _PrimaryPackage.BenefitPercent;
                    if (remainingPercent >= 0)
                        benefitPercent = remainingPercent;
                    secondaryCoverage = _PrimaryPackage.CoverageAmount;
                }
                else if (secondaryType == SecondaryPolicyType.STANDARD_COORDINATING_BENEFITS)
                {
                    // The secondary covers what the primary leaves unpaid, capped at its percent
                    // of primary coverage, and then pays 100% of that. For example, coverage 200
                    // at 80% caps at 160; with 100 expected from the primary the secondary gets
                    // 100, and with a primary paid value of -120 it gets 80.
                    decimal maxBenefit = benefitPercent.GetValueOrDefault() * _PrimaryPackage.CoverageAmount * 0.01M;
                    if (_PrimaryPackage.InsurancePaid < 0)
                        secondaryCoverage = _PrimaryPackage.CoverageAmount + _PrimaryPackage.InsurancePaid;
                    else
                        secondaryCoverage = _PrimaryPackage.CoverageAmount - _PrimaryPackage.AmountExpected;
                    secondaryCoverage = Math.Min(secondaryCoverage.Value, maxBenefit);
                    benefitPercent = 100;
                }
            }

            // The payments recorded for this policy and treatment become the initial paid amount.
            // Not-payable comes from the primary schedule amount even for secondaries, while
            // deductible and copay start at 0.
            var txInsDetails = _FinInfo.TxInsDetails.Where(d => d.PolID == policy.PolicyID && d.TxNum == _Tx.TxNumber);
            package.InsurancePaid = txInsDetails.Sum(d => d.Payments);
            package.CoverageAmount = isPrimaryPolicy ? primaryCoverage : (secondaryCoverage ?? _PrimaryPackage.CoverageAmount);
            package.NotPayableAmount = _FeeScheduleAmt != null ? _FeeScheduleAmt.CoPayAmount : 0;
            package.Deductible = 0;
            package.CoPayAmount = 0;
            // PatientPay and ManufacturerPay schedules zero the benefit percent, so the expected
            // insurance portion becomes 0.
            if (PrimaryFeeSchedule != null)
            {
                if (PrimaryFeeSchedule.ScheduleType == (int)FeeScheduleTypeCanada.PatientPay || PrimaryFeeSchedule.ScheduleType == (int)FeeScheduleTypeCanada.ManufacturerPay)
                {
                    benefitPercent = 0;
                }
            }
            package.BenefitPercent = benefitPercent.GetValueOrDefault();
            // The package is not yet in the list, so this calculation raises no list events.
            CalculatePackage(package);
            return package;
        }
        #endregion

        #region Recalculate Methods

        /// <summary>
        /// Recomputes every line, subject to each line's Deny and Override flags.
        /// </summary>
        private void ReCalculateAll()
        {
            foreach (ICEDetail line in this)
            {
                ReCalculate(line);
            }
        }

        private void ReCalculate(ICEDetail pkg)
        {
            CalculatePackage(pkg);
        }

        private void ReCalculateFromInsPortion(ICEDetail pkg)
        {
            CalculatePackageFromInsPor(pkg);
        }

        /// <summary>
        /// An edit to AmountExpected only updates the Override flag and keeps the typed value,
        /// while any other property change recomputes AmountExpected. The calculations run inside
        /// BeginUpdate and EndUpdate, so their own changes raise no further events and cannot
        /// recurse.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (e.PropertyDescriptor.DisplayName == "AmountExpected")
                    ReCalculateFromInsPortion(this[e.NewIndex]);
                else
                    ReCalculate(this[e.NewIndex]);
            }

            // Events such as ItemAdded or Reset carry no property descriptor and are passed on
            // with an empty property name.
            string PropertyName = e.PropertyDescriptor == null ? string.Empty : e.PropertyDescriptor.DisplayName;
            OnPropertyChanged(PropertyName);

            // The estimator's PropertyChanged fires before ListChanged listeners are notified.
            base.OnListChanged(e);
        }

        private void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// A denied line gets 0 and an overridden line keeps its amount; otherwise the computed
        /// portion is stored.
        /// </summary>
        public static void CalculatePackage(ICEDetail pkg)
        {
            decimal insPortion = 0;

            pkg.BeginUpdate();
            insPortion = CalculateInsPortion(pkg);
            if (pkg.Deny)
                pkg.AmountExpected = 0;
            else if(!pkg.Deny && !pkg.Override)
                pkg.AmountExpected = insPortion;
            pkg.EndUpdate();
        }

        /// <summary>
        /// Marks the line as overridden exactly when the entered amount differs from the computed
        /// one. With a computed 72, entering 60 sets Override and entering 72 clears it. A denied
        /// line is instead recalculated to 0.
        /// </summary>
        public static void CalculatePackageFromInsPor(ICEDetail pkg)
        {
            pkg.BeginUpdate();
            if (!pkg.Deny)
            {
                decimal insPortion = CalculateInsPortion(pkg);
                pkg.Override = insPortion != pkg.AmountExpected;
            }
            else
                CalculatePackage(pkg);
            pkg.EndUpdate();
        }

        /// <summary>
        /// The overloads map a line, a claim detail or an estimate onto the same formula.
        /// </summary>
        public static decimal CalculateInsPortion(ICEDetail pkg)
        {
            return CalculateInsPortion(pkg.CoverageAmount, pkg.NotPayableAmount, pkg.Deductible, pkg.CoPayAmount, pkg.BenefitPercent);
        }

        public static decimal CalculateInsPortion(TInsuranceInitialClaimDetail detail)
        {
            return CalculateInsPortion(detail.InsCoveredAmt, detail.InsCovOverMax, detail.Deductible, detail.CoPayAmount, Convert.ToInt32(detail.BenefitPercent));
        }

        public static decimal CalculateInsPortion(TInsuranceTxEstimate estimate)
        {
            return CalculateInsPortion(estimate.EstInsCovAmt, estimate.EstInsOverMax, estimate.EstPatsDeductible, estimate.EstCoPay, estimate.EstPercentBenefit);
        }

        /// <summary>
        /// Deductions are taken from coverage before the percent applies: (150 - 10 - 20 - 0) *
        /// 0.80 = 96. The result is rounded to cents with the decimal default rounding and is not
        /// clamped, so deductions larger than coverage give a negative portion.
        /// </summary>
        public static decimal CalculateInsPortion(decimal covAmt, decimal notPayableAmt, decimal deductibleAmt, decimal copayAmt, int benefitPercent)
        {
            return Math.Round((covAmt - notPayableAmt - deductibleAmt - copayAmt) * (benefitPercent * 0.01M), 2);
        }

        /// <summary>
        /// Calculates the InsDiscount portion for a package.
        /// Client is responsible for calling this on a primary policy.
        /// This is to allow us the convenience of deciding whether the
        /// policy involved is the primary policy when factors such as
        /// Fee Schedules are compared.
        /// </summary>
        public static decimal CalculateInsDiscount(bool hasFeeSchedule, decimal standardFee, decimal insCoverage)
        {
            return hasFeeSchedule && insCoverage != 0 ? Math.Max(standardFee - insCoverage, 0) : 0;
        }

        /// <summary>
        /// Same as the three-argument version, but returns 0 unless isPrimaryPolicy is true.
        /// </summary>
        public static decimal CalculateInsDiscount(bool isPrimaryPolicy, bool hasFeeSchedule, decimal standardFee, decimal insCoverage)
        {
            return isPrimaryPolicy && hasFeeSchedule && insCoverage != 0 ? Math.Max(standardFee - insCoverage, 0) : 0;
        }
        #endregion

        #endregion
        /// <summary>
        /// One insurance line. Its editable fields raise PropertyChanged only when a value actually
        /// changes and no BeginUpdate is in effect. Source is the claim detail or estimate it reads
        /// from and writes to.
        /// </summary>
        [Serializable]
        public class ICEDetail : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// While true, OnPropertyChanged is suppressed. EndUpdate does not replay the
            /// suppressed notifications.
            /// </summary>
            bool _IsUpdating;

            public IICEable Source { get; set; }

            TInsurancePol _Policy = null;
            /// <summary>
            /// When no policy has been assigned, falls back to the source's filed policy and caches
            /// it; this requires Source to be set.
            /// </summary>
            public TInsurancePol Policy {
                get {
                    if (_Policy == null)
                        _Policy = Source.GetFiledPolicy();
                    return _Policy;
                }
                set { _Policy = value; }
            }

            decimal _CoverageAmount;
            public decimal CoverageAmount {
                get { return _CoverageAmount; }
                set {
                    if (_CoverageAmount != value) {
                        _CoverageAmount = value;
                        OnPropertyChanged("CoverageAmount");
                    }
                }
            }

            decimal _NotPayableAmount;
            public decimal NotPayableAmount {
                get { return _NotPayableAmount; }
                set {
                    if (_NotPayableAmount != value) {
                        _NotPayableAmount = value;
                        OnPropertyChanged("NotPayableAmount");
                    }
                }
            }

            decimal _Deductible;
            public decimal Deductible {
                get { return _Deductible; }
                set {
                    if (_Deductible != value) {
                        _Deductible = value;
                        OnPropertyChanged("Deductible");
                    }
                }
            }

            decimal _CoPayAmount;
            public decimal CoPayAmount {
                get { return _CoPayAmount; }
                set {
                    if (_CoPayAmount != value) {
                        _CoPayAmount = value;
                        OnPropertyChanged("CoPayAmount");
                    }
                }
            }

            int _BenefitPercent;
            public int BenefitPercent {
                get { return _BenefitPercent; }
                set {
                    if (_BenefitPercent != value) {
                        _BenefitPercent = value;
                        OnPropertyChanged("BenefitPercent");
                    }
                }
            }

            decimal _AmountExpected;
            public decimal AmountExpected {
                get { return _AmountExpected; }
                set {
                    if (_AmountExpected != value) {
                        _AmountExpected = value;
                        OnPropertyChanged("AmountExpected");
                    }
                }
            }

            decimal _FormerAmountExpected;
            public decimal FormerAmountExpected {
                get { return _FormerAmountExpected; }
                set {
                    if (_FormerAmountExpected != value) {
                        _FormerAmountExpected = value;
                        OnPropertyChanged("FormerAmountExpected");
                    }
                }
            }

            /// <summary>
            /// The following values have internal setters that raise no notification, so changing
            /// them does not trigger recalculation.
            /// </summary>
            public decimal InsurancePaid { get; internal set; }

            public decimal InsuranceDiscount { get; internal set; }

            public bool IsDetail { get; internal set; }

            public bool IsEstimate { get; internal set; }

            /// <summary>
            /// Requires Carrier to be set, which LoadLines does through SetCarrier.
            /// </summary>
            public bool IsMedicaid {
                get { return Carrier.MedicaidCarrier; }
            }

            public TInsuranceCarrier Carrier { get; internal set; }

            bool _Deny;
            public bool Deny {
                get { return _Deny; }
                set {
                    if (_Deny != value) {
                        _Deny = value;
                        OnPropertyChanged("Deny");
                    }
                }
            }

            bool _Override;
            public bool Override {
                get { return _Override; }
                set {
                    if (_Override != value) {
                        _Override = value;
                        OnPropertyChanged("Override");
                    }
                }
            }

            public bool PrimaryFiling { get; internal set; }

            public bool IsNew { get; internal set; }

            bool _IsValid = false;
            public bool IsValid {
                get { return _IsValid; }
                set { _IsValid = value; }
            }

            string _Name;
            public string Name {
                // Prefixes the stored name with the carrier name and needs Carrier to be set.
                get { return string.Format("{0} - {1}", Carrier.CarrierName, _Name); }
                set { _Name = value; }
            }

            public int OfficeID { get; set; }

            public int? ARTransNumber { get; set; }

            public int? TxNumber { get; set; }

            public int? ClaimNumber { get; set; }

            /// <summary>
            /// Lets the source judge validity by writing these values to it, reading the result
            /// back, and then restoring the source's earlier details.
            /// </summary>
            public bool Validate()
            {
                ICEDetail original = Source.GetDetails();
                Source.SetDetails(this);
                ICEDetail item = Source.GetDetails();
                Source.SetDetails(original);
                return item.IsValid;
            }

            /// <summary>
            /// Copies this line's values into the source and lets the source save itself.
            /// </summary>
            public void Post()
            {
                Source.SetDetails(this);
                Source.Post();
            }

            private void OnPropertyChanged(string PropertyName)
            {
                if (!_IsUpdating && PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }

            public void BeginUpdate()
            {
                _IsUpdating = true;
            }

            public void EndUpdate()
            {
                _IsUpdating = false;
            }

            public override string ToString()
            {
                return string.Format("{0} - Ins. Coverage: {1}, Not Payable/Copay: {2}, Patient Deductible: {3}, Benefit Percent: {4}, Deny: {5}, Insurance Portion: {6}, Override: {7}, Insurance Paid: {8}, Applied Discount: {9}, Primary Filing: {10}",
                     Name,
                     CoverageAmount,
                     NotPayableAmount,
                     Deductible,
                     BenefitPercent,
                     Deny,
                     AmountExpected,
                     Override, InsurancePaid, InsuranceDiscount, PrimaryFiling);
            }
        }

        /// <summary>
        /// No shown code raises this event.
        /// </summary>
        public event EventHandler<ReconcileArgs> Reconciled;

        /// <summary>
        /// New lines first receive the treatment's office, tx number and, when a lookup exists, its
        /// AR transaction number before each line is posted through its source.
        /// </summary>
        public void Post()
        {
            foreach (ICEDetail pkg in this)
            {
                if (pkg.IsNew)
                {
                    pkg.OfficeID = _Tx.OfficeID;
                    pkg.TxNumber = _Tx.TxNumber;
                    TARTxLookup tarlookup = TARTxLookupList.GetFromTxNumberArray(new int[] { _Tx.TxNumber }).FirstOrDefault();
                    if (tarlookup != null)
                    {
                        pkg.ARTransNumber = tarlookup.ARTransNumber;
                    }
                }
                pkg.Post();
            }
        }

        /// <summary>
        /// Stops at the first invalid line; an empty list counts as valid.
        /// </summary>
        public bool Validate()
        {
            bool b = true;
            foreach (ICEDetail pkg in this)
            {
                b = b && pkg.Validate();
                if (!b)
                    break;
            }
            return b;
        }

        #region Reconciliation

        /// <summary>
        /// Call this to fix common issues with Coverage Estimator, as well as account issues such as applied discount.
        /// Usually called after posting to AR or db.
        /// </summary>
        public void Reconcile()
        {
            ReconcileArgs recon = new ReconcileArgs();
            recon.FamilyID = Patient.PatsBillPartyNumber ?? -1;
            recon.OldValues = ToString();
            // Lines are split by origin: primary claim details, secondary claim details, and
            // secondary estimates. Each group gets its own rules.
            var primaryLines = this.Where(l => l.PrimaryFiling && l.IsDetail);
            var secondaryLines = this.Where(l => !l.PrimaryFiling && l.IsDetail);
            var estimateLines = this.Where(l => !l.PrimaryFiling && l.IsEstimate);
            DateTime now = DateTimer.Today;
            
            // Each rule below ends with break, which leaves the whole loop, so at most one rule is
            // applied. Later primary lines are only examined if the earlier ones matched no rule.
            foreach (ICEDetail line in primaryLines)
            {
                decimal iDisc = line.InsuranceDiscount;
                decimal negatedDisc = InsDisc * -1;
                decimal negatedAmountExpected = line.AmountExpected * -1;
                // Ages are measured from the AR record date of the treatment's charge line; First
                // throws when the treatment has no charge line.
                bool dailyNotesOverCharge = (now - _FinInfo.TxChgLines.First(txLine => txLine.TxNum == line.TxNumber).ParentFinLine.ArRecordDate).Days > 365;
                bool dailyNotesChargeIsBad = (now - _FinInfo.TxChgLines.First(txLine => txLine.TxNum == line.TxNumber).ParentFinLine.ArRecordDate).Days > 730;
                decimal txBalance = _FinInfo.TxChgLines.FirstOrDefault(txLine => txLine.TxNum == Tx.TxNumber).TxBalance;
                decimal sumDiscounts = _FinInfo.DetailLines.Where(det => det.TxNum == Tx.TxNumber && det.PolID == 0 && det.IsDiscount).Sum(x => x.AppliedAmount);
                bool notEstimatedLine = secondaryLines.Any(x => !x.IsEstimate);
                bool insPaidIsNegativeFee = line.InsurancePaid + iDisc + StdFee < 0;
                bool anyDiscountIsBig = secondaryLines.Any(secondaryLine => ((secondaryLine.InsuranceDiscount + secondaryLine.InsurancePaid) < 0) && !secondaryLine.IsEstimate);
                bool discAndPaymentAreSame = iDisc == negatedDisc && negatedAmountExpected == line.InsurancePaid;
                bool primaryDailyNoteIsWrong = txBalance < 0;

                // These cases leave the lines unchanged.
                if (discAndPaymentAreSame || insPaidIsNegativeFee || primaryDailyNoteIsWrong)
                    break;

                // Setting CoverageAmount makes the line recompute AmountExpected through the list
                // events. Setting AmountExpected afterwards keeps the assigned value and marks
                // Override. For example, StdFee 200 with a discount of -50 gives coverage 150, and
                // a paid value of -120 gives an expected 120.
                if (dailyNotesChargeIsBad)
                {
                    line.CoverageAmount = StdFee + iDisc;
                    
                    if (line.AmountExpected != line.InsurancePaid)
                    {
                        line.AmountExpected = line.InsurancePaid * -1;
                    }
                    break;
                }

                // An applied discount that cancels the whole fee denies the line; setting Deny
                // already drives the expected amount to 0 through recalculation.
                if (iDisc + Tx.TxAmount == 0)
                {
                    line.Deny = true;
                    if (line.InsurancePaid == 0)
                    {
                        line.CoverageAmount = 0;
                        line.AmountExpected = 0;
                    }
                    break;
                }

                if (_PrimaryHasFeeScheduleAmount && anyDiscountIsBig)
                {
                    line.CoverageAmount = StdFee + iDisc;
                    if (line.AmountExpected != line.InsurancePaid)
                    {
                        line.AmountExpected = line.InsurancePaid * -1;
                    }
                    break;
                }

                // For Medicaid carriers only the coverage is reset, and AmountExpected is left to
                // the recalculation this triggers.
                if (line.IsMedicaid)
                {
                    //Fix for Medicaid Carrier.
                    if (iDisc != 0 && iDisc <= negatedDisc)
                    {
                        line.CoverageAmount = StdFee + iDisc;
                        break;
                    }
                }

                if (dailyNotesOverCharge && iDisc <= negatedDisc)
                {
                    line.CoverageAmount = StdFee + iDisc;
                    if (line.AmountExpected != line.InsurancePaid)
                    {
                        line.AmountExpected = line.InsurancePaid * -1;
                    }
                    break;
                }

                if (_PrimaryHasFeeScheduleAmount && (!notEstimatedLine || anyDiscountIsBig))
                {
                    if (iDisc != 0 || line.InsurancePaid != 0)
                    {
                        line.CoverageAmount = StdFee + iDisc;
                        if (line.AmountExpected != line.InsurancePaid)
                        {
                            line.AmountExpected = line.InsurancePaid * -1;
                        }
                        break;
                    }
                }

                // When discounts without a policy cover the full fee and nothing was paid or
                // applied by insurance, coverage becomes the full fee and nothing is expected.
                if (sumDiscounts * -1 == StdFee && line.InsurancePaid == 0 && iDisc == 0)
                {
                    line.CoverageAmount = StdFee;
                    line.AmountExpected = 0;
                    break;
                }
            }

            // A secondary with money paid or discounted is undenied and expects exactly that
            // total: paid -40 and discount -10 give 50.
            foreach (ICEDetail line in secondaryLines)
            {
                if (line.InsuranceDiscount * -1 > 0 || line.InsurancePaid * -1 > 0)
                {
                    if (line.Deny)
                        line.Deny = false;
                    line.AmountExpected = (line.InsurancePaid + line.InsuranceDiscount) * -1;
                }
            }

            // Override is set before the amount so the recalculation keeps the 0. That later edit
            // then sets Override again by comparing 0 with the computed portion, so it ends false
            // when the portion is also 0.
            foreach (ICEDetail line in estimateLines)
            {
                line.Override = true;
                line.AmountExpected = 0;
            }

            // The before and after snapshots are logged at Info level only when reconciliation
            // changed something.
            recon.NewValues = ToString();
            if (string.CompareOrdinal(recon.OldValues, recon.NewValues) != 0)
            {
                var log = NLog.LogManager.GetCurrentClassLogger();
                log.Log(NLog.LogLevel.Info, string.Format("PreReconcile for FamilyID {0}, Patient {1}: {2}", recon.FamilyID, Patient.PatsNumber, recon.OldValues));
                log.Log(NLog.LogLevel.Info, string.Format("PostReconcile for FamilyID {0}, Patient {1}: {2}", recon.FamilyID, Patient.PatsNumber, recon.NewValues));
            }
        }

        /// <summary>
        /// Raises Reconciled with the given arguments when a handler is attached.
        /// </summary>
        private void OnReconciled(ReconcileArgs args)
        {
            if (Reconciled != null)
                Reconciled(this, args);
        }

        #endregion

        #region Coverage Percentage

        /// <summary>
        /// A Medicaid carrier always gives 100. Otherwise the percent comes from the procedure type
        /// and coverage, and a matching benefit of type BTYPE_DEDUCT for this coverage and
        /// procedure overrides it.
        /// </summary>
        private int GetBenefitPercent(TInsurancePol policy, TInsCoverage coverage)
        {
            int percent = 0;
            //If carrier has a medicaid mode on, we need 100.
            if (policy.PolCarrierID != null)
            {
                TInsuranceCarrier cr = TInsuranceCarrierList.GetByCarrierID(policy.PolCarrierID.Value).FirstOrDefault();
                if (cr != null && cr.MedicaidCarrier)
                {
                    percent = 100;
                    return percent;
                }
            }

            percent = GetCoveragePctByCoverageID(GetInsCovType(), coverage);
            if (coverage != null)
            {
                TInsBenefit bene = TInsBenefitList.GetByCoverageIDBenefitTypeBenefitID(coverage.CoverageID, (int)BenefitTypes.BTYPE_DEDUCT, _Tx.TxProcNumber.Value).FirstOrDefault();
                if (bene != null)
                {
                    percent = bene.BenefitPercent;
                }
            }
            return percent;
        }

        /// <summary>
        /// Returns PROCTYPE_NONE, and so a 0% default, when the procedure code is not found.
        /// </summary>
        private ProcedureTypes GetInsCovType()
        {
            ProcedureTypes procType = ProcedureTypes.PROCTYPE_NONE;
            TInsProcCode code = TInsProcCodeList.All.FirstOrDefault(c => c.ProcedureCodeID == _Tx.TxProcNumber);
            if (code != null)
                procType = (ProcedureTypes)code.InsCovType;
            return procType;
        }

        /// <summary>
        /// A coverage's own value for the category replaces the default. For a basic procedure, a
        /// null PercentCoveredBasic keeps 80, while a stored 70 gives 70. With no coverage the
        /// default is always used.
        /// </summary>
        private int GetCoveragePctByCoverageID(ProcedureTypes pType, TInsCoverage coverage)
        {
            //Overridable
            int percent = DefaultCoveragePercentages[pType];
            if (coverage != null)
            {
                switch (pType)
                {
                    case ProcedureTypes.PROCTYPE_PREVENTIVE:
                        percent = coverage.PercentCoveredPrev ?? percent;
                        break;
                    case ProcedureTypes.PROCTYPE_BASIC:
                        percent = coverage.PercentCoveredBasic ?? percent;
                        break;
                    case ProcedureTypes.PROCTYPE_MAJOR:
                        percent = coverage.PercentCoveredMajor ?? percent;
                        break;
                    case ProcedureTypes.PROCTYPE_ORTHO:
                        percent = coverage.OrthoPercent ?? percent;
                        break;

                }
            }
            return percent;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Writes a summary header and then one line per ICEDetail, each preceded by a line break.
        /// Reconcile compares this text before and after its changes.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine().AppendFormat("FamilyID: {0}, Date: {1}, ProcCode: {2}, Standard Fee: {3}, Insurance Fee: {4}, Insurance Discount: {5}, Patient Portion: {6}, Insurance Portion: {7}, Insurance Paid: {8}, Insurance Coverage: {9}, Not Payable/Copay: {10}, Patient Deductible: {11}",
                Patient.PatsBillPartyNumber,
                Date,
                ProcCodeWithToothandSurface,
                StdFee,
                InsFee,
                InsDisc,
                PatPor,
                InsPor,
                InsPaid,
                InsCoverage,
                NotPayable,
                PatientDeductible
                );
            foreach (ICEDetail line in this)
            {
                sb.AppendLine().Append(line.ToString());

            }
            return sb.ToString();
        }
        #endregion

        #region Mock Methods

        /// <summary>
        /// Delegates building estimators for several treatments to
        /// InsuranceCoverageEstimatorList.Get.
        /// </summary>
        public static InsuranceCoverageEstimatorList GetICEByTxList(IEnumerable<TDentalTreatmentPlan> txlist, bool ActivePoliciesOnly = true)
        {
            return InsuranceCoverageEstimatorList.Get(txlist, ActivePoliciesOnly);
        }
        #endregion
    }
}
