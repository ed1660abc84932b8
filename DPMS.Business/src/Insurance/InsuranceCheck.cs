/*
 * Holds the working state of one insurance check: its header, the patient being searched, that
 * patient's policies, the unpaid claim lines found for a policy, and the lines already placed on
 * the check. LoadPatient loads the patient and policies, and choosing a policy triggers
 * OnPropertyChanged, which runs DoSearch, loads the fee schedule name and calls AutoApply to
 * spread the unspent check amount over the results. AddDetailsToCheck moves included results onto
 * the check and stores each through SaveCheckDetails, while SaveCheck stores the header and the
 * user's open record. PostCheck turns the stored lines into per-patient payments, claim updates
 * and discount adjustments, then closes the check. The insChkDet field is a shared current-line
 * slot: while it is set IsInEditMode is true and DoSearch, DeleteDetailFromCheck and
 * RemoveFromCheck return without acting.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using Csla;
using System.Runtime.CompilerServices;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Serializable is needed because CSLA business objects are serialized when they are cloned or
    /// moved through the data portal.
    /// </summary>
    [Serializable]
    public class InsuranceCheck : BusinessBase<InsuranceCheck>, IInsuranceCheck
    {
        /// <summary>
        /// Candidate claim lines for the current patient and policy. DoSearch clears and refills
        /// this same instance, AutoApply sets their payments, and lines leave it when they are
        /// added to the check.
        /// </summary>
        private BindingList<IInsuranceCheckDetail> searchResults = new BindingList<IInsuranceCheckDetail>();

        /// <summary>
        /// Lines already on the check, filled by OpenExistingCheck, AddDetailsToCheck and
        /// UpdateCheck. AutoApply, TotalClearedAmount and AmountPaidToPatients sum their
        /// PaymentAmt, and PostCheck reads each patient's policy from here.
        /// </summary>
        private BindingList<IInsuranceCheckDetail> _DetailsAddedToChk = new BindingList<IInsuranceCheckDetail>();

        /// <summary>
        /// Read-only and exposed through ListOfExistingChecks; no member in this class adds to it.
        /// </summary>
        private readonly BindingList<InsuranceCheck> _listOfExisitingChecks = new BindingList<InsuranceCheck>();

        /// <summary>
        /// Assigning it through the property starts a new search, by way of OnPropertyChanged.
        /// </summary>
        private TInsurancePol _SelectedPatientPolicy;

        private BindingList<IInsuranceCheckDetail> checkDetailList;

        /// <summary>
        /// Current line being saved or edited. A non-null value makes IsInEditMode true. Most
        /// methods set it, act on it and reset it to null, but RemoveFromCheck leaves it set until
        /// UpdateCheck runs.
        /// </summary>
        private InsuranceCheckDetail insChkDet;

        /// <summary>
        /// Financial data for the loaded patient, set by LoadPolicies. DoSearch reads TxInsDetails
        /// from it, so LoadPatient has to run before any search.
        /// </summary>
        private DPMS.Business.Financial.FinInfoFactory finFactory;

        /// <summary>
        /// Coverage rows for the selected policy, loaded by LoadFeeScheduleInfo; only the first row
        /// is read.
        /// </summary>
        private TInsCoverageList coverages;

        /// <summary>
        /// Copied from the selected policy each time SearchResults is announced as changed.
        /// </summary>
        private int? _PolCoverageID;

        private int _CheckID;

        private decimal _CheckAmount;

        private string _CarrierName;

        private int _CarrierID;

        /// <summary>
        /// Read by UserName, SaveCheck, UpdateOpenStatus and PostCheck. BlankCheck leaves it null,
        /// so those members need it to be assigned first.
        /// </summary>
        private DPMS.Business.Security.Credential _Credential;

        private bool _InUse;

        /// <summary>
        /// Procedure codes of lines that AddDetailsToCheck refused. It is cleared at the start of
        /// each call, so it only describes the last call.
        /// </summary>
        private readonly List<string> _Errors = new List<string>();

        private enum FileSecondaryStatus
        {
            FILE_SEC_NA = 0,

            FILE_SEC_YES = 1,

            FILE_SEC_NO = 2
        }

        public BindingList<InsuranceCheck> ListOfExistingChecks
        {
            get
            {
                return this._listOfExisitingChecks;
            }
        }

        public int? PolCoverageID
        {
            get
            {
                return this._PolCoverageID;
            }
            set
            {
                // The value changes when either the number or the presence of a value differs. For
                // example, going from null to 0 gives equal GetValueOrDefault results but
                // different HasValue flags, so 0 is stored. No change notification is raised.
                int? pOLCoverageID = this._PolCoverageID;
                int? nullable = value;
                if (pOLCoverageID.GetValueOrDefault() != nullable.GetValueOrDefault() || pOLCoverageID.HasValue != nullable.HasValue)
                {
                    this._PolCoverageID = value;
                }
            }
        }

        public int CheckID
        {
            get
            {
                return this._CheckID;
            }
            set
            {
                if (this._CheckID != value)
                {
                    this._CheckID = value;
                }
            }
        }

        public decimal CheckAmount
        {
            get
            {
                return this._CheckAmount;
            }
            set
            {
                if (this._CheckAmount != value)
                {
                    this._CheckAmount = value;
                    // The notification makes OnPropertyChanged run AutoApply again, so the
                    // payments on the search results follow the new amount.
                    this.OnPropertyChanged("CheckAmount");
                }
            }
        }

        public DateTime CheckDate
        {
            get;
            set;
        }

        public string CheckNumber
        {
            get;
            set;
        }

        public string FeeScheduleName
        {
            get;
            set;
        }

        public string CarrierName
        {
            get
            {
                return this._CarrierName;
            }
            set
            {
                this._CarrierName = value;
                this.OnPropertyChanged("CarrierName");
            }
        }

        public string UserName
        {
            get
            {
                // Reads through the credential with no null test, so reading this on a check that
                // has no Credential throws.
                return this._Credential.UserID;
            }
        }

        public int CarrierID
        {
            get
            {
                return this._CarrierID;
            }
            set
            {
                if (this._CarrierID != value)
                {
                    this._CarrierID = value;
                }
            }
        }

        public DPMS.Business.Security.Credential Credential
        {
            get
            {
                return this._Credential;
            }
            set
            {
                if (this._Credential == value)
                {
                    return;
                }
                this._Credential = value;
            }
        }

        public bool InUse
        {
            get
            {
                return this._InUse;
            }
            set
            {
                if (this._InUse != value)
                {
                    this._InUse = value;
                }
            }
        }

        /// <summary>
        /// Replacing the list raises SearchResults, which makes OnPropertyChanged rerun AutoApply.
        /// Adding or removing items does not pass through this setter and raises nothing.
        /// </summary>
        public BindingList<IInsuranceCheckDetail> SearchResults
        {
            get
            {
                return this.searchResults;
            }
            set
            {
                this.searchResults = value;
                this.OnPropertyChanged("SearchResults");
            }
        }

        /// <summary>
        /// Only replacing the whole list raises the notification that refreshes
        /// CarrierDDLIsEnabled. Add and Remove calls on the list do not.
        /// </summary>
        public BindingList<IInsuranceCheckDetail> DetailsAddedToChk
        {
            get
            {
                return this._DetailsAddedToChk;
            }
            set
            {
                this._DetailsAddedToChk = value;
                this.OnPropertyChanged("DetailsAddedToChk");
            }
        }

        private TInsurancePolList _Policies;

        public TInsurancePolList Policies
        {
            get
            {
                return this._Policies;
            }
            set
            {
                // Notifies only when a different list instance is assigned.
                if (this._Policies == value)
                {
                    return;
                }
                this._Policies = value;
                this.OnPropertyChanged("Policies");
            }
        }

        public TInsurancePol SelectedPatientPolicy
        {
            get
            {
                return this._SelectedPatientPolicy;
            }
            set
            {
                // Raises the notification on every assignment, even for the same policy, so
                // reassigning it repeats the search.
                this._SelectedPatientPolicy = value;
                this.OnPropertyChanged("SelectedPatientPolicy");
            }
        }

        /// <summary>
        /// True while insChkDet holds a line, that is between RemoveFromCheck and UpdateCheck, or
        /// for the short time another method is working on one line.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return this.insChkDet != null;
            }
        }

        private DPMS.Business.Personal.TPat pat;

        public DPMS.Business.Personal.TPat Pat
        {
            get
            {
                return this.pat;
            }
            // A null Pat, together with zero interest and capitation amounts, makes
            // OnPropertyChanged skip all of its follow-up work. LoadPatient writes the field
            // directly, so loading a patient raises no Pat notification.
            set
            {
                if (this.pat == value)
                {
                    return;
                }
                this.pat = value;
                this.OnPropertyChanged("Pat");
            }
        }

        private decimal _InterestCheckAmount;

        /// <summary>
        /// Added to the line payments in TotalClearedAmount. PostCheck turns a non-zero value into
        /// a separate interest payment.
        /// </summary>
        public decimal InterestCheckAmount
        {
            get
            {
                return this._InterestCheckAmount;
            }
            set
            {
                this._InterestCheckAmount = value;
                this.OnPropertyChanged("InterestCheckAmount");
            }
        }

        private decimal _CapitationAmount;

        /// <summary>
        /// Added to the line payments in TotalClearedAmount. A non-zero value also lets
        /// OnPropertyChanged act while no patient is loaded.
        /// </summary>
        public decimal CapitationAmount
        {
            get
            {
                return this._CapitationAmount;
            }
            set
            {
                this._CapitationAmount = value;
                this.OnPropertyChanged("CapitationAmount");
            }
        }

        public List<string> Errors
        {
            get
            {
                return this._Errors;
            }
        }

        /// <summary>
        /// The carrier can only be changed while the check has no lines. DeleteDetailFromCheck
        /// raises this name after it removes a line.
        /// </summary>
        public bool CarrierDDLIsEnabled
        {
            get
            {
                return !this.DetailsAddedToChk.Any<IInsuranceCheckDetail>();
            }
        }

        /// <summary>
        /// False only when the search results and the check lines are both non-empty.
        /// </summary>
        public bool OtherInsMoniesEnabled
        {
            get
            {
                return !this.SearchResults.Any<IInsuranceCheckDetail>() || !this.DetailsAddedToChk.Any<IInsuranceCheckDetail>();
            }
        }

        /// <summary>
        /// Instances come only from BlankCheck and StartNewCheck.
        /// </summary>
        private InsuranceCheck()
        {
        }

        /// <summary>
        /// A zero amount, the minimum date, number "0" and no credential. Setting 0.00m equals the
        /// default zero in decimal comparison, so the CheckAmount setter raises no notification
        /// here.
        /// </summary>
        public static InsuranceCheck BlankCheck()
        {
            return new InsuranceCheck()
            {
                CheckAmount = 0.00m,
                CheckDate = DateTime.MinValue,
                CheckNumber = "0"
            };
        }

        /// <summary>
        /// The initializer runs through the property setters. A non-zero amount raises CheckAmount,
        /// but OnPropertyChanged returns early because Pat is still null and the interest and
        /// capitation amounts are zero.
        /// </summary>
        public static InsuranceCheck StartNewCheck(decimal checkAmount, DateTime checkDate, string checkNumber, DPMS.Business.Security.Credential cred)
        {
            return new InsuranceCheck()
            {
                CheckAmount = checkAmount,
                CheckDate = checkDate,
                CheckNumber = checkNumber,
                Credential = cred
            };
        }

        /// <summary>
        /// Collects the patient's unpaid claim lines for one policy into searchResults. It needs
        /// Pat and finFactory (from LoadPatient), and the non-cs path also needs
        /// SelectedPatientPolicy. Claims, claim details, AR transactions and treatment plans are
        /// each fetched in one bulk call, and then each detail is filtered. With cs true only the
        /// completion date range decides; otherwise the line must have an insurance portion, no
        /// payments, and a claim under the selected coverage. Display fields are filled by
        /// AddOtherProperties at the end.
        /// </summary>
        public void DoSearch(int policyID, DateTime fromDate, DateTime toDate, bool cs, string loggedInUser)
        {
            if (this.IsInEditMode)
            {
                return;
            }
            // Only claims whose primary policy is policyID and which are not refilings take part.
            IEnumerable<TInsuranceInitialClaim> tInsuranceInitialClaims = from x in TInsuranceInitialClaimList.GetByPatsNumber(this.Pat.PatsNumber)
                                                                          where x.PrimaryInsPol == policyID && x.FileType_Enum != Insurance_Filing.FILING_REFILE
                                                                          select x;
            TInsuranceInitialClaimList tInsuranceInitialClaimList = TInsuranceInitialClaimList.NewList();
            tInsuranceInitialClaimList.AddRange(tInsuranceInitialClaims);
            this.checkDetailList = new BindingList<IInsuranceCheckDetail>();
            // The bound list is cleared in place instead of replaced, so its setter does not fire
            // here. The SelectedPatientPolicy branch of OnPropertyChanged raises SearchResults
            // afterwards to run AutoApply.
            this.searchResults.Clear();
            TInsuranceInitialClaimDetailList byClaimNumberArray = TInsuranceInitialClaimDetailList.GetByClaimNumberArray((
                from x in tInsuranceInitialClaimList
                select x.ClaimNumber).ToArray<int>());
            // Only details that have both a procedure treatment number and an apply-to AR
            // transaction contribute AR numbers.
            DPMS.Business.Financial.TARList tARList = DPMS.Business.Financial.TARList.GetByARTransNumberArray((
                from x in from x in from x in byClaimNumberArray
                                               where x.ProcedureTxNumber.HasValue
                                               select x
                                   where x.ApplyToARTrans.HasValue
                                   select x
                         select x.ApplyToARTrans.Value).ToArray<int>());
            // Treatment plans for all procedure treatment numbers, used below for the provider,
            // the completion date and the existence test.
            DPMS.Business.Treatment.TDentalTreatmentPlanList byTxNumberArray = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray((
                from x in from x in byClaimNumberArray
                          where x.ProcedureTxNumber.HasValue
                          select x
                select x.ProcedureTxNumber.Value).ToArray<int>());
            // The inner join keeps only details whose ApplyToARTrans matches a loaded AR row. A
            // detail with no AR link, or whose AR row was not returned, is never looked at.
            foreach (TInsuranceInitialClaimDetail tInsuranceInitialClaimDetail in
                from x in byClaimNumberArray
                join y in tARList on x.ApplyToARTrans equals (int?)y.ARTransNumber
                select x)
            {
                // A treatment already on the check is skipped. A detail with a null
                // ProcedureTxNumber never matches here, because the HasValue test fails.
                IInsuranceCheckDetail insuranceCheckDetail = this.DetailsAddedToChk.FirstOrDefault<IInsuranceCheckDetail>((IInsuranceCheckDetail x) => {
                    int txNumber = x.TxNumber;
                    int? procedureTxNumber = tInsuranceInitialClaimDetail.ProcedureTxNumber;
                    return txNumber == procedureTxNumber.GetValueOrDefault() & procedureTxNumber.HasValue;
                });
                // Convert.ToInt32 turns a null PrimaryInsPol into 0. This set is read only in the
                // non-cs branch.
                IEnumerable<TInsuranceInitialClaim> tInsuranceInitialClaims1 = 
                    from x in tInsuranceInitialClaimList
                    where Convert.ToInt32(x.PrimaryInsPol) == policyID
                    select x;
                if (insuranceCheckDetail != null)
                {
                    continue;
                }
                // The patient's insurance breakdown for this treatment under this policy.
                // Comparing with a null ProcedureTxNumber is false, so such a detail finds nothing
                // and is skipped.
                DPMS.Business.Financial.TxInsDetail txInsDetail = 
                    (
                        from x in this.finFactory.TxInsDetails
                        where x.TxNum == tInsuranceInitialClaimDetail.ProcedureTxNumber && x.PolID == policyID
                        select x).FirstOrDefault<DPMS.Business.Financial.TxInsDetail>();
                if (txInsDetail == null)
                {
                    continue;
                }
                DPMS.Business.Treatment.TDentalTreatmentPlan tDentalTreatmentPlan = 
                    (
                        from x in byTxNumberArray
                        where x.TxNumber == tInsuranceInitialClaimDetail.ProcedureTxNumber.GetValueOrDefault() && tInsuranceInitialClaimDetail.ProcedureTxNumber != null
                        select x).FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>();
                // These two lookups yield null when the claim detail's treatment number has no
                // plan, and the null test on tDentalTreatmentPlan below then skips the row.
                DateTime? txCompletionDate = 
                    (
                        from x in byTxNumberArray
                        where x.TxNumber == tInsuranceInitialClaimDetail.ProcedureTxNumber.GetValueOrDefault() && tInsuranceInitialClaimDetail.ProcedureTxNumber != null
                        select x).FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>()?.TxCompletionDate;
                int? txProvider = 
                    (
                        from x in byTxNumberArray
                        where x.TxNumber == tInsuranceInitialClaimDetail.ProcedureTxNumber.GetValueOrDefault() && tInsuranceInitialClaimDetail.ProcedureTxNumber != null
                        select x).FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>()?.TxProvider;
                // In cs mode the insurance portion and payments are not tested; only a plan and
                // its completion date decide.
                if (cs)
                {
                    if (tDentalTreatmentPlan == null)
                    {
                        continue;
                    }
                    // Adding a day to toDate makes the whole last day count. A completion at 15:00
                    // on toDate is earlier than toDate plus one day, so it is kept, while midnight
                    // of the next day is not. A null completion date compares false and is
                    // skipped. toDate of DateTime.MaxValue would make AddDays throw, so cs callers
                    // must pass a real end date.
                    if (txCompletionDate >= fromDate && txCompletionDate < toDate.AddDays(1))
                    {
                        // txProvider.Value requires the plan to have a provider; a plan with no
                        // provider throws here.
                        this.searchResults.Add(new InsuranceCheckDetail(tInsuranceInitialClaimDetail, this.SelectedPatientPolicy, this.Pat.PatsNumber, Convert.ToInt32(tInsuranceInitialClaimDetail.ProcedureTxNumber), loggedInUser, txProvider.Value));
                    }
                }
                else if (txInsDetail.InsPortion > decimal.Zero && txInsDetail.Payments == decimal.Zero && tDentalTreatmentPlan != null)
                {
                    // Needs SelectedPatientPolicy. The first claim for the policy whose coverage
                    // equals the selected policy's coverage is used.
                    TInsuranceInitialClaim tInsuranceInitialClaim = (
                    from x in tInsuranceInitialClaims1
                    where x.CoverageID == this.SelectedPatientPolicy.PolCoverageID
                    select x).FirstOrDefault<TInsuranceInitialClaim>();
                    if (tInsuranceInitialClaim == null)
                    {
                        continue;
                    }
                    int? primaryInsPol = tInsuranceInitialClaim.PrimaryInsPol;
                    // Lifted equality written out: the claim's primary policy must be present and
                    // equal to policyID.
                    if (!(primaryInsPol.GetValueOrDefault() == policyID & primaryInsPol.HasValue))
                    {
                        continue;
                    }
                    this.searchResults.Add(new InsuranceCheckDetail(tInsuranceInitialClaimDetail, this.SelectedPatientPolicy, this.Pat.PatsNumber, Convert.ToInt32(tInsuranceInitialClaimDetail.ProcedureTxNumber), loggedInUser, txProvider.Value));
                }
            }
            // Runs even when nothing was found; with no results its bulk lookups get empty arrays.
            this.AddOtherProperties();
        }

        /// <summary>
        /// Fills the display fields of every search result from bulk-loaded patients, treatment
        /// plans and the procedure code table. Each item is cast to InsuranceCheckDetail, and the
        /// First lookups throw when a result's patient, plan or procedure code is not in the loaded
        /// data.
        /// </summary>
        private void AddOtherProperties()
        {
            IList byPatsNumberArray = AppInfo.GlobServ.TPatList.GetByPatsNumberArray(
                (from x in this.SearchResults
                 select x.PatsNumber).ToArray<int>());
            DPMS.Business.Treatment.TDentalTreatmentPlanList tDentalTreatmentPlanList = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(
                (from x in this.SearchResults
                 select x.TxNumber).ToArray<int>());
            TInsProcCodeList all = TInsProcCodeList.All;
            foreach (InsuranceCheckDetail insuranceCheckDetail in this.searchResults)
            {
                // The patient match is required. A patient number missing from the bulk result
                // throws InvalidOperationException.
                InsuranceCheck.AssignPatToDetail(byPatsNumberArray.Cast<DPMS.Business.Personal.IPat>().First<DPMS.Business.Personal.IPat>((DPMS.Business.Personal.IPat x) => x.PatsNumber == insuranceCheckDetail.PatsNumber), insuranceCheckDetail);
                // Assigns the matched plan's own TxNumber, which is the same value, so the step
                // works as an existence check that throws when no plan was loaded.
                insuranceCheckDetail.TxNumber = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxNumber;
                // Convert.ToInt32 makes a null TxProvider 0 before the provider record is looked
                // up.
                DPMS.Business.Letters.TOCADoc byOCADocPrimary = DPMS.Business.Letters.TOCADoc.GetByOCADocPrimary(Convert.ToInt32(tDentalTreatmentPlanList.FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxProvider));
                // Initials are preferred, and the full name is used when the initials are null.
                if (byOCADocPrimary.OCADocsInitials != null)
                {
                    insuranceCheckDetail.ProviderInitName = byOCADocPrimary.OCADocsInitials;
                }
                else
                {
                    insuranceCheckDetail.ProviderInitName = byOCADocPrimary.OCADocsName;
                }
                // Two steps: the plan's numeric procedure id is first stored as text, then parsed
                // back to find the procedure code row. For example, TxProcNumber 12 becomes "12",
                // then the row with ProcedureCodeID 12 supplies its ProcedureCode.
                insuranceCheckDetail.Procedure = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxProcNumber.ToString();
                insuranceCheckDetail.Procedure = all.First<TInsProcCode>((TInsProcCode x) => x.ProcedureCodeID == Convert.ToInt32(insuranceCheckDetail.Procedure)).ProcedureCode;
                // A null completion date turns into an empty string and gives DateTime.MinValue.
                // Otherwise the date is converted to text and back, which relies on the current
                // culture reading its own output.
                if (!(tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxCompletionDate.ToString() == string.Empty))
                {
                    insuranceCheckDetail.TreatmentDate = Convert.ToDateTime(tDentalTreatmentPlanList.FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxCompletionDate.ToString());
                }
                else
                {
                    insuranceCheckDetail.TreatmentDate = DateTime.MinValue;
                }
                insuranceCheckDetail.TxStatus = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxStatus;
                // A null surface value is treated as 0 before the cast to ToothSurfaces.
                DPMS.Business.Treatment.ToothSurfaces value = (DPMS.Business.Treatment.ToothSurfaces)tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxSurface.GetValueOrDefault();
                // The tooth text is the tooth number, followed by " - " and the surface
                // description only when that description is not empty. Tooth 14 with description d
                // gives "14 - d", and an empty description gives "14". A null tooth becomes an
                // empty string.
                insuranceCheckDetail.ToothSurface = Convert.ToString(tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == insuranceCheckDetail.TxNumber).TxTooth) + (string.Compare(DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc(value), "") == 0 ? "" : " - " + DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc(value));
            }
        }

        /// <summary>
        /// Only the last-first name is copied to the line.
        /// </summary>
        private static void AssignPatToDetail(DPMS.Business.Personal.IPat pat, IInsuranceCheckDetail searchResult)
        {
            searchResult.PatientName = pat.NameLF;
        }

        /// <summary>
        /// Same enrichment for lines already on the check, plus StandardFee and InsuranceDiscount.
        /// As in the search version, a null completion date maps to DateTime.MinValue.
        /// </summary>
        private void AddOtherPropertiesToDetails()
        {
            IList byPatsNumberArray = AppInfo.GlobServ.TPatList.GetByPatsNumberArray(
                (from x in this.DetailsAddedToChk
                 select x.PatsNumber).ToArray<int>());
            DPMS.Business.Treatment.TDentalTreatmentPlanList tDentalTreatmentPlanList = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(
                (from x in this.DetailsAddedToChk
                 select x.TxNumber).ToArray<int>());
            TInsProcCodeList all = TInsProcCodeList.All;
            // Enumerates the backing field, the same list that DetailsAddedToChk returns.
            foreach (IInsuranceCheckDetail detailsAddedToChk in this._DetailsAddedToChk)
            {
                detailsAddedToChk.PatientName = byPatsNumberArray.Cast<DPMS.Business.Personal.IPat>().First<DPMS.Business.Personal.IPat>((DPMS.Business.Personal.IPat x) => x.PatsNumber == detailsAddedToChk.PatsNumber).NameLF;
                detailsAddedToChk.TxNumber = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxNumber;
                DPMS.Business.Letters.TOCADoc byOCADocPrimary = DPMS.Business.Letters.TOCADoc.GetByOCADocPrimary(Convert.ToInt32(tDentalTreatmentPlanList.FirstOrDefault<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxProvider));
                if (byOCADocPrimary.OCADocsInitials != null)
                {
                    detailsAddedToChk.ProviderInitName = byOCADocPrimary.OCADocsInitials;
                }
                else
                {
                    detailsAddedToChk.ProviderInitName = byOCADocPrimary.OCADocsName;
                }
                detailsAddedToChk.Procedure = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxProcNumber.ToString();
                detailsAddedToChk.Procedure = all.First<TInsProcCode>((TInsProcCode x) => x.ProcedureCodeID == Convert.ToInt32(detailsAddedToChk.Procedure)).ProcedureCode;
                detailsAddedToChk.TreatmentDate = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxCompletionDate ?? DateTime.MinValue;
                // The insurance discount is the plan fee minus the amount insurance is expected to
                // pay. For example, TxAmount 200 and InsExpectedAmt 150 give a discount of 50 and
                // a StandardFee of 200.
                detailsAddedToChk.InsuranceDiscount = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxAmount - detailsAddedToChk.InsExpectedAmt;
                detailsAddedToChk.StandardFee = tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxAmount;
                DPMS.Business.Treatment.ToothSurfaces value = (DPMS.Business.Treatment.ToothSurfaces)tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxSurface.GetValueOrDefault();
                detailsAddedToChk.ToothSurface = Convert.ToString(tDentalTreatmentPlanList.First<DPMS.Business.Treatment.TDentalTreatmentPlan>((DPMS.Business.Treatment.TDentalTreatmentPlan x) => x.TxNumber == detailsAddedToChk.TxNumber).TxTooth) + (string.Compare(DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc(value), "") == 0 ? "" : " - " + DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc(value));
            }
        }

        /// <summary>
        /// Writes insChkDet into a stored check-detail record, so insChkDet has to be set before
        /// the call. With IsNew false the existing record is loaded by this check's CheckID and the
        /// line's TxNumber; otherwise a new record is created. The record's CheckID always comes
        /// from the line.
        /// </summary>
        private void SaveCheckDetails(bool IsNew)
        {
            TInsCheckDetail tInsCheckDetail = null;
            if (!IsNew)
            {
                tInsCheckDetail = TInsCheckDetail.GetByCheckIDTxNumber(this.CheckID, this.insChkDet.TxNumber);
            }
            else
            {
                tInsCheckDetail = TInsCheckDetail.NewTInsCheckDetail();
            }
            tInsCheckDetail.CheckID = this.insChkDet.CheckID;
            tInsCheckDetail.TxNumber = this.insChkDet.TxNumber;
            tInsCheckDetail.UserID = this.insChkDet.UserID;
            tInsCheckDetail.PatsNumber = this.insChkDet.PatsNumber;
            tInsCheckDetail.PolicyID = this.insChkDet.PolicyID;
            tInsCheckDetail.InsCoveredAmount = this.insChkDet.InsCoveredAmount;
            // The line's NotPayable amount is stored in the InsCoverageOverMax column.
            tInsCheckDetail.InsCoverageOverMax = this.insChkDet.NotPayable;
            tInsCheckDetail.PatsDeductible = this.insChkDet.PatsDeductible;
            tInsCheckDetail.BenefitPercent = Convert.ToInt32(this.insChkDet.BenefitPercent);
            tInsCheckDetail.PaymentAmt = this.insChkDet.PaymentAmt;
            tInsCheckDetail.ClaimDenied = this.insChkDet.ClaimDenied;
            tInsCheckDetail.Dtmodfd = DateTimer.Now;
            // FileSecondary is stored both as a byte and, below, as a boolean where 0 is false and
            // any other value is true. Convert.ToByte throws for values outside 0 to 255.
            tInsCheckDetail.FileSecondary = Convert.ToByte(this.insChkDet.FileSecondary);
            tInsCheckDetail.IsConvBal = this.insChkDet.IsConvBal;
            tInsCheckDetail.NotPayableReason = this.insChkDet.NotPayableReason;
            // Blank or whitespace comments are stored as the literal "NC".
            tInsCheckDetail.NotPayableComments = (string.IsNullOrWhiteSpace(this.insChkDet.NotPayableComments) ? "NC" : this.insChkDet.NotPayableComments);
            tInsCheckDetail.CoPayAmount = this.insChkDet.CoPayAmount;
            tInsCheckDetail.Posted = this.insChkDet.Posted;
            tInsCheckDetail.InsExpectedAmt = this.insChkDet.InsExpectedAmt;
            tInsCheckDetail.ExpectedOverRidden = this.insChkDet.ExpectedOverRidden;
            tInsCheckDetail.NonFeeSchedDiscount = this.insChkDet.NonFeeSchedDiscount;
            tInsCheckDetail.ClaimDetailID = this.insChkDet.ClaimDetailID;
            // A fee schedule id is stored only when the line is flagged as fee-scheduled;
            // otherwise the column is null.
            if (!this.insChkDet.FeeSchedule)
            {
                tInsCheckDetail.FeeScheduleID = new int?();
            }
            else
            {
                tInsCheckDetail.FeeScheduleID = new int?(Convert.ToInt32(this.insChkDet.FeeScheduleID));
            }
            tInsCheckDetail.CanFileSecondary = Convert.ToBoolean(this.insChkDet.FileSecondary);
            tInsCheckDetail.Save();
        }

        /// <summary>
        /// Loads the stored lines of CheckID and appends them to the lines already in the list,
        /// then fills their display fields. It does not clear the list first.
        /// </summary>
        public void OpenExistingCheck()
        {
            foreach (IInsCheckDetail byCheckID in AppInfo.GlobServ.InsCheckDetail.GetByCheckID(this.CheckID))
            {
                this.DetailsAddedToChk.Add(new InsuranceCheckDetail(byCheckID));
            }
            this.AddOtherPropertiesToDetails();
        }

        /// <summary>
        /// Only the line's own payment-amount validity is checked.
        /// </summary>
        public bool IsCheckDetailValid(InsuranceCheckDetail checkDetail)
        {
            return checkDetail.IsPymtAmtValid;
        }

        /// <summary>
        /// Sum of line payments plus interest and capitation. Lines paying 100 and 50 with interest
        /// 5 and capitation 0 give 155. Each line is cast to InsuranceCheckDetail.
        /// </summary>
        public decimal TotalClearedAmount()
        {
            decimal total = new decimal();
            foreach (InsuranceCheckDetail detail in this.DetailsAddedToChk)
            {
                total += detail.PaymentAmt;
            }
            return total + this.InterestCheckAmount + this.CapitationAmount;
        }

        /// <summary>
        /// Line payments only, without the interest and capitation amounts.
        /// </summary>
        public decimal AmountPaidToPatients()
        {
            decimal total = new decimal();
            foreach (InsuranceCheckDetail detail in this.DetailsAddedToChk)
            {
                total += detail.PaymentAmt;
            }
            return total;
        }

        /// <summary>
        /// Posts the check. A non-zero interest amount becomes its own payment. The stored lines
        /// for CheckID are grouped by patient, and for each patient one insurance payment is saved
        /// and applied to the AR transactions of that patient's treatments. Claim details are
        /// updated, fee-schedule discounts are posted, and every line is marked posted. The amounts
        /// come from the stored records, but each patient's policy is taken from DetailsAddedToChk,
        /// so that list must hold a line for every patient with stored lines.
        /// </summary>
        public void PostCheck()
        {
            // The carrier name is taken from CarrierName, or else looked up by CarrierID, and the
            // reference is built as name, ": ", check number.
            if (this.InterestCheckAmount != decimal.Zero)
            {
                string carrierName = this.CarrierName ?? string.Empty;
                if (string.IsNullOrWhiteSpace(carrierName))
                {
                    TInsuranceCarrier tInsuranceCarrier = TInsuranceCarrierList.All.First<TInsuranceCarrier>((TInsuranceCarrier x) => x.CarrierID == this.CarrierID);
                    if (tInsuranceCarrier != null)
                    {
                        carrierName = tInsuranceCarrier.CarrierName;
                    }
                }
                DPMS.Business.Financial.Payments.InterestCheckPayment.NewInterestCheckPayment(this.CheckID, this.CarrierID, this.InterestCheckAmount, string.Concat(carrierName, ": ", this.CheckNumber)).Save();
            }
            // Posting works from the stored records, so lines that were not saved do not take
            // part.
            TInsCheckDetailList byCheckID = TInsCheckDetailList.GetByCheckID(this.CheckID);
            DPMS.Business.Treatment.TARTxLookupList fromTxNumberArray = DPMS.Business.Treatment.TARTxLookupList.GetFromTxNumberArray(
                (from x in byCheckID
                 select x.TxNumber).ToArray<int>());
            decimal discountTotal = new decimal();
            // Payments are negated for the AR entries: lines paying 80 and 20 for one patient give
            // TotalApplyAmount -100, and each line is applied as -80 and -20.
            using (var enumerator = (
                    from e in byCheckID
                    group e by new { e.PatsNumber } into g
                    select new
                    {
                        PatientID = g.Key.PatsNumber,
                        Entries = g,
                        TotalApplyAmount = g.Sum<TInsCheckDetail>((TInsCheckDetail s) => s.PaymentAmt) * decimal.MinusOne
                    }).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var patient = enumerator.Current;
                    DPMS.Business.Financial.FinInfoFactory byPatient = DPMS.Business.Financial.FinInfoFactory.GetByPatient(patient.PatientID);
                    // The policy of the patient's first line on the check is used for all of that
                    // patient's stored lines.
                    int policyID = this.DetailsAddedToChk.First<IInsuranceCheckDetail>((IInsuranceCheckDetail x) => x.PatsNumber == patient.PatientID).PolicyID;
                    TInsurancePol tInsurancePol = byPatient.FamilyPolicies.First<TInsurancePol>((TInsurancePol x) => x.PolicyID == policyID);
                    TInsuranceCarrier carrier = TInsuranceCarrierList.All.First<TInsuranceCarrier>((TInsuranceCarrier x) => {
                        int carrierID = x.CarrierID;
                        int? polCarrierID = tInsurancePol.PolCarrierID;
                        return carrierID == polCarrierID.GetValueOrDefault() & polCarrierID.HasValue;
                    });
                    // Payment reference in the form "carrier: check number", with the carrier
                    // taken from the policy.
                    string reference = string.Concat(carrier.CarrierName, ": ", this.CheckNumber);
                    // Reset for each patient, so each patient's discount adjustment only holds
                    // that patient's lines.
                    discountTotal = 0.00m;
                    // The payment has to be saved before the applier can distribute it.
                    DPMS.Business.Financial.TAR payment = DPMS.Business.Financial.TAR.Factory.StartInsurancePayment(reference, this.Credential, patient.PatientID, patient.TotalApplyAmount, policyID, this.CheckID.ToString()).Save();
                    DPMS.Business.Financial.Ledger.PaymentApplier applier = DPMS.Business.Financial.Ledger.PaymentApplier.EmptyApplier();
                    foreach (TInsCheckDetail entry in patient.Entries)
                    {
                        // Each line is applied to the AR transaction that the treatment lookup
                        // gives for its treatment. First throws when a treatment has no lookup
                        // row.
                        applier.AddApplyTo(entry.PaymentAmt * decimal.MinusOne, new int?(Convert.ToInt32(entry.TxNumber)), fromTxNumberArray.First<DPMS.Business.Treatment.TARTxLookup>((DPMS.Business.Treatment.TARTxLookup x) => x.TxNumber == entry.TxNumber).ARTransNumber, DPMS.Business.Financial.Apply_To_Type.APPLYTO_UNKNOWN_0, new int?((int)DPMS.Business.Financial.CodeType.NEW_DENTAL_INS_PAYMENT_75));
                    }
                    applier.Apply(payment);
                    // Financial data is loaded again after the payment is applied, so the discount
                    // controller starts from data that includes it.
                    byPatient = DPMS.Business.Financial.FinInfoFactory.GetByPatient(patient.PatientID);
                    DPMS.Business.Financial.DiscountAdjustmentController discountAdjustmentController = new DPMS.Business.Financial.DiscountAdjustmentController(byPatient, carrier.CarrierID, discountTotal);
                    foreach (TInsCheckDetail entry1 in patient.Entries)
                    {
                        // Lines with a negative payment get no claim update and no discount.
                        if (!(entry1.PaymentAmt >= decimal.Zero))
                        {
                            continue;
                        }
                        // The fee schedule comes from the first stored line with the same claim
                        // detail id.
                        int? feeScheduleID = (
                            from x in byCheckID
                            where x.ClaimDetailID == entry1.ClaimDetailID
                            select x).FirstOrDefault<TInsCheckDetail>().FeeScheduleID;
                        // The claim detail gets the adjudication values recorded on the check line
                        // and is saved. The saved copy is kept because its InsuranceDiscount feeds
                        // the discount entry below.
                        TInsuranceInitialClaimDetail claimDetail = TInsuranceInitialClaimDetail.GetByDetailID(entry1.ClaimDetailID);
                        claimDetail.AmtExpected = entry1.InsExpectedAmt;
                        claimDetail.ClaimProcedureDenied = entry1.ClaimDenied;
                        claimDetail.AmtExpected = entry1.PaymentAmt;
                        claimDetail.InsCoveredAmt = entry1.InsCoveredAmount;
                        claimDetail.InsCovOverMax = entry1.InsCoverageOverMax;
                        claimDetail.Deductible = entry1.PatsDeductible;
                        claimDetail.NotPayableReason = entry1.NotPayableReason;
                        claimDetail.NotPayableComments = entry1.NotPayableComments;
                        claimDetail.BenefitPercent = entry1.BenefitPercent;
                        claimDetail.ExpectedOverRidden = entry1.ExpectedOverRidden;
                        claimDetail = claimDetail.Save();
                        // Only fee-schedule lines add to the discount adjustment.
                        if (!feeScheduleID.HasValue)
                        {
                            continue;
                        }
                        // The controller entry for this treatment under this policy gets the
                        // claim's discount. First throws when the controller has no such entry.
                        discountAdjustmentController.Entries.First<DPMS.Business.Financial.DiscountAdjustmentEntry>((DPMS.Business.Financial.DiscountAdjustmentEntry x) => {
                            if (x.TxNum != entry1.TxNumber)
                            {
                                return false;
                            }
                            int? insPolID = x.InsPolID;
                            return insPolID.GetValueOrDefault() == policyID & insPolID.HasValue;
                        }).ApplyAmt = claimDetail.InsuranceDiscount;
                        discountTotal = discountTotal + claimDetail.InsuranceDiscount;
                    }
                    discountAdjustmentController.DiscountAmount = discountTotal;
                    // A discount is posted only when the patient's total is positive and the
                    // controller accepts it.
                    if (discountTotal > decimal.Zero && discountAdjustmentController.IsValid())
                    {
                        discountAdjustmentController.Post(this.Credential, string.Format("{0}: {1}", carrier.CarrierName, this.CheckNumber));
                    }
                    // Each line is loaded again by check and treatment and marked posted one at a
                    // time.
                    foreach (TInsCheckDetail line in patient.Entries)
                    {
                        TInsCheckDetail tInsCheckDetail = TInsCheckDetail.GetByCheckIDTxNumber(this.CheckID, line.TxNumber);
                        tInsCheckDetail.Posted = true;
                        tInsCheckDetail.Save();
                    }
                }
            }
            // The check is marked posted only when it has a stored id.
            if (this.CheckID != 0)
            {
                this.CloseCheck();
            }
        }

        /// <summary>
        /// Builds the policy list for the loaded patient from the family policies whose policy
        /// holder is that patient, and labels each policy with its carrier name. When not editing,
        /// one policy is selected at once, which starts the search. With several policies the old
        /// results are cleared and the user must choose. With none nothing is selected.
        /// </summary>
        private void LoadPolicies()
        {
            TInsurancePolList tInsurancePolList = TInsurancePolList.NewList();
            this.finFactory = DPMS.Business.Financial.FinInfoFactory.GetByPatient(this.Pat.PatsNumber);
            IEnumerable<TInsurancePol> tInsurancePols = 
                from x in this.finFactory.FamilyPolicies
                where x.PolPatientID == this.pat.PatsNumber
                select x;
            tInsurancePolList.AddRange(tInsurancePols);
            this.Policies = tInsurancePolList;
            // CustomDisplayMember carries the carrier name that list controls show for each
            // policy.
            foreach (TInsurancePol policy in this.Policies)
            {
                policy.CustomDisplayMember = TInsuranceCarrierList.All.FirstOrDefault<TInsuranceCarrier>((TInsuranceCarrier x) => {
                    int carrierID = x.CarrierID;
                    int? polCarrierID = policy.PolCarrierID;
                    return carrierID == polCarrierID.GetValueOrDefault() & polCarrierID.HasValue;
                }).CarrierName;
            }
            if (!this.IsInEditMode && this.Pat != null)
            {
                if (this.Policies.Count > 1)
                {
                    this.SearchResults.Clear();
                    return;
                }
                if (this.Policies.Count == 1)
                {
                    // Assigning through the property raises SelectedPatientPolicy, so DoSearch,
                    // the fee schedule lookup and AutoApply all run from here.
                    this.SelectedPatientPolicy = this.Policies[0];
                }
            }
        }

        /// <summary>
        /// Sets the open flag on the stored record for this check and user.
        /// </summary>
        public void SetInUseFlag(int checkID, string userID, bool inUse)
        {
            TInsCheckUser byCheckIDUserID = TInsCheckUser.GetByCheckIDUserID(checkID, userID);
            byCheckIDUserID.OpenStatus = inUse;
            byCheckIDUserID.Save();
        }

        /// <summary>
        /// Inserts or updates the check header by whether CheckID is 0, then copies the stored id,
        /// number and amount back into this object. It also records the current user as having the
        /// check open in this office. Every save resets CheckPosted to false and clears
        /// CheckTransaction.
        /// </summary>
        public void SaveCheck()
        {
            TInsCheck tInsCheck;
            TInsCheckUser tInsCheckUser;
            if (this.CheckID == 0)
            {
                tInsCheck = TInsCheck.NewTInsCheck();
                tInsCheckUser = TInsCheckUser.NewTInsCheckUser();
            }
            else
            {
                tInsCheck = TInsCheck.GetByCheckID(this.CheckID);
                tInsCheckUser = TInsCheckUser.GetByCheckIDUserID(this.CheckID, this.Credential.UserID);
            }
            tInsCheck.CheckTransaction = new int?();
            // The carrier is written only while the stored record has none, so a saved check keeps
            // its first carrier.
            if (tInsCheck.CheckCarrierID == 0)
            {
                tInsCheck.CheckCarrierID = this.CarrierID;
            }
            tInsCheck.CheckNumber = this.CheckNumber;
            tInsCheck.CheckDate = this.CheckDate;
            tInsCheck.Dtmodfd = DateTimer.Now;
            tInsCheck.CheckPosted = false;
            tInsCheck.CheckAmount = this.CheckAmount;
            tInsCheck.OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
            tInsCheck = tInsCheck.Save();
            // After an insert this is the new id that later detail saves and posting rely on.
            this.CheckID = tInsCheck.CheckID;
            this.CheckNumber = tInsCheck.CheckNumber;
            // Through the setter, so a changed amount raises CheckAmount and can rerun AutoApply.
            this.CheckAmount = tInsCheck.CheckAmount;
            tInsCheckUser.CheckID = tInsCheck.CheckID;
            tInsCheckUser.UserID = this.Credential.UserID;
            tInsCheckUser.OpenStatus = true;
            tInsCheckUser.OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
            tInsCheckUser.Save();
        }

        /// <summary>
        /// Clears the fee schedule name and writes pat directly, so no Pat notification is raised.
        /// The policy load that follows may select a policy and search.
        /// </summary>
        public void LoadPatient(int patsNumber)
        {
            this.FeeScheduleName = string.Empty;
            this.pat = DPMS.Business.Personal.TPat.GetByPatsNumber(patsNumber);
            this.LoadPolicies();
        }

        /// <summary>
        /// Marks the stored check as posted. PostCheck calls it when it finishes.
        /// </summary>
        public void CloseCheck()
        {
            TInsCheck byCheckID = TInsCheck.GetByCheckID(this.CheckID);
            byCheckID.CheckPosted = true;
            byCheckID.Save();
        }

        /// <summary>
        /// Moves the included search results onto the check. A line with a negative payment is
        /// refused, with its procedure code added to Errors, unless the patient's ledger has a line
        /// for that treatment. Accepted lines may be flagged for secondary filing and are then
        /// moved and stored one at a time, except zero-payment lines that stay behind. Afterwards
        /// the patient, policies and fee schedule name are cleared, so the next patient starts
        /// empty. Policies must not be null here.
        /// </summary>
        public void AddDetailsToCheck(bool IsNew)
        {
            BindingList<InsuranceCheckDetail> insuranceCheckDetails = new BindingList<InsuranceCheckDetail>();
            IEnumerable<IInsuranceCheckDetail> iInsuranceCheckDetails = 
                from x in this.searchResults
                where x.Included
                select x;
            // Errors only describes this call.
            this._Errors.Clear();
            List<string> strs = new List<string>();
            DPMS.Business.Financial.FinInfoFactory byPatient = DPMS.Business.Financial.FinInfoFactory.GetByPatient(this.pat.PatsNumber);
            foreach (InsuranceCheckDetail insuranceCheckDetail in iInsuranceCheckDetails)
            {
                InsuranceCheckDetail insuranceCheckDetail1 = insuranceCheckDetail;
                IEnumerable<DPMS.Business.Financial.DetailLine> detailLines = 
                    from x in byPatient.DetailLines
                    where x.TxNum == insuranceCheckDetail1.TxNumber
                    select x;
                // Accepted when the payment is zero or more, or when the ledger already has a line
                // for the treatment. A payment of -20 with no ledger line is refused.
                if (!(insuranceCheckDetail.PaymentAmt < decimal.Zero) || detailLines.Any<DPMS.Business.Financial.DetailLine>())
                {
                    insuranceCheckDetail1.CheckID = this.CheckID;
                    insuranceCheckDetails.Add(insuranceCheckDetail1);
                }
                else
                {
                    strs.Add(insuranceCheckDetail1.Procedure);
                }
            }
            if (strs.Any<string>())
            {
                this._Errors.AddRange(strs);
            }
            if (insuranceCheckDetails.Count > 0)
            {
                // Claim details for every accepted treatment, used below to count claims per
                // treatment.
                TInsuranceInitialClaimDetailList byTxNumberArray = TInsuranceInitialClaimDetailList.GetByTxNumberArray(
                    (from x in insuranceCheckDetails
                     select x.TxNumber).Distinct<int>().ToArray<int>());
                foreach (InsuranceCheckDetail insuranceCheckDetail2 in insuranceCheckDetails)
                {
                    InsuranceCheckDetail insuranceCheckDetail3 = insuranceCheckDetail2;
                    // pat is overwritten with each line's patient, so at the end of the loop it
                    // holds the last line's patient until it is cleared below.
                    this.pat = DPMS.Business.Personal.TPat.GetByPatsNumber(insuranceCheckDetail3.PatsNumber);
                    int polPolicyID = 0;
                    // The patient's primary policy is used when set, and otherwise the selected
                    // policy.
                    if (!this.pat.PatsPrimaryInsPolID.HasValue)
                    {
                        polPolicyID = this.SelectedPatientPolicy.PolicyID;
                    }
                    else
                    {
                        polPolicyID = this.pat.PatsPrimaryInsPolID.Value;
                    }
                    // A secondary claim is flagged when the patient still owes something, has a
                    // secondary policy, the line is for the primary policy, and exactly one claim
                    // detail exists for the treatment.
                    if (insuranceCheckDetail2.RemainingPatientPortion > decimal.Zero && this.pat.PatsSecondaryInsPolID.HasValue && insuranceCheckDetail2.PolicyID == polPolicyID && (
                        from x in byTxNumberArray
                        where x.ProcedureTxNumber.GetValueOrDefault() == insuranceCheckDetail3.TxNumber && x.ProcedureTxNumber != null
                        select x).Count<TInsuranceInitialClaimDetail>() == 1)
                    {
                        insuranceCheckDetail2.FileSecondary = 1;
                        insuranceCheckDetail2.CanFileSecondary = Convert.ToBoolean(1);
                    }
                    // Reduces to: payment zero, claim not denied, and deductible plus not-payable
                    // not equal to the covered amount. Such a line stays in the search results.
                    // For example, payment 0, deductible 50, not-payable 0 and covered 100 is
                    // skipped, while deductible 100 would be moved.
                    if (!(insuranceCheckDetail2.PaymentAmt != decimal.Zero) && (insuranceCheckDetail2.PaymentAmt != decimal.Zero || !insuranceCheckDetail2.ClaimDenied) && insuranceCheckDetail2.PatsDeductible + insuranceCheckDetail2.NotPayable != insuranceCheckDetail2.InsCoveredAmount)
                    {
                        this.insChkDet = null;
                        continue;
                    }
                    // The line moves between lists, then is stored through insChkDet, which is
                    // cleared straight away.
                    this.searchResults.Remove(insuranceCheckDetail3);
                    this.DetailsAddedToChk.Add(insuranceCheckDetail3);
                    this.insChkDet = insuranceCheckDetail2;
                    this.SaveCheckDetails(IsNew);
                    this.insChkDet = null;
                }
            }
            // Raises Pat through the setter. With no patient the guard in OnPropertyChanged stops
            // any follow-up unless interest or capitation is non-zero.
            this.Pat = null;
            this.Policies.Clear();
            this.FeeScheduleName = string.Empty;
        }

        /// <summary>
        /// Removes a line from the check and deletes its stored record. Nothing happens while
        /// another line is being edited. In CSLA, Delete only marks the record, and Save carries
        /// out the deletion.
        /// </summary>
        public void DeleteDetailFromCheck(InsuranceCheckDetail checkDetail)
        {
            if (this.IsInEditMode)
            {
                return;
            }
            this.insChkDet = checkDetail;
            this._DetailsAddedToChk.Remove(this.insChkDet);
            TInsCheckDetail tInsCheckDetail = TInsCheckDetail.GetByCheckIDTxNumber(checkDetail.CheckID, checkDetail.TxNumber);
            tInsCheckDetail.Delete();
            tInsCheckDetail.Save();
            // Raised by hand because removing from the list does not pass through the
            // DetailsAddedToChk setter.
            this.OnPropertyChanged("CarrierDDLIsEnabled");
            this.insChkDet = null;
        }

        /// <summary>
        /// Takes a line off the check for editing: the search results are replaced by that single
        /// line, marked included. insChkDet stays set, so the object is in edit mode until
        /// UpdateCheck. The stored record is not touched.
        /// </summary>
        public void RemoveFromCheck(InsuranceCheckDetail checkDetail)
        {
            if (this.IsInEditMode)
            {
                return;
            }
            this.searchResults.Clear();
            this.insChkDet = checkDetail;
            // Included is set so the line counts as selected when it is shown in the results.
            this.insChkDet.Included = true;
            this._DetailsAddedToChk.Remove(this.insChkDet);
            this.searchResults.Add(checkDetail);
        }

        /// <summary>
        /// Ends an edit started by RemoveFromCheck. insChkDet must still be set. The line goes back
        /// on the check, its existing stored record is updated, and edit mode ends.
        /// </summary>
        public void UpdateCheck()
        {
            this._DetailsAddedToChk.Add(this.insChkDet);
            this.SaveCheckDetails(false);
            this.searchResults.Remove(this.insChkDet);
            this.insChkDet = null;
        }

        /// <summary>
        /// Clears the open flag for this check and the current user.
        /// </summary>
        public void UpdateOpenStatus()
        {
            TInsCheckUser byCheckIDUserID = TInsCheckUser.GetByCheckIDUserID(this.CheckID, this.Credential.UserID);
            byCheckIDUserID.OpenStatus = false;
            byCheckIDUserID.Save();
        }

        /// <summary>
        /// Changes only the line in memory; nothing is stored here. Because insChkDet is
        /// overwritten and then nulled, any edit left pending by RemoveFromCheck is no longer
        /// tracked afterwards.
        /// </summary>
        public void SaveNotPayableReason(InsuranceCheckDetail detail, short notPayableReason, string notPayableComment)
        {
            this.insChkDet = detail;
            this.insChkDet.NotPayableReason = notPayableReason;
            this.insChkDet.NotPayableComments = notPayableComment;
            this.insChkDet = null;
        }

        /// <summary>
        /// For each patient with lines flagged CanFileSecondary, files one claim against that
        /// patient's secondary policy that covers those lines' treatments.
        /// </summary>
        public void FileSecondaryInsClaims()
        {
            foreach (var patientLines in
                from x in this.DetailsAddedToChk
                where x.CanFileSecondary
                group x by new { x.PatsNumber })
            {
                DPMS.Business.Personal.TPat byPatsNumber = DPMS.Business.Personal.TPat.GetByPatsNumber(patientLines.Key.PatsNumber);
                // Value requires the patient to have a secondary policy and throws otherwise.
                TInsurancePol byPolicyID = TInsurancePol.GetByPolicyID(byPatsNumber.PatsSecondaryInsPolID.Value);
                DPMS.Business.Treatment.TDentalTreatmentPlanList byTxNumberArray = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(
                    (from x in patientLines
                     select x.TxNumber).Distinct<int>().ToArray<int>());
                ClaimInfo claimInfo = new ClaimInfo(byPolicyID, byPatsNumber);
                claimInfo.SetTreatments(byTxNumberArray);
                (new ClaimFiler(claimInfo)).FileClaim();
            }
        }

        /// <summary>
        /// CSLA MarkOld flags the object as already stored, so it is no longer treated as new.
        /// </summary>
        public void MarkAsOld()
        {
            base.MarkOld();
        }

        /// <summary>
        /// Looks up the fee schedule name for the selected policy's coverage. A null coverage id
        /// becomes 0. Only the first coverage row is used, and a missing, null or zero fee schedule
        /// leaves the default text.
        /// </summary>
        private void LoadFeeScheduleInfo()
        {
            this.coverages = TInsCoverageList.GetByCoverageID(Convert.ToInt32(this.SelectedPatientPolicy.PolCoverageID));
            this.FeeScheduleName = "<No fee Schedule>";
            if (this.coverages.Any<TInsCoverage>())
            {
                int? insFeeSchedule = this.coverages[0].InsFeeSchedule;
                if (insFeeSchedule.HasValue)
                {
                    insFeeSchedule = this.coverages[0].InsFeeSchedule;
                    if (!(insFeeSchedule.GetValueOrDefault() == 0 & insFeeSchedule.HasValue))
                    {
                        insFeeSchedule = this.coverages[0].InsFeeSchedule;
                        // The first schedule returned for the id supplies the name; an empty
                        // result throws here.
                        this.FeeScheduleName = TFeeScheduleList.GetByFeeID(int.Parse(insFeeSchedule.ToString()))[0].ScheduleName;
                    }
                }
            }
        }

        /// <summary>
        /// Drives the follow-up work after each property change. With no patient and no interest or
        /// capitation amount only the base notification is raised. Choosing a policy searches,
        /// loads the fee schedule and raises SearchResults, which in turn runs AutoApply. A
        /// CheckAmount change also reruns AutoApply.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (this.Pat == null && this.InterestCheckAmount == decimal.Zero && this.CapitationAmount == decimal.Zero)
            {
                return;
            }
            switch (propertyName)
            {
                case "SelectedPatientPolicy":
                    {
                        // No date filter is wanted, so cs is false. The cs path would add a day to
                        // DateTime.MaxValue and throw.
                        this.DoSearch(this.SelectedPatientPolicy.PolicyID, DateTime.MinValue, DateTime.MaxValue, false, this.UserName);
                        this.LoadFeeScheduleInfo();
                        this.OnPropertyChanged("FeeScheduleName");
                        // Calls back into this method, and the SearchResults case runs AutoApply
                        // on the new results.
                        this.OnPropertyChanged("SearchResults");
                        // The carrier fields are written directly, so no CarrierName notification
                        // is raised. The selected policy must have a carrier id.
                        this._CarrierName = TInsuranceCarrierList.All.First<TInsuranceCarrier>((TInsuranceCarrier x) => x.CarrierID == this.SelectedPatientPolicy.PolCarrierID.Value).CarrierName;
                        this._CarrierID = this.SelectedPatientPolicy.PolCarrierID.Value;
                        return;
                    }
                case "SearchResults":
                    {
                        this.PolCoverageID = this.SelectedPatientPolicy.PolCoverageID;
                        InsuranceCheck.AutoApply(this.SearchResults, this);
                        return;
                    }
                case "CheckAmount":
                    {
                        InsuranceCheck.AutoApply(this.SearchResults, this);
                        return;
                    }
                case "DetailsAddedToChk":
                    {
                        this.OnPropertyChanged("CarrierDDLIsEnabled");
                        return;
                    }
                case "InterestCheckAmount":
                case "CapitationAmount":
                    {
                        this.TotalClearedAmount();
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Spreads the unspent check amount over the given lines in list order. Each line takes up
        /// to its InsurancePortion, and the line where the money runs out takes the rest. For
        /// example: check 300 with 100 already on the check leaves 200. Portions 150, 80 and 40 get
        /// 150, 50 and 0, and only the first two end up included. All payments and Included flags
        /// are reset first.
        /// </summary>
        public static void AutoApply(BindingList<IInsuranceCheckDetail> chkDetails, InsuranceCheck check)
        {
            // The amount still to spread is the check amount minus what the lines already on the
            // check pay.
            decimal checkAmount = check.CheckAmount - check.DetailsAddedToChk.Sum<IInsuranceCheckDetail>((IInsuranceCheckDetail x) => x.PaymentAmt);
            // The remainder is kept as a negative number and moves up toward zero as lines take
            // their share. A remainder of zero or less becomes 0, so every line ends with no
            // payment.
            checkAmount = (checkAmount <= decimal.Zero ? decimal.Zero : checkAmount * new decimal(-1));
            if (chkDetails != null && chkDetails.Count > 0)
            {
                foreach (InsuranceCheckDetail chkDetail in chkDetails)
                {
                    chkDetail.PaymentAmt = decimal.Zero;
                    chkDetail.Included = false;
                }
                // Stops at the end of the list or once the remainder reaches zero.
                for (int i = 0; checkAmount != decimal.Zero && i <= chkDetails.Count - 1; i++)
                {
                    decimal insurancePortion = chkDetails[i].InsurancePortion;
                    // When the portion is more than what remains, the line takes the rest and the
                    // remainder becomes zero. Otherwise the line takes its whole portion. A zero
                    // portion pays 0, and a negative portion gives a negative payment.
                    if (insurancePortion > decimal.Zero && insurancePortion + checkAmount > decimal.Zero)
                    {
                        chkDetails[i].PaymentAmt = Math.Abs(checkAmount);
                        checkAmount = decimal.Zero;
                    }
                    else
                    {
                        chkDetails[i].PaymentAmt = insurancePortion * new decimal(1);
                        checkAmount = checkAmount + chkDetails[i].PaymentAmt;
                    }
                }
                // A line counts as included only when it ended with a positive payment.
                foreach (InsuranceCheckDetail chkDetail1 in chkDetails)
                {
                    chkDetail1.Included = chkDetail1.PaymentAmt > decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Deletes the stored check record by its id.
        /// </summary>
        public static void DeleteCheck(InsuranceCheck check)
        {
            TInsCheck.DeleteTInsCheck(check.CheckID);
        }
    }
}
