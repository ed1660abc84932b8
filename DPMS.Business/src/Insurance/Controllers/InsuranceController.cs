/*
 * Wraps one patient's insurance data in a CSLA business object so that validation rules and change
 * notifications can run over the patient and the selected policy. Setting InsuranceInfo (from
 * either public constructor) fills the patient, the policy lists, the lookups and the claim lines,
 * then picks a current Policy. Every Policy assignment unhooks the old policy's events and hooks
 * the new one. It also recomputes the carrier, status texts, coverages, fee schedule, benefits
 * message and claim lines that the UI binds to. Validity events from the patient and policy feed
 * ChildrenAreValid, whose Lambda rule turns an invalid child into error results on this object.
 */
using Csla;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Personal;

using DPMS.Business.DevExpress;
using System.Drawing;

namespace DPMS.Business.Insurance.Controllers
{
    /// <summary>
    /// This class is simply a stand in for the InsuranceWorkItem object.
    /// The reason for this is that the InsuranceWorkItem is a WorkItem.
    /// Business rules do not fire for WorkItem objects.
    /// To have the business rules fire for the WorkItem object this class
    /// has been created and it serves no other purpose than as a stand in
    /// for the WorkItem object so that business rules will still fire.
    /// </summary>
    public class InsuranceController : BusinessBase<InsuranceController>
    {
        /// <summary>
        /// Created in the private constructor, so every instance has it before CoverageBackColor
        /// can be read.
        /// </summary>
        private readonly ILookAndFeelService _lookAndFeelService;
        private bool _CanUpdateCoverage;
        private List<ClaimLine> _ClaimLines;

        /// <summary>
        /// True when both the patient and the current policy are valid
        /// </summary>
        public bool ChildrenAreValid
        {
            get { return GetProperty(_ChildrenAreValidProperty, _ChildrenAreValid); }
            set { SetProperty(_ChildrenAreValidProperty, ref _ChildrenAreValid, value); }
        }
        /// <summary>
        /// Registered with a private backing field, so GetProperty and SetProperty read and write
        /// _ChildrenAreValid and raise CSLA change notifications.
        /// </summary>
        private static readonly PropertyInfo<bool> _ChildrenAreValidProperty = RegisterProperty<bool>(p => p.ChildrenAreValid, string.Empty, RelationshipTypes.PrivateField);
        private bool _ChildrenAreValid = _ChildrenAreValidProperty.DefaultValue;

        /// <summary>
        /// Setting this property raises OnPropertyChanged("InsuranceInfo"), which reloads the whole
        /// controller through LoadFromInsuranceInfo.
        /// </summary>
        public InsuranceInfo InsuranceInfo
        {
            get { return GetProperty(_insuranceInfoProperty, _insuranceInfo); }
            set { SetProperty(_insuranceInfoProperty, ref _insuranceInfo, value); }
        }
        private static readonly PropertyInfo<InsuranceInfo> _insuranceInfoProperty = RegisterProperty<InsuranceInfo>(p => p.InsuranceInfo, string.Empty, RelationshipTypes.PrivateField);
        private InsuranceInfo _insuranceInfo = _insuranceInfoProperty.DefaultValue;

        public TPat Patient
        {
            get { return GetProperty(_patientProperty, _patient); }
            set { SetProperty(_patientProperty, ref _patient, value); }
        }
        private static readonly PropertyInfo<TPat> _patientProperty = RegisterProperty<TPat>(p => p.Patient, string.Empty, RelationshipTypes.PrivateField);
        private TPat _patient = _patientProperty.DefaultValue;

        /// <summary>
        /// Setting this property raises OnPropertyChanged("Policy"), which rewires the policy's
        /// events and recomputes all policy-derived state.
        /// </summary>
        public TInsurancePol Policy
        {
            get { return GetProperty(_policyProperty, _policy); }
            set { SetProperty(_policyProperty, ref _policy, value); }
        }
        private static readonly PropertyInfo<TInsurancePol> _policyProperty = RegisterProperty<TInsurancePol>(p => p.Policy, string.Empty, RelationshipTypes.PrivateField);
        private TInsurancePol _policy = _policyProperty.DefaultValue;

