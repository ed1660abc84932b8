/*
 * Builds a printable dental insurance claim by placing claim data onto a fixed page layout of
 * rich-text fields, check marks and one procedure table. Get is the entry point: it looks up the
 * primary carrier, splits the claim's detail lines into blocks, creates one report instance per
 * block, and calls FillData on each. FillData loads the policies, carriers, patient and treatment
 * records, writes each form field, builds the procedure rows and total fee, then fills the
 * treating-doctor block. It reads that block from the claim letter's XML and falls back to
 * provider records if that fails. After filling, Get renders every instance and copies its pages
 * in order into one combined report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

namespace DPMS.Reports.Forms.Insurance
{
    #region Initial Claim Report
    /// <summary>
    /// Initial Claim Report using 2018 version
    /// </summary>
    public partial class rptInitialClaim2019DataOnly : DevExpress.XtraReports.UI.XtraReport
    {
        public rptInitialClaim2019DataOnly()
        {
            // Creates the designer controls, including the single template row of tblDetails that
            // FillData later grows.
            InitializeComponent();
            // Runs after InitializeComponent so its settings override the designer values.
            InitializeCustom();
        }

        private void InitializeCustom()
        {
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Generates a report for an insurance claim
        /// </summary>
        /// <param name="Claim">Initial Claim</param>
        /// <param name="DetailList">The list of details of specific treatment procedures associated with the claim</param>
        public static DevExpress.XtraReports.UI.XtraReport Get(DPMS.Business.Insurance.TInsuranceInitialClaim Claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> DetailList, bool IsDataOnly = true)
        {
            // With no claim, an unfilled instance of this layout is returned instead of an empty
            // combined report.
            if (Claim == null) return new rptInitialClaim2019DataOnly();
            // This report only collects the pages of the per-block reports; it has no bands or
            // data of its own.
            DevExpress.XtraReports.UI.XtraReport retVal = new DevExpress.XtraReports.UI.XtraReport();
            retVal.CreateDocument();

            // Holds the details not yet placed on a page; it is narrowed after each block until
            // nothing is left.
            IEnumerable<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> RemainingItems = DetailList;

            List<rptInitialClaim2019DataOnly> reports = new List<rptInitialClaim2019DataOnly>();

            DPMS.Business.Insurance.TInsuranceCarrier primaryCarrier = null;           

            if (Claim.PrimaryInsPol != null)
            {
                var policyID = Claim.PrimaryInsPol.Value;

                // Takes the first policy row for the primary policy ID and reads its carrier ID,
                // which must have a value for the lookup below.
                var carrierID = DPMS.Business.Insurance.TInsurancePolList.GetByPolicyID(policyID).FirstOrDefault().PolCarrierID;

                primaryCarrier = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(carrierID.Value);
            }

            // A missing carrier or an unset flag both count as false, so only an explicit true
            // selects the single-block path.
            var isMedicaid = primaryCarrier?.MedicaidPayUpFront == true;

            // An empty DetailList skips the loop entirely, so the returned report has no pages.
            while (RemainingItems.Any())
            {
                // For the flagged carrier every remaining detail goes into one block; otherwise
                // blocks hold up to 10 lines, so 23 details give blocks of 10, 10 and 3 and three
                // pages.
                IEnumerable<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> Block = isMedicaid ? RemainingItems : RemainingItems.Take(10);

                rptInitialClaim2019DataOnly report = new rptInitialClaim2019DataOnly();

                // rptInitialClaim2019 keeps the form image.
                if (IsDataOnly) report.pic.Image = null;
                // Fixes the paper size on each instance so every copied page has the same Letter
                // size.
                report.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                // FillData receives only this block, so each table and total fee covers the lines
                // on that page alone.
                report.FillData(Claim, Block.ToList());

                reports.Add(report);

                // Skipping the full count leaves nothing on the single-block path, which ends the
                // loop after one pass.
                RemainingItems = isMedicaid ? RemainingItems.Skip(RemainingItems.Count()) : RemainingItems.Skip(10);
            }

            foreach (rptInitialClaim2019DataOnly report in reports)
            {
                // Each instance must render its own document before its Pages collection has
                // content to copy.
                report.CreateDocument();
                // Pages are appended in block order, so page one holds details 1 to 10, page two
                // details 11 to 20, and so on.
                retVal.Pages.AddRange(report.Pages);
            }

            return retVal;            
        }

        /// <summary>
        /// Assign all the claim's data into the text fields of the report.
        /// </summary>
        /// <param name="claim">Initial Claim</param>
        /// <param name="detailList">The list of details of specific treatment procedures associated with the claim</param>
        void FillData(DPMS.Business.Insurance.TInsuranceInitialClaim claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> detailList)
        {
            #region ***Basic Data Collection***

            // Return if claim is not set
            var InitialClaim = claim;
            // Leaves the designer defaults in place when no claim is given.
            if (InitialClaim == null) return;
            // Today's date is used for every signature and treating-doctor date on the form.
            var currentLocalDate = DPMS.Business.DateTimer.Today;
            DPMS.Business.Insurance.TInsurancePol policy;
            DPMS.Business.Insurance.TInsCoverage coverage;
            DPMS.Business.Insurance.TInsuranceCarrier dentalCarrier;

            DPMS.Business.Insurance.TInsurancePol otherPolicy;
            DPMS.Business.Insurance.TInsCoverage otherCoverage;
            DPMS.Business.Insurance.TInsuranceCarrier otherCarrier;

            // The claim's letter record supplies the XML that the treating-doctor section reads
            // near the end.
            var letter = DPMS.Business.Letters.TLetterLog.GetByInsuranceClaim(InitialClaim);
            // Loads each treatment plan entry referenced by the details once, even when several
            // details share a treatment number.
            var txs = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(detailList.Where(d => d.ProcedureTxNumber.HasValue).Select(d => d.ProcedureTxNumber.Value).Distinct().ToArray());
            // Without a primary policy the form is left unfilled from this point on.
            if (InitialClaim.PrimaryInsPol == null) return;
            // Matches on both policy ID and patient number, so a policy that belongs to another
            // patient is not used.
            var primaryPolicies = DPMS.Business.Insurance.TInsurancePolList.Get(new DPMS.Business.Insurance.TInsurancePolCriteria
            {
                PolicyID = (InitialClaim.PrimaryInsPol.Value),
                PolPatientID = InitialClaim.PatsNumber
            });
            if (primaryPolicies.Count > 0)
            {
                policy = primaryPolicies[0];
                // The group number shown later comes from this coverage and stays blank when the
                // policy has no coverage ID.
                coverage = policy.PolCoverageID != null ? DPMS.Business.Insurance.TInsCoverage.GetByCoverageID(policy.PolCoverageID.Value) : null;
            }
            else
            {
                policy = null;
                coverage = null;
            }

            if (InitialClaim.SecondaryInsPol != null)
            {
                otherPolicy = DPMS.Business.Insurance.TInsurancePol.GetByPolicyID(InitialClaim.SecondaryInsPol.Value);
                if (otherPolicy.PolCoverageID != null)
                    otherCoverage = DPMS.Business.Insurance.TInsCoverage.GetByCoverageID(otherPolicy.PolCoverageID.Value);
                else
                    otherCoverage = otherPolicy.GetCoverages().First(c => c.IsDefaultCoverage);
            }
            else
            {
                otherPolicy = null;
                otherCoverage = null;
            }

            if ((policy != null) && (policy.PolCarrierID != null))
            {
                // The carrier ID is converted through its string form into an int before the
                // lookup.
                dentalCarrier = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(int.Parse(policy.PolCarrierID.ToString()));
            }
            else
            {
                dentalCarrier = null;
            }

            if ((otherPolicy != null) && (otherPolicy.PolCarrierID != null))
            {
                otherCarrier = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(int.Parse(otherPolicy.PolCarrierID.ToString()));
            }
            else
            {
                otherCarrier = null;
            }
            #endregion

            #region ***Filling in each fields***

            #region Document Header

            //******** Header statement *********
            txtHeaderStatement.Visible = InitialClaim.TreatmentMethod != "0";
            // Exactly one of the two header marks is visible: the request mark for method "0", the
            // statement mark for any other value.
            txtHeaderRequest.Visible = InitialClaim.TreatmentMethod == "0";
            //******** Pre Auth Number ********* 
            txtPreAuthNumber.Text = InitialClaim.PreAuthID;

            #endregion

            #region Dental Insurance

            // Formats the carrier as name, address and a "city state ZIP" line; a non-blank second
            // address line is inserted as its own line, giving four lines instead of three.
            txtInsuranceInfo.Text = string.Format("{0}\n{1}\n{2}",
                dentalCarrier.CarrierName,
                string.IsNullOrWhiteSpace(dentalCarrier.CarrierAddress2) ? dentalCarrier.CarrierAddress1 : string.Format("{0}\n{1}", dentalCarrier.CarrierAddress1, dentalCarrier.CarrierAddress2),
                string.Format("{0} {1} {2}", dentalCarrier.CarrierCity, dentalCarrier.CarrierState, dentalCarrier.CarrierZIP));

            // Without a secondary carrier the other-insurance address box keeps its designer text.
            if (otherCarrier != null)
            {
                txtOtherInfo.Text = string.Format("{0}\n{1}\n{2}",
                    otherCarrier.CarrierName,
                    string.IsNullOrWhiteSpace(otherCarrier.CarrierAddress2) ? otherCarrier.CarrierAddress1 : string.Format("{0}\n{1}", otherCarrier.CarrierAddress1, otherCarrier.CarrierAddress2),
                    string.Format("{0} {1} {2}", otherCarrier.CarrierCity, otherCarrier.CarrierState, otherCarrier.CarrierZIP));
            }

            #region Other Info

            #region Medical Insurance
            // The dental-coverage mark depends only on whether a secondary policy exists; the
            // medical mark is always hidden.
            txtOtherDentalCoverage.Visible = otherPolicy != null;
            txtOtherMedicalCoverage.Visible = false;
            #endregion

            #region Information
            if (otherPolicy != null)
            {

                txtOtherSubscriberName.Text = string.Format("{0}, {1} {2}",
                    otherPolicy.PolEmployeeLastName,
                    otherPolicy.PolEmployeeFirstName,
                    otherPolicy.PolEmployeeMiddleInit);

                // A missing birth date leaves the designer text in place.
                if (otherPolicy.PolEmployeeBirthDate != null)
                    txtOtherBirthDate.Text =
                        otherPolicy.PolEmployeeBirthDate.Value.ToShortDateString();

                // Only "M", "F" and "U" show a mark; any other gender value leaves all three
                // hidden.
                txtOtherGenderM.Visible = otherPolicy.PolEmployeeGender == "M";
                txtOtherGenderF.Visible = otherPolicy.PolEmployeeGender == "F";
                txtOtherGenderU.Visible = otherPolicy.PolEmployeeGender == "U";

                // When the carrier's RequiredID is 1, a nine-character value is split as 3-2-4
                // with dashes, so 123456789 prints as 123-45-6789; any other length, or any other
                // RequiredID, prints the value unchanged.
                if (otherCarrier.RequiredID == 1)
                {
                    if (otherPolicy.PolEmployeeSSN.Length != 9)
                    {
                        txtOtherSubscriberID.Text = otherPolicy.PolEmployeeSSN;
                    }
                    else
                    {
                        txtOtherSubscriberID.Text = String.Format("{0}-{1}-{2}",
                            otherPolicy.PolEmployeeSSN.Substring(0, 3),
                            otherPolicy.PolEmployeeSSN.Substring(3, 2),
                            otherPolicy.PolEmployeeSSN.Substring(5, 4));
                    }

                }
                else
                {
                    txtOtherSubscriberID.Text = otherPolicy.PolEmployeeSSN;
                }

                txtOtherGroupNumber.Text =
                    (otherCoverage == null ? "" : otherCoverage.GroupNumber);

                // Each mark is shown when the relationship code is absent from the listed letters.
                // A single-letter code therefore maps as S to Self, P to Spouse, C to Dependent
                // and O to Other, because each string lacks exactly one of those letters.
                txtOtherPatRelationshipSelf.Visible = otherPolicy != null && !"PCO".Contains(otherPolicy.PolEmployeeRelationship) &&
                    otherPolicy.PolEmployeeRelationship != string.Empty;

                txtOtherPatRelationshipSpouse.Visible = otherPolicy != null && !"SCO".Contains(otherPolicy.PolEmployeeRelationship) &&
                    otherPolicy.PolEmployeeRelationship != string.Empty;

                txtOtherPatRelationshipDependent.Visible = otherPolicy != null && !"SPO".Contains(otherPolicy.PolEmployeeRelationship) &&
                    otherPolicy.PolEmployeeRelationship != string.Empty;

                txtOtherPatRelationshipOther.Visible = otherPolicy != null && !"SPC".Contains(otherPolicy.PolEmployeeRelationship) &&
                    otherPolicy.PolEmployeeRelationship != string.Empty;

            }
            #endregion

            #endregion

            #region Subscriber Info

            // The third line starts with the control's current text, followed by the subscriber's
            // city, state and ZIP; a non-blank second address line adds a fourth line.
            txtSubscriberInfo.Text = string.Format("{0}\n{1}\n{2}",
                string.Format("{0}, {1} {2}", policy.PolEmployeeLastName, policy.PolEmployeeFirstName, policy.PolEmployeeMiddleInit),
                string.IsNullOrWhiteSpace(policy.PolEmployeeAddress2) ? policy.PolEmployeeAddress1 : string.Format("{0}\n{1}", policy.PolEmployeeAddress1, policy.PolEmployeeAddress2),
                string.Format("{0} {1} {2} {3}",
                    txtSubscriberInfo.Text,
                    policy.PolEmployeeCity, policy.PolEmployeeState, policy.PolEmployeeZIP));

            if (policy.PolEmployeeBirthDate != null)
                txtSubscriberBirthDate.Text =
                        policy.PolEmployeeBirthDate.Value.ToShortDateString();

            txtSubscriberGenderM.Visible = policy.PolEmployeeGender == "M";
            txtSubscriberGenderF.Visible = policy.PolEmployeeGender == "F";
            txtSubscriberGenderU.Visible = policy.PolEmployeeGender == "U";

            // Uses the same 3-2-4 dash rule as the secondary subscriber, but keyed on the primary
            // dental carrier's RequiredID.
            if (dentalCarrier.RequiredID == 1)
            {
                if (policy.PolEmployeeSSN.Length != 9)
                {
                    txtSubscriberID.Text = policy.PolEmployeeSSN;
                }
                else
                {
                    txtSubscriberID.Text = String.Format("{0}-{1}-{2}",
                        policy.PolEmployeeSSN.Substring(0, 3),
                        policy.PolEmployeeSSN.Substring(3, 2),
                        policy.PolEmployeeSSN.Substring(5, 4));
                }

            }
            else
            {
                txtSubscriberID.Text = Convert.ToString(policy.PolEmployeeSSN);
            }

            txtSubscriberGroupNumber.Text =
                (coverage == null ? "" : coverage.GroupNumber);

            // The employer name appears only when the policy has an employer ID and the lookup
            // returns a record.
            if (policy.PolEmployerID != null)
            {
                var businessEmployer = DPMS.Business.Personal.TEmployer.GetByEmployerID(policy.PolEmployerID.Value);
                if (businessEmployer != null)
                {
                    txtSubscriberEmployerName.Text = businessEmployer.EmployerName;
                }
            }

            // Same code-to-mark mapping as the secondary policy: S Self, P Spouse, C Dependent, O
            // Other.
            txtPatInfoRelationSelf.Visible = !"PCO".Contains(policy.PolEmployeeRelationship) &&
                policy.PolEmployeeRelationship != string.Empty;

            txtPatInfoRelationSpouse.Visible = !"SCO".Contains(policy.PolEmployeeRelationship) &&
                policy.PolEmployeeRelationship != string.Empty;

            txtPatInfoRelationDependent.Visible = !"SPO".Contains(policy.PolEmployeeRelationship) &&
                policy.PolEmployeeRelationship != string.Empty;

            txtPatInfoRelationOther.Visible = !"SPC".Contains(policy.PolEmployeeRelationship) &&
                policy.PolEmployeeRelationship != string.Empty;


            #endregion

            #region Patient Info

            var Patient = DPMS.Business.Personal.TPat.GetByPatsNumber(InitialClaim.PatsNumber);

            txtPatInfo.Text = string.Format("{0}\n{1}\n{2}",
                Patient.NameLF,
                string.IsNullOrWhiteSpace(Patient.PatsAddress2) ? Patient.PatsAddress1 : string.Format("{0}\n{1}", Patient.PatsAddress1, Patient.PatsAddress2),
                string.Format("{0} {1} {2}",
                    Patient.PatsCity, Patient.PatsState, Patient.PatsZip));

            // The patient must have a birth date, because Value is read without a null check.
            txtPatInfoBirthDate.Text = Patient.PatsBirthDate.Value.ToShortDateString();

            txtPatInfoGenderM.Visible = Patient.PatsGender == "M";

            txtPatInfoGenderF.Visible = Patient.PatsGender == "F";
            txtPatInfoGenderU.Visible = Patient.PatsGender == "U";

            // The patient ID box shows the office account number.
            txtPatInfoID.Text = Patient.PatsOfficeAccount;

            // Joins the detail lines to their treatment plan entries by treatment number. The
            // query is deferred, so it runs again on each lookup in the loop below. Details
            // without a treatment number never appear in it.
            var treatmentItemsPairs =
                    from t in txs
                    join d in detailList.Where(x => x.ProcedureTxNumber.HasValue)
                    on t.TxNumber equals d.ProcedureTxNumber.Value
                    select new
                    {
                        Treatment = t,
                        Detail = d
                    };

            #endregion

            #region *** Table of procedures ***

            decimal totalFee = 0;
            int currentItemRow = 0;

            // The loop runs over the block passed in from Get, so one call fills at most 10 rows
            // unless the whole claim was sent as a single block.
            for (var iDetail = 0; iDetail < detailList.Count; ++iDetail)
            {
                const int Each = 1;
                bool showQuantity = false;

                // Compares by reference, so only the exact detail object from this list matches
                // its pair.
                var combinedRecord = treatmentItemsPairs.FirstOrDefault(d => (object)d.Detail == detailList[iDetail]);
                // A detail with no linked treatment entry gets no row and adds nothing to the
                // total fee.
                if (combinedRecord == null)
                    continue;

                var item = combinedRecord.Treatment;
                var useThisDetail = true;

                if (true)
                {   
                    var detail = combinedRecord.Detail;
                    
                    // The row is centered overall, with the description cell left-aligned and the
                    // last cell, the fee column, right-aligned.
                    tblDetails.Rows[currentItemRow].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tblDetails.Rows[currentItemRow].Cells[dtlDescription.Index].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tblDetails.Rows[currentItemRow].Cells[tblDetails.Rows[currentItemRow].Cells.Count - 1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                    // Cell positions come from the designer cells' Index values, so the nine
                    // columns defined in the designer fix where each value lands.
                    tblDetails.Rows[currentItemRow].Cells[dtlProcDate.Index].Text = detail.ProcedureDate;
                    tblDetails.Rows[currentItemRow].Cells[dtlProcCode.Index].Text = detail.ProcedureCode;

                    // The description is the ADA text of the first procedure-code entry whose code
                    // matches the detail's code.
                    tblDetails.Rows[currentItemRow].Cells[dtlDescription.Index].Text =
                        DPMS.Business.Insurance.TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ADADesc;

                    if (showQuantity)
                    {
                        tblDetails.Rows[currentItemRow].Cells[dtlSpacer.Index].Text = Each.ToString();
                        tblDetails.Rows[currentItemRow].Cells[dtlSpacer.Index].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }

                    if (useThisDetail)
                    {
                        // The tooth number is printed only when the treatment entry allows it;
                        // otherwise the cell is blank.
                        tblDetails.Rows[currentItemRow].Cells[dtlToothNumber.Index].Text =
                            item.CanPrintToothNumber ? item.TxTooth : string.Empty;
                    }

                    // The stored surface value is cast to the surface enumeration, with 0 when
                    // unset, and turned into its description text.
                    tblDetails.Rows[currentItemRow].Cells[dtlToothSurface.Index].Text =
                            Each == 1 ? DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc((DPMS.Business.Treatment.ToothSurfaces)item.TxSurface.GetValueOrDefault()) : string.Empty;

                    // The fee is formatted as currency in the current culture; an amount of 85
                    // prints as $85.00 under a US culture.
                    tblDetails.Rows[currentItemRow].Cells[tblDetails.Rows[currentItemRow].Cells.Count - 1].Text =
                        string.Format("{0:C}", detail.ProcedureAmount * Each);
                    
                    if (iDetail != detailList.Count)
                    {
                        // After each filled row a new empty row is inserted below and becomes the
                        // next row to fill, so the table always ends with one blank row.
                        tblDetails.InsertRowBelow(tblDetails.Rows[currentItemRow]);
                        // A missing amount adds zero; details of 85.00 and 40.50 give a total of
                        // 125.50.
                        totalFee += detail.ProcedureAmount * Each ?? 0m;
                        currentItemRow = currentItemRow + 1;
                    }                                                   
                }
            }

            #endregion

            // The total covers only rows placed on this page, not the whole claim.
            txtTotalFee.Text = string.Format("{0:C}", totalFee);

            
            lblNotes.Text = InitialClaim.Note;
            txtPlaceOfTx.Text = InitialClaim.PlaceOfTxServiceCode.ToString();
            // The orthodontic No mark is always shown, whatever the claim holds.
            txtTxInfoOrthoNo.Visible = true;

            // A null prosthesis answer shows neither the Yes nor the No mark.
            txtTxInfoProsthesisNo.Visible = InitialClaim.ProsFirstPlace == false;
            txtTxInfoProsthesisYes.Visible = InitialClaim.ProsFirstPlace == true;
            txtTxInfoProsthesisFirstDate.Text = InitialClaim.ProsFirstDate == null ? string.Empty : InitialClaim.ProsFirstDate;
            // The X-ray mark appears for any positive count; zero hides it.
            txtTxInfoXRays.Visible = InitialClaim.NumberOfXRay > 0;

            // The mark named Office follows the claim's Injury flag, while the Auto and Other
            // marks test whether the accident text contains those words.
            txtTxInfoResultOffice.Visible = InitialClaim.Injury == true;
            txtTxInfoResultAuto.Visible = InitialClaim.Accident.Contains("Auto");
            txtTxInfoResultOther.Visible = InitialClaim.Accident.Contains("Other");
            // The accident description text is printed in the accident date field.
            txtTxInfoAccidentDate.Text = InitialClaim.AccidentDesc == null ? string.Empty : InitialClaim.AccidentDesc;


            txtAuthPatient.Text = "SIGNATURE ON FILE";
            txtAuthPatientDate.Text = currentLocalDate.ToShortDateString();
            // Both subscriber signature fields are shown or hidden together according to the
            // policy's assignment flag; the patient signature is always shown.
            txtAuthSubscriber.Visible = txtAuthSubscriberDate.Visible = policy.PolAcceptAssignment;
            txtAuthSubscriber.Text = "SIGNATURE ON FILE";
            txtAuthSubscriberDate.Text = currentLocalDate.ToShortDateString();

            #endregion

            #region *** Billing Dentist Info ***

            // The billing address uses only the first address line from the current configuration,
            // followed by a "city state ZIP" line.
            txtBillingInfo.Text =
                string.Format("{0}\n{1}\n{2}", DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentName, DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentAddress1,
                string.Format("{0} {1} {2}",
                DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentCity, DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentState, DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentZIP));

            txtBillingNPI.Text = DPMS.Business.Maint.TConfig.Current.NPIBillingNumber;

            // Only the first space-separated token of the trimmed license text is printed, so "ABC
            // 123" gives "ABC".
            var DocLicenseNumber = AppGlob.Config.DocLice.Trim().Split(' ');

            txtBillingLicenseNumber.Text = DocLicenseNumber[0];
            txtBillingSSN.Text = DPMS.Business.Maint.TConfig.Current.TaxIDNumber;

            // A seven-character phone becomes 555-1234, a ten-character one becomes (555)123-4567,
            // and any other length prints unchanged.
            if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 7)
            {
                txtBillingPhone.Text = String.Format("{0}-{1}",
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3),
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 4));
            }
            else if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 10)
            {
                txtBillingPhone.Text = String.Format("({0}){1}-{2}",
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3),
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 3),
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(6, 4));
            }
            else
            {
                txtBillingPhone.Text = DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone;
            }

            // A blank or whitespace provider ID prints as an empty field.
            txtBillingID.Text = String.IsNullOrWhiteSpace(dentalCarrier.ProviderID) ? "" : dentalCarrier.ProviderID;

            #endregion

            #region SXML

            // Any exception while reading the letter XML, including a missing Claim element, falls
            // through to the provider-record path. Fields already set before the failure keep
            // their values unless that path overwrites them.
            try
            {
                XDocument doc;
                // The letter's XML node is read through a node reader so it can be loaded as an
                // XDocument.
                using (XmlNodeReader xnr = new XmlNodeReader(letter.Xml))
                {
                    xnr.MoveToContent();
                    doc = XDocument.Load(xnr);
                }

                // Only the first Claim element anywhere in the document is used.
                var claimElement = doc.Descendants("Claim").First();

                // Casting a missing element to string gives null, so an absent tag leaves that
                // field empty instead of throwing.
                txtTreatingName.Text = (string)claimElement.Element("TreatingDoctorName");
                txtTreatingDate.Text = currentLocalDate.ToShortDateString();
                txtTreatingNPI.Text = (string)claimElement.Element("TreatingDoctorNPI");
                txtTreatingLicenseNumber.Text = (string)claimElement.Element("TreatingDoctorLicenseNumber");
                txtTreatingSpecialty.Text = (string)claimElement.Element("TreatingDoctorSpecialty");
                txtTreatingPhone.Text = (string)claimElement.Element("TreatingDoctorPhone");
                txtTreatingID.Text = (string)claimElement.Element("TreatingDoctorTreatingID");
                // Both address lines are joined with a comma on one line, followed by a "city
                // state ZIP" line.
                txtTreatingInfo.Text =
                    (string.Format("{0}\n{1}", string.IsNullOrWhiteSpace((string)claimElement.Element("TreatingDoctorTreatingAddress2")) ? (string)claimElement.Element("TreatingDoctorTreatingAddress1") :
                                               string.Format("{0}, {1}", (string)claimElement.Element("TreatingDoctorTreatingAddress1"), (string)claimElement.Element("TreatingDoctorTreatingAddress2")),
                                               string.Format("{0} {1} {2}", (string)claimElement.Element("TreatingDoctorTreatingCity"), (string)claimElement.Element("TreatingDoctorTreatingState"), (string)claimElement.Element("TreatingDoctorTreatingZip"))
                                               ));

            }
            catch
            {
                #region *** Initial Treating Doctor Information ***

                // Fill in treating doctor information if new xml
                // processing does not work
                DPMS.Business.Letters.TOCADoc ocaDoc = null;
                DPMS.Business.Letters.TOCADocSpecialty ocaSpecialty = null;
                var ocaSpecList = DPMS.Business.Letters.TOCADocSpecialtyList.All;

                // Uses the first treatment entry whose provider has both a doctor record and a
                // matching specialty.
                foreach (DPMS.Business.Treatment.TDentalTreatmentPlan tx in txs)
                {
                    if (tx.TxProvider != null)
                    {
                        ocaDoc = DPMS.Business.Letters.TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == tx.TxProvider.Value);

                        if (ocaDoc != null)
                            ocaSpecialty = ocaSpecList.FirstOrDefault(x => x.DocSpecNum == ocaDoc.OCADocSpecialty);

                        if (ocaDoc != null && ocaSpecialty != null)
                            break;
                    }
                }
                // If no treatment provider qualifies, the patient's assigned doctor number is
                // used, and that number must have a value.
                if (ocaDoc == null || ocaSpecialty == null)
                {
                    ocaDoc = DPMS.Business.Letters.TOCADocList.GetByOCADocPrimary(Patient.PatsOCADocNumber.Value).FirstOrDefault();
                    ocaSpecialty = ocaSpecList.FirstOrDefault(x => x.DocSpecNum == ocaDoc.OCADocSpecialty);
                }

                if (ocaDoc != null)
                {
                    txtTreatingName.Text = ocaDoc.OCADocsName;
                    txtTreatingDate.Text = currentLocalDate.ToShortDateString();
                    txtTreatingNPI.Text = ocaDoc.NPINumber;
                    txtTreatingLicenseNumber.Text = ocaDoc.OCADocsLicense;

                    // This path always applies the ten-digit (xxx)xxx-xxxx layout to the office
                    // phone.
                    txtTreatingPhone.Text = String.Format("({0}){1}-{2}",
                        DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3),
                        DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 3),
                        DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(6, 4));

                    // The treating ID and address here come from the carrier's provider ID and the
                    // office configuration, not from the doctor record.
                    txtTreatingID.Text = dentalCarrier.ProviderID;

                    txtTreatingInfo.Text = string.Format("{0}\n{1}",
                        string.IsNullOrWhiteSpace(DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress2) ? DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress1 :
                        string.Format("{0}, {1}", DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress1, DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress2),
                        string.Format("{0} {1} {2}", DPMS.Business.Maint.TConfig.Current.ConfigOfficeCity, DPMS.Business.Maint.TConfig.Current.ConfigOfficeState, DPMS.Business.Maint.TConfig.Current.ConfigOfficeZIP));
                }

                // The specialty is filled only when a matching specialty record was found, even if
                // a doctor record was found.
                if (ocaSpecialty != null)
                {
                    txtTreatingSpecialty.Text = ocaSpecialty.DocSpecDesc;
                }

                #endregion
            }

            #endregion
            #endregion

        } // FillData

        private void rptInitialClaim_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)  
        {
            
        } // BeforePrint


        private void rptInitialClaim_AfterPrint(object sender, EventArgs e)
        {
            // Once printing has finished, the document is scaled to fit the width of one page.
            PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }
    }

    #endregion
}
