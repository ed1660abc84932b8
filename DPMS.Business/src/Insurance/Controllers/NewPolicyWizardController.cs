/*
 * Drives a wizard that builds a new insurance policy for one patient. The public constructor loads
 * the patient's bill party, counts existing policies, loads every carrier and employer, and starts
 * an empty policy. Changing CarrierID or EmployerID goes through OnPropertyChanged, which calls
 * GetGroups to reload the coverage groups for that pair and clear the chosen group. A carrier
 * change also pushes the carrier onto the policy and updates CarrierRequiresSSN. Rules report a
 * missing carrier as an error and a missing employer or group as warnings, and SavePolicy copies
 * every selection onto the policy before saving it.
 */
namespace DPMS.Business.Insurance.Controllers {
    using System.Linq;
    using Csla;
    using Csla.Rules;
    using Csla.Rules.CommonRules;
    using DPMS.Business.Personal;
    public class NewPolicyWizardController : BusinessBase<NewPolicyWizardController> {

        #region CONSTRUCTORS

        /// <summary>
        /// Each property uses RelationshipTypes.PrivateField, so its value lives in the backing
        /// field declared just after it, and GetProperty and SetProperty read and write that field;
        /// list properties default to a new empty list.
        /// </summary>
        private static readonly PropertyInfo<TInsuranceCarrierList> _carriersProperty = RegisterProperty<TInsuranceCarrierList>(p => p.Carriers, string.Empty, TInsuranceCarrierList.NewList(), RelationshipTypes.PrivateField);
        public TInsuranceCarrierList Carriers { get { return GetProperty(_carriersProperty, _carriers); } set { SetProperty(_carriersProperty, ref _carriers, value); } }
        private TInsuranceCarrierList _carriers = _carriersProperty.DefaultValue;


        private static readonly PropertyInfo<TEmployerList> _employersProperty = RegisterProperty<TEmployerList>(p => p.Employers, string.Empty, TEmployerList.NewList(), RelationshipTypes.PrivateField);
        public TEmployerList Employers { get { return GetProperty(_employersProperty, _employers); } set { SetProperty(_employersProperty, ref _employers, value); } }
        private TEmployerList _employers = _employersProperty.DefaultValue;


        private static readonly PropertyInfo<TInsCoverageList> _groupsProperty = RegisterProperty<TInsCoverageList>(p => p.Groups, string.Empty, TInsCoverageList.NewList(), RelationshipTypes.PrivateField);
        public TInsCoverageList Groups { get { return GetProperty(_groupsProperty, _groups); } set { SetProperty(_groupsProperty, ref _groups, value); } }
        private TInsCoverageList _groups = _groupsProperty.DefaultValue;


        /// <summary>
        /// Nullable selections: null means nothing is chosen yet, which the rules below report.
        /// </summary>
        private static readonly PropertyInfo<int?> _carrierIDProperty = RegisterProperty<int?>(p => p.CarrierID, string.Empty, RelationshipTypes.PrivateField);
        public int? CarrierID { get { return GetProperty(_carrierIDProperty, _carrierID); } set { SetProperty(_carrierIDProperty, ref _carrierID, value); } }
        private int? _carrierID = _carrierIDProperty.DefaultValue;

        private static readonly PropertyInfo<int?> _employerIDProperty = RegisterProperty<int?>(p => p.EmployerID, string.Empty, RelationshipTypes.PrivateField);
        public int? EmployerID { get { return GetProperty(_employerIDProperty, _employerID); } set { SetProperty(_employerIDProperty, ref _employerID, value); } }
        private int? _employerID = _employerIDProperty.DefaultValue;

        private static readonly PropertyInfo<int?> _groupIDProperty = RegisterProperty<int?>(p => p.GroupID, string.Empty, RelationshipTypes.PrivateField);
        public int? GroupID { get { return GetProperty(_groupIDProperty, _groupID); } set { SetProperty(_groupIDProperty, ref _groupID, value); } }
        private int? _groupID = _groupIDProperty.DefaultValue;

        private static readonly PropertyInfo<TInsurancePol> _policyProperty = RegisterProperty<TInsurancePol>(p => p.Policy, string.Empty, RelationshipTypes.PrivateField);
        public TInsurancePol Policy { get { return GetProperty(_policyProperty, _policy); } set { SetProperty(_policyProperty, ref _policy, value); } }
        private TInsurancePol _policy = _policyProperty.DefaultValue;

        private static readonly PropertyInfo<TBillParty> _billpartyProperty = RegisterProperty<TBillParty>(p => p.BillParty, string.Empty, RelationshipTypes.PrivateField);
        public TBillParty BillParty { get { return GetProperty(_billpartyProperty, _billparty); } set { SetProperty(_billpartyProperty, ref _billparty, value); } }
        private TBillParty _billparty = _billpartyProperty.DefaultValue;

        private static readonly PropertyInfo<TPat> _patientProperty = RegisterProperty<TPat>(p => p.Patient, string.Empty, RelationshipTypes.PrivateField);
        public TPat Patient { get { return GetProperty(_patientProperty, _patient); } set { SetProperty(_patientProperty, ref _patient, value); } }
        private TPat _patient = _patientProperty.DefaultValue;
        /// <summary>
        /// Text about prior policies, set once by the constructor.
        /// </summary>
        public string OtherPolicies { get; private set; }

        /// <summary>
        /// Changed only when a carrier change matches a loaded carrier; RequiredID equal to 1 makes
        /// it true.
        /// </summary>
        public bool CarrierRequiresSSN { get; private set; }

