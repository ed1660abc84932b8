/*
 * Renders an insurance claim form from one claim and its procedure lines by writing text into
 * positioned fields laid over a full-page background image, and by ticking boxes through the
 * visibility of small fields. Get splits the lines into chunks, builds one report per chunk
 * through FillData, renders each one and appends its pages to a single container report that is
 * returned to the caller. FillData looks up the policies, carriers, coverages, patient, employer
 * and treatment plans for the claim and fills the form's sections. The treating-doctor block is
 * read from the claim's letter log XML when that can be parsed; otherwise it comes from doctor
 * records and office settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Xml.Linq;
using System.Xml;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business;
using DPMS.Business.Maint;

namespace DPMS.Reports.Forms.Insurance
{
    public partial class rptInitialClaim2012
    {
        /// <summary>
        /// Builds the designer layout. The detail table starts with a single row, and FillData
        /// grows it one row per printed procedure line.
        /// </summary>
        public rptInitialClaim2012()
        {
            InitializeComponent();

            InitializeCustom();
        }

        private void InitializeCustom()
        {
        }

        /// <summary>
        /// Returns one report holding the pages for the whole claim. Lines are printed in chunks of
        /// ten per form, or all on one form when the primary carrier is flagged MedicaidPayUpFront.
        /// For example, 23 lines normally give three forms holding 10, 10 and 3 lines. An empty
        /// DetailList never enters the loop, so the container comes back with no claim pages.
        /// </summary>
        public static XtraReport Get(Business.Insurance.TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> DetailList)
        {
            // A null claim yields a blank form with only the designer layout and no data filled
            // in.
            if (Claim == null)
                return new rptInitialClaim2012();

            // This plain report only collects pages. Its document is created before any pages are
            // appended from the per-chunk reports.
            XtraReport temp = new DevExpress.XtraReports.UI.XtraReport();
            temp.CreateDocument();

            IEnumerable<TInsuranceInitialClaimDetail> cdetail = DetailList;

            IEnumerable<TInsuranceInitialClaimDetail> childDetail;

            List<rptInitialClaim2012> rpts;
            rpts = new List<rptInitialClaim2012>();

            DPMS.Business.Insurance.TInsuranceCarrier carrier = null;
            // The pay-up-front flag comes from the carrier of the first policy returned for the
            // primary policy ID. Without a primary policy, carrier stays null and the flag is
            // false.
            if (Claim.PrimaryInsPol != null)
            {
                var pol = DPMS.Business.Insurance.TInsurancePolList.GetByPolicyID(Claim.PrimaryInsPol.Value);
                int? polCarrierID = pol.FirstOrDefault().PolCarrierID;
                carrier = DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(polCarrierID.Value);
            }

            // The null-coalescing operator turns a missing carrier into false, so normal ten-line
            // chunking applies.
            bool payFirst = (carrier?.MedicaidPayUpFront ?? false) == true;

            while (cdetail.Any())
            {
                // Take and Skip are deferred, so cdetail becomes a chain of Skip calls over
                // DetailList. ToList below fixes the current chunk before it is handed to
                // FillData.
                childDetail = payFirst == true ? cdetail : cdetail.Take(10);

                rptInitialClaim2012 rpt = new rptInitialClaim2012();
                rpt.FillData(Claim, childDetail.ToList());

                rpts.Add(rpt);

                // In pay-up-front mode everything is skipped at once, so the loop ends after a
                // single report.
                cdetail = payFirst == true ? cdetail.Skip(cdetail.Count()) : cdetail.Skip(10);
            }

            // Each report's document is generated only after all chunks are filled, and its pages
            // are added in chunk order. This keeps the form sequence matching the line order.
            foreach (rptInitialClaim2012 rpt in rpts)
            {
                rpt.CreateDocument();
                temp.Pages.AddRange(rpt.Pages);
            }

            return temp;
        }

        /// <summary>
        /// Fills this form from the claim and its chunk of detail lines. The method returns early,
        /// leaving fields blank, when the claim or its primary policy is null. The treatment plans
        /// fetched here drive both the procedure rows and the fallback doctor lookup.
        /// </summary>
        private void FillData(Business.Insurance.TInsuranceInitialClaim claim, List<TInsuranceInitialClaimDetail> detailList)
        {
            if (claim == null)
                return;

            #region prepare data
            var Today = DateTimer.Today;

            //PENTING: TIDAK USAH RE-FETCH CLAIM + Detail DI SINI

            var letterLog = Business.Letters.TLetterLog.GetByInsuranceClaim(claim);

            // Only details carrying a treatment number are looked up, and duplicates are removed
            // before the array is passed in. Details without a number can never match in the join
            // below, so they are not printed.
            DPMS.Business.Treatment.TDentalTreatmentPlanList dt = DPMS.Business.Treatment.TDentalTreatmentPlanList.GetByTxNumberArray(
                detailList
                .Where(d => d.ProcedureTxNumber != null)
                .Select(d => d.ProcedureTxNumber.Value)
                .Distinct()
                .ToArray());
            #endregion

            if (claim.PrimaryInsPol == null)
                return;

            // The subscriber is the first policy matching both the primary policy ID and the
            // claim's patient. The group number comes from that policy's coverage when one is set.
            var cPolicies = DPMS.Business.Insurance.TInsurancePolList.Get(new TInsurancePolCriteria() { PolicyID = claim.PrimaryInsPol.Value, PolPatientID = claim.PatsNumber });
            DPMS.Business.Insurance.TInsurancePol subscriber;
            DPMS.Business.Insurance.TInsCoverage coverage;
            if (cPolicies.Count > 0)
            {
                subscriber = cPolicies[0];
                coverage = subscriber.PolCoverageID != null ? DPMS.Business.Insurance.TInsCoverage.GetByCoverageID(subscriber.PolCoverageID.Value) : null;
            }
            else
            {
                subscriber = null;
                coverage = null;
            }

            // The secondary coverage is the policy's own coverage when set. Otherwise it is the
            // one flagged as default among the policy's coverages.
            DPMS.Business.Insurance.TInsurancePol sec_pol = claim.SecondaryInsPol != null ? DPMS.Business.Insurance.TInsurancePol.GetByPolicyID(claim.SecondaryInsPol.Value) : null;
            DPMS.Business.Insurance.TInsCoverage sec_coverage = sec_pol == null ? null :
                sec_pol.PolCoverageID != null ?
                    DPMS.Business.Insurance.TInsCoverage.GetByCoverageID(sec_pol.PolCoverageID.Value)
                :
                    sec_pol.GetCoverages().First(c => c.IsDefaultCoverage)
                    ;

            DPMS.Business.Insurance.TInsuranceCarrier carrierSubs = null;
            DPMS.Business.Insurance.TInsuranceCarrier carrierSecond = null;
            if (subscriber != null)
                carrierSubs = subscriber.PolCarrierID != null ? DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(Int32.Parse(subscriber.PolCarrierID.ToString())) : null;
            if (sec_pol != null)
                carrierSecond = sec_pol.PolCarrierID != null ? DPMS.Business.Insurance.TInsuranceCarrier.GetByCarrierID(Int32.Parse(sec_pol.PolCarrierID.ToString())) : null;

            #region setup visibility and form control values
            // A TreatmentMethod of "0" ticks the request box; any other value ticks the statement
            // box, so exactly one of the two shows.
            txtHeaderStatement.Visible = claim.TreatmentMethod != (0).ToString();
            txtHeaderRequest.Visible = claim.TreatmentMethod == (0).ToString();

            txtPreAuthNumber.Text = claim.PreAuthID;

            // Carrier block: name, then one or two address lines, then city, state and ZIP. The
            // second address line is added only when it is not blank.
            txtInsuranceInfo.Text = string.Format("{0}\n{1}\n{2}",
                carrierSubs.CarrierName,
                string.IsNullOrWhiteSpace(carrierSubs.CarrierAddress2) ?
                    carrierSubs.CarrierAddress1
                    :
                    string.Format("{0}\n{1}", carrierSubs.CarrierAddress1, carrierSubs.CarrierAddress2),
                string.Format("{0} {1} {2}", carrierSubs.CarrierCity, carrierSubs.CarrierState, carrierSubs.CarrierZIP));

            if (carrierSecond != null)
            {
                txtOtherInfo.Text = string.Format("{0}\n{1}\n{2}",
                    carrierSecond.CarrierName,
                    string.IsNullOrWhiteSpace(carrierSecond.CarrierAddress2) ?
                        carrierSecond.CarrierAddress1
                        :
                        string.Format("{0}\n{1}", carrierSecond.CarrierAddress1, carrierSecond.CarrierAddress2),
                    string.Format("{0} {1} {2}", carrierSecond.CarrierCity, carrierSecond.CarrierState, carrierSecond.CarrierZIP));
            }

            // The dental box for other coverage is ticked whenever a secondary policy exists. The
            // medical box is never ticked.
            txtOtherDentalCoverage.Visible = sec_pol != null;
            txtOtherMedicalCoverage.Visible = false;

            if (sec_pol != null)
            {
                txtOtherSubscriberName.Text = string.Format("{0}, {1} {2}", sec_pol.PolEmployeeLastName, sec_pol.PolEmployeeFirstName, sec_pol.PolEmployeeMiddleInit);

                if (sec_pol.PolEmployeeBirthDate != null)
                    txtOtherBirthDate.Text = sec_pol.PolEmployeeBirthDate.Value.ToShortDateString();

                txtOtherGenderM.Visible = sec_pol.PolEmployeeGender == "M";
                txtOtherGenderF.Visible = sec_pol.PolEmployeeGender == "F";

                // When the carrier's RequiredID is 1, a 9-character ID is split 3-2-4 with
                // hyphens, so "ABCDEFGHI" becomes "ABC-DE-FGHI". Values of any other length, and
                // all IDs for other carriers, are printed as stored.
                if (carrierSecond.RequiredID == 1)
                {
                    if (sec_pol.PolEmployeeSSN.Length != 9)
                        txtOtherSubscriberID.Text = sec_pol.PolEmployeeSSN;
                    else
                        txtOtherSubscriberID.Text = string.Format("{0}-{1}-{2}", sec_pol.PolEmployeeSSN.Substring(0, 3), sec_pol.PolEmployeeSSN.Substring(3, 2), sec_pol.PolEmployeeSSN.Substring(5, 4));
                }
                else
                    txtOtherSubscriberID.Text = sec_pol.PolEmployeeSSN;

                txtOtherGroupNumber.Text = sec_coverage == null ? "" : sec_coverage.GroupNumber;

                // Each box shows when the relationship code is non-empty and does not occur in
                // that box's three-letter string. A single letter therefore ticks one box: "S"
                // gives Self, "P" gives Spouse, "C" gives Dependent and "O" gives Other.
                txtOtherPatRelationshipSelf.Visible = sec_pol != null && !"PCO".Contains(sec_pol.PolEmployeeRelationship) && sec_pol.PolEmployeeRelationship != string.Empty;
                txtOtherPatRelationshipSpouse.Visible = sec_pol != null && !"SCO".Contains(sec_pol.PolEmployeeRelationship) && sec_pol.PolEmployeeRelationship != string.Empty;
                txtOtherPatRelationshipDependent.Visible = sec_pol != null && !"SPO".Contains(sec_pol.PolEmployeeRelationship) && sec_pol.PolEmployeeRelationship != string.Empty;
                txtOtherPatRelationshipOther.Visible = sec_pol != null && !"SPC".Contains(sec_pol.PolEmployeeRelationship) && sec_pol.PolEmployeeRelationship != string.Empty;
            }

            txtSubscriberInfo.Text = string.Format("{0}\n{1}\n{2}",
                string.Format("{0}, {1} {2}", subscriber.PolEmployeeLastName, subscriber.PolEmployeeFirstName, subscriber.PolEmployeeMiddleInit),
                string.IsNullOrWhiteSpace(subscriber.PolEmployeeAddress2) ?
                    subscriber.PolEmployeeAddress1
                    :
                    string.Format("{0}\n{1}", subscriber.PolEmployeeAddress1, subscriber.PolEmployeeAddress2),
                string.Format("{0} {1} {2} {3}",
                    txtSubscriberInfo.Text,
                    subscriber.PolEmployeeCity,
                    subscriber.PolEmployeeState,
                    subscriber.PolEmployeeZIP)
                    );

            // Birth date prints in the current culture's short date format and stays blank when
            // none is stored.
            if (subscriber.PolEmployeeBirthDate != null)
                txtSubscriberBirthDate.Text = subscriber.PolEmployeeBirthDate.Value.ToShortDateString();

            txtSubscriberGenderM.Visible = subscriber.PolEmployeeGender == "M";
            txtSubscriberGenderF.Visible = subscriber.PolEmployeeGender == "F";

            // This uses the same ID rule as the secondary subscriber, but driven by the primary
            // carrier's RequiredID.
            if (carrierSubs.RequiredID == 1)
            {
                if (subscriber.PolEmployeeSSN.Length != 9)
                    txtSubscriberID.Text = subscriber.PolEmployeeSSN;
                else
                    txtSubscriberID.Text = string.Format("{0}-{1}-{2}", subscriber.PolEmployeeSSN.Substring(0, 3), subscriber.PolEmployeeSSN.Substring(3, 2), subscriber.PolEmployeeSSN.Substring(5, 4));
            }
            else
                txtSubscriberID.Text = subscriber.PolEmployeeSSN;

            txtSubscriberGroupNumber.Text = coverage == null ? "" : coverage.GroupNumber;

            var employer = subscriber.PolEmployerID != null ? Business.Personal.TEmployer.GetByEmployerID(subscriber.PolEmployerID.Value) : null;
            if (employer != null)
                txtSubscriberEmployerName.Text = employer.EmployerName;

            // These checks use the same relationship letter mapping as the other-coverage boxes,
            // applied to the primary subscriber's code.
            txtPatInfoRelationSelf.Visible = !"PCO".Contains(subscriber.PolEmployeeRelationship) && subscriber.PolEmployeeRelationship != string.Empty;
            txtPatInfoRelationSpouse.Visible = !"SCO".Contains(subscriber.PolEmployeeRelationship) && subscriber.PolEmployeeRelationship != string.Empty;
            txtPatInfoRelationDependent.Visible = !"SPO".Contains(subscriber.PolEmployeeRelationship) && subscriber.PolEmployeeRelationship != string.Empty;
            txtPatInfoRelationOther.Visible = !"SPC".Contains(subscriber.PolEmployeeRelationship) && subscriber.PolEmployeeRelationship != string.Empty;

            var pat = DPMS.Business.Personal.TPat.GetByPatsNumber(claim.PatsNumber);

            // Patient block: name, then one or two address lines, then city, state and ZIP.
            txtPatInfo.Text = string.Format("{0}\n{1}\n{2}",
                pat.NameLF,
                string.IsNullOrWhiteSpace(pat.PatsAddress2) ?
                    pat.PatsAddress1
                    :
                    string.Format("{0}\n{1}", pat.PatsAddress1, pat.PatsAddress2),
                string.Format("{0} {1} {2}",
                    pat.PatsCity,
                    pat.PatsState,
                    pat.PatsZip));

            txtPatInfoBirthDate.Text = pat.PatsBirthDate.Value.ToShortDateString();
            txtPatInfoGenderM.Visible = pat.PatsGender == "M";
            txtPatInfoGenderF.Visible = pat.PatsGender == "F";
            txtPatInfoID.Text = pat.PatsOfficeAccount;

            // Pairs each treatment plan with the detail lines sharing its treatment number. The
            // query is deferred, so each FirstOrDefault in the loop evaluates the join again.
            var join = dt.Join(detailList.Where(d => d.ProcedureTxNumber != null), t => t.TxNumber, d => d.ProcedureTxNumber.Value, (t, d) => new { Treatment = t, Detail = d });

            decimal total = 0;

            int j = 0;
            // i walks every detail line, while j counts the rows actually filled. Lines with no
            // matching treatment plan are skipped without using a row.
            for (int i = 0; i < detailList.Count; i++)
            {
                int qty = 1;
                var multi = false;

                var render = true;

                // Finds the join entry for this exact detail line, which yields the treatment plan
                // its tooth and surface come from.
                var pr = join.FirstOrDefault(d => d.Detail == detailList[i]);
                if (pr == null)
                    continue;

                var curT = pr.Treatment;

                if (1 == 1)
                {
                    var detail = pr.Detail;

                    // Row layout: cell 0 is the date, 3 the tooth, 4 the surface, 5 the procedure
                    // code, 7 the description (left aligned) and 8 the fee (right aligned). The
                    // rest of the row is centred.
                    tblDetails.Rows[j].TextAlignment = TextAlignment.MiddleCenter;
                    tblDetails.Rows[j].Cells[7].TextAlignment = TextAlignment.MiddleLeft;
                    tblDetails.Rows[j].Cells[8].TextAlignment = TextAlignment.MiddleRight;

                    tblDetails.Rows[j].Cells[0].Text = detail.ProcedureDate;
                    tblDetails.Rows[j].Cells[5].Text = detail.ProcedureCode;
                    // The description is the ADA text of the first procedure-code entry whose code
                    // matches this line's code.
                    tblDetails.Rows[j].Cells[7].Text = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ADADesc;

                    if (multi)
                    {
                        tblDetails.Rows[j].Cells[6].Text = qty.ToString();
                        tblDetails.Rows[j].Cells[6].TextAlignment = TextAlignment.MiddleRight;
                    }

                    if (render)
                        tblDetails.Rows[j].Cells[3].Text = curT.CanPrintToothNumber ? curT.TxTooth : string.Empty;

                    // The surface value is cast to the ToothSurfaces enum and described. A missing
                    // surface is treated as 0.
                    tblDetails.Rows[j].Cells[4].Text = qty == 1 ? DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc((Business.Treatment.ToothSurfaces)curT.TxSurface.GetValueOrDefault()) : string.Empty;
                    // The fee uses currency format in the current culture. The same amount is
                    // added to the total below, with a null amount counting as zero.
                    tblDetails.Rows[j].Cells[8].Text = string.Format("{0:C}", detail.ProcedureAmount * qty);

                    if (i != detailList.Count)
                    {
                        // Inserting a fresh row under the one just filled gives the next line a
                        // row to write into. The table therefore ends with one blank row below the
                        // last procedure.
                        tblDetails.InsertRowBelow(tblDetails.Rows[j]);
                        total += (detail.ProcedureAmount * qty).GetValueOrDefault();
                        j++;
                    }
                }
            }

            // The total covers only the lines printed on this form, not the whole claim.
            txtTotalFee.Text = string.Format("{0:C}", total);

            lblNotes.Text = claim.Note;

            txtPlaceOfTx.Text = claim.PlaceOfTxServiceCode.ToString();

            txtTxInfoOrthoNo.Visible = true; //not applicable -> always No

            // The prosthesis question stays unanswered when ProsFirstPlace is null; otherwise
            // exactly one of the Yes and No boxes shows.
            txtTxInfoProsthesisNo.Visible = claim.ProsFirstPlace != null && !claim.ProsFirstPlace.Value;
            txtTxInfoProsthesisYes.Visible = claim.ProsFirstPlace != null && claim.ProsFirstPlace.Value;
            txtTxInfoProsthesisFirstDate.Text = claim.ProsFirstDate ?? string.Empty;

            txtTxInfoXRays.Visible = claim.NumberOfXRay > 0;

            // Auto and Other are ticked by substring matches on the Accident text, so one value
            // can tick both. The first box follows the Injury flag.
            txtTxInfoResultOffice.Visible = claim.Injury;
            txtTxInfoResultAuto.Visible = claim.Accident.Contains("Auto");
            txtTxInfoResultOther.Visible = claim.Accident.Contains("Other");
            txtTxInfoAccidentDate.Text = claim.AccidentDesc ?? string.Empty;

            txtAuthPatient.Text = "SIGNATURE ON FILE";
            txtAuthPatientDate.Text = Today.ToShortDateString();

            // The subscriber signature and date are printed only when the policy accepts
            // assignment. The patient signature above always prints with today's date.
            txtAuthSubscriber.Visible = subscriber.PolAcceptAssignment;
            txtAuthSubscriberDate.Visible = subscriber.PolAcceptAssignment;
            txtAuthSubscriber.Text = "SIGNATURE ON FILE";
            txtAuthSubscriberDate.Text = Today.ToShortDateString();

            txtBillingInfo.Text = string.Format("{0}\n{1}\n{2}",
                DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentName,
                DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentAddress1,
                string.Format("{0} {1} {2}",
                    DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentCity,
                    DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentState,
                    DPMS.Business.Maint.TConfig.Current.ConfigInsBillDentZIP));

            txtBillingNPI.Text = DPMS.Business.Maint.TConfig.Current.NPIBillingNumber;

            // Only the first space-separated token of the configured licence text is printed; for
            // example, "A1 B2" gives "A1".
            var licenses = AppGlob.Config.DocLice.Trim().Split(' ');
            txtBillingLicenseNumber.Text = licenses[0];

            txtBillingSSN.Text = DPMS.Business.Maint.TConfig.Current.TaxIDNumber;

            // A 7-character office phone prints as "aaa-bbbb" and a 10-character one as
            // "(aaa)bbb-cccc". Any other length prints unchanged.
            if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 7)
                txtBillingPhone.Text = string.Format("{0}-{1}", DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3), DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 4));
            else if (DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Length == 10)
                txtBillingPhone.Text = string.Format("({0}){1}-{2}",
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(0, 3),
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(3, 3),
                    DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone.Substring(6, 4));
            else
                txtBillingPhone.Text = DPMS.Business.Maint.TConfig.Current.ConfigOfficePhone;

            txtBillingID.Text = string.IsNullOrWhiteSpace(carrierSubs.ProviderID) ? "" : carrierSubs.ProviderID;
            #endregion

            // Any exception while reading the letter log, such as a missing log, XML that cannot
            // be loaded or no Claim element, sends control to the fallback below. The fallback
            // fills the treating-doctor block from doctor records instead.
            try
            {
                XDocument xDoc;

                using (XmlReader reader = new XmlNodeReader(letterLog.Xml))
                {
                    reader.MoveToContent();
                    xDoc = XDocument.Load(reader);
                }

                var claimDoc = xDoc.Descendants("Claim").First();

                // Casting a missing element to string gives null, which leaves that field empty
                // instead of raising an exception.
                txtTreatingName.Text = (string)claimDoc.Element("TreatingDoctorName");
                txtTreatingDate.Text = Today.ToShortDateString();
                txtTreatingNPI.Text = (string)claimDoc.Element("TreatingDoctorNPI");
                txtTreatingLicenseNumber.Text = (string)claimDoc.Element("TreatingDoctorLicenseNumber");
                txtTreatingSpecialty.Text = (string)claimDoc.Element("TreatingDoctorSpecialty");
                txtTreatingPhone.Text = (string)claimDoc.Element("TreatingDoctorPhone");
                txtTreatingID.Text = (string)claimDoc.Element("TreatingDoctorTreatingID");
                // Treating address: the two street lines joined by a comma when the second is
                // present, then city, state and ZIP on the next line.
                txtTreatingInfo.Text = string.Format("{0}\n{1}",
                    string.IsNullOrWhiteSpace((string)claimDoc.Element("TreatingDoctorTreatingAddress2")) ?
                        (string)claimDoc.Element("TreatingDoctorTreatingAddress1")
                        :
                        string.Format("{0}, {1}", (string)claimDoc.Element("TreatingDoctorTreatingAddress1"), (string)claimDoc.Element("TreatingDoctorTreatingAddress2")),
                    string.Format("{0} {1} {2}",
                        (string)claimDoc.Element("TreatingDoctorTreatingCity"),
                        (string)claimDoc.Element("TreatingDoctorTreatingState"),
                        (string)claimDoc.Element("TreatingDoctorTreatingZip")));
            }
            catch
            {
                Business.Letters.TOCADoc curDoc = null;
                Business.Letters.TOCADocSpecialty curDocSpec = null;

                var allSpecs = Business.Letters.TOCADocSpecialtyList.All;

                // This looks for the first treatment plan whose provider matches a doctor record
                // that has a known specialty. The search stops as soon as both are found.
                foreach (var t in dt)
                {
                    if (t.TxProvider != null)
                    {
                        curDoc = Business.Letters.TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == t.TxProvider.Value);

                        if (curDoc != null)
                        {
                            curDocSpec = allSpecs.FirstOrDefault(x => x.DocSpecNum == curDoc.OCADocSpecialty);
                        }

                        if (curDoc != null && curDocSpec != null)
                            break;
                    }
                }

                // When no treatment provider gives a doctor with a specialty, the patient's own
                // assigned doctor is used instead.
                if (curDoc == null || curDocSpec == null)
                {
                    curDoc = Business.Letters.TOCADocList.GetByOCADocPrimary(pat.PatsOCADocNumber.Value).FirstOrDefault();
                    curDocSpec = curDoc == null ? null : allSpecs.FirstOrDefault(x => x.DocSpecNum == curDoc.OCADocSpecialty);
                }

                // The doctor fields are filled only when both the doctor and its specialty were
                // found; otherwise the block stays blank.
                if (curDoc != null && curDocSpec != null)
                {
                    txtTreatingName.Text = curDoc.OCADocsName;
                    txtTreatingDate.Text = Today.ToShortDateString();
                    txtTreatingNPI.Text = curDoc.NPINumber;
                    txtTreatingLicenseNumber.Text = curDoc.OCADocsLicense;
                    txtTreatingSpecialty.Text = curDocSpec.DocSpecDesc;
                    // Unlike the billing phone, this always applies the ten-digit "(aaa)bbb-cccc"
                    // split to the office phone.
                    txtTreatingPhone.Text = string.Format("({0}){1}-{2}",
                        TConfig.Current.ConfigOfficePhone.Substring(0, 3),
                        TConfig.Current.ConfigOfficePhone.Substring(3, 3),
                        TConfig.Current.ConfigOfficePhone.Substring(6, 4));
                    // The treating ID reuses the primary carrier's provider ID, and the address
                    // comes from the office settings.
                    txtTreatingID.Text = carrierSubs.ProviderID;
                    txtTreatingInfo.Text = string.Format("{0}\n{1}",
                        string.IsNullOrWhiteSpace(TConfig.Current.ConfigOfficeAddress2) ?
                            TConfig.Current.ConfigOfficeAddress1
                            :
                            string.Format("{0}, {1}", TConfig.Current.ConfigOfficeAddress1, TConfig.Current.ConfigOfficeAddress2),
                        string.Format("{0} {1} {2}",
                            TConfig.Current.ConfigOfficeCity,
                            TConfig.Current.ConfigOfficeState,
                            TConfig.Current.ConfigOfficeZIP));
                }
            }
        }
        
        private void rptInitialClaim_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void rptInitialClaim_AfterPrint(object sender, EventArgs e)
        {
            // Once the report has printed, its printing-system document is scaled so that it fits
            // one page wide.
            PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }
    }
}