        public TInsuranceCarrier Carrier
        {
            get { return GetProperty(_carrierProperty, _carrier); }
            set { SetProperty(_carrierProperty, ref _carrier, value); }
        }
        private static readonly PropertyInfo<TInsuranceCarrier> _carrierProperty = RegisterProperty<TInsuranceCarrier>(p => p.Carrier, string.Empty, RelationshipTypes.PrivateField);
        private TInsuranceCarrier _carrier = _carrierProperty.DefaultValue;

        public List<TInsurancePol> PatientPolicies { get; private set; }
        public List<TInsurancePol> PrimaryPolicies { get; private set; }
        public List<TInsurancePol> SecondaryPolicies { get; private set; }
        public List<KeyValuePair<short, string>> SecondaryPolicyTypes { get; private set; }
        public List<KeyValuePair<string, string>> MaritalStatus { get; private set; }
        public List<KeyValuePair<string, string>> Relationships { get; private set; }
        public List<KeyValuePair<string, string>> EmployedStatus { get; private set; }
        public List<ClaimLine> ClaimLines { get; private set; }
        public List<ClaimDetail> ClaimLineDetails { get; private set; }
        public List<TEmployer> Employers { get; private set; }
        public List<TInsuranceCarrier> Carriers { get; private set; }
        public List<TInsCoverage> Coverages { get; private set; }
        /// <summary>
        /// Reads Carrier, which is looked up from Carriers each time Policy is assigned.
        /// </summary>
        public bool CanEditSubscriberID => Carrier.RequiredID == RequiredCarrierField.Subscriber;
        public bool HasPolicies => PatientPolicies.Any();

        public bool HasSecondaryPolicy => Patient.PatsSecondaryInsPolID.HasValue;
        /// <summary>
        /// Searches the full claim-line list from InsuranceInfo, not the per-policy ClaimLines
        /// list, counting lines whose PolicyID matches the current policy.
        /// </summary>
        public bool NoInitialClaimFiled => _ClaimLines.Where(line => line.PolicyID == Policy.PolicyID).Count() <= 0;

        public string BenefitsMessage { get; private set; }
        /// <summary>
        /// True only for a non-Medicaid carrier whose policy is active or reinstated, since only
        /// those statuses set PolicyCanBeEdited.
        /// </summary>
        public bool PolicyCanAcceptAssignment { get { return !Carrier.MedicaidCarrier && PolicyCanBeEdited; } }
        public bool PolicyCanBeDeleted { get; private set; }

        public bool PolicyCanBeEdited { get; private set; }
        public bool PolicyCanBeFiled { get { return Policy != null && (Policy.PolicyStatus == InsPolStatus.INS_STATUS_ACTIVE || Policy.PolicyStatus == InsPolStatus.INS_STATUS_REINSTATED); } }
        /// <summary>
        /// The employer is editable only while the current policy has no claim lines, the same test
        /// as NoInitialClaimFiled plus a Policy null check.
        /// </summary>
        public bool EmployerCanBeEdited { get { return Policy != null && _ClaimLines.Where(line => line.PolicyID == Policy.PolicyID).Count() <= 0; } }