        /// <summary>
        /// Coverage groups are looked up by carrier and employer together, so a new group needs
        /// both.
        /// </summary>
        public bool CanCreatenewGroup {
            get {
                return CarrierID.HasValue && EmployerID.HasValue;
            }
        }

        /// <summary>
        /// Running the rules here puts the missing-carrier error and the two warnings in place
        /// before any selection is made.
        /// </summary>
        private NewPolicyWizardController() {
            // Prevent direct creation
            BusinessRules.CheckRules();
        }
        public NewPolicyWizardController(TPat Patient) : this() {
            this.Patient = Patient;
            // Without a bill party number, BillParty stays null and CopyBillPartyInfoToPolicy does
            // nothing.
            if (Patient.PatsBillPartyNumber.HasValue) {
                BillParty = TBillPartyList.GetByBillPartyNumber(Patient.PatsBillPartyNumber.Value).FirstOrDefault();
            }
            TInsurancePolList policies = TInsurancePolList.GetByPolPatientID(Patient.PatsNumber);
            int count = policies.Count;
            // Example: 0 gives "First Policy", 1 gives "1 other policy on file", 3 gives "3 other
            // policies on file".
            OtherPolicies = count > 0 ? string.Format("{0} other polic{1} on file", count, count == 1 ? "y" : "ies") : "First Policy";

            // The lists must be loaded before any selection, since OnPropertyChanged and GetGroups
            // match IDs against them; Policy must exist before CarrierID changes because the
            // carrier branch writes to it.
            Carriers = TInsuranceCarrierList.All;
            Employers = TEmployerList.All;
            Policy = TInsurancePol.NewTInsurancePol();
        }
        #endregion
        #region BUSINESSRULES
        /// <summary>
        /// In CSLA an error result makes the object invalid while warnings do not, so here only the
        /// carrier blocks validity.
        /// </summary>
        protected override void AddBusinessRules() {
            base.AddBusinessRules();
            BusinessRules.AddRule(
                new Lambda(_carrierIDProperty, CarrierIDRequiredRule)
            );
            BusinessRules.AddRule(
                new Lambda(_employerIDProperty, EmployerIDWarningRule)
            );
            BusinessRules.AddRule(
                new Lambda(_groupIDProperty, GroupIDWarningRule)
            );
        }

        private void CarrierIDRequiredRule(RuleContext context) {
            var controller = (NewPolicyWizardController) context.Target;
            if (!controller.CarrierID.HasValue) {
                context.AddErrorResult(_carrierIDProperty, "A carrier must be selected.");
            }
        }

        private void EmployerIDWarningRule(RuleContext context) {
            var controller = (NewPolicyWizardController) context.Target;
            if (!controller.EmployerID.HasValue) {
                context.AddWarningResult(_employerIDProperty, "Employer may be required.");
            }
        }

        private void GroupIDWarningRule(RuleContext context) {
            var controller = (NewPolicyWizardController) context.Target;
            if (!controller.GroupID.HasValue) {
                context.AddWarningResult(_groupIDProperty, "Group may be required.");
            }
        }
        #endregion
        /// <summary>
        /// Runs after the base class raises the notification; the case labels must match the
        /// property names exactly.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            switch (propertyName) {
                case "CarrierID" :
                    GetGroups();
                    Policy.PolCarrierID = CarrierID;
                    TInsuranceCarrier carrier = Carriers.FirstOrDefault(c => c.CarrierID == CarrierID);
                    if (carrier != null) {
                        // If no loaded carrier has the selected ID, including a null selection,
                        // the flag keeps its previous value.
                        CarrierRequiresSSN = carrier.RequiredID == 1;
                    }
                    break;
                case "EmployerID":
                    GetGroups();
                    break;
            }
        }

        public void GetGroups(){
            // Groups reload only when both IDs match a loaded carrier and employer; otherwise
            // Groups and GroupID stay as they were.
            TInsuranceCarrier carrier = Carriers.FirstOrDefault(c => c.CarrierID == CarrierID);
            if (carrier != null) {
                TEmployer employer = Employers.FirstOrDefault(e => e.EmployerID == EmployerID);
                if (employer != null) {
                    Groups = TInsCoverageList.Get(new TInsCoverageCriteria { CarrierID = carrier.CarrierID, EmployerID = employer.EmployerID });
                    // The old group may not belong to the new carrier and employer pair, so the
                    // choice is cleared until the user picks again.
                    GroupID = null;
                }
            }
        }

        /// <summary>
        /// Both copy methods fill the policy from their source and are skipped when that source is
        /// null, leaving the policy unchanged.
        /// </summary>
        public void CopyPatientInfoToPolicy() {
            if (Patient != null) {
                Policy.CopyInfo(Patient);
            }
        }

        public void CopyBillPartyInfoToPolicy() {
            if (BillParty != null) {
                Policy.CopyInfo(BillParty);
            }
        }

        private void CopyInfoToPolicy(IHasPolicyInformation info){
            Policy.CopyInfo(info);
        }

        public void CheckRules() {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Only the carrier is synced to the policy as it changes, so all four IDs are copied here
        /// just before saving; Patient must be set. Save returns the saved object, which replaces
        /// Policy so later calls work on the stored version.
        /// </summary>
        public TInsurancePol SavePolicy() {
            Policy.PolCarrierID = CarrierID;
            Policy.PolPatientID = Patient.PatsNumber;
            Policy.PolEmployerID = EmployerID;
            Policy.PolCoverageID = GroupID;
            Policy = Policy.Save();
            return Policy;
        }
    }
}
