/*
 * Loads every insurance record for a billing party's family in one stored-procedure call: members,
 * policies, claims and claim details, claim lines and their details, carriers, coverages, fee
 * schedules, deductibles and benefits. It then exposes per-patient views filtered by
 * SelectedPatNumber. The Get and GetNew factories run DataPortal_Execute through the CSLA data
 * portal, which reads the result sets in a fixed order and then builds display labels. One static
 * Instance is shared by all callers: Get reuses it while the bill party number stays the same and
 * only changes the selected patient. The Patient* properties recompute their filters on every
 * read, so they follow changes to SelectedPatNumber without a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Validation;
using Csla.Core;
using System.Data;
using DPMS.Business.Personal;

namespace DPMS.Business.Insurance
{
    public class ReconcileArgs : EventArgs  
    {
        public int FamilyID { get; set; }
        public string OldValues { get; set; }
        public string NewValues { get; set; }
    }
    [Serializable()]
    public class InsuranceInfo : CommandBase<InsuranceInfo>
    {
        #region Declarations

        private TInsDeductibleList _FamilyDeductibles;
        private TFeeScheduleList _FamilyFeeSchedules;
        private TInsCoverageList _Coverages;
        private List<ClaimDetail> _FamilyClaimLineDetails;
        private List<ClaimLine> _FamilyClaimLines;
        private TInsuranceInitialClaimList _FamilyClaims;
        private TInsuranceInitialClaimDetailList _FamilyClaimDetails;
        private TInsurancePolList _FamilyInsurancePolicies;
        /// <summary>
        /// Patient number that the Patient* properties filter by; Get and GetNew set it, and if it
        /// matches no family member then Patient returns null.
        /// </summary>
        public int SelectedPatNumber;

        private int _BillPartyNumber;
        private TPatList _FamilyMembers;
        private TInsuranceCarrierList _FamilyCarriers;
        private TInsBenefitList _FamilyBenefits;

        /// <summary>
        /// Code-to-label lookups that the static constructor fills once and all instances share.
        /// </summary>
        public static Dictionary<string, string> MaritalStatus;
        public static Dictionary<string, string> Relationships;
        public static Dictionary<string, string> EmployedStatus;
        #endregion //Declarations

        #region Properties
        public int BillPartyNumber
        {
            get { return _BillPartyNumber; }
            set { if (_BillPartyNumber != value) { _BillPartyNumber = value; } }
        }
        public TPatList FamilyMembers
        {
            get { return _FamilyMembers; }
        }

        public TPat Patient
        {
            get { return FamilyMembers.FirstOrDefault(member => member.PatsNumber == SelectedPatNumber); }
        }
        public TInsurancePolList FamilyInsurancePolicies { get { return _FamilyInsurancePolicies; } }
        public List<TInsurancePol> PatientPolicies { get { return FamilyInsurancePolicies.Where(policy => policy.PolPatientID == SelectedPatNumber).ToList(); } }
        /// <summary>
        /// Yields a new blank policy with an empty label first, then the selected patient's Active
        /// and Reinstated policies; Terminated and status-null policies are left out. The blank
        /// entry is created anew on each read and is never part of FamilyInsurancePolicies.
        /// </summary>
        public IEnumerable<TInsurancePol> PatientNonTerminatedPolicies
        {
            get
            {

                TInsurancePol blankItem = TInsurancePol.NewTInsurancePol();
                blankItem.CustomDisplayMember = "";

                InsPolStatus[] validStatuses = { InsPolStatus.INS_STATUS_ACTIVE, InsPolStatus.INS_STATUS_REINSTATED };
                return new List<TInsurancePol>() { blankItem }.Concat(PatientPolicies.Where(p => validStatuses.Contains(p.PolicyStatus)));
            }
        }
        public TInsuranceInitialClaimList FamilyClaims { get { return _FamilyClaims; } }
        public IEnumerable<TInsuranceInitialClaim> PatientClaims { get { return FamilyClaims.Where(claim => claim.PatsNumber == SelectedPatNumber); } }
        public TInsuranceInitialClaimDetailList FamilyClaimDetails { get { return _FamilyClaimDetails; } }
        /// <summary>
        /// Keeps claim details that carry a ProcedureClaimNum and whose claim belongs to the
        /// selected patient; details with no claim number are dropped before the join.
        /// </summary>
        public List<TInsuranceInitialClaimDetail> PatientClaimDetails { get { return FamilyClaimDetails.Where(d => d.ProcedureClaimNum.HasValue).Join(FamilyClaims.Where(c => c.PatsNumber == SelectedPatNumber), d => d.ProcedureClaimNum.Value, c => c.ClaimNumber, (d, c) => d).ToList(); } }
        public TInsuranceCarrierList FamilyCarriers { get { return _FamilyCarriers; } }
        /// <summary>
        /// A carrier is returned once for each patient policy that names it, so two policies with
        /// the same carrier yield it twice; a policy with a null carrier ID matches nothing.
        /// </summary>
        public IEnumerable<TInsuranceCarrier> PatientCarriers { get { return FamilyCarriers.Join(PatientPolicies, carrier => (int?)carrier.CarrierID, policy => policy.PolCarrierID, (carrier, policy) => carrier); } }
        public List<ClaimLine> FamilyClaimLines { get { return _FamilyClaimLines; } }
        public IEnumerable<ClaimLine> PatientClaimLines { get { return FamilyClaimLines.Where(line => line.PatsNumber == SelectedPatNumber); } }
        public List<ClaimDetail> FamilyClaimLineDetails { get { return _FamilyClaimLineDetails; } }
        /// <summary>
        /// Joins on ClaimNumber with the selected patient's claim lines, so details of other
        /// members' claims are excluded.
        /// </summary>
        public IEnumerable<ClaimDetail> PatientClaimLineDetails { get { return FamilyClaimLineDetails.Join(PatientClaimLines, d => d.ClaimNumber, c => c.ClaimNumber, (d, c) => d); } }
        public TInsCoverageList Coverages { get { return _Coverages; } }
        public TFeeScheduleList FamilyFeeSchedules { get { return _FamilyFeeSchedules; } }
        /// <summary>
        /// Joins fee schedules with every loaded coverage that has an InsFeeSchedule; a schedule
        /// appears once for each coverage that references it.
        /// </summary>
        public IEnumerable<TFeeSchedule> PatientFeeSchedules { get { return FamilyFeeSchedules.Join(_Coverages.Where(c => c.InsFeeSchedule.HasValue), fs => (int?)fs.FeeID, c => c.InsFeeSchedule, (fs, c) => fs); } }
        public TEmployerList Employers { get { return TEmployerList.All; } }

        public TInsDeductibleList FamilyDeductibles { get { return _FamilyDeductibles; } }
        /// <summary>
        /// Deductibles are tied to the selected patient through PolicyID matches against
        /// PatientPolicies.
        /// </summary>
        public List<TInsDeductible> PatientDeductibles { get { return FamilyDeductibles.Join(PatientPolicies, d => d.PolicyID, p => p.PolicyID, (d, p) => d).ToList(); } }
        /// <summary>
        /// Builds a new two-entry list on each read, keyed by the short codes 1 and 2.
        /// </summary>
        public List<KeyValuePair<short, string>> SecondaryPolicyTypes
        {
            get 
            {
                return new List<KeyValuePair<short, string>>()
                {
                    new KeyValuePair<short,string>(1, "Standard Coordinating Benefits"),
                    new KeyValuePair<short,string>(2, "Non-Duplicating Benefits"),
                }; 
            }
        }

        public TInsBenefitList FamilyBenefits { get { return _FamilyBenefits; } }
        #endregion //Properties

        #region Constructors
        private InsuranceInfo()
        {
        }

        /// <summary>
        /// Each lookup starts with an empty key mapped to an empty label, which gives a blank
        /// choice; Add throws if a key is repeated, so each code may appear once.
        /// </summary>
        static InsuranceInfo()
        {
            MaritalStatus = new Dictionary<string, string>();
            MaritalStatus.Add("", "");
            MaritalStatus.Add("M", "Married");
            MaritalStatus.Add("S", "Single");
            MaritalStatus.Add("O", "Other");

            Relationships = new Dictionary<string, string>();
            Relationships.Add("", "");
            Relationships.Add("S", "Self");
            Relationships.Add("P", "Spouse");
            Relationships.Add("C", "Child");
            Relationships.Add("O", "Other");

            EmployedStatus = new Dictionary<string, string>();
            EmployedStatus.Add("", "");
            EmployedStatus.Add("E", "Full-time Employee");
            EmployedStatus.Add("PE", "Part-time Employee");
            EmployedStatus.Add("S", "Full-time Student");
            EmployedStatus.Add("PS", "Part-time Student");
        }
        #endregion //Constructors

        #region Factory Methods
        /// <summary>
        /// Creates an instance that carries only the bill party number and has the data portal run
        /// DataPortal_Execute on it; the object returned replaces the static Instance.
        /// </summary>
        private static void GetCore(int BillPartyNumber, int PatsNumber)
        {
            Instance = new InsuranceInfo() { BillPartyNumber = BillPartyNumber };
            Instance = Csla.DataPortal.Execute<InsuranceInfo>(Instance);
        }

        /// <summary>
        /// Always reloads from the database, even when Instance already holds the same bill party.
        /// With PatsNumber 0 the first loaded family member is selected, so the family must have at
        /// least one member.
        /// </summary>
        public static InsuranceInfo GetNew(int BillPartyNumber, int PatsNumber)
        {
            GetCore(BillPartyNumber, PatsNumber);
            if (PatsNumber != 0)
            {
                Instance.SelectedPatNumber = PatsNumber;
            }
            else
            {
                Instance.SelectedPatNumber = Instance.FamilyMembers[0].PatsNumber;
            }
            return Instance;
        }

        /// <summary>
        /// Looks up the patient to find its bill party; PatsBillPartyNumber must have a value, or
        /// .Value throws.
        /// </summary>
        public static InsuranceInfo GetNew(int PatsNumber)
        {
            TPat patient = TPat.GetByPatsNumber(PatsNumber);
            return GetNew(patient.PatsBillPartyNumber.Value, patient.PatsNumber);
        }

        /// <summary>
        /// Reloads only when no instance exists or the bill party differs. For example, Get(10, 5)
        /// followed by Get(10, 7) loads once and then only switches the selection to 7, while a
        /// later Get(11, 7) reloads.
        /// </summary>
        public static InsuranceInfo Get(int BillPartyNumber, int PatsNumber)
        {
            if (Instance == null || (Instance != null && Instance.BillPartyNumber != BillPartyNumber))
            {
                Instance = GetNew(BillPartyNumber, PatsNumber);
            }
            if (PatsNumber != 0)
            {
                Instance.SelectedPatNumber = PatsNumber;
            }
            else
            {
                Instance.SelectedPatNumber = Instance.FamilyMembers[0].PatsNumber;
            }
            return Instance;
        }

        public static InsuranceInfo Get(int PatsNumber)
        {
            TPat patient = TPat.GetByPatsNumber(PatsNumber);
            return Get(patient.PatsBillPartyNumber.Value, patient.PatsNumber);
        }
        #endregion //Factory Methods

        #region Server-Side Code

        /// <summary>
        /// Reads eleven result sets from usp_Insurance_v1 in the order the procedure returns them;
        /// moving a Fill call or a NextResult would hand the rows to the wrong Fill method. Claim
        /// lines must come before claim line details, because the details add their amounts into
        /// them. SetDisplayMembers runs after the connection closes and needs both policies and
        /// carriers loaded.
        /// </summary>
        protected override void DataPortal_Execute()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("usp_Insurance_v1", connection) { CommandType = CommandType.StoredProcedure })
                {
                    command.Parameters.AddWithValue("@BillPartyNumber", _BillPartyNumber);
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        FillFamilyMembers(reader);
                        reader.NextResult();

                        FillFamilyInsurancePolicies(reader);
                        reader.NextResult();

                        FillFamilyClaims(reader);
                        reader.NextResult();

                        FillFamilyClaimDetails(reader);
                        reader.NextResult();

                        FillFamilyCarriers(reader);
                        reader.NextResult();

                        FillFamilyClaimLines(reader);
                        reader.NextResult();

                        FillFamilyClaimLineDetails(reader);
                        reader.NextResult();

                        FillCoverages(reader);
                        reader.NextResult();

                        FillFamilyFeeSchedules(reader);
                        reader.NextResult();

                        FillDeductibles(reader);
                        reader.NextResult();

                        FillBenefits(reader);
                    }
                }
            }
            SetDisplayMembers();
            GetMiscData();
        }

        /// <summary>
        /// Each Fill method first replaces its list, so an empty result set leaves an empty list
        /// rather than older rows; the Read-then-do-while loop consumes every row of the current
        /// set.
        /// </summary>
        private void FillFamilyClaimLines(SafeDataReader reader)
        {
            _FamilyClaimLines = new List<ClaimLine>();
            if (reader.Read())
            {
                do
                {
                    _FamilyClaimLines.Add(new ClaimLine(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyClaimLineDetails(SafeDataReader reader)
        {
            _FamilyClaimLineDetails = new List<ClaimDetail>();
            if (reader.Read())
            {
                do
                {
                    ClaimDetail newDetail = new ClaimDetail(reader);
                    // Adds each detail's Amount onto the claim line with the same ClaimNumber, so
                    // a line ends with whatever it held after loading plus all its details; e.g. a
                    // line holding 0 with details of 40 and 60 ends at 100. A line with that
                    // ClaimNumber must already have been read from the earlier result set.
                    ClaimLine currentLine = _FamilyClaimLines.FirstOrDefault(line => line.ClaimNumber == newDetail.ClaimNumber);
                    currentLine.Amount += newDetail.Amount;
                    _FamilyClaimLineDetails.Add(newDetail);
                } while (reader.Read());
            }
        }

        private void FillFamilyClaims(SafeDataReader reader)
        {
            _FamilyClaims = TInsuranceInitialClaimList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyClaims.Add(new TInsuranceInitialClaim(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyClaimDetails(SafeDataReader reader)
        {
            _FamilyClaimDetails = TInsuranceInitialClaimDetailList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyClaimDetails.Add(new TInsuranceInitialClaimDetail(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyMembers(SafeDataReader reader)
        {
            _FamilyMembers = TPatList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyMembers.Add(new TPat(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyInsurancePolicies(SafeDataReader reader)
        {
            _FamilyInsurancePolicies = TInsurancePolList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyInsurancePolicies.Add(new TInsurancePol(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyCarriers(SafeDataReader reader)
        {
            _FamilyCarriers = TInsuranceCarrierList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyCarriers.Add(new TInsuranceCarrier(reader));
                } while (reader.Read());
            }
        }

        private void FillCoverages(SafeDataReader reader)
        {
            _Coverages = TInsCoverageList.NewList();
            if (reader.Read())
            {
                do
                {
                    _Coverages.Add(new TInsCoverage(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyFeeSchedules(SafeDataReader reader)
        {
            _FamilyFeeSchedules = TFeeScheduleList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyFeeSchedules.Add(new TFeeSchedule(reader));
                } while (reader.Read());
            }
        }

        private void FillDeductibles(SafeDataReader reader)
        {
            _FamilyDeductibles = TInsDeductibleList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyDeductibles.Add(new TInsDeductible(reader));
                } while (reader.Read());
            }
        }

        private void FillBenefits(SafeDataReader reader)
        {
            _FamilyBenefits = TInsBenefitList.NewList();
            if (reader.Read())
            {
                do
                {
                    _FamilyBenefits.Add(new TInsBenefit(reader));
                } while (reader.Read());
            }
        }

        /// <summary>
        /// Builds labels such as "Carrier: First Last - Terminated". A policy whose carrier is not
        /// among the family carriers gets an empty carrier name.
        /// </summary>
        private void SetDisplayMembers()
        {
            foreach (TInsurancePol policy in _FamilyInsurancePolicies)
            {
                policy.CustomDisplayMember = string.Format("{0}: {1} {2}" +
                    "{3}",
                    _FamilyCarriers.Where(carrier => carrier.CarrierID == policy.PolCarrierID).Select(carrier => carrier.CarrierName).FirstOrDefault(),
                    policy.PolEmployeeFirstName,
                    policy.PolEmployeeLastName,
                    policy.PolStatus == 2 ? " - Terminated" : string.Empty);
            }
            foreach (TInsCoverage coverage in _Coverages)
            {
                // Coverage labels are the group number and group name joined by a colon, e.g.
                // "12:Staff".
                coverage.CustomDisplayMember = string.Format("{0}:{1}", coverage.GroupNumber, coverage.GroupName);
            }
        }


        private void GetMiscData()
        {
        }
        #endregion  // Server-Side Code

        #region Private Helpers
        /// <summary>
        /// Collects matching policies from every family member except the selected patient by
        /// calling CheckSameInsurancePol with the same criteria; SelectedPatNumber must match a
        /// family member, because Patient is dereferenced on each pass.
        /// </summary>
        public List<TInsurancePol> GetChangeablePolicies(int? CarrierID, int? EmployerID, int? CoverageID, bool blnReinstate = false, bool blnEdit = false)
        {
            List<TInsurancePol> ReturnList = new List<TInsurancePol>();
            foreach (TPat patient in FamilyMembers)
            {
                if (patient.PatsNumber != Patient.PatsNumber)
                {
                    List<TInsurancePol> SubList = CheckSameInsurancePol(patient.PatsNumber, CarrierID, EmployerID, CoverageID, blnReinstate, blnEdit); ;
                    ReturnList.AddRange(SubList);
                }
            }
            return ReturnList;
        }

        /// <summary>
        /// Returns the given patient's non-Medicaid policies whose carrier, employer and coverage
        /// IDs all equal the arguments; two null IDs count as equal.
        /// </summary>
        public List<TInsurancePol> CheckSameInsurancePol(int PatsNumber, int? CarrierID, int? EmployerID, int? CoverageID, bool blnReinstate, bool blnEdit)
        {
            List<TInsurancePol> ReturnList = new List<TInsurancePol>();
            foreach (TInsurancePol policy in FamilyInsurancePolicies.Where(p => p.PolPatientID == PatsNumber && !IsPolicyMedicaid(p)))
            {
                if (policy.PolCarrierID == CarrierID && policy.PolEmployerID == EmployerID && policy.PolCoverageID == CoverageID)
                {
                    // The flags pick the status: edit with reinstate keeps Reinstated; edit alone
                    // keeps Terminated; reinstate alone keeps Terminated; neither keeps
                    // status-null or Reinstated. For example, blnReinstate true with blnEdit false
                    // returns only Terminated matches.
                    if (blnEdit)
                    {
                        if (blnReinstate && policy.PolicyStatus == InsPolStatus.INS_STATUS_REINSTATED)
                        {
                            ReturnList.Add(policy);
                        }
                        else if (!blnReinstate && policy.PolicyStatus == InsPolStatus.INS_STATUS_TERMINATED)
                        {
                            ReturnList.Add(policy);
                        }
                    }
                    else
                    {
                        if (blnReinstate && policy.PolicyStatus == InsPolStatus.INS_STATUS_TERMINATED)
                        {
                            ReturnList.Add(policy);
                        }
                        else if (!blnReinstate && (policy.PolicyStatus == InsPolStatus.INS_STATUS_NULL || policy.PolicyStatus == InsPolStatus.INS_STATUS_REINSTATED))
                        {
                            ReturnList.Add(policy);
                        }
                    }
                }
            }

            return ReturnList;
        }

        public bool IsPolicyMedicaid(TInsurancePol Policy)
        {
            // A policy whose carrier is not among FamilyCarriers counts as non-Medicaid.
            TInsuranceCarrier carrier = FamilyCarriers.FirstOrDefault((c => c.CarrierID == Policy.PolCarrierID));
            return carrier != null ? carrier.MedicaidCarrier : false;
        }
        #endregion //Private Helpers

        #region Instance
        /// <summary>
        /// Shared by every caller in the process; Get and GetNew overwrite it.
        /// </summary>
        private static InsuranceInfo Instance;

        #endregion //Instance
    }
}