        public bool CanUpdateCoverage
        {
            // Computed on each read: false with no policy or coverage, false when the coverage's
            // fee schedule is a capitation or discount-off plan, false for a Medicaid carrier,
            // otherwise true.
            get
            {
                if (Policy != null && Policy.PolCoverage != null)
                {
                    // The HasValue test sits inside the predicate, so a coverage with no fee
                    // schedule yields null and skips the plan check.
                    TFeeSchedule defaultFeeSchedule = TFeeScheduleList.All.FirstOrDefault(x => Policy.PolCoverage.InsFeeSchedule.HasValue && x.FeeID == Policy.PolCoverage.InsFeeSchedule.Value);

                    if (defaultFeeSchedule != null)
                    {
                        if (defaultFeeSchedule.IsCapPlan() || defaultFeeSchedule.IsDiscOffPlan())
                        {
                            return false;
                        }
                    }

                    // Looks the carrier up by ID here instead of using the Carrier property.
                    if (TInsuranceCarrier.GetByCarrierID(Policy.PolCarrierID.Value).MedicaidCarrier)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }
        public string PolicyStatusMessage { get; private set; }
        public Color PolicyStatusColor { get; private set; }
        public string PolicyTerminationMessage { get; private set; }
        public string PolicyModificationDate { get; private set; }
        public bool PolicyIsTerminated { get; private set; }
        public bool PolicyIsReinstated { get; private set; }
        public string CarrierMediMessage { get; private set; }
        public string FeeScheduleName { get; private set; }
        public bool FeeScheduleIsCapitationOrDiscountPlan { get; private set; }

        /// <summary>
        /// Yellow marks a current coverage that is flagged as a default coverage; any other case
        /// uses the look-and-feel service's default control color.
        /// </summary>
        public Color CoverageBackColor {
            get {
                Color color = _lookAndFeelService.GetDefaultControlColor();

                var defaultCoverage = Coverages.FirstOrDefault(c => c.CoverageID == Policy.PolCoverageID && c.IsDefaultCoverage);
                if (defaultCoverage != null)
                    color = System.Drawing.Color.Yellow;

                return color;
            }
        }

        private InsuranceController()
        {
            _lookAndFeelService = new LookAndFeelService();
        }

    #region Constructors and Factory Methods

        /// <summary>
        /// Builds a new InsuranceInfo for the patient number and passes it to the InsuranceInfo
        /// constructor, which loads everything.
        /// </summary>
        public InsuranceController(int PatsNumber) : this(InsuranceInfo.GetNew(PatsNumber)) { }

        /// <summary>
        /// This constructor calls the default constructor and loads the given insurance info
        /// </summary>
        /// <param name="Info"></param>
        public InsuranceController(InsuranceInfo Info) : this()
        {
            // The assignment goes through SetProperty, so the OnPropertyChanged override runs
            // LoadFromInsuranceInfo here.
            InsuranceInfo = Info;
        }
    #endregion

        /// <summary>
        /// Order matters: the lists, Carriers and Coverages must be filled before Policy is set,
        /// because the Policy change handler searches Carriers and filters the claim lines.
        /// </summary>
        private void LoadFromInsuranceInfo(InsuranceInfo Info)
        {
            Patient = Info.Patient;
            // The patient's events keep HasSecondaryPolicy and ChildrenAreValid current after
            // loading.
            Patient.PropertyChanged += Patient_PropertyChanged;
            Patient.ValidationComplete += Patient_ValidationComplete;

            PatientPolicies = Info.PatientPolicies;
            // Primary and secondary lists are separate copies of the non-terminated policies, so
            // changing one list does not change the other.
            PrimaryPolicies = Info.PatientNonTerminatedPolicies.ToList();
            SecondaryPolicies = Info.PatientNonTerminatedPolicies.ToList();
            SecondaryPolicyTypes = Info.SecondaryPolicyTypes;
            MaritalStatus = new List<KeyValuePair<string, string>>(InsuranceInfo.MaritalStatus);
            Relationships = new List<KeyValuePair<string, string>>(InsuranceInfo.Relationships);
            EmployedStatus = new List<KeyValuePair<string, string>>(InsuranceInfo.EmployedStatus);
            _ClaimLines = Info.PatientClaimLines.ToList();
            ClaimLineDetails = Info.PatientClaimLineDetails.ToList();
            Employers = Info.Employers.OrderBy(x => x.EmployerName.Trim()).ToList();
            Carriers = Info.PatientCarriers.ToList();
            // A starting coverage list; it is replaced by the policy's own coverages as soon as a
            // Policy is set.
            Coverages = TInsCoverageList.NewList().ToList();

            // With no policies, Policy stays unset and only the patient decides validity.
            if(PatientPolicies.Any())
            {
                // Set patient primary or check for an active or reinstated policy
                TInsurancePol policy = PatientPolicies.FirstOrDefault(p => p.PolicyID == Patient.PatsPrimaryInsPolID) ??
                                                PatientPolicies.FirstOrDefault(p => p.PolicyStatus == InsPolStatus.INS_STATUS_ACTIVE || p.PolicyStatus == InsPolStatus.INS_STATUS_REINSTATED) ??
                                                PatientPolicies.First();
                // Picks the patient's primary policy, else the first active or reinstated one,
                // else the first policy. With policies 5 (terminated) and 7 (active) and a primary
                // ID of 9 that is not among them, policy 7 is chosen.
                Policy = policy;
            }
            // Runs after Policy is set so that both children count from the start.
            SetValidityBasedOnChildren();
        }

        /// <summary>
        /// This function determines the validity of the policy and patient objects and sets ChildrenAreValid
        /// </summary>
        private void SetValidityBasedOnChildren()
        {
            // With no patient the result is false whatever the policy is; with no policy only the
            // patient's validity counts.
            bool IsValid = false;
            if (Patient != null) IsValid = Patient.IsValid;
            if (Policy != null) IsValid = IsValid && Policy.IsValid;
            // Writing through SetProperty lets CSLA run the ChildrenMustBeValidRule attached to
            // this property.
            ChildrenAreValid = IsValid;
        }

        private void SetPolicyBasedInformation()
        {
            // Resets the outputs first so that values from a previously selected policy do not
            // carry over.
            PolicyModificationDate = null;
            PolicyStatusMessage = string.Empty;
            PolicyTerminationMessage = string.Empty;
            PolicyIsTerminated = false;
            PolicyIsReinstated = false;
            PolicyCanBeEdited = false;

            // Terminated policies show their reason and termination date and stay read-only.
            // Reinstated policies show the reinstate date and can be edited. Active policies can
            // only be edited. Any other status leaves the reset values, so the policy cannot be
            // edited.
            switch (Policy.PolicyStatus)
            {
                case InsPolStatus.INS_STATUS_TERMINATED:
                    PolicyStatusMessage = "Terminated";
                    PolicyStatusColor = Color.Red;
                    PolicyTerminationMessage = Policy.GetTerminateReasonDescription();
                    // Reads TerminationDate.Value, so a terminated policy is expected to carry a
                    // termination date; the same holds for ReinstateDate below.
                    PolicyModificationDate = Policy.TerminationDate.Value.ToShortDateString();
                    PolicyIsTerminated = true;
                    break;

                case InsPolStatus.INS_STATUS_REINSTATED:
                    PolicyStatusMessage = "Reinstated";
                    PolicyStatusColor = Color.Green;
                    PolicyModificationDate = Policy.ReinstateDate.Value.ToShortDateString();
                    PolicyIsReinstated = true;
                    PolicyCanBeEdited = true;
                    break;
                case InsPolStatus.INS_STATUS_ACTIVE:
                    PolicyCanBeEdited = true;
                    break;
            }
            // These are plain auto-properties, so change events are raised by hand for bound
            // controls.
            OnPropertyChanged("PolicyStatusMessage");
            OnPropertyChanged("PolicyStatusColor");
            OnPropertyChanged("PolicyTerminationMessage");
            OnPropertyChanged("PolicyModificationDate");
            OnPropertyChanged("PolicyIsTerminated");
            OnPropertyChanged("PolicyIsReinstated");
            OnPropertyChanged("PolicyCanBeEdited");
        }

        /// <summary>
        /// Resolves the coverage in Coverages, then that coverage's fee schedule in the global
        /// list. A null ID or an unknown coverage leaves FeeScheduleName empty.
        /// </summary>
        private void LoadFeeScheduleInfo(int? CoverageID)
        {
            FeeScheduleName = string.Empty;
            if (CoverageID.HasValue)
            {
                // Relies on Coverages having been reloaded for the current policy, which is why
                // GetCoverages runs before this in the Policy handler.
                TInsCoverage coverage = Coverages.FirstOrDefault(c => c.CoverageID == CoverageID.Value);
                if (coverage != null)
                {
                    TFeeSchedule feeSchedule = TFeeScheduleList.All.FirstOrDefault(fs => fs.FeeID == coverage.InsFeeSchedule);
                    FeeScheduleName = (feeSchedule != null) ? (feeSchedule.ScheduleName) : (string.Empty);
                    // Capitation and discount schedule types set the flag; a missing fee schedule
                    // clears it.
                    FeeScheduleIsCapitationOrDiscountPlan = feeSchedule != null ? (feeSchedule.ScheduleType == ScheduleType.CAP || feeSchedule.ScheduleType == ScheduleType.DISCOUNT ) : false;
                }
            }
            // Only FeeScheduleName is announced; FeeScheduleIsCapitationOrDiscountPlan gets no
            // change event.
            OnPropertyChanged("FeeScheduleName");
        }

        private void SetCarrierMediMessage()
        {
            // Medicaid is checked first, so a carrier flagged as both Medicaid and Medicare gets
            // the Medicaid text.
            CarrierMediMessage = (Carrier.MedicaidCarrier) ? ("This is a medicaid carrier") : ((Carrier.MedicareCarrier) ? ("This is a medicare carrier") : (string.Empty));
            OnPropertyChanged("CarrierMediMessage");
        }

        private void SetBenefitsMessage()
        {
            // Shows the message when any family benefit record uses the current policy's coverage.
            bool hasBenefits = InsuranceInfo.FamilyBenefits.Any(b => b.CoverageID == Policy.PolCoverageID);
            BenefitsMessage = (hasBenefits) ? ("More Coverage Available") : (string.Empty);
            OnPropertyChanged("BenefitsMessage");
        }

        /// <summary>
        /// Narrows the full claim-line list to the current policy, or gives an empty list when
        /// there is none.
        /// </summary>
        private void SetClaimLines()
        {
            if(Policy != null)
            {
                ClaimLines = _ClaimLines.Where(line => line.PolicyID == Policy.PolicyID).ToList();
            }        
            else
            {
                ClaimLines = new List<ClaimLine>();
            }
        }

        /// <summary>
        /// An ID not found among the patient's policies sets Policy to null, which unhooks the old
        /// policy and skips the per-policy reload.
        /// </summary>
        public void SetPolicyID(int PolicyID)
        {
            Policy = PatientPolicies.FirstOrDefault(p => p.PolicyID == PolicyID);
        }

        private void GetCoverages()
        {
            // Asks the policy itself for its coverages, so employer or carrier changes on the
            // policy lead back here.
            Coverages = Policy.GetCoverages().ToList();
            OnPropertyChanged("Coverages");
        }

        /// <summary>
        /// Uses 0 for the fee schedule, because the optional PrimaryFeeID defaults to 0.
        /// </summary>
        public void AddPolicyToPatient(int PolicyID)
        {
            AddPolicyToPatient(Patient, PolicyID);
        }

        /// <summary>
        /// Fills the first empty slot only. With no primary, the policy becomes primary and
        /// PrimaryFeeID becomes the patient's fee schedule. With a primary but no secondary, it
        /// becomes secondary with type 1. With both slots set, the patient is unchanged. Nothing is
        /// saved here.
        /// </summary>
        public static void AddPolicyToPatient(TPat Patient, int PolicyID, int PrimaryFeeID = 0, int SecondaryFeeID = 0)
        {
            // If the patient doesn't have a primary set it
            if (!Patient.PatsPrimaryInsPolID.HasValue)
            {
                Patient.PatsPrimaryInsPolID = PolicyID;
                Patient.PatsFeeScheduleID = PrimaryFeeID;
            }
            // Else set as secondary
            else if (!Patient.PatsSecondaryInsPolID.HasValue)
            {
                Patient.PatsSecondaryInsPolID = PolicyID;
                Patient.PatsSecondaryPolType = 1;
            }
        }

        /// <summary>
        /// The Policy parameter hides the property, so the copied values come from the policy
        /// passed in. A null policy does nothing.
        /// </summary>
        public void AddPolicyToFamilyMembers(Dictionary<TPat, string> MembersToAdd, TInsurancePol Policy)
        {
            bool firstPolicy;
            int patsNumber, policyID;
            string relationship = "";

            if (Policy != null)
            {
                foreach (KeyValuePair<TPat, string> member in MembersToAdd)
                {
                    patsNumber = member.Key.PatsNumber;
                    relationship = member.Value;
                    // Checked before saving, against the family policies already loaded in
                    // InsuranceInfo.
                    firstPolicy = IsFirstPolicy(patsNumber);
                    TInsurancePol newPolicy = TInsurancePol.NewTInsurancePol();
                    newPolicy.PolPatientID = Convert.ToInt32(patsNumber);
                    newPolicy.PolicyStatus = InsPolStatus.INS_STATUS_ACTIVE;
                    newPolicy.PolCarrierID = Policy.PolCarrierID;
                    newPolicy.PolEmployerID = Policy.PolEmployerID;
                    newPolicy.PolCoverageID = Policy.PolCoverageID;
                    newPolicy.PolLocation = Policy.PolLocation;
                    newPolicy.PolEmployeeFirstName = Policy.PolEmployeeFirstName;
                    newPolicy.PolEmployeeMiddleInit = Policy.PolEmployeeMiddleInit;
                    newPolicy.PolEmployeeLastName = Policy.PolEmployeeLastName;
                    newPolicy.PolEmployeeSSN = Policy.PolEmployeeSSN;
                    newPolicy.PolEmployeeAddress1 = Policy.PolEmployeeAddress1;
                    newPolicy.PolEmployeeAddress2 = Policy.PolEmployeeAddress2;
                    newPolicy.PolEmployeeCity = Policy.PolEmployeeCity;
                    newPolicy.PolEmployeeState = Policy.PolEmployeeState;
                    newPolicy.PolEmployeeZIP = Policy.PolEmployeeZIP;
                    newPolicy.PolEmployeePhone = Policy.PolEmployeePhone;
                    newPolicy.PolEmployeePhoneExt = Policy.PolEmployeePhoneExt;
                    newPolicy.PolEmployeeGender = Policy.PolEmployeeGender;
                    newPolicy.PolEmployeeStatus = Policy.PolEmployeeStatus;
                    // The relationship comes from the dictionary value for this member, not from
                    // the source policy.
                    newPolicy.PolEmployeeRelationship = relationship;
                    newPolicy.PolEmployeeMaritalStatus = Policy.PolEmployeeMaritalStatus;
                    newPolicy.PolEOBPercent = Policy.PolEOBPercent;
                    newPolicy.PolEOBLimit = Policy.PolEOBLimit;
                    newPolicy.PolEmployeeBirthDate = Policy.PolEmployeeBirthDate;
                    newPolicy.PolAcceptAssignment = Policy.PolAcceptAssignment;
                    newPolicy.PolPrimary = firstPolicy;

                    // Each new policy is saved at once, and the saved object's PolicyID is used,
                    // because a new record's ID is known only after saving.
                    policyID = newPolicy.Save().PolicyID;

                    // Only a member with no active policy gets the new policy as primary, and the
                    // member is saved so the link persists.
                    if (firstPolicy)
                    {
                        member.Key.PatsPrimaryInsPolID = policyID;
                        member.Key.Save();
                    }
                }
            }
        }

        private bool IsFirstPolicy(int PatsNum)
        {
            // True when the family policies hold no active policy for this patient number,
            // including when the patient has none at all.
            return !this.InsuranceInfo.FamilyInsurancePolicies.Where(policy => policy.PolPatientID.Value == PatsNum).Any(policy => policy.IsActive);
        }

        /// <summary>
        /// Overwrites the target with the current Policy's carrier, employer, coverage, employee
        /// and EOB fields. Patient, relationship and primary flag are left as they were.
        /// </summary>
        public void CopyInfoFromCurrentPolicy(TInsurancePol policy)
        {
            policy.PolicyStatus = Policy.PolicyStatus;
            policy.PolCarrierID = Policy.PolCarrierID;
            policy.PolEmployerID = Policy.PolEmployerID;
            policy.PolCoverageID = Policy.PolCoverageID;
            policy.PolLocation = Policy.PolLocation;
            policy.PolEmployeeFirstName = Policy.PolEmployeeFirstName;
            policy.PolEmployeeMiddleInit = Policy.PolEmployeeMiddleInit;
            policy.PolEmployeeLastName = Policy.PolEmployeeLastName;
            policy.PolEmployeeSSN = Policy.PolEmployeeSSN;
            policy.PolEmployeeAddress1 = Policy.PolEmployeeAddress1;
            policy.PolEmployeeAddress2 = Policy.PolEmployeeAddress2;
            policy.PolEmployeeCity = Policy.PolEmployeeCity;
            policy.PolEmployeeState = Policy.PolEmployeeState;
            policy.PolEmployeeZIP = Policy.PolEmployeeZIP;
            policy.PolEmployeePhone = Policy.PolEmployeePhone;
            policy.PolEmployeePhoneExt = Policy.PolEmployeePhoneExt;
            policy.PolEmployeeGender = Policy.PolEmployeeGender;
            policy.PolEmployeeStatus = Policy.PolEmployeeStatus;
            policy.PolEmployeeMaritalStatus = Policy.PolEmployeeMaritalStatus;
            policy.PolAcceptAssignment = Policy.PolAcceptAssignment;
            policy.PolEOBPercent = Policy.PolEOBPercent;
            policy.PolEOBLimit = Policy.PolEOBLimit;
            policy.PolEmployeeBirthDate = Policy.PolEmployeeBirthDate;
        }

        #region Events

        /// <summary>
        /// Recomputes ChildrenAreValid whenever the patient finishes validating, so the
        /// controller's rule reflects the patient's latest state.
        /// </summary>
        private void Patient_ValidationComplete(object sender, EventArgs e)
        {
            SetValidityBasedOnChildren();
        }

        private void Patient_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TPat pat = sender as TPat;
            if (e.PropertyName == "PatsSecondaryInsPolID")
            {
                // A secondary ID of 0 is turned into null so HasSecondaryPolicy reads false. If
                // the reassignment re-raises this event, the null value stops it from repeating.
                if (pat.PatsSecondaryInsPolID == 0) pat.PatsSecondaryInsPolID = null;
                OnPropertyChanged("HasSecondaryPolicy");
            }
        }

        private void Policy_ValidationComplete(object sender, EventArgs e)
        {
            SetValidityBasedOnChildren();
        }

        /// <summary>
        /// Employer or carrier changes reload the coverages offered by the policy. A coverage
        /// change reloads the fee schedule and the benefits message.
        /// </summary>
        private void Policy_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TInsurancePol policy = sender as TInsurancePol;
            switch (e.PropertyName)
            {
                case "PolEmployerID":
                    GetCoverages();
                    break;
                case "PolCarrierID":
                    GetCoverages();
                    // Carrier itself is not looked up again here; only the notification is raised.
                    OnPropertyChanged("CanEditSubscriberID");
                    break;
                case "PolCoverageID":
                    LoadFeeScheduleInfo(policy.PolCoverageID);
                    SetBenefitsMessage();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Runs before the new policy is stored, while Policy still returns the old one, so its
        /// handlers are removed. Without this the old policy would keep updating this controller.
        /// </summary>
        protected override void OnPropertyChanging(string propertyName)
        {
            base.OnPropertyChanging(propertyName);
            if (propertyName == "Policy" && Policy != null)
            {
                Policy.PropertyChanged  -= Policy_PropertyChanged;
                Policy.ValidationComplete -= Policy_ValidationComplete;
            }
        }

        /// <summary>
        /// Calls the base first so bound listeners see the change before the derived values are
        /// recomputed.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "InsuranceInfo":
                    LoadFromInsuranceInfo(InsuranceInfo);
                    break;

                case "Policy":
                    // Carrier is set first because SetCarrierMediMessage reads it. GetCoverages
                    // runs before LoadFeeScheduleInfo because the latter searches Coverages.
                    if (Policy != null)
                    {
                        // It has to listen for policy object validity changes
                        Policy.PropertyChanged += Policy_PropertyChanged;
                        Policy.ValidationComplete += Policy_ValidationComplete;

                        Carrier = Carriers.FirstOrDefault(c => c.CarrierID == Policy.PolCarrierID);
                        SetPolicyBasedInformation();
                        GetCoverages();
                        LoadFeeScheduleInfo(Policy.PolCoverageID);
                        SetCarrierMediMessage();
                        SetBenefitsMessage();
                        SetClaimLines();
                        PolicyCanBeDeleted = Policy.GetCanBeDeleted();
                    }
                    // Raised even when Policy becomes null, so bindings refresh in that case too.
                    OnPropertyChanged("HasSecondaryPolicy");
                    OnPropertyChanged("CanEditSubscriberID");
                    break;
            }
        }
        #region Business Rules

        /// <summary>
        /// This adds business rules to the base business rules
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // The rule is attached to ChildrenAreValid, so it runs whenever
            // SetValidityBasedOnChildren writes that property.
            BusinessRules.AddRule(new Lambda(_ChildrenAreValidProperty, ChildrenMustBeValidRule));
        }

        /// <summary>
        /// This function is used to assert the validity of the patientand policy objects
        /// The action member of the rule calls this function
        /// </summary>
        /// <param name="context"></param>
        private void ChildrenMustBeValidRule(RuleContext context)
        {
            // Adds one error per invalid child, so an invalid patient and an invalid policy give
            // two errors. A null Policy is skipped, but Patient is assumed to be set.
            InsuranceController controller = context.Target as InsuranceController;
            if (!controller.ChildrenAreValid)
            {
                if (!controller.Patient.IsValid) context.AddErrorResult("Patient must be valid");
                if (controller.Policy != null && !controller.Policy.IsValid) context.AddErrorResult("Policy must be valid");
            }
        }
        #endregion

    }
}
