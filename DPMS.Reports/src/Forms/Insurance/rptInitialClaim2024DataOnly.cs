/*
 * Builds a printable dental claim form as a DevExpress report, with each data control placed at a
 * fixed spot over a full-page picture. Get is the entry point. It loads the primary carrier to
 * decide whether procedure lines go ten per form or all on one form. It then creates one instance
 * per chunk and has FillData write claim, policy, patient, billing and treating-dentist values
 * into that instance's controls. Finally it renders each instance and copies its pages into one
 * container report. FillData reads business objects and configuration through static lookups and
 * writes only to its own instance's controls, so instances share no state. Each instance must be
 * filled before its CreateDocument call, because rendering uses the control values as they stand
 * at that moment.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>
    /// Summary description for rptINItialClaim.
    /// </summary>
    public class rptInitialClaim2024DataOnly : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRRichText txtPreAuthNumber;
        /// <summary>
        /// Hidden in the designer. Only FillData makes either this mark or the statement mark
        /// visible.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtHeaderRequest;
        private DevExpress.XtraReports.UI.XRRichText txtHeaderStatement;
        private DevExpress.XtraReports.UI.XRRichText txtInsuranceInfo;
        private DevExpress.XtraReports.UI.XRRichText txtOtherInfo;
        /// <summary>
        /// The four secondary relationship marks start hidden. They are shown only when a secondary
        /// policy exists and its relationship code selects them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipOther;
        private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipDependent;
        private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipSpouse;
        private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipSelf;
        private DevExpress.XtraReports.UI.XRRichText txtOtherGroupNumber;
        private DevExpress.XtraReports.UI.XRRichText txtOtherSubscriberID;
        /// <summary>
        /// The M and F marks start hidden, and txtOtherGenderU, declared below, completes the set.
        /// FillData shows at most one of the three, by exact match on the gender code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtOtherGenderF;
        private DevExpress.XtraReports.UI.XRRichText txtOtherGenderM;
        private DevExpress.XtraReports.UI.XRRichText txtOtherBirthDate;
        private DevExpress.XtraReports.UI.XRRichText txtOtherSubscriberName;
        /// <summary>
        /// Always hidden: the designer hides it and FillData sets it false again.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtOtherMedicalCoverage;
        /// <summary>
        /// Shown only when the claim has a secondary policy, whether or not a secondary carrier is
        /// found.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtOtherDentalCoverage;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberInfo;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoID;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoGenderM;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoBirthDate;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfo;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationOther;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationDependent;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationSpouse;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationSelf;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberEmployerName;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberGroupNumber;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberID;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberGenderF;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberGenderM;
        private DevExpress.XtraReports.UI.XRRichText txtSubscriberBirthDate;
        private DevExpress.XtraReports.UI.XRRichText txtPatInfoGenderF;
        /// <summary>
        /// Holds a single designer row at first. FillData inserts a row below each row it fills, so
        /// the row count grows with the number of printed details.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        /// <summary>
        /// The template row. Its nine cells set the column order that FillData uses when it
        /// addresses cells by position.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell dtlProcDate;
        private DevExpress.XtraReports.UI.XRTableCell dtlArea;
        private DevExpress.XtraReports.UI.XRTableCell dtlToothSystem;
        private DevExpress.XtraReports.UI.XRTableCell dtlToothNumber;
        private DevExpress.XtraReports.UI.XRTableCell dtlToothSurface;
        private DevExpress.XtraReports.UI.XRTableCell dtlProcCode;
        /// <summary>
        /// Column 6, between the code and the description, with left padding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell dtlSpacer;
        private DevExpress.XtraReports.UI.XRTableCell dtlDescription;
        /// <summary>
        /// The designer aligns this cell left, but FillData right-aligns each fee cell it fills.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell dtlFee;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// A plain label rather than rich text. It gets the currency-formatted sum of this form's
        /// printed line fees.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel txtTotalFee;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingInfo;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingPhone;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingSpecialty;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingLicenseNumber;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingNPI;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingDate;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingName;
        /// <summary>
        /// FillData always shows the No mark and never changes the Yes mark, so the Yes mark stays
        /// hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoOrthoYes;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoOrthoNo;
        private DevExpress.XtraReports.UI.XRRichText txtPlaceOfTx;
        private DevExpress.XtraReports.UI.XRRichText txtBillingPhone;
        private DevExpress.XtraReports.UI.XRRichText txtBillingSSN;
        private DevExpress.XtraReports.UI.XRRichText txtBillingLicenseNumber;
        private DevExpress.XtraReports.UI.XRRichText txtBillingNPI;
        private DevExpress.XtraReports.UI.XRRichText txtBillingInfo;
        private DevExpress.XtraReports.UI.XRRichText txtAuthSubscriberDate;
        private DevExpress.XtraReports.UI.XRRichText txtAuthSubscriber;
        private DevExpress.XtraReports.UI.XRRichText txtAuthPatientDate;
        private DevExpress.XtraReports.UI.XRRichText txtAuthPatient;
        private DevExpress.XtraReports.UI.XRRichText txtTreatingID;
        private DevExpress.XtraReports.UI.XRRichText txtBillingID;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoAccidentDate;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultOther;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultAuto;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultOffice;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisYes;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisNo;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoXRays;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisFirstDate;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
        private DevExpress.XtraReports.UI.XRControlStyle styleX;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Gets claim.Note as it is stored. CanGrow is off, so the text stays within the designer
        /// box.
        /// </summary>
        private XRRichText lblNotes;
        private XRRichText txtPatInfoGenderU;
        private XRRichText txtSubscriberGenderU;
        private XRRichText txtOtherGenderU;
        /// <summary>
        /// Set only when the primary carrier links to a payor record. Otherwise it keeps its
        /// designer text.
        /// </summary>
        private XRRichText txtPayorId;
        /// <summary>
        /// Set only when the secondary carrier links to a payor record. Otherwise it keeps its
        /// designer text.
        /// </summary>
        private XRRichText txtSecondaryPayorId;
        /// <summary>
        /// The only content band. It holds every control and is 1100 units tall, matching the
        /// picture's height.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Covers the whole band from the origin at 850 by 1100. Get clears its image for data-only
        /// output, so only the filled values print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox pic;

        /// <summary>
        /// Builds the designer layout first. InitializeCustom runs afterwards, so its setting
        /// applies to the finished layout.
        /// </summary>
        public rptInitialClaim2024DataOnly()
        {
            //
            // Required for Designer support
            //
            InitializeComponent();
            InitializeCustom();
        }

        private void InitializeCustom()
        {
            // Margins are zero so the form image fills the page, and the warning about printing
            // outside margins is turned off.
            ShowPrintMarginsWarning = false;
        }

        #region Static methods

        /// <summary>
        /// Builds one claim form per page of procedures and merges their pages into one report. A
        /// null claim yields a single empty form. An empty detail list skips the loop, so the
        /// result has no pages. Without pay-up-front, details go ten per form: 23 details give
        /// forms of 10, 10 and 3.
        /// </summary>
        public static XtraReport Get(DPMS.Business.Insurance.TInsuranceInitialClaim Claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> DetailList, bool IsDataOnly = true)
        {
            // A null claim returns a bare form rather than the container. No data is filled, and
            // since the data-only clearing below is not applied, the form keeps its designer
            // picture.
            if (Claim == null) return new rptInitialClaim2024DataOnly();
            // The container has no bands of its own. All of its content comes from pages copied
            // out of the filled forms.
            XtraReport rtn = new XtraReport();
            // The container's document is created first so that it has a Pages collection to
            // receive the inner reports' pages.
            rtn.CreateDocument();
            // AsEnumerable returns the list itself without copying, so the Take and Skip calls
            // below read DetailList directly. A null DetailList fails at the first Any call.
            var dqueue = DetailList.AsEnumerable();
            // Collects the filled forms so that rendering can wait until every chunk is filled.
            List<rptInitialClaim2024DataOnly> details = new List<rptInitialClaim2024DataOnly>();

            DPMS.Business.Insurance.TInsuranceCarrier primaryCarrier = null;
            if (Claim.PrimaryInsPol != null)
            {
                // The policy id must resolve to a policy, because the result of FirstOrDefault is
                // used on the next line without a check.
                var primaryPolicy = DPMS.Business.Insurance.TInsurancePolList.GetByPolicyID((int)Claim.PrimaryInsPol).FirstOrDefault();
                var primaryCarrierId = primaryPolicy.PolCarrierID;
                // PolCarrierID is cast to int, so the primary policy must have a carrier id set.
                primaryCarrier = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID((int)primaryCarrierId);
            }
            // When the primary carrier pays up front, every detail goes on one form. With no
            // primary policy, or no carrier, this is false and the ten-per-form split applies.
            bool hasPayUpFront = primaryCarrier?.MedicaidPayUpFront ?? false;
            // Each pass removes at least one detail from the sequence, so the loop ends. With
            // pay-up-front, 23 details produce one form that holds all 23.
            while (dqueue.Any())
            {
                // The range is evaluated lazily. The ToList in the next calls fixes each chunk
                // before dqueue is reassigned.
                var range = hasPayUpFront ? dqueue : dqueue.Take(10);
                // A new instance for each chunk gives every form its own single-row table and its
                // own control state.
                rptInitialClaim2024DataOnly inner = new rptInitialClaim2024DataOnly();
                // On the data-only form the picture's image is cleared before it is filled;
                // rptInitialClaim2024 keeps it.
                if (IsDataOnly) inner.pic.Image = null;
                // FillData indexes the list by position and enumerates it several times, which a
                // List supports directly.
                inner.FillData(Claim, range.ToList());
                details.Add(inner);
                // Skip(Count) empties the sequence so the loop ends after the single pay-up-front
                // form. Skip(10) moves on to the next chunk.
                dqueue = hasPayUpFront ? dqueue.Skip(dqueue.Count()) : dqueue.Skip(10);
            }

            // Each form is rendered only after all forms are filled. Its pages are then appended
            // in detail order.
            foreach (var item in details)
            {
                // Renders this form with the values FillData set, into the form's own Pages
                // collection.
                item.CreateDocument();
                rtn.Pages.AddRange(item.Pages);
            }

            return rtn;
        }

        #endregion Static methods

        #region Class methods

        /// <summary>
        /// Fills one form from the claim and at most one page of details. The total fee shown
        /// covers only the details passed in, so each page carries its own subtotal.
        /// </summary>
        private void FillData(DPMS.Business.Insurance.TInsuranceInitialClaim claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> detailList)
        {
            // Returns before any lookup, leaving every control at its designer value.
            if (claim == null)
                return;

            // Read once so that every date printed on this form, for both signatures and the
            // treating date, is the same day.
            DateTime Today = DPMS.Business.DateTimer.Today;
            DPMS.Business.Insurance.TInsurancePol pol;
            DPMS.Business.Insurance.TInsCoverage cov;
            DPMS.Business.Insurance.TInsuranceCarrier car;
            // carPayor and secondarycarPayor start null because some branches below do not assign
            // them. For example, a carrier found without a PayorRecordId leaves carPayor null.
            DPMS.Business.Insurance.TPayor carPayor = null;
            DPMS.Business.Insurance.TInsurancePol secondarypol;
            DPMS.Business.Insurance.TInsCoverage secondarycov;
            DPMS.Business.Insurance.TInsuranceCarrier secondarycar;
            DPMS.Business.Insurance.TPayor secondarycarPayor = null;
            // Looked up before the primary-policy check. Its Xml is read only in the
            // treating-dentist block near the end.
            DPMS.Business.Letters.TLetterLog carrierLetter = DPMS.Business.Letters.TLetterLog.GetByInsuranceClaim(claim);

            // Treatment plans are fetched once for every tx number on this page. Details without a
            // tx number take no part in the lookup.
            DPMS.Business.Treatment.TDentalTreatmentPlanList plans = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(detailList.Where(d => d.ProcedureTxNumber != null).Select(d => (int)d.ProcedureTxNumber).Distinct().ToArray());
            // Without a primary policy the form is left with its designer defaults.
            if (claim.PrimaryInsPol == null) return;

            #region Populate ITRANS Fields

            // The policy is matched on both policy id and patient. If nothing matches, pol and cov
            // stay null.
            DPMS.Business.Insurance.TInsurancePolList pols = DPMS.Business.Insurance.TInsurancePolList.Get(new DPMS.Business.Insurance.TInsurancePolCriteria() { PolicyID = (int)claim.PrimaryInsPol, PolPatientID = claim.PatsNumber });

            // If several policies match, only the first is used.
            if (pols.Count > 0)
            {
                pol = pols[0];
                // A primary policy without a coverage id leaves cov null. The secondary branch
                // below instead falls back to a default coverage.
                cov = pol.PolCoverageID == null ? null : DPMS.Business.Insurance.TInsCoverage.GetByCoverageID((int)pol.PolCoverageID);
            }
            else
            {
                pol = null;
                cov = null;
            }

            if (claim.SecondaryInsPol != null)
            {
                // The secondary policy is fetched by its id alone, without the patient filter that
                // the primary lookup uses.
                secondarypol = DPMS.Business.Insurance.TInsurancePol.GetByPolicyID((int)claim.SecondaryInsPol);
                if (secondarypol.PolCoverageID != null)
                {
                    secondarycov = DPMS.Business.Insurance.TInsCoverage.GetByCoverageID((int)secondarypol.PolCoverageID);
                }
                else
                {
                    // A secondary policy with no coverage id falls back to its default coverage.
                    // First throws when no coverage is flagged as default.
                    secondarycov = secondarypol.GetCoverages().First(c => c.IsDefaultCoverage);
                }
            }
            else
            {
                secondarypol = null;
                secondarycov = null;
            }

            // car stays null when there is no primary policy or no carrier id. The insurance block
            // below reads car's fields directly, so a primary policy with a carrier is expected.
            if (pol != null)
            {
                if (pol.PolCarrierID != null)
                {
                    // The nullable id goes through ToString and Int32.Parse instead of a cast. The
                    // result is the same integer.
                    car = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(Int32.Parse(pol.PolCarrierID.ToString()));
                    if (car != null && car.PayorRecordId != null)
                    {
                        // The payor is looked up only when the carrier links to one. Without that
                        // link, carPayor stays null and txtPayorId is not changed.
                        carPayor = DPMS.Business.Insurance.TPayor.GetByRecordID((int)car.PayorRecordId);
                    }
                }
                else
                {
                    car = null;
                    carPayor = null;
                }
            }
            else
            {
                car = null;
                carPayor = null;
            }

            // Mirrors the primary resolution for the secondary policy. A secondary policy with no
            // carrier id gives a null secondarycar and a null payor.
            if (secondarypol != null)
            {
                if (secondarypol.PolCarrierID != null)
                {
                    secondarycar = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(Int32.Parse(secondarypol.PolCarrierID.ToString()));
                    if (secondarycar != null && secondarycar.PayorRecordId != null)
                    {
                        secondarycarPayor = DPMS.Business.Insurance.TPayor.GetByRecordID((int)secondarycar.PayorRecordId);
                    }
                }
                else
                {
                    secondarycar = null;
                    secondarycarPayor = null;
                }
            }
            else
            {
                secondarycar = null;
                secondarycarPayor = null;
            }

            // A TreatmentMethod of "0" marks the request box. Any other value, including null,
            // marks the statement box, so exactly one of the two shows.
            txtHeaderStatement.Visible = claim.TreatmentMethod != "0";
            txtHeaderRequest.Visible = claim.TreatmentMethod == "0";
            // PreAuthID is written for both request and statement forms. The header marks only
            // choose which box is ticked.
            txtPreAuthNumber.Text = claim.PreAuthID;
            // The second address line is included only when it is non-blank. Either way the block
            // has name, street lines, and then city, state and ZIP.
            txtInsuranceInfo.Text = (string.Format("{0}\n{1}\n{2}",
                car.CarrierName,
                (string.IsNullOrWhiteSpace(car.CarrierAddress2) ? car.CarrierAddress1 : string.Format("{0}\n{1}", car.CarrierAddress1, car.CarrierAddress2)),
                string.Format("{0} {1} {2}", car.CarrierCity, car.CarrierState, car.CarrierZIP)));
            if (carPayor != null) txtPayorId.Text = carPayor.PayerID;
            // The secondary carrier block is written only when a carrier was resolved. Otherwise
            // txtOtherInfo keeps its designer text.
            if (secondarycar != null)
            {
                txtOtherInfo.Text = (string.Format("{0}\n{1}\n{2}",
                                    secondarycar.CarrierName,
                                    (string.IsNullOrWhiteSpace(secondarycar.CarrierAddress2) ? secondarycar.CarrierAddress1 : string.Format("{0}\n{1}", secondarycar.CarrierAddress1, secondarycar.CarrierAddress2)),
                                    string.Format("{0} {1} {2}", secondarycar.CarrierCity, secondarycar.CarrierState, secondarycar.CarrierZIP)));
            }
            if (secondarycarPayor != null) txtSecondaryPayorId.Text = secondarycarPayor.PayerID;
            txtOtherDentalCoverage.Visible = secondarypol != null;
            txtOtherMedicalCoverage.Visible = false;
            // Inside this block secondarypol is non-null, so the null tests in the relationship
            // lines below always pass.
            if (secondarypol != null)
            {
                // The name prints as last name, a comma, first name and middle initial, for
                // example "Last, First M".
                txtOtherSubscriberName.Text = string.Format("{0}, {1} {2}", secondarypol.PolEmployeeLastName, secondarypol.PolEmployeeFirstName, secondarypol.PolEmployeeMiddleInit);
                // A null birth date leaves the designer text in place.
                if (secondarypol.PolEmployeeBirthDate != null) txtOtherBirthDate.Text = ((DateTime)secondarypol.PolEmployeeBirthDate).ToShortDateString();
                txtOtherGenderM.Visible = secondarypol.PolEmployeeGender == "M";
                txtOtherGenderF.Visible = secondarypol.PolEmployeeGender == "F";
                txtOtherGenderU.Visible = secondarypol.PolEmployeeGender == "U";
                // When RequiredID is 1, a 9-character value is shown grouped 3-2-4: "123456789"
                // prints as "123-45-6789". Any other length, or any other RequiredID, prints
                // unchanged.
                if (secondarycar.RequiredID == 1)
                {
                    // PolEmployeeSSN must be non-null here, because its Length is read before any
                    // formatting.
                    if (secondarypol.PolEmployeeSSN.Length != 9)
                        txtOtherSubscriberID.Text = secondarypol.PolEmployeeSSN;
                    else
                        txtOtherSubscriberID.Text = string.Format("{0}-{1}-{2}", secondarypol.PolEmployeeSSN.Substring(0, 3), secondarypol.PolEmployeeSSN.Substring(3, 2), secondarypol.PolEmployeeSSN.Substring(5, 4));
                }
                else
                    txtOtherSubscriberID.Text = secondarypol.PolEmployeeSSN;
                // A missing secondary coverage prints an empty group number.
                txtOtherGroupNumber.Text = secondarycov == null ? "" : secondarycov.GroupNumber;

                // Each relationship box is shown when the code is not one of the three letters in
                // its string. So "S" ticks only Self, "P" only Spouse, "C" only Dependent, and "O"
                // only Other. An empty code ticks none.
                txtOtherPatRelationshipSelf.Visible = secondarypol != null && !"PCO".Contains(secondarypol.PolEmployeeRelationship) && !(secondarypol.PolEmployeeRelationship == string.Empty);
                // A code longer than one letter is also tested as a substring. "PC" appears in
                // "PCO" and "SPC" but not in "SCO" or "SPO", so it ticks Spouse and Dependent.
                txtOtherPatRelationshipSpouse.Visible = secondarypol != null && !"SCO".Contains(secondarypol.PolEmployeeRelationship) && !(secondarypol.PolEmployeeRelationship == string.Empty);
                txtOtherPatRelationshipDependent.Visible = secondarypol != null && !"SPO".Contains(secondarypol.PolEmployeeRelationship) && !(secondarypol.PolEmployeeRelationship == string.Empty);
                txtOtherPatRelationshipOther.Visible = secondarypol != null && !"SPC".Contains(secondarypol.PolEmployeeRelationship) && !(secondarypol.PolEmployeeRelationship == string.Empty);
            }
            // Uses the primary policy, so pol must be non-null here. The block follows the same
            // three-part layout as the carrier blocks: name, street lines, then city, state and
            // ZIP.
            txtSubscriberInfo.Text = string.Format("{0}\n{1}\n{2}",
                string.Format("{0}, {1} {2}", pol.PolEmployeeLastName, pol.PolEmployeeFirstName, pol.PolEmployeeMiddleInit),
                    (string.IsNullOrWhiteSpace(pol.PolEmployeeAddress2) ? pol.PolEmployeeAddress1 : string.Format("{0}\n{1}", pol.PolEmployeeAddress1, pol.PolEmployeeAddress2)),
                    string.Format("{0} {1} {2}", pol.PolEmployeeCity, pol.PolEmployeeState, pol.PolEmployeeZIP));
            if (pol.PolEmployeeBirthDate != null) txtSubscriberBirthDate.Text = ((DateTime)pol.PolEmployeeBirthDate).ToShortDateString();
            // The marks match exact uppercase letters. A lowercase or unknown code ticks none of
            // the three.
            txtSubscriberGenderM.Visible = pol.PolEmployeeGender == "M";
            txtSubscriberGenderF.Visible = pol.PolEmployeeGender == "F";
            txtSubscriberGenderU.Visible = pol.PolEmployeeGender == "U";
            // The primary subscriber id uses the same RequiredID and nine-character rule as the
            // secondary one, based on the primary carrier.
            if (car.RequiredID == 1)
            {
                if (pol.PolEmployeeSSN.Length != 9)
                    txtSubscriberID.Text = pol.PolEmployeeSSN;
                else
                    txtSubscriberID.Text = string.Format("{0}-{1}-{2}", pol.PolEmployeeSSN.Substring(0, 3), pol.PolEmployeeSSN.Substring(3, 2), pol.PolEmployeeSSN.Substring(5, 4));
            }
            else
                txtSubscriberID.Text = pol.PolEmployeeSSN;
            txtSubscriberGroupNumber.Text = cov == null ? "" : cov.GroupNumber;

            // A policy without an employer id skips the lookup, so the employer field keeps its
            // designer text.
            var employer = pol.PolEmployerID != null? DPMS.Business.Personal.TEmployer.GetByEmployerID((int)pol.PolEmployerID): null;

            if (employer != null) txtSubscriberEmployerName.Text = employer.EmployerName;
            // This uses the same one-letter rule as the secondary boxes, applied to the primary
            // policy's relationship code.
            txtPatInfoRelationSelf.Visible = !"PCO".Contains(pol.PolEmployeeRelationship) && !(pol.PolEmployeeRelationship == string.Empty);
            txtPatInfoRelationSpouse.Visible = !"SCO".Contains(pol.PolEmployeeRelationship) && !(pol.PolEmployeeRelationship == string.Empty);
            txtPatInfoRelationDependent.Visible = !"SPO".Contains(pol.PolEmployeeRelationship) && !(pol.PolEmployeeRelationship == string.Empty);
            txtPatInfoRelationOther.Visible = !"SPC".Contains(pol.PolEmployeeRelationship) && !(pol.PolEmployeeRelationship == string.Empty);
            // The patient is looked up by the claim's patient number and must exist, because its
            // fields are read directly below.
            var pat = DPMS.Business.Personal.TPat.GetByPatsNumber(claim.PatsNumber);
            txtPatInfo.Text = string.Format("{0}\n{1}\n{2}",
                pat.NameLF,
                (string.IsNullOrWhiteSpace(pat.PatsAddress2) ? pat.PatsAddress1 : string.Format("{0}\n{1}", pat.PatsAddress1, pat.PatsAddress2)),
                string.Format("{0} {1} {2}", pat.PatsCity, pat.PatsState, pat.PatsZip));
            // The birth date is cast without a null check, so the patient must have one.
            txtPatInfoBirthDate.Text = ((DateTime)pat.PatsBirthDate).ToShortDateString();
            txtPatInfoGenderM.Visible = pat.PatsGender == "M";
            txtPatInfoGenderF.Visible = pat.PatsGender == "F";
            txtPatInfoGenderU.Visible = pat.PatsGender == "U";
            // The patient's office account number fills the patient id field.
            txtPatInfoID.Text = pat.PatsOfficeAccount;

            // Pairs each detail with its treatment plan by tx number. The loop below finds a
            // detail's pair by reference; a detail without a matching plan is left off the form.
            var q = plans.Join(detailList.Where(d => d.ProcedureTxNumber != null), t => t.TxNumber, d => (int)d.ProcedureTxNumber, (t, d) => new { Treatment = t, Detail = d });
            // Only printed lines add to Fee, so a skipped detail adds nothing to the total.
            decimal Fee = 0;
            // index counts filled rows and falls behind i whenever a detail is skipped. If the
            // second of three details has no plan, details one and three land in rows 0 and 1.
            int index = 0;
            // Rows are filled by index. After each one, a new row is inserted below so the next
            // index exists. The table therefore always ends with one blank row. Cell indices map
            // to the designer columns: 0 date, 3 tooth, 4 surface, 5 code, 6 spacer, 7
            // description, 8 fee.
            for (int i = 0; i < detailList.Count; i++)
            {
                // With OccurNumber fixed at 1, each line's fee equals its ProcedureAmount and the
                // surface is always printed.
                int OccurNumber = 1;
                // IncludeProc and IncludeTooth are fixed at true, so every matched detail is
                // printed with its tooth cell set.
                bool IncludeProc = true;
                bool IncludeTooth = true;
                var obj = q.FirstOrDefault(d => d.Detail == detailList[i]);
                if (obj == null) continue;
                var t = obj.Treatment;
                bool implant = false;
                if (IncludeProc)
                {
                    var detail = obj.Detail;
                    // The whole row is centred first, then the description cell is aligned left
                    // and the fee cell right.
                    tblDetails.Rows[index].TextAlignment = TextAlignment.MiddleCenter;
                    tblDetails.Rows[index].Cells[7].TextAlignment = TextAlignment.MiddleLeft;
                    tblDetails.Rows[index].Cells[8].TextAlignment = TextAlignment.MiddleRight;
                    // ProcedureDate is assigned as stored, with no date formatting here.
                    tblDetails.Rows[index].Cells[0].Text = detail.ProcedureDate;
                    tblDetails.Rows[index].Cells[5].Text = detail.ProcedureCode;
                    // The description is the ADA text of the first procedure code that matches.
                    // The code must exist in the list.
                    tblDetails.Rows[index].Cells[7].Text = DPMS.Business.Insurance.TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ADADesc;
                    if (implant)
                    {
                        tblDetails.Rows[index].Cells[6].Text = (OccurNumber).ToString();
                        tblDetails.Rows[index].Cells[6].TextAlignment = TextAlignment.MiddleRight;
                    }
                    // The tooth is printed only when the plan allows it, otherwise the cell is
                    // blank.
                    if (IncludeTooth) tblDetails.Rows[index].Cells[3].Text = t.CanPrintToothNumber ? t.TxTooth : string.Empty;
                    // A null TxSurface becomes the enum's zero value, and the description of that
                    // value is printed.
                    tblDetails.Rows[index].Cells[4].Text = OccurNumber == 1 ? DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc((DPMS.Business.Treatment.ToothSurfaces)t.TxSurface.GetValueOrDefault()) : string.Empty;
                    // A ProcedureAmount of 85.50 prints in the current culture's currency format,
                    // for example $85.50 under en-US.
                    tblDetails.Rows[index].Cells[8].Text = string.Format("{0:C}", (detail.ProcedureAmount * OccurNumber));
                    if (i != detailList.Count)
                    {
                        // InsertRowBelow adds the row that the next matched detail will fill.
                        tblDetails.InsertRowBelow(tblDetails.Rows[index]);
                        // A null amount adds 0 to the total. The line itself still formats the
                        // null product, which prints as an empty string.
                        Fee = Fee + (detail.ProcedureAmount * OccurNumber).GetValueOrDefault();
                        index++;
                    }
                }
            }

            // Lines of 100.00 and 45.00 give a total of 145.00 in currency format. A line with a
            // null amount adds nothing.
            txtTotalFee.Text = string.Format("{0:C}", Fee);
            lblNotes.Text = claim.Note;
            // The place-of-service code prints through ToString, with no padding or extra
            // formatting.
            txtPlaceOfTx.Text = claim.PlaceOfTxServiceCode.ToString();
            txtTxInfoOrthoNo.Visible = true;
            // Both prosthesis boxes stay hidden when ProsFirstPlace is null. Otherwise exactly one
            // shows.
            txtTxInfoProsthesisNo.Visible = claim.ProsFirstPlace != null && !(bool)claim.ProsFirstPlace;
            txtTxInfoProsthesisYes.Visible = claim.ProsFirstPlace != null && (bool)claim.ProsFirstPlace;
            txtTxInfoProsthesisFirstDate.Text = claim.ProsFirstDate ?? string.Empty;
            // Only whether there are x-rays is marked; the count itself is not printed.
            txtTxInfoXRays.Visible = claim.NumberOfXRay > 0;
            // The office mark follows the claim's Injury flag, not the Accident text used by the
            // two marks below.
            txtTxInfoResultOffice.Visible = claim.Injury;
            // The match is a substring test, so "Auto" and "Other" can both be ticked at once.
            // Accident must not be null.
            txtTxInfoResultAuto.Visible = claim.Accident.Contains("Auto");
            txtTxInfoResultOther.Visible = claim.Accident.Contains("Other");
            txtTxInfoAccidentDate.Text = claim.AccidentDesc ?? string.Empty;
            // The patient signature and date print on every filled form, unlike the subscriber
            // pair below.
            txtAuthPatient.Text = "SIGNATURE ON FILE";
            txtAuthPatientDate.Text = Today.ToShortDateString();
            // The subscriber signature and date print only when the policy accepts assignment.
            // Their text is still set regardless.
            txtAuthSubscriber.Visible = pol.PolAcceptAssignment;
            txtAuthSubscriberDate.Visible = pol.PolAcceptAssignment;
            txtAuthSubscriber.Text = "SIGNATURE ON FILE";
            txtAuthSubscriberDate.Text = Today.ToShortDateString();

            // The billing block uses only the first configured address line, while the other
            // address blocks add a second line when one is present.
            txtBillingInfo.Text = string.Format("{0}\n{1}\n{2}",
                DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentName,
                DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentAddress1,
                string.Format("{0} {1} {2}", DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentCity, DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentState, DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentZIP));
            txtBillingNPI.Text = DPMS.Business.Maint.TConfig.Current.NPIBillingNumber;
            // Only the first space-separated token of the licence string is printed.
            string[] Splitdoclice = AppGlob.Config.DocLice.Trim().Split(new char[] { ' ' });
            txtBillingLicenseNumber.Text = Splitdoclice[0];
            // The configured tax id fills the SSN field.
            txtBillingSSN.Text = DPMS.Business.Maint.TConfig.Current.TaxIDNumber;
            // A 7-digit phone prints as "555-1234" and a 10-digit one as "(555)123-4567". Any
            // other length prints as stored.
            if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 7)
                txtBillingPhone.Text = string.Format("{0}-{1}", DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 4));
            else if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 10)
                txtBillingPhone.Text = string.Format("({0}){1}-{2}", DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(6, 4));
            else
                txtBillingPhone.Text = DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone;
            // A blank or whitespace provider id prints as empty. Any other value prints as stored.
            txtBillingID.Text = string.IsNullOrWhiteSpace(car.ProviderID) ? "" : car.ProviderID;

            // Treating-dentist details come from the claim's carrier letter XML when it can be
            // read. The first Claim element supplies them, and a missing element yields null text.
            try
            {
                // Any failure in this block, such as a missing letter, XML that cannot be read, or
                // no Claim element, goes to the catch. The catch sets the same fields from the
                // doctor records instead.
                XDocument xmlData;
                // XmlNodeReader reads the letter's XML node directly, so XDocument can load it
                // without first turning it into a string.
                using (XmlNodeReader xmlReader = new XmlNodeReader(carrierLetter.Xml))
                {
                    // MoveToContent skips any leading non-content nodes, so Load starts at the
                    // root element.
                    xmlReader.MoveToContent();
                    xmlData = XDocument.Load(xmlReader);
                }
                // First throws when there is no Claim element, which sends control to the catch.
                var claimElement = xmlData.Descendants("Claim").First();
                txtTreatingName.Text = (string)claimElement.Element("TreatingDoctorName");
                // The treating date is today's date, not a value from the XML.
                txtTreatingDate.Text = Today.ToShortDateString();
                txtTreatingNPI.Text = (string)claimElement.Element("TreatingDoctorNPI");
                txtTreatingLicenseNumber.Text = (string)claimElement.Element("TreatingDoctorLicenseNumber");
                txtTreatingSpecialty.Text = (string)claimElement.Element("TreatingDoctorSpecialty");
                txtTreatingPhone.Text = (string)claimElement.Element("TreatingDoctorPhone");
                txtTreatingID.Text = (string)claimElement.Element("TreatingDoctorTreatingID");
                // The two address lines are joined with a comma on one line, followed by city,
                // state and ZIP on the next line.
                txtTreatingInfo.Text = string.Format("{0}\n{1}",
                    (string.IsNullOrWhiteSpace((string)claimElement.Element("TreatingDoctorTreatingAddress2")) ? (string)claimElement.Element("TreatingDoctorTreatingAddress1") : string.Format("{0}, {1}", (string)claimElement.Element("TreatingDoctorTreatingAddress1"), (string)claimElement.Element("TreatingDoctorTreatingAddress2"))),
                    string.Format("{0} {1} {2}", (string)claimElement.Element("TreatingDoctorTreatingCity"), (string)claimElement.Element("TreatingDoctorTreatingState"), (string)claimElement.Element("TreatingDoctorTreatingZip")));
            }
            catch
            {
                // The catch discards the exception. Any exception thrown inside this fallback is
                // not caught here and leaves FillData.
                DPMS.Business.Letters.TOCADoc doc = null;
                DPMS.Business.Letters.TOCADocSpecialty specialty = null;
                // Specialties are loaded once, then searched for each candidate doctor.
                var specialties = DPMS.Business.Letters.TOCADocSpecialtyList.All;
                // Plans are tried in list order, looking for a provider that resolves to a doctor
                // who has a specialty.
                foreach (DPMS.Business.Treatment.TDentalTreatmentPlan item in plans)
                {
                    if (item.TxProvider != null)
                    {
                        doc = DPMS.Business.Letters.TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == item.TxProvider);
                        if (doc != null) specialty = specialties.FirstOrDefault(x => x.DocSpecNum == doc.OCADocSpecialty);
                        // The search stops at the first plan whose provider has both a doctor
                        // record and a specialty.
                        if (doc != null && specialty != null) break;
                    }
                }

                // Falls back to the patient's doctor when no plan provider gave both a doctor and
                // a specialty. A doctor found in the loop without a specialty is replaced here.
                if (doc == null || specialty == null)
                {
                    // The patient's doctor number is cast without a null check and must be set on
                    // this path.
                    doc = DPMS.Business.Letters.TOCADocList.GetByOCADocPrimary((int)pat.PatsOCADocNumber).FirstOrDefault();
                    specialty = doc == null ? null : specialties.FirstOrDefault(x => x.DocSpecNum == doc.OCADocSpecialty);
                }
                if (doc != null)
                {
                    txtTreatingName.Text = doc.OCADocsName;
                    txtTreatingDate.Text = Today.ToShortDateString();
                    txtTreatingNPI.Text = doc.NPINumber;
                    txtTreatingLicenseNumber.Text = doc.OCADocsLicense;
                    // This phone format takes fixed substrings and assumes at least 10 characters.
                    // Unlike the billing phone, it has no length branch.
                    txtTreatingPhone.Text = string.Format("({0}){1}-{2}", DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(6, 4));
                    // The treating id uses the carrier's provider id, the same source as the
                    // billing id above, so car must be non-null on this path.
                    txtTreatingID.Text = car.ProviderID;
                    // On this path the office address from configuration fills the treating
                    // address block.
                    txtTreatingInfo.Text = string.Format("{0}\n{1}",
                    (string.IsNullOrWhiteSpace(DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress2) ? DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress1 : string.Format("{0}, {1}", DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress1, DPMS.Business.Maint.TConfig.Current.ConfigOfficeAddress2)),
                    string.Format("{0} {1} {2}", DPMS.Business.Maint.TConfig.Current.ConfigOfficeCity, DPMS.Business.Maint.TConfig.Current.ConfigOfficeState, DPMS.Business.Maint.TConfig.Current.ConfigOfficeZIP));
                }
                // The specialty is set independently of the doctor, so it can print even if no
                // doctor was found.
                if (specialty != null) txtTreatingSpecialty.Text = specialty.DocSpecDesc;
            }

            #endregion Populate ITRANS Fields
        }

        /// <summary>
        /// Subscribed to BeforePrint in InitializeComponent and does nothing. Removing it also
        /// means removing that subscription.
        /// </summary>
        private void rptInitialClaim_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// Wired to AfterPrint in InitializeComponent.
        /// </summary>
        private void rptInitialClaim_AfterPrint(object sender, System.EventArgs e)
        {
            // Scales the rendered document to one page wide after printing.
            PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }

        #endregion Class methods

        #region Auto-Generated Code

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base report
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptInitialClaim2024DataOnly));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.txtSecondaryPayorId = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPayorId = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherGenderU = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberGenderU = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoGenderU = new DevExpress.XtraReports.UI.XRRichText();
            this.lblNotes = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoProsthesisFirstDate = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoAccidentDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoResultOther = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoResultAuto = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoResultOffice = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoProsthesisYes = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoProsthesisNo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoXRays = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingPhone = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingSpecialty = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingLicenseNumber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingNPI = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTreatingName = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoOrthoYes = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoOrthoNo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPlaceOfTx = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingPhone = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingSSN = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingLicenseNumber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingNPI = new DevExpress.XtraReports.UI.XRRichText();
            this.txtBillingInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtAuthSubscriberDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtAuthSubscriber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtAuthPatientDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtAuthPatient = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTotalFee = new DevExpress.XtraReports.UI.XRLabel();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.dtlProcDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlArea = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlToothSystem = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlToothNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlToothSurface = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlProcCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlSpacer = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPatInfoGenderF = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoGenderM = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoBirthDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoRelationOther = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoRelationDependent = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoRelationSpouse = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoRelationSelf = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberEmployerName = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberGroupNumber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberGenderF = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberGenderM = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberBirthDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtSubscriberInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherPatRelationshipOther = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherPatRelationshipDependent = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherPatRelationshipSpouse = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherPatRelationshipSelf = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherGroupNumber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherSubscriberID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherGenderF = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherGenderM = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherBirthDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherSubscriberName = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherMedicalCoverage = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherDentalCoverage = new DevExpress.XtraReports.UI.XRRichText();
            this.txtInsuranceInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPreAuthNumber = new DevExpress.XtraReports.UI.XRRichText();
            this.txtHeaderRequest = new DevExpress.XtraReports.UI.XRRichText();
            this.txtHeaderStatement = new DevExpress.XtraReports.UI.XRRichText();
            this.pic = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.formattingRule2 = new DevExpress.XtraReports.UI.FormattingRule();
            this.styleX = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondaryPayorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisFirstDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoAccidentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoXRays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingLicenseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingNPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaceOfTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingLicenseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingNPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriberDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthPatientDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationDependent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSpouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberEmployerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGroupNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipDependent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSpouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGroupNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherMedicalCoverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherDentalCoverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtSecondaryPayorId,
            this.txtPayorId,
            this.txtOtherGenderU,
            this.txtSubscriberGenderU,
            this.txtPatInfoGenderU,
            this.lblNotes,
            this.xrRichText3,
            this.txtTxInfoProsthesisFirstDate,
            this.xrRichText1,
            this.txtTreatingID,
            this.txtBillingID,
            this.txtTxInfoAccidentDate,
            this.txtTxInfoResultOther,
            this.txtTxInfoResultAuto,
            this.txtTxInfoResultOffice,
            this.txtTxInfoProsthesisYes,
            this.txtTxInfoProsthesisNo,
            this.txtTxInfoXRays,
            this.txtTreatingInfo,
            this.txtTreatingPhone,
            this.txtTreatingSpecialty,
            this.txtTreatingLicenseNumber,
            this.txtTreatingNPI,
            this.txtTreatingDate,
            this.txtTreatingName,
            this.txtTxInfoOrthoYes,
            this.txtTxInfoOrthoNo,
            this.txtPlaceOfTx,
            this.txtBillingPhone,
            this.txtBillingSSN,
            this.txtBillingLicenseNumber,
            this.txtBillingNPI,
            this.txtBillingInfo,
            this.txtAuthSubscriberDate,
            this.txtAuthSubscriber,
            this.txtAuthPatientDate,
            this.txtAuthPatient,
            this.txtTotalFee,
            this.tblDetails,
            this.txtPatInfoGenderF,
            this.txtPatInfoID,
            this.txtPatInfoGenderM,
            this.txtPatInfoBirthDate,
            this.txtPatInfo,
            this.txtPatInfoRelationOther,
            this.txtPatInfoRelationDependent,
            this.txtPatInfoRelationSpouse,
            this.txtPatInfoRelationSelf,
            this.txtSubscriberEmployerName,
            this.txtSubscriberGroupNumber,
            this.txtSubscriberID,
            this.txtSubscriberGenderF,
            this.txtSubscriberGenderM,
            this.txtSubscriberBirthDate,
            this.txtSubscriberInfo,
            this.txtOtherInfo,
            this.txtOtherPatRelationshipOther,
            this.txtOtherPatRelationshipDependent,
            this.txtOtherPatRelationshipSpouse,
            this.txtOtherPatRelationshipSelf,
            this.txtOtherGroupNumber,
            this.txtOtherSubscriberID,
            this.txtOtherGenderF,
            this.txtOtherGenderM,
            this.txtOtherBirthDate,
            this.txtOtherSubscriberName,
            this.txtOtherMedicalCoverage,
            this.txtOtherDentalCoverage,
            this.txtInsuranceInfo,
            this.txtPreAuthNumber,
            this.txtHeaderRequest,
            this.txtHeaderStatement,
            this.pic});
            this.Detail.HeightF = 1100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtSecondaryPayorId
            // 
            this.txtSecondaryPayorId.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSecondaryPayorId.CanGrow = false;
            this.txtSecondaryPayorId.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecondaryPayorId.LocationFloat = new DevExpress.Utils.PointFloat(100.4425F, 421.875F);
            this.txtSecondaryPayorId.Name = "txtSecondaryPayorId";
            this.txtSecondaryPayorId.SerializableRtfString = resources.GetString("txtSecondaryPayorId.SerializableRtfString");
            this.txtSecondaryPayorId.SizeF = new System.Drawing.SizeF(294.1139F, 14.18201F);
            this.txtSecondaryPayorId.StylePriority.UseFont = false;
            // 
            // txtPayorId
            // 
            this.txtPayorId.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPayorId.CanGrow = false;
            this.txtPayorId.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayorId.LocationFloat = new DevExpress.Utils.PointFloat(94.57742F, 222.7083F);
            this.txtPayorId.Name = "txtPayorId";
            this.txtPayorId.SerializableRtfString = resources.GetString("txtPayorId.SerializableRtfString");
            this.txtPayorId.SizeF = new System.Drawing.SizeF(309.7225F, 13.78848F);
            this.txtPayorId.StylePriority.UseFont = false;
            // 
            // txtOtherGenderU
            // 
            this.txtOtherGenderU.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherGenderU.BorderWidth = 0F;
            this.txtOtherGenderU.CanGrow = false;
            this.txtOtherGenderU.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherGenderU.LocationFloat = new DevExpress.Utils.PointFloat(214.2982F, 315.3409F);
            this.txtOtherGenderU.Name = "txtOtherGenderU";
            this.txtOtherGenderU.SerializableRtfString = resources.GetString("txtOtherGenderU.SerializableRtfString");
            this.txtOtherGenderU.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherGenderU.StylePriority.UseBorderWidth = false;
            this.txtOtherGenderU.StylePriority.UseFont = false;
            this.txtOtherGenderU.Visible = false;
            // 
            // txtSubscriberGenderU
            // 
            this.txtSubscriberGenderU.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGenderU.BorderWidth = 0F;
            this.txtSubscriberGenderU.CanGrow = false;
            this.txtSubscriberGenderU.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGenderU.LocationFloat = new DevExpress.Utils.PointFloat(625.4429F, 221.3691F);
            this.txtSubscriberGenderU.Name = "txtSubscriberGenderU";
            this.txtSubscriberGenderU.SerializableRtfString = resources.GetString("txtSubscriberGenderU.SerializableRtfString");
            this.txtSubscriberGenderU.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtSubscriberGenderU.StylePriority.UseBorderWidth = false;
            this.txtSubscriberGenderU.StylePriority.UseFont = false;
            this.txtSubscriberGenderU.Visible = false;
            // 
            // txtPatInfoGenderU
            // 
            this.txtPatInfoGenderU.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoGenderU.BorderWidth = 0F;
            this.txtPatInfoGenderU.CanGrow = false;
            this.txtPatInfoGenderU.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoGenderU.LocationFloat = new DevExpress.Utils.PointFloat(622.5449F, 423.8272F);
            this.txtPatInfoGenderU.Name = "txtPatInfoGenderU";
            this.txtPatInfoGenderU.SerializableRtfString = resources.GetString("txtPatInfoGenderU.SerializableRtfString");
            this.txtPatInfoGenderU.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoGenderU.StylePriority.UseBorderWidth = false;
            this.txtPatInfoGenderU.StylePriority.UseFont = false;
            this.txtPatInfoGenderU.Visible = false;
            // 
            // lblNotes
            // 
            this.lblNotes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblNotes.CanGrow = false;
            this.lblNotes.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(74.07845F, 700.7193F);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.SerializableRtfString = resources.GetString("lblNotes.SerializableRtfString");
            this.lblNotes.SizeF = new System.Drawing.SizeF(719.4609F, 23.99493F);
            this.lblNotes.StylePriority.UseFont = false;
            // 
            // xrRichText3
            // 
            this.xrRichText3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrRichText3.CanGrow = false;
            this.xrRichText3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(433.8805F, 821.1805F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(85.492F, 15.85315F);
            this.xrRichText3.StylePriority.UseFont = false;
            // 
            // txtTxInfoProsthesisFirstDate
            // 
            this.txtTxInfoProsthesisFirstDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoProsthesisFirstDate.CanGrow = false;
            this.txtTxInfoProsthesisFirstDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoProsthesisFirstDate.LocationFloat = new DevExpress.Utils.PointFloat(668.0028F, 824.6936F);
            this.txtTxInfoProsthesisFirstDate.Name = "txtTxInfoProsthesisFirstDate";
            this.txtTxInfoProsthesisFirstDate.SerializableRtfString = resources.GetString("txtTxInfoProsthesisFirstDate.SerializableRtfString");
            this.txtTxInfoProsthesisFirstDate.SizeF = new System.Drawing.SizeF(151.9972F, 15.85321F);
            this.txtTxInfoProsthesisFirstDate.StylePriority.UseFont = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrRichText1.CanGrow = false;
            this.xrRichText1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(670.168F, 793.2598F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(151.9972F, 15.85315F);
            this.xrRichText1.StylePriority.UseFont = false;
            // 
            // txtTreatingID
            // 
            this.txtTreatingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingID.CanGrow = false;
            this.txtTreatingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingID.LocationFloat = new DevExpress.Utils.PointFloat(685.2709F, 1049.136F);
            this.txtTreatingID.Name = "txtTreatingID";
            this.txtTreatingID.SerializableRtfString = resources.GetString("txtTreatingID.SerializableRtfString");
            this.txtTreatingID.SizeF = new System.Drawing.SizeF(134.2573F, 15.85315F);
            this.txtTreatingID.StylePriority.UseFont = false;
            // 
            // txtBillingID
            // 
            this.txtBillingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingID.CanGrow = false;
            this.txtBillingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingID.LocationFloat = new DevExpress.Utils.PointFloat(300.0746F, 1046.792F);
            this.txtBillingID.Name = "txtBillingID";
            this.txtBillingID.SerializableRtfString = resources.GetString("txtBillingID.SerializableRtfString");
            this.txtBillingID.SizeF = new System.Drawing.SizeF(100.6795F, 15.85315F);
            this.txtBillingID.StylePriority.UseFont = false;
            // 
            // txtTxInfoAccidentDate
            // 
            this.txtTxInfoAccidentDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoAccidentDate.CanGrow = false;
            this.txtTxInfoAccidentDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoAccidentDate.LocationFloat = new DevExpress.Utils.PointFloat(557.9349F, 871.3235F);
            this.txtTxInfoAccidentDate.Name = "txtTxInfoAccidentDate";
            this.txtTxInfoAccidentDate.SerializableRtfString = resources.GetString("txtTxInfoAccidentDate.SerializableRtfString");
            this.txtTxInfoAccidentDate.SizeF = new System.Drawing.SizeF(123.3873F, 15.85315F);
            this.txtTxInfoAccidentDate.StylePriority.UseFont = false;
            // 
            // txtTxInfoResultOther
            // 
            this.txtTxInfoResultOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoResultOther.BorderWidth = 0F;
            this.txtTxInfoResultOther.CanGrow = false;
            this.txtTxInfoResultOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoResultOther.LocationFloat = new DevExpress.Utils.PointFloat(696.772F, 857.8431F);
            this.txtTxInfoResultOther.Name = "txtTxInfoResultOther";
            this.txtTxInfoResultOther.SerializableRtfString = resources.GetString("txtTxInfoResultOther.SerializableRtfString");
            this.txtTxInfoResultOther.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoResultOther.StylePriority.UseBorderWidth = false;
            this.txtTxInfoResultOther.StylePriority.UseFont = false;
            this.txtTxInfoResultOther.Visible = false;
            // 
            // txtTxInfoResultAuto
            // 
            this.txtTxInfoResultAuto.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoResultAuto.BorderWidth = 0F;
            this.txtTxInfoResultAuto.CanGrow = false;
            this.txtTxInfoResultAuto.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoResultAuto.LocationFloat = new DevExpress.Utils.PointFloat(596.9349F, 857.8431F);
            this.txtTxInfoResultAuto.Name = "txtTxInfoResultAuto";
            this.txtTxInfoResultAuto.SerializableRtfString = resources.GetString("txtTxInfoResultAuto.SerializableRtfString");
            this.txtTxInfoResultAuto.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoResultAuto.StylePriority.UseBorderWidth = false;
            this.txtTxInfoResultAuto.StylePriority.UseFont = false;
            this.txtTxInfoResultAuto.Visible = false;
            // 
            // txtTxInfoResultOffice
            // 
            this.txtTxInfoResultOffice.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoResultOffice.BorderWidth = 0F;
            this.txtTxInfoResultOffice.CanGrow = false;
            this.txtTxInfoResultOffice.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoResultOffice.LocationFloat = new DevExpress.Utils.PointFloat(448.0167F, 857.8431F);
            this.txtTxInfoResultOffice.Name = "txtTxInfoResultOffice";
            this.txtTxInfoResultOffice.SerializableRtfString = resources.GetString("txtTxInfoResultOffice.SerializableRtfString");
            this.txtTxInfoResultOffice.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoResultOffice.StylePriority.UseBorderWidth = false;
            this.txtTxInfoResultOffice.StylePriority.UseFont = false;
            this.txtTxInfoResultOffice.Visible = false;
            // 
            // txtTxInfoProsthesisYes
            // 
            this.txtTxInfoProsthesisYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoProsthesisYes.BorderWidth = 0F;
            this.txtTxInfoProsthesisYes.CanGrow = false;
            this.txtTxInfoProsthesisYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoProsthesisYes.LocationFloat = new DevExpress.Utils.PointFloat(573.6115F, 825.9805F);
            this.txtTxInfoProsthesisYes.Name = "txtTxInfoProsthesisYes";
            this.txtTxInfoProsthesisYes.SerializableRtfString = resources.GetString("txtTxInfoProsthesisYes.SerializableRtfString");
            this.txtTxInfoProsthesisYes.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoProsthesisYes.StylePriority.UseBorderWidth = false;
            this.txtTxInfoProsthesisYes.StylePriority.UseFont = false;
            this.txtTxInfoProsthesisYes.Visible = false;
            // 
            // txtTxInfoProsthesisNo
            // 
            this.txtTxInfoProsthesisNo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoProsthesisNo.BorderWidth = 0F;
            this.txtTxInfoProsthesisNo.CanGrow = false;
            this.txtTxInfoProsthesisNo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoProsthesisNo.LocationFloat = new DevExpress.Utils.PointFloat(542.1605F, 825.9805F);
            this.txtTxInfoProsthesisNo.Name = "txtTxInfoProsthesisNo";
            this.txtTxInfoProsthesisNo.SerializableRtfString = resources.GetString("txtTxInfoProsthesisNo.SerializableRtfString");
            this.txtTxInfoProsthesisNo.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoProsthesisNo.StylePriority.UseBorderWidth = false;
            this.txtTxInfoProsthesisNo.StylePriority.UseFont = false;
            this.txtTxInfoProsthesisNo.Visible = false;
            // 
            // txtTxInfoXRays
            // 
            this.txtTxInfoXRays.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoXRays.CanGrow = false;
            this.txtTxInfoXRays.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoXRays.LocationFloat = new DevExpress.Utils.PointFloat(752.2492F, 746.3235F);
            this.txtTxInfoXRays.Name = "txtTxInfoXRays";
            this.txtTxInfoXRays.SerializableRtfString = resources.GetString("txtTxInfoXRays.SerializableRtfString");
            this.txtTxInfoXRays.SizeF = new System.Drawing.SizeF(13.617F, 9.88739F);
            this.txtTxInfoXRays.StylePriority.UseFont = false;
            // 
            // txtTreatingInfo
            // 
            this.txtTreatingInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingInfo.CanGrow = false;
            this.txtTreatingInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingInfo.LocationFloat = new DevExpress.Utils.PointFloat(434.9479F, 1008.801F);
            this.txtTreatingInfo.Name = "txtTreatingInfo";
            this.txtTreatingInfo.SerializableRtfString = resources.GetString("txtTreatingInfo.SerializableRtfString");
            this.txtTreatingInfo.SizeF = new System.Drawing.SizeF(363.0457F, 31.02173F);
            this.txtTreatingInfo.StylePriority.UseFont = false;
            // 
            // txtTreatingPhone
            // 
            this.txtTreatingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingPhone.BackColor = System.Drawing.Color.White;
            this.txtTreatingPhone.CanGrow = false;
            this.txtTreatingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingPhone.LocationFloat = new DevExpress.Utils.PointFloat(486.346F, 1048.958F);
            this.txtTreatingPhone.Name = "txtTreatingPhone";
            this.txtTreatingPhone.SerializableRtfString = resources.GetString("txtTreatingPhone.SerializableRtfString");
            this.txtTreatingPhone.SizeF = new System.Drawing.SizeF(105.5769F, 13F);
            this.txtTreatingPhone.StylePriority.UseBackColor = false;
            this.txtTreatingPhone.StylePriority.UseFont = false;
            // 
            // txtTreatingSpecialty
            // 
            this.txtTreatingSpecialty.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingSpecialty.CanGrow = false;
            this.txtTreatingSpecialty.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingSpecialty.LocationFloat = new DevExpress.Utils.PointFloat(753.4596F, 991.238F);
            this.txtTreatingSpecialty.Name = "txtTreatingSpecialty";
            this.txtTreatingSpecialty.SerializableRtfString = resources.GetString("txtTreatingSpecialty.SerializableRtfString");
            this.txtTreatingSpecialty.SizeF = new System.Drawing.SizeF(68.92242F, 15.85297F);
            this.txtTreatingSpecialty.StylePriority.UseFont = false;
            // 
            // txtTreatingLicenseNumber
            // 
            this.txtTreatingLicenseNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingLicenseNumber.CanGrow = false;
            this.txtTreatingLicenseNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(707.2562F, 972.9009F);
            this.txtTreatingLicenseNumber.Name = "txtTreatingLicenseNumber";
            this.txtTreatingLicenseNumber.SerializableRtfString = resources.GetString("txtTreatingLicenseNumber.SerializableRtfString");
            this.txtTreatingLicenseNumber.SizeF = new System.Drawing.SizeF(104.4689F, 12.1767F);
            this.txtTreatingLicenseNumber.StylePriority.UseFont = false;
            // 
            // txtTreatingNPI
            // 
            this.txtTreatingNPI.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingNPI.CanGrow = false;
            this.txtTreatingNPI.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingNPI.LocationFloat = new DevExpress.Utils.PointFloat(448.4273F, 975.8581F);
            this.txtTreatingNPI.Name = "txtTreatingNPI";
            this.txtTreatingNPI.SerializableRtfString = resources.GetString("txtTreatingNPI.SerializableRtfString");
            this.txtTreatingNPI.SizeF = new System.Drawing.SizeF(119.1438F, 15.85309F);
            this.txtTreatingNPI.StylePriority.UseFont = false;
            // 
            // txtTreatingDate
            // 
            this.txtTreatingDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingDate.CanGrow = false;
            this.txtTreatingDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingDate.LocationFloat = new DevExpress.Utils.PointFloat(702.4156F, 928.4753F);
            this.txtTreatingDate.Name = "txtTreatingDate";
            this.txtTreatingDate.SerializableRtfString = resources.GetString("txtTreatingDate.SerializableRtfString");
            this.txtTreatingDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
            this.txtTreatingDate.StylePriority.UseFont = false;
            // 
            // txtTreatingName
            // 
            this.txtTreatingName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingName.CanGrow = false;
            this.txtTreatingName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingName.LocationFloat = new DevExpress.Utils.PointFloat(463.9802F, 929.535F);
            this.txtTreatingName.Name = "txtTreatingName";
            this.txtTreatingName.SerializableRtfString = resources.GetString("txtTreatingName.SerializableRtfString");
            this.txtTreatingName.SizeF = new System.Drawing.SizeF(212.0926F, 15.85321F);
            this.txtTreatingName.StylePriority.UseFont = false;
            // 
            // txtTxInfoOrthoYes
            // 
            this.txtTxInfoOrthoYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoOrthoYes.BorderWidth = 0F;
            this.txtTxInfoOrthoYes.CanGrow = false;
            this.txtTxInfoOrthoYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoOrthoYes.LocationFloat = new DevExpress.Utils.PointFloat(542.1605F, 794.1177F);
            this.txtTxInfoOrthoYes.Name = "txtTxInfoOrthoYes";
            this.txtTxInfoOrthoYes.SerializableRtfString = resources.GetString("txtTxInfoOrthoYes.SerializableRtfString");
            this.txtTxInfoOrthoYes.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoOrthoYes.StylePriority.UseBorderWidth = false;
            this.txtTxInfoOrthoYes.StylePriority.UseFont = false;
            this.txtTxInfoOrthoYes.Visible = false;
            // 
            // txtTxInfoOrthoNo
            // 
            this.txtTxInfoOrthoNo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoOrthoNo.BorderWidth = 0F;
            this.txtTxInfoOrthoNo.CanGrow = false;
            this.txtTxInfoOrthoNo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoOrthoNo.LocationFloat = new DevExpress.Utils.PointFloat(453.4841F, 794.1177F);
            this.txtTxInfoOrthoNo.Name = "txtTxInfoOrthoNo";
            this.txtTxInfoOrthoNo.SerializableRtfString = resources.GetString("txtTxInfoOrthoNo.SerializableRtfString");
            this.txtTxInfoOrthoNo.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoOrthoNo.StylePriority.UseBorderWidth = false;
            this.txtTxInfoOrthoNo.StylePriority.UseFont = false;
            this.txtTxInfoOrthoNo.Visible = false;
            // 
            // txtPlaceOfTx
            // 
            this.txtPlaceOfTx.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPlaceOfTx.BorderWidth = 0F;
            this.txtPlaceOfTx.CanGrow = false;
            this.txtPlaceOfTx.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlaceOfTx.LocationFloat = new DevExpress.Utils.PointFloat(516.1605F, 744.7681F);
            this.txtPlaceOfTx.Name = "txtPlaceOfTx";
            this.txtPlaceOfTx.SerializableRtfString = resources.GetString("txtPlaceOfTx.SerializableRtfString");
            this.txtPlaceOfTx.SizeF = new System.Drawing.SizeF(23.30124F, 14.00641F);
            this.txtPlaceOfTx.StylePriority.UseBorderWidth = false;
            this.txtPlaceOfTx.StylePriority.UseFont = false;
            // 
            // txtBillingPhone
            // 
            this.txtBillingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingPhone.BackColor = System.Drawing.Color.White;
            this.txtBillingPhone.CanGrow = false;
            this.txtBillingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingPhone.LocationFloat = new DevExpress.Utils.PointFloat(104.586F, 1048.794F);
            this.txtBillingPhone.Name = "txtBillingPhone";
            this.txtBillingPhone.SerializableRtfString = resources.GetString("txtBillingPhone.SerializableRtfString");
            this.txtBillingPhone.SizeF = new System.Drawing.SizeF(96.95512F, 13F);
            this.txtBillingPhone.StylePriority.UseBackColor = false;
            this.txtBillingPhone.StylePriority.UseFont = false;
            // 
            // txtBillingSSN
            // 
            this.txtBillingSSN.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingSSN.CanGrow = false;
            this.txtBillingSSN.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingSSN.LocationFloat = new DevExpress.Utils.PointFloat(303.7815F, 1027.833F);
            this.txtBillingSSN.Name = "txtBillingSSN";
            this.txtBillingSSN.SerializableRtfString = resources.GetString("txtBillingSSN.SerializableRtfString");
            this.txtBillingSSN.SizeF = new System.Drawing.SizeF(124.5716F, 15.85315F);
            this.txtBillingSSN.StylePriority.UseFont = false;
            // 
            // txtBillingLicenseNumber
            // 
            this.txtBillingLicenseNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingLicenseNumber.CanGrow = false;
            this.txtBillingLicenseNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(166.0403F, 1027.833F);
            this.txtBillingLicenseNumber.Name = "txtBillingLicenseNumber";
            this.txtBillingLicenseNumber.SerializableRtfString = resources.GetString("txtBillingLicenseNumber.SerializableRtfString");
            this.txtBillingLicenseNumber.SizeF = new System.Drawing.SizeF(113.5349F, 15.85315F);
            this.txtBillingLicenseNumber.StylePriority.UseFont = false;
            // 
            // txtBillingNPI
            // 
            this.txtBillingNPI.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingNPI.CanGrow = false;
            this.txtBillingNPI.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingNPI.LocationFloat = new DevExpress.Utils.PointFloat(46.3774F, 1027.833F);
            this.txtBillingNPI.Name = "txtBillingNPI";
            this.txtBillingNPI.SerializableRtfString = resources.GetString("txtBillingNPI.SerializableRtfString");
            this.txtBillingNPI.SizeF = new System.Drawing.SizeF(109.2586F, 15.85315F);
            this.txtBillingNPI.StylePriority.UseFont = false;
            // 
            // txtBillingInfo
            // 
            this.txtBillingInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingInfo.CanGrow = false;
            this.txtBillingInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingInfo.LocationFloat = new DevExpress.Utils.PointFloat(43.45621F, 940.5F);
            this.txtBillingInfo.Name = "txtBillingInfo";
            this.txtBillingInfo.SerializableRtfString = resources.GetString("txtBillingInfo.SerializableRtfString");
            this.txtBillingInfo.SizeF = new System.Drawing.SizeF(357.8608F, 60.6449F);
            this.txtBillingInfo.StylePriority.UseFont = false;
            // 
            // txtAuthSubscriberDate
            // 
            this.txtAuthSubscriberDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthSubscriberDate.CanGrow = false;
            this.txtAuthSubscriberDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthSubscriberDate.LocationFloat = new DevExpress.Utils.PointFloat(311.262F, 865.5559F);
            this.txtAuthSubscriberDate.Name = "txtAuthSubscriberDate";
            this.txtAuthSubscriberDate.SerializableRtfString = resources.GetString("txtAuthSubscriberDate.SerializableRtfString");
            this.txtAuthSubscriberDate.SizeF = new System.Drawing.SizeF(66.55817F, 12.1767F);
            this.txtAuthSubscriberDate.StylePriority.UseFont = false;
            // 
            // txtAuthSubscriber
            // 
            this.txtAuthSubscriber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthSubscriber.CanGrow = false;
            this.txtAuthSubscriber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthSubscriber.LocationFloat = new DevExpress.Utils.PointFloat(47.50811F, 864.5858F);
            this.txtAuthSubscriber.Name = "txtAuthSubscriber";
            this.txtAuthSubscriber.SerializableRtfString = resources.GetString("txtAuthSubscriber.SerializableRtfString");
            this.txtAuthSubscriber.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
            this.txtAuthSubscriber.StylePriority.UseFont = false;
            // 
            // txtAuthPatientDate
            // 
            this.txtAuthPatientDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthPatientDate.CanGrow = false;
            this.txtAuthPatientDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthPatientDate.LocationFloat = new DevExpress.Utils.PointFloat(310.6493F, 801.5933F);
            this.txtAuthPatientDate.Name = "txtAuthPatientDate";
            this.txtAuthPatientDate.SerializableRtfString = resources.GetString("txtAuthPatientDate.SerializableRtfString");
            this.txtAuthPatientDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
            this.txtAuthPatientDate.StylePriority.UseFont = false;
            // 
            // txtAuthPatient
            // 
            this.txtAuthPatient.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthPatient.CanGrow = false;
            this.txtAuthPatient.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthPatient.LocationFloat = new DevExpress.Utils.PointFloat(48.14128F, 801.652F);
            this.txtAuthPatient.Name = "txtAuthPatient";
            this.txtAuthPatient.SerializableRtfString = resources.GetString("txtAuthPatient.SerializableRtfString");
            this.txtAuthPatient.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
            this.txtAuthPatient.StylePriority.UseFont = false;
            // 
            // txtTotalFee
            // 
            this.txtTotalFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFee.LocationFloat = new DevExpress.Utils.PointFloat(756.1365F, 685.0918F);
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtTotalFee.SizeF = new System.Drawing.SizeF(67.89063F, 15.96875F);
            this.txtTotalFee.StylePriority.UseFont = false;
            this.txtTotalFee.StylePriority.UseTextAlignment = false;
            this.txtTotalFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblDetails
            // 
            this.tblDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.tblDetails.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(34.71073F, 482.6705F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetails.SizeF = new System.Drawing.SizeF(792.993F, 16.75003F);
            this.tblDetails.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.dtlProcDate,
            this.dtlArea,
            this.dtlToothSystem,
            this.dtlToothNumber,
            this.dtlToothSurface,
            this.dtlProcCode,
            this.dtlSpacer,
            this.dtlDescription,
            this.dtlFee});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.StylePriority.UseTextAlignment = false;
            this.rowDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.rowDetail.Weight = 1D;
            // 
            // dtlProcDate
            // 
            this.dtlProcDate.CanGrow = false;
            this.dtlProcDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlProcDate.Name = "dtlProcDate";
            this.dtlProcDate.StylePriority.UseFont = false;
            this.dtlProcDate.StylePriority.UseTextAlignment = false;
            this.dtlProcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dtlProcDate.Weight = 1.4550852630519993D;
            // 
            // dtlArea
            // 
            this.dtlArea.CanGrow = false;
            this.dtlArea.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlArea.Name = "dtlArea";
            this.dtlArea.StylePriority.UseFont = false;
            this.dtlArea.Weight = 0.37130751606883206D;
            // 
            // dtlToothSystem
            // 
            this.dtlToothSystem.CanGrow = false;
            this.dtlToothSystem.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothSystem.Name = "dtlToothSystem";
            this.dtlToothSystem.StylePriority.UseFont = false;
            this.dtlToothSystem.Weight = 0.40891418597899776D;
            // 
            // dtlToothNumber
            // 
            this.dtlToothNumber.CanGrow = false;
            this.dtlToothNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothNumber.Name = "dtlToothNumber";
            this.dtlToothNumber.StylePriority.UseFont = false;
            this.dtlToothNumber.Weight = 1.6613454754270505D;
            // 
            // dtlToothSurface
            // 
            this.dtlToothSurface.CanGrow = false;
            this.dtlToothSurface.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothSurface.Name = "dtlToothSurface";
            this.dtlToothSurface.StylePriority.UseFont = false;
            this.dtlToothSurface.Weight = 0.9375303965883752D;
            // 
            // dtlProcCode
            // 
            this.dtlProcCode.CanGrow = false;
            this.dtlProcCode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlProcCode.Name = "dtlProcCode";
            this.dtlProcCode.StylePriority.UseFont = false;
            this.dtlProcCode.StylePriority.UseTextAlignment = false;
            this.dtlProcCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dtlProcCode.Weight = 0.7946098075231148D;
            // 
            // dtlSpacer
            // 
            this.dtlSpacer.CanGrow = false;
            this.dtlSpacer.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlSpacer.Name = "dtlSpacer";
            this.dtlSpacer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.dtlSpacer.StylePriority.UseFont = false;
            this.dtlSpacer.StylePriority.UsePadding = false;
            this.dtlSpacer.StylePriority.UseTextAlignment = false;
            this.dtlSpacer.Weight = 1.307524826630421D;
            // 
            // dtlDescription
            // 
            this.dtlDescription.CanGrow = false;
            this.dtlDescription.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlDescription.Name = "dtlDescription";
            this.dtlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.dtlDescription.StylePriority.UseFont = false;
            this.dtlDescription.StylePriority.UsePadding = false;
            this.dtlDescription.StylePriority.UseTextAlignment = false;
            this.dtlDescription.Weight = 3.14522715980699D;
            // 
            // dtlFee
            // 
            this.dtlFee.CanGrow = false;
            this.dtlFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlFee.Name = "dtlFee";
            this.dtlFee.StylePriority.UseFont = false;
            this.dtlFee.StylePriority.UseTextAlignment = false;
            this.dtlFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dtlFee.Weight = 0.9427721400346923D;
            // 
            // txtPatInfoGenderF
            // 
            this.txtPatInfoGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoGenderF.BorderWidth = 0F;
            this.txtPatInfoGenderF.CanGrow = false;
            this.txtPatInfoGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoGenderF.LocationFloat = new DevExpress.Utils.PointFloat(603.5207F, 423.8272F);
            this.txtPatInfoGenderF.Name = "txtPatInfoGenderF";
            this.txtPatInfoGenderF.SerializableRtfString = resources.GetString("txtPatInfoGenderF.SerializableRtfString");
            this.txtPatInfoGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoGenderF.StylePriority.UseBorderWidth = false;
            this.txtPatInfoGenderF.StylePriority.UseFont = false;
            this.txtPatInfoGenderF.Visible = false;
            // 
            // txtPatInfoID
            // 
            this.txtPatInfoID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoID.CanGrow = false;
            this.txtPatInfoID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoID.LocationFloat = new DevExpress.Utils.PointFloat(672.7834F, 420.5686F);
            this.txtPatInfoID.Name = "txtPatInfoID";
            this.txtPatInfoID.SerializableRtfString = resources.GetString("txtPatInfoID.SerializableRtfString");
            this.txtPatInfoID.SizeF = new System.Drawing.SizeF(152.7125F, 16.51724F);
            this.txtPatInfoID.StylePriority.UseFont = false;
            // 
            // txtPatInfoGenderM
            // 
            this.txtPatInfoGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoGenderM.BorderWidth = 0F;
            this.txtPatInfoGenderM.CanGrow = false;
            this.txtPatInfoGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoGenderM.LocationFloat = new DevExpress.Utils.PointFloat(584.0206F, 423.8272F);
            this.txtPatInfoGenderM.Name = "txtPatInfoGenderM";
            this.txtPatInfoGenderM.SerializableRtfString = resources.GetString("txtPatInfoGenderM.SerializableRtfString");
            this.txtPatInfoGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoGenderM.StylePriority.UseBorderWidth = false;
            this.txtPatInfoGenderM.StylePriority.UseFont = false;
            this.txtPatInfoGenderM.Visible = false;
            // 
            // txtPatInfoBirthDate
            // 
            this.txtPatInfoBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoBirthDate.CanGrow = false;
            this.txtPatInfoBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(447.7991F, 420.5686F);
            this.txtPatInfoBirthDate.Name = "txtPatInfoBirthDate";
            this.txtPatInfoBirthDate.SerializableRtfString = resources.GetString("txtPatInfoBirthDate.SerializableRtfString");
            this.txtPatInfoBirthDate.SizeF = new System.Drawing.SizeF(106.9304F, 16.51724F);
            this.txtPatInfoBirthDate.StylePriority.UseFont = false;
            // 
            // txtPatInfo
            // 
            this.txtPatInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfo.CanGrow = false;
            this.txtPatInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfo.LocationFloat = new DevExpress.Utils.PointFloat(434.7924F, 338.5416F);
            this.txtPatInfo.Name = "txtPatInfo";
            this.txtPatInfo.SerializableRtfString = resources.GetString("txtPatInfo.SerializableRtfString");
            this.txtPatInfo.SizeF = new System.Drawing.SizeF(361.8959F, 56.98108F);
            this.txtPatInfo.StylePriority.UseFont = false;
            // 
            // txtPatInfoRelationOther
            // 
            this.txtPatInfoRelationOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoRelationOther.BorderWidth = 0F;
            this.txtPatInfoRelationOther.CanGrow = false;
            this.txtPatInfoRelationOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoRelationOther.LocationFloat = new DevExpress.Utils.PointFloat(651.5234F, 306.3726F);
            this.txtPatInfoRelationOther.Name = "txtPatInfoRelationOther";
            this.txtPatInfoRelationOther.SerializableRtfString = resources.GetString("txtPatInfoRelationOther.SerializableRtfString");
            this.txtPatInfoRelationOther.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoRelationOther.StylePriority.UseBorderWidth = false;
            this.txtPatInfoRelationOther.StylePriority.UseFont = false;
            this.txtPatInfoRelationOther.Visible = false;
            // 
            // txtPatInfoRelationDependent
            // 
            this.txtPatInfoRelationDependent.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoRelationDependent.BorderWidth = 0F;
            this.txtPatInfoRelationDependent.CanGrow = false;
            this.txtPatInfoRelationDependent.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoRelationDependent.LocationFloat = new DevExpress.Utils.PointFloat(561.3471F, 306.3726F);
            this.txtPatInfoRelationDependent.Name = "txtPatInfoRelationDependent";
            this.txtPatInfoRelationDependent.SerializableRtfString = resources.GetString("txtPatInfoRelationDependent.SerializableRtfString");
            this.txtPatInfoRelationDependent.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoRelationDependent.StylePriority.UseBorderWidth = false;
            this.txtPatInfoRelationDependent.StylePriority.UseFont = false;
            this.txtPatInfoRelationDependent.Visible = false;
            // 
            // txtPatInfoRelationSpouse
            // 
            this.txtPatInfoRelationSpouse.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoRelationSpouse.BorderWidth = 0F;
            this.txtPatInfoRelationSpouse.CanGrow = false;
            this.txtPatInfoRelationSpouse.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoRelationSpouse.LocationFloat = new DevExpress.Utils.PointFloat(500.8578F, 306.3726F);
            this.txtPatInfoRelationSpouse.Name = "txtPatInfoRelationSpouse";
            this.txtPatInfoRelationSpouse.SerializableRtfString = resources.GetString("txtPatInfoRelationSpouse.SerializableRtfString");
            this.txtPatInfoRelationSpouse.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoRelationSpouse.StylePriority.UseBorderWidth = false;
            this.txtPatInfoRelationSpouse.StylePriority.UseFont = false;
            this.txtPatInfoRelationSpouse.Visible = false;
            // 
            // txtPatInfoRelationSelf
            // 
            this.txtPatInfoRelationSelf.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoRelationSelf.BorderWidth = 0F;
            this.txtPatInfoRelationSelf.CanGrow = false;
            this.txtPatInfoRelationSelf.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoRelationSelf.LocationFloat = new DevExpress.Utils.PointFloat(450.5511F, 306.3726F);
            this.txtPatInfoRelationSelf.Name = "txtPatInfoRelationSelf";
            this.txtPatInfoRelationSelf.SerializableRtfString = resources.GetString("txtPatInfoRelationSelf.SerializableRtfString");
            this.txtPatInfoRelationSelf.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoRelationSelf.StylePriority.UseBorderWidth = false;
            this.txtPatInfoRelationSelf.StylePriority.UseFont = false;
            this.txtPatInfoRelationSelf.Visible = false;
            // 
            // txtSubscriberEmployerName
            // 
            this.txtSubscriberEmployerName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberEmployerName.CanGrow = false;
            this.txtSubscriberEmployerName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberEmployerName.LocationFloat = new DevExpress.Utils.PointFloat(569.342F, 254.3889F);
            this.txtSubscriberEmployerName.Name = "txtSubscriberEmployerName";
            this.txtSubscriberEmployerName.SerializableRtfString = resources.GetString("txtSubscriberEmployerName.SerializableRtfString");
            this.txtSubscriberEmployerName.SizeF = new System.Drawing.SizeF(245.6399F, 16.51724F);
            this.txtSubscriberEmployerName.StylePriority.UseFont = false;
            // 
            // txtSubscriberGroupNumber
            // 
            this.txtSubscriberGroupNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGroupNumber.CanGrow = false;
            this.txtSubscriberGroupNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(434.7832F, 254.3889F);
            this.txtSubscriberGroupNumber.Name = "txtSubscriberGroupNumber";
            this.txtSubscriberGroupNumber.SerializableRtfString = resources.GetString("txtSubscriberGroupNumber.SerializableRtfString");
            this.txtSubscriberGroupNumber.SizeF = new System.Drawing.SizeF(118.9496F, 16.51727F);
            this.txtSubscriberGroupNumber.StylePriority.UseFont = false;
            // 
            // txtSubscriberID
            // 
            this.txtSubscriberID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberID.CanGrow = false;
            this.txtSubscriberID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(655.8468F, 221.75F);
            this.txtSubscriberID.Name = "txtSubscriberID";
            this.txtSubscriberID.SerializableRtfString = resources.GetString("txtSubscriberID.SerializableRtfString");
            this.txtSubscriberID.SizeF = new System.Drawing.SizeF(157.4384F, 16.51727F);
            this.txtSubscriberID.StylePriority.UseFont = false;
            // 
            // txtSubscriberGenderF
            // 
            this.txtSubscriberGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGenderF.BorderWidth = 0F;
            this.txtSubscriberGenderF.CanGrow = false;
            this.txtSubscriberGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGenderF.LocationFloat = new DevExpress.Utils.PointFloat(603.4496F, 221.3691F);
            this.txtSubscriberGenderF.Name = "txtSubscriberGenderF";
            this.txtSubscriberGenderF.SerializableRtfString = resources.GetString("txtSubscriberGenderF.SerializableRtfString");
            this.txtSubscriberGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtSubscriberGenderF.StylePriority.UseBorderWidth = false;
            this.txtSubscriberGenderF.StylePriority.UseFont = false;
            this.txtSubscriberGenderF.Visible = false;
            // 
            // txtSubscriberGenderM
            // 
            this.txtSubscriberGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGenderM.BorderWidth = 0F;
            this.txtSubscriberGenderM.CanGrow = false;
            this.txtSubscriberGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGenderM.LocationFloat = new DevExpress.Utils.PointFloat(582.0551F, 221.3691F);
            this.txtSubscriberGenderM.Name = "txtSubscriberGenderM";
            this.txtSubscriberGenderM.SerializableRtfString = resources.GetString("txtSubscriberGenderM.SerializableRtfString");
            this.txtSubscriberGenderM.SizeF = new System.Drawing.SizeF(8.84082F, 10F);
            this.txtSubscriberGenderM.StylePriority.UseBorderWidth = false;
            this.txtSubscriberGenderM.StylePriority.UseFont = false;
            this.txtSubscriberGenderM.Visible = false;
            // 
            // txtSubscriberBirthDate
            // 
            this.txtSubscriberBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberBirthDate.CanGrow = false;
            this.txtSubscriberBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(434.7016F, 221.1131F);
            this.txtSubscriberBirthDate.Name = "txtSubscriberBirthDate";
            this.txtSubscriberBirthDate.SerializableRtfString = resources.GetString("txtSubscriberBirthDate.SerializableRtfString");
            this.txtSubscriberBirthDate.SizeF = new System.Drawing.SizeF(118.9495F, 16.51727F);
            this.txtSubscriberBirthDate.StylePriority.UseFont = false;
            // 
            // txtSubscriberInfo
            // 
            this.txtSubscriberInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberInfo.CanGrow = false;
            this.txtSubscriberInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberInfo.LocationFloat = new DevExpress.Utils.PointFloat(434.2315F, 143.4524F);
            this.txtSubscriberInfo.Name = "txtSubscriberInfo";
            this.txtSubscriberInfo.SerializableRtfString = resources.GetString("txtSubscriberInfo.SerializableRtfString");
            this.txtSubscriberInfo.SizeF = new System.Drawing.SizeF(375.7848F, 54.20328F);
            // 
            // txtOtherInfo
            // 
            this.txtOtherInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherInfo.CanGrow = false;
            this.txtOtherInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherInfo.LocationFloat = new DevExpress.Utils.PointFloat(28.92212F, 376.7678F);
            this.txtOtherInfo.Name = "txtOtherInfo";
            this.txtOtherInfo.SerializableRtfString = resources.GetString("txtOtherInfo.SerializableRtfString");
            this.txtOtherInfo.SizeF = new System.Drawing.SizeF(362.8911F, 42.85757F);
            this.txtOtherInfo.StylePriority.UseFont = false;
            // 
            // txtOtherPatRelationshipOther
            // 
            this.txtOtherPatRelationshipOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherPatRelationshipOther.BorderWidth = 0F;
            this.txtOtherPatRelationshipOther.CanGrow = false;
            this.txtOtherPatRelationshipOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPatRelationshipOther.LocationFloat = new DevExpress.Utils.PointFloat(349.0811F, 346.1538F);
            this.txtOtherPatRelationshipOther.Name = "txtOtherPatRelationshipOther";
            this.txtOtherPatRelationshipOther.SerializableRtfString = resources.GetString("txtOtherPatRelationshipOther.SerializableRtfString");
            this.txtOtherPatRelationshipOther.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherPatRelationshipOther.StylePriority.UseBorderWidth = false;
            this.txtOtherPatRelationshipOther.StylePriority.UseFont = false;
            this.txtOtherPatRelationshipOther.Visible = false;
            // 
            // txtOtherPatRelationshipDependent
            // 
            this.txtOtherPatRelationshipDependent.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherPatRelationshipDependent.BorderWidth = 0F;
            this.txtOtherPatRelationshipDependent.CanGrow = false;
            this.txtOtherPatRelationshipDependent.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPatRelationshipDependent.LocationFloat = new DevExpress.Utils.PointFloat(279.6949F, 346.1538F);
            this.txtOtherPatRelationshipDependent.Name = "txtOtherPatRelationshipDependent";
            this.txtOtherPatRelationshipDependent.SerializableRtfString = resources.GetString("txtOtherPatRelationshipDependent.SerializableRtfString");
            this.txtOtherPatRelationshipDependent.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherPatRelationshipDependent.StylePriority.UseBorderWidth = false;
            this.txtOtherPatRelationshipDependent.StylePriority.UseFont = false;
            this.txtOtherPatRelationshipDependent.Visible = false;
            // 
            // txtOtherPatRelationshipSpouse
            // 
            this.txtOtherPatRelationshipSpouse.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherPatRelationshipSpouse.BorderWidth = 0F;
            this.txtOtherPatRelationshipSpouse.CanGrow = false;
            this.txtOtherPatRelationshipSpouse.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPatRelationshipSpouse.LocationFloat = new DevExpress.Utils.PointFloat(221.1071F, 346.1538F);
            this.txtOtherPatRelationshipSpouse.Name = "txtOtherPatRelationshipSpouse";
            this.txtOtherPatRelationshipSpouse.SerializableRtfString = resources.GetString("txtOtherPatRelationshipSpouse.SerializableRtfString");
            this.txtOtherPatRelationshipSpouse.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherPatRelationshipSpouse.StylePriority.UseBorderWidth = false;
            this.txtOtherPatRelationshipSpouse.StylePriority.UseFont = false;
            this.txtOtherPatRelationshipSpouse.Visible = false;
            // 
            // txtOtherPatRelationshipSelf
            // 
            this.txtOtherPatRelationshipSelf.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherPatRelationshipSelf.BorderWidth = 0F;
            this.txtOtherPatRelationshipSelf.CanGrow = false;
            this.txtOtherPatRelationshipSelf.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPatRelationshipSelf.LocationFloat = new DevExpress.Utils.PointFloat(170.4407F, 346.1538F);
            this.txtOtherPatRelationshipSelf.Name = "txtOtherPatRelationshipSelf";
            this.txtOtherPatRelationshipSelf.SerializableRtfString = resources.GetString("txtOtherPatRelationshipSelf.SerializableRtfString");
            this.txtOtherPatRelationshipSelf.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherPatRelationshipSelf.StylePriority.UseBorderWidth = false;
            this.txtOtherPatRelationshipSelf.StylePriority.UseFont = false;
            this.txtOtherPatRelationshipSelf.Visible = false;
            // 
            // txtOtherGroupNumber
            // 
            this.txtOtherGroupNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherGroupNumber.CanGrow = false;
            this.txtOtherGroupNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(25.80273F, 348.3628F);
            this.txtOtherGroupNumber.Name = "txtOtherGroupNumber";
            this.txtOtherGroupNumber.SerializableRtfString = resources.GetString("txtOtherGroupNumber.SerializableRtfString");
            this.txtOtherGroupNumber.SizeF = new System.Drawing.SizeF(124.8039F, 15.85315F);
            this.txtOtherGroupNumber.StylePriority.UseFont = false;
            // 
            // txtOtherSubscriberID
            // 
            this.txtOtherSubscriberID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherSubscriberID.BorderWidth = 0F;
            this.txtOtherSubscriberID.CanGrow = false;
            this.txtOtherSubscriberID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(240.997F, 313.8369F);
            this.txtOtherSubscriberID.Name = "txtOtherSubscriberID";
            this.txtOtherSubscriberID.SerializableRtfString = resources.GetString("txtOtherSubscriberID.SerializableRtfString");
            this.txtOtherSubscriberID.SizeF = new System.Drawing.SizeF(164.2313F, 15.01233F);
            this.txtOtherSubscriberID.StylePriority.UseBorderWidth = false;
            this.txtOtherSubscriberID.StylePriority.UseFont = false;
            // 
            // txtOtherGenderF
            // 
            this.txtOtherGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherGenderF.BorderWidth = 0F;
            this.txtOtherGenderF.CanGrow = false;
            this.txtOtherGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherGenderF.LocationFloat = new DevExpress.Utils.PointFloat(194.04F, 315.3409F);
            this.txtOtherGenderF.Name = "txtOtherGenderF";
            this.txtOtherGenderF.SerializableRtfString = resources.GetString("txtOtherGenderF.SerializableRtfString");
            this.txtOtherGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherGenderF.StylePriority.UseBorderWidth = false;
            this.txtOtherGenderF.StylePriority.UseFont = false;
            this.txtOtherGenderF.Visible = false;
            // 
            // txtOtherGenderM
            // 
            this.txtOtherGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherGenderM.BorderWidth = 0F;
            this.txtOtherGenderM.CanGrow = false;
            this.txtOtherGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherGenderM.LocationFloat = new DevExpress.Utils.PointFloat(173.4572F, 315.3409F);
            this.txtOtherGenderM.Name = "txtOtherGenderM";
            this.txtOtherGenderM.SerializableRtfString = resources.GetString("txtOtherGenderM.SerializableRtfString");
            this.txtOtherGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherGenderM.StylePriority.UseBorderWidth = false;
            this.txtOtherGenderM.StylePriority.UseFont = false;
            this.txtOtherGenderM.Visible = false;
            // 
            // txtOtherBirthDate
            // 
            this.txtOtherBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherBirthDate.BorderWidth = 0F;
            this.txtOtherBirthDate.CanGrow = false;
            this.txtOtherBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(22.57567F, 317.7255F);
            this.txtOtherBirthDate.Name = "txtOtherBirthDate";
            this.txtOtherBirthDate.SerializableRtfString = resources.GetString("txtOtherBirthDate.SerializableRtfString");
            this.txtOtherBirthDate.SizeF = new System.Drawing.SizeF(124.8038F, 15.01236F);
            this.txtOtherBirthDate.StylePriority.UseBorderWidth = false;
            this.txtOtherBirthDate.StylePriority.UseFont = false;
            // 
            // txtOtherSubscriberName
            // 
            this.txtOtherSubscriberName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherSubscriberName.CanGrow = false;
            this.txtOtherSubscriberName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherSubscriberName.LocationFloat = new DevExpress.Utils.PointFloat(22.98413F, 284.6373F);
            this.txtOtherSubscriberName.Name = "txtOtherSubscriberName";
            this.txtOtherSubscriberName.SerializableRtfString = resources.GetString("txtOtherSubscriberName.SerializableRtfString");
            this.txtOtherSubscriberName.SizeF = new System.Drawing.SizeF(373.8865F, 17.53476F);
            this.txtOtherSubscriberName.StylePriority.UseFont = false;
            // 
            // txtOtherMedicalCoverage
            // 
            this.txtOtherMedicalCoverage.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherMedicalCoverage.BorderWidth = 0F;
            this.txtOtherMedicalCoverage.CanGrow = false;
            this.txtOtherMedicalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherMedicalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(154.6563F, 257.6818F);
            this.txtOtherMedicalCoverage.Name = "txtOtherMedicalCoverage";
            this.txtOtherMedicalCoverage.SerializableRtfString = resources.GetString("txtOtherMedicalCoverage.SerializableRtfString");
            this.txtOtherMedicalCoverage.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherMedicalCoverage.StylePriority.UseBorderWidth = false;
            this.txtOtherMedicalCoverage.StylePriority.UseFont = false;
            this.txtOtherMedicalCoverage.Visible = false;
            // 
            // txtOtherDentalCoverage
            // 
            this.txtOtherDentalCoverage.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherDentalCoverage.BorderWidth = 0F;
            this.txtOtherDentalCoverage.CanGrow = false;
            this.txtOtherDentalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherDentalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(75.77547F, 257.6818F);
            this.txtOtherDentalCoverage.Name = "txtOtherDentalCoverage";
            this.txtOtherDentalCoverage.SerializableRtfString = resources.GetString("txtOtherDentalCoverage.SerializableRtfString");
            this.txtOtherDentalCoverage.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherDentalCoverage.StylePriority.UseBorderWidth = false;
            this.txtOtherDentalCoverage.StylePriority.UseFont = false;
            this.txtOtherDentalCoverage.Visible = false;
            // 
            // txtInsuranceInfo
            // 
            this.txtInsuranceInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtInsuranceInfo.CanGrow = false;
            this.txtInsuranceInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceInfo.LocationFloat = new DevExpress.Utils.PointFloat(28.35561F, 151.9231F);
            this.txtInsuranceInfo.Name = "txtInsuranceInfo";
            this.txtInsuranceInfo.SerializableRtfString = resources.GetString("txtInsuranceInfo.SerializableRtfString");
            this.txtInsuranceInfo.SizeF = new System.Drawing.SizeF(365.7846F, 50.90826F);
            this.txtInsuranceInfo.StylePriority.UseFont = false;
            // 
            // txtPreAuthNumber
            // 
            this.txtPreAuthNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPreAuthNumber.CanGrow = false;
            this.txtPreAuthNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreAuthNumber.LocationFloat = new DevExpress.Utils.PointFloat(32.71533F, 104.1577F);
            this.txtPreAuthNumber.Name = "txtPreAuthNumber";
            this.txtPreAuthNumber.SerializableRtfString = resources.GetString("txtPreAuthNumber.SerializableRtfString");
            this.txtPreAuthNumber.SizeF = new System.Drawing.SizeF(367.8597F, 12.76334F);
            this.txtPreAuthNumber.StylePriority.UseFont = false;
            // 
            // txtHeaderRequest
            // 
            this.txtHeaderRequest.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtHeaderRequest.BorderWidth = 0F;
            this.txtHeaderRequest.CanGrow = false;
            this.txtHeaderRequest.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeaderRequest.LocationFloat = new DevExpress.Utils.PointFloat(225.5881F, 59.82944F);
            this.txtHeaderRequest.Name = "txtHeaderRequest";
            this.txtHeaderRequest.SerializableRtfString = resources.GetString("txtHeaderRequest.SerializableRtfString");
            this.txtHeaderRequest.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtHeaderRequest.StylePriority.UseBorderWidth = false;
            this.txtHeaderRequest.StylePriority.UseFont = false;
            this.txtHeaderRequest.Visible = false;
            // 
            // txtHeaderStatement
            // 
            this.txtHeaderStatement.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtHeaderStatement.BorderWidth = 0F;
            this.txtHeaderStatement.CanGrow = false;
            this.txtHeaderStatement.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeaderStatement.LocationFloat = new DevExpress.Utils.PointFloat(38.12842F, 78.70535F);
            this.txtHeaderStatement.Name = "txtHeaderStatement";
            this.txtHeaderStatement.SerializableRtfString = resources.GetString("txtHeaderStatement.SerializableRtfString");
            this.txtHeaderStatement.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtHeaderStatement.StylePriority.UseBorderWidth = false;
            this.txtHeaderStatement.StylePriority.UseFont = false;
            this.txtHeaderStatement.Visible = false;
            // 
            // pic
            // 
            this.pic.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("pic.ImageSource"));
            this.pic.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pic.Name = "pic";
            this.pic.SizeF = new System.Drawing.SizeF(850F, 1100F);
            this.pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.Visible = false;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Formatting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // formattingRule2
            // 
            this.formattingRule2.Formatting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.formattingRule2.Name = "formattingRule2";
            // 
            // styleX
            // 
            this.styleX.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleX.Name = "styleX";
            this.styleX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.Font = new System.Drawing.Font("Viner Hand ITC", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // rptInitialClaim2024DataOnly
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Bookmark = "Initial Claim";
            this.DefaultPrinterSettingsUsing.UsePaperKind = true;
            this.DesignerOptions.ShowPrintingWarnings = false;
            this.ImageResources.AddRange(new DevExpress.XtraPrinting.Drawing.ImageItem[] {
            new DevExpress.XtraPrinting.Drawing.ImageItem("imageItem1", new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("$this.ImageResources")))});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.None;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.styleX,
            this.xrControlStyle2});
            this.Version = "19.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptInitialClaim_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.rptInitialClaim_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondaryPayorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisFirstDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoAccidentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoXRays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingLicenseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingNPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaceOfTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingLicenseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingNPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriberDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthPatientDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationDependent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSpouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberEmployerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGroupNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriberInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipDependent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSpouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGroupNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherMedicalCoverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherDentalCoverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #endregion Auto-Generated Code
    }
}
