/*
 * Builds a printable insurance claim by filling absolutely placed text boxes and check marks that
 * lie over a scanned form image. Get cuts the detail list into chunks of ten, gives each chunk its
 * own rptInitialClaim filled by FillData, and then copies every generated page into one combined
 * report. FillData works in a fixed order: it loads the letter log and treatment plan entries,
 * resolves the primary and secondary policies and carriers, and then writes the header,
 * subscriber, patient, detail table, treatment, billing and treating dentist blocks. Check boxes
 * are drawn as small rich text controls that the designer hides, so FillData marks an answer by
 * making a box visible. The treating dentist block first tries the letter log XML and switches to
 * a lookup built from the treatment plan when any step of that read throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using DPMS.Controls;
using DPMS.Extensions;
using System.Xml.Linq;

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>
    /// Claim form printed over a scanned form image. Every field is an absolutely placed control,
    /// and check boxes are shown or hidden to mark an answer.
    /// </summary>
    public class rptInitialClaim : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for designer components. Dispose releases it only when disposing is true and
        /// it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only band that prints content. Every field control and the background image are
        /// added to it, and its height sets the page's content height.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// This margin band and the bottom one have zero height and are hidden, and the report
        /// margins are also zero, so control coordinates map straight onto the page.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.XRRichText txtPreAuthNumber;
        private DevExpress.XtraReports.UI.XRRichText txtHeaderRequest;
        private DevExpress.XtraReports.UI.XRRichText txtHeaderStatement;
        /// <summary>
        /// Scanned form image, stretched to 807 by 1034 units over almost the whole band. Every
        /// other control is placed by coordinates over a box on this image.
        /// </summary>
        private XRPictureBox pic;
        private XRRichText txtInsuranceInfo;
        private XRRichText txtOtherInfo;
        private XRRichText txtOtherPatRelationshipOther;
        private XRRichText txtOtherPatRelationshipDependent;
        private XRRichText txtOtherPatRelationshipSpouse;
        private XRRichText txtOtherPatRelationshipSelf;
        private XRRichText txtOtherGroupNumber;
        private XRRichText txtOtherSubscriberID;
        private XRRichText txtOtherGenderF;
        private XRRichText txtOtherGenderM;
        private XRRichText txtOtherBirthDate;
        private XRRichText txtOtherSubscriberName;
        private XRRichText txtOtherCoverageYes;
        private XRRichText txtOtherCoverageNo;
        private XRRichText txtSubscriberInfo;
        private XRRichText txtPatInfoID;
        private XRRichText txtPatInfoGenderM;
        private XRRichText txtPatInfoBirthDate;
        private XRRichText txtPatInfo;
        private XRRichText txtPatInfoStudentPTS;
        private XRRichText txtPatInfoStudentFTS;
        private XRRichText txtPatInfoRelationOther;
        private XRRichText txtPatInfoRelationDependent;
        private XRRichText txtPatInfoRelationSpouse;
        private XRRichText txtPatInfoRelationSelf;
        private XRRichText txtSubscriberEmployerName;
        private XRRichText txtSubscriberGroupNumber;
        private XRRichText txtSubscriberID;
        private XRRichText txtSubscriberGenderF;
        private XRRichText txtSubscriberGenderM;
        private XRRichText txtSubscriberBirthDate;
        private XRRichText txtPatInfoGenderF;
        /// <summary>
        /// Procedure table. It starts with the single designer row rowDetail, and FillData adds a
        /// row below for each detail it writes, so a page's table grows to the number of details
        /// plus one.
        /// </summary>
        private XRTable tblDetails;
        /// <summary>
        /// Eight cells in a fixed order. FillData addresses them by index, so reordering cells here
        /// changes which value lands in which column.
        /// </summary>
        private XRTableRow rowDetail;
        private XRTableCell dtlProcDate;
        private XRTableCell dtlArea;
        private XRTableCell dtlToothSystem;
        private XRTableCell dtlToothNumber;
        private XRTableCell dtlToothSurface;
        private XRTableCell dtlProcCode;
        private XRTableCell dtlDescription;
        private XRTableCell dtlFee;
        private FormattingRule formattingRule1;
        /// <summary>
        /// Total is a plain label, not rich text, and is right aligned to sit under the fee column.
        /// </summary>
        private XRLabel txtTotalFee;
        private XRRichText txtTreatingInfo;
        private XRRichText txtTreatingPhone;
        private XRRichText txtTreatingSpecialty;
        private XRRichText txtTreatingLicenseNumber;
        private XRRichText txtTreatingNPI;
        private XRRichText txtTreatingDate;
        private XRRichText txtTreatingName;
        private XRRichText txtTxInfoOrthoYes;
        private XRRichText txtTxInfoOrthoNo;
        private XRRichText txtTxInfoPlaceOther;
        private XRRichText txtTxInfoPlaceECF;
        private XRRichText txtTxInfoPlaceHospital;
        private XRRichText txtTxInfoPlaceOffice;
        private XRRichText txtBillingPhone;
        private XRRichText txtBillingSSN;
        private XRRichText txtBillingLicenseNumber;
        private XRRichText txtBillingNPI;
        private XRRichText txtBillingInfo;
        private XRRichText txtAuthSubscriberDate;
        private XRRichText txtAuthSubscriber;
        private XRRichText txtAuthPatientDate;
        private XRRichText txtAuthPatient;
        private XRRichText txtTreatingID;
        private XRRichText txtBillingID;
        private XRRichText txtTxInfoAccidentDate;
        private XRRichText txtTxInfoResultOther;
        private XRRichText txtTxInfoResultAuto;
        private XRRichText txtTxInfoResultOffice;
        private XRRichText txtTxInfoProsthesisYes;
        private XRRichText txtTxInfoProsthesisNo;
        private XRRichText txtTxInfoXRays;
        private XRRichText xrRichText3;
        private XRRichText txtTxInfoProsthesisFirstDate;
        private XRRichText xrRichText1;
        private XRControlStyle xrControlStyle1;
        private FormattingRule formattingRule2;
        private XRControlStyle styleX;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Holds the claim note. CanGrow is false, so a long note is clipped to the fixed 712.5 by
        /// 27 area.
        /// </summary>
        private XRRichText lblNotes;
        /// <summary>
        /// White panel placed over part of the form image near the top right of the page. It has no
        /// text and FillData never touches it.
        /// </summary>
        private XRPanel pnlHideALine;

        /// <summary>
        /// The designer layout is built first, and any custom setup then runs on the finished
        /// controls.
        /// </summary>
        public rptInitialClaim()
        {
            // Must run first, because every control field stays null until the designer code
            // creates it.
            InitializeComponent();
            // Runs after the layout exists, so any code added there can safely use the designer
            // controls.
            InitializeCustom();
        }

        /// <summary>
        /// Empty hook, called once for each instance right after InitializeComponent.
        /// </summary>
        private void InitializeCustom()
        {
        }

        /// <summary>
        /// Builds the printable claim. A null claim yields one blank form. An empty detail list
        /// adds no pages, so the returned document has no pages.
        /// </summary>
        public static XtraReport Get(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> DetailList)
        {
            // This report is returned without CreateDocument, so the caller gets the designer
            // layout with every check box at its designer default of hidden.
            if (Claim == null)
                return new rptInitialClaim();

            // The form has room for ten procedure lines, so the details are split into pages of
            // this size. For example, 23 details give pages of 10, 10 and 3, each page filled with
            // the same claim header data.
            const int step = 10;

            XtraReport all = new XtraReport();
            all.CreateDocument(); // If we don't do this, "Too many pages"

            // Typing the list as IEnumerable makes Take and Skip below build LINQ queries instead
            // of copies. A null DetailList throws at the first Any.
            var enumData = (IEnumerable<TInsuranceInitialClaimDetail>)DetailList;
            IEnumerable<TInsuranceInitialClaimDetail> data;
            // Every chunk report is kept here so that all FillData calls finish before any
            // document is generated.
            var reports = new List<rptInitialClaim>();
            // Take and Skip are deferred, so each pass walks the chained Skip calls from the start
            // of the source list. The list must not change while this loop runs.
            while (enumData.Any())
            {
                // Take is deferred. The ToList call on the next lines turns the chunk into a fixed
                // list, which FillData indexes by position.
                data = enumData.Take(step);

                // Each chunk needs its own instance because FillData inserts rows into that
                // instance's table and writes its fields.
                var rpt = new rptInitialClaim();
                // FillData can return early, for example when the claim has no primary policy, and
                // that chunk then prints the blank designer form.
                rpt.FillData(Claim, data.ToList());

                reports.Add(rpt);

                // After n passes, enumData is the source with n chained Skip(10) calls. For 23
                // details the passes start at 0, 10 and 20, and after the third Skip nothing is
                // left, so Any ends the loop.
                enumData = enumData.Skip(step);
            }

            // Documents are created only after every page has been filled. Their pages are then
            // moved into the single combined report in page order.
            foreach (var report in reports)
            {
                // Builds this chunk's pages from the filled controls. Their data must already be
                // set, because it is read at this point.
                report.CreateDocument();
                // AddRange appends after the pages already present, so pages follow chunk order.
                all.Pages.AddRange(report.Pages);
            }

            // The returned report carries the collected pages and has no data source or bands of
            // its own.
            return all;
        }

        /// <summary>
        /// Fills one page from the claim and at most ten of its detail lines. The primary policy
        /// and its carrier are looked up before any field is written.
        /// </summary>
        private void FillData(TInsuranceInitialClaim claim, List<TInsuranceInitialClaimDetail> detailList)
        {
            // Matches the check in Get, so a direct call with null leaves the designer defaults
            // untouched.
            if (claim == null)
                return;

            // General info
            var dtToday = DateTimer.Today;

            // Fetched before any field is set but read only in the treating dentist try block. A
            // null log there throws and leads to the fallback lookup.
            var letterLog = TLetterLog.GetByInsuranceClaim(claim);
            // Tooth and surface data comes only from treatment plan entries whose numbers appear
            // in the first ten details with a treatment number. A page never holds more than ten
            // details, so this covers the page.
            var treatments = TDentalTreatmentPlanList.GetByTxNumberArray(detailList.Where(d => d.ProcedureTxNumber.HasValue)
                                                                                   .Select(d => d.ProcedureTxNumber.Value)
                                                                                   .Take(10)
                                                                                   .Distinct()
                                                                                   .ToArray());

            // Without a primary policy the method returns before any field is set, including the
            // header boxes.
            if (!claim.PrimaryInsPol.HasValue)
                return;

            // The query filters by both policy and patient, so a policy that belongs to another
            // patient yields no primary policy.
            var primaryPolicies = TInsurancePolList.Get(new TInsurancePolCriteria { PolicyID = claim.PrimaryInsPol.Value, PolPatientID = claim.PatsNumber });
            // Only the first match is used. With no match primaryPolicy is null.
            var primaryPolicy = primaryPolicies.Count > 0
                ? primaryPolicies[0]
                : null;

            // The carrier ID is passed through ToString and int.Parse, so it must hold an integer
            // value.
            var carrier = (primaryPolicy != null && primaryPolicy.PolCarrierID.HasValue)
                ? TInsuranceCarrier.GetByCarrierID(int.Parse(primaryPolicy.PolCarrierID.ToString()))
                : (Business.Insurance.TInsuranceCarrier)null;

            // The secondary policy is fetched by ID alone, without the patient filter used for the
            // primary.
            var secondaryPolicy = claim.SecondaryInsPol.HasValue
                ? Business.Insurance.TInsurancePol.GetByPolicyID(claim.SecondaryInsPol.Value)
                : (Business.Insurance.TInsurancePol)null;

            // Built the same way as the primary carrier: the ID goes through ToString and
            // int.Parse.
            var secondaryCarrier = (secondaryPolicy != null && secondaryPolicy.PolCarrierID.HasValue)
                ? TInsuranceCarrier.GetByCarrierID(int.Parse(secondaryPolicy.PolCarrierID.ToString()))
                : (Business.Insurance.TInsuranceCarrier)null;

            // A TreatmentMethod of "0" marks the pre-treatment request box. Any other value,
            // including null, marks the statement box, so exactly one of the two is shown.
            txtHeaderStatement.Visible = claim.TreatmentMethod != "0"; // Original
            txtHeaderRequest.Visible = claim.TreatmentMethod == "0";   // Request for pre-Treatment

            // Written as stored, with no formatting.
            txtPreAuthNumber.Text = claim.PreAuthID;

            // Primary Insurance
            txtInsuranceInfo.Text =
                string.Format("{0}\n{1}\n{2}",
                            carrier.CarrierName,
                            string.IsNullOrWhiteSpace(carrier.CarrierAddress2) ? carrier.CarrierAddress1 : string.Format("{0}\n{1}", carrier.CarrierAddress1, carrier.CarrierAddress2),
                            string.Format("{0} {1} {2}", carrier.CarrierCity, carrier.CarrierState, carrier.CarrierZIP));

            // Secondary Insurance
            if (secondaryCarrier != null)
            {
                // Carrier block: name, then one or two street lines depending on whether the
                // second is blank, then city, state and zip on one line. It prints three or four
                // lines.
                txtOtherInfo.Text =
                    string.Format("{0}\n{1}\n{2}",
                                secondaryCarrier.CarrierName,
                                string.IsNullOrWhiteSpace(secondaryCarrier.CarrierAddress2) ? secondaryCarrier.CarrierAddress1 : string.Format("{0}\n{1}", secondaryCarrier.CarrierAddress1, secondaryCarrier.CarrierAddress2),
                                string.Format("{0} {1} {2}", secondaryCarrier.CarrierCity, secondaryCarrier.CarrierState, secondaryCarrier.CarrierZIP));
            }
            // These two boxes follow the secondary policy, not its carrier, so a policy without a
            // carrier ID still marks Yes while txtOtherInfo keeps its designer text.
            txtOtherCoverageNo.Visible = secondaryPolicy == null;
            txtOtherCoverageYes.Visible = secondaryPolicy != null;
            if (secondaryPolicy != null)
            {
                // Printed as "Last, First M" from the employee name fields.
                txtOtherSubscriberName.Text = string.Format("{0}, {1} {2}",
                                                            secondaryPolicy.PolEmployeeLastName,
                                                            secondaryPolicy.PolEmployeeFirstName,
                                                            secondaryPolicy.PolEmployeeMiddleInit);

                
                // The secondary birth date is written only when it is present, otherwise the field
                // keeps its designer text.
                if (secondaryPolicy.PolEmployeeBirthDate != null)
                   txtOtherBirthDate.Text = secondaryPolicy.PolEmployeeBirthDate.Value.ToShortDateString();
                // A gender other than exactly "M" or "F", including a lowercase one, leaves both
                // boxes hidden.
                txtOtherGenderM.Visible = secondaryPolicy.PolEmployeeGender == "M";
                txtOtherGenderF.Visible = secondaryPolicy.PolEmployeeGender == "F";
                // When the carrier's RequiredID is 1, a nine-character SSN is split 3-2-4, so
                // "123456789" prints as "123-45-6789". Any other length prints as stored.
                if (secondaryCarrier.RequiredID == 1)
                {
                    // The length check comes before the Substring calls, which need all nine
                    // characters to stay in range.
                    if (secondaryPolicy.PolEmployeeSSN.Length != 9)
                        txtOtherSubscriberID.Text = secondaryPolicy.PolEmployeeSSN;
                    else
                        txtOtherSubscriberID.Text = string.Format("{0}-{1}-{2}",
                                                                secondaryPolicy.PolEmployeeSSN.Substring(0, 3),
                                                                secondaryPolicy.PolEmployeeSSN.Substring(3, 2),
                                                                secondaryPolicy.PolEmployeeSSN.Substring(5, 4));
                }
                else
                {
                    // When the carrier does not ask for RequiredID 1, the stored SSN prints
                    // unchanged, with any dashes it already has.
                    txtOtherSubscriberID.Text = secondaryPolicy.PolEmployeeSSN;
                }

                // With no coverage ID on the policy, the coverage marked as default is used. First
                // requires at least one such coverage in the list.
                var secondaryCoverage = secondaryPolicy.PolCoverageID.HasValue
                                            ? TInsCoverage.GetByCoverageID(secondaryPolicy.PolCoverageID.Value)
                                            : secondaryPolicy.GetCoverages().First(c => c.IsDefaultCoverage);

                // A missing coverage prints an empty group number.
                txtOtherGroupNumber.Text = secondaryCoverage == null
                                            ? ""
                                            : secondaryCoverage.GroupNumber;
                    
                // Each relationship box shows when the code is non-empty and absent from the other
                // three letters. So "S" marks Self, "P" Spouse, "C" Dependent and "O" Other.
                // string.Contains needs a non-null code.
                txtOtherPatRelationshipSelf.Visible = secondaryPolicy != null && !"PCO".Contains(secondaryPolicy.PolEmployeeRelationship) && secondaryPolicy.PolEmployeeRelationship != string.Empty;
                // Example: for "P", "SCO" does not contain "P", so Spouse shows, while "PCO",
                // "SPO" and "SPC" all contain it, so the other three stay hidden. A two-letter
                // code such as "SP" is found only in "SPO" and "SPC", so it marks both Self and
                // Spouse.
                txtOtherPatRelationshipSpouse.Visible = secondaryPolicy != null && !"SCO".Contains(secondaryPolicy.PolEmployeeRelationship) && secondaryPolicy.PolEmployeeRelationship != string.Empty;
                txtOtherPatRelationshipDependent.Visible = secondaryPolicy != null && !"SPO".Contains(secondaryPolicy.PolEmployeeRelationship) && secondaryPolicy.PolEmployeeRelationship != string.Empty;
                txtOtherPatRelationshipOther.Visible = secondaryPolicy != null && !"SPC".Contains(secondaryPolicy.PolEmployeeRelationship) && secondaryPolicy.PolEmployeeRelationship != string.Empty;

            }

            // Subscriber
            txtSubscriberInfo.Text =
                string.Format("{0}\n{1}\n{2}",
                            string.Format("{0}, {1} {2}", primaryPolicy.PolEmployeeLastName, primaryPolicy.PolEmployeeFirstName, primaryPolicy.PolEmployeeMiddleInit),
                            string.IsNullOrWhiteSpace(primaryPolicy.PolEmployeeAddress2) ? primaryPolicy.PolEmployeeAddress1 : string.Format("{0}\n{1}", primaryPolicy.PolEmployeeAddress1, primaryPolicy.PolEmployeeAddress2),
                            string.Format("{0} {1} {2} {3}", txtSubscriberInfo.Text, primaryPolicy.PolEmployeeCity, primaryPolicy.PolEmployeeState, primaryPolicy.PolEmployeeZIP));

            // Subscriber Other Info
            if (primaryPolicy.PolEmployeeBirthDate != null)
            txtSubscriberBirthDate.Text = primaryPolicy.PolEmployeeBirthDate.Value.ToShortDateString();
            // Same gender rule as the secondary subscriber: only exact "M" or "F" marks a box.
            txtSubscriberGenderM.Visible = primaryPolicy.PolEmployeeGender == "M";
            txtSubscriberGenderF.Visible = primaryPolicy.PolEmployeeGender == "F";
            // Same 3-2-4 split as the secondary ID, here driven by the primary carrier's
            // RequiredID.
            if (carrier.RequiredID == 1)
            {
                if (primaryPolicy.PolEmployeeSSN.Length != 9)
                    txtSubscriberID.Text = primaryPolicy.PolEmployeeSSN;
                else
                    txtSubscriberID.Text = string.Format("{0}-{1}-{2}",
                                                            primaryPolicy.PolEmployeeSSN.Substring(0, 3),
                                                            primaryPolicy.PolEmployeeSSN.Substring(3, 2),
                                                            primaryPolicy.PolEmployeeSSN.Substring(5, 4));
            }
            else
            {
                // Any RequiredID other than 1 prints the stored SSN as is.
                txtSubscriberID.Text = primaryPolicy.PolEmployeeSSN;
            }

            // Unlike the secondary policy, there is no fallback to a default coverage here. A
            // policy without a coverage ID prints a blank group number.
            var primaryCoverage = primaryPolicy.PolCoverageID.HasValue
                                        ? TInsCoverage.GetByCoverageID(primaryPolicy.PolCoverageID.Value)
                                        : null;

            txtSubscriberGroupNumber.Text = primaryCoverage == null
                                                ? ""
                                                : primaryCoverage.GroupNumber;



            // The employer name is written only when the policy has an employer ID and the lookup
            // returns a record.
            var employer = primaryPolicy.PolEmployerID.HasValue ? TEmployer.GetByEmployerID(primaryPolicy.PolEmployerID.Value) : null;

            // With no employer record, the employer field keeps its designer text.
            if (employer != null)
            {
                txtSubscriberEmployerName.Text = employer.EmployerName;
            }

            // Patient
            // Pat Info
            txtPatInfoRelationSelf.Visible = !"PCO".Contains(primaryPolicy.PolEmployeeRelationship) && primaryPolicy.PolEmployeeRelationship != string.Empty;
            // Same letter test as the secondary relationship boxes, applied to the primary
            // policy's code. For example, "S" is in none of "PCO", so only Self shows.
            txtPatInfoRelationSpouse.Visible = !"SCO".Contains(primaryPolicy.PolEmployeeRelationship) && primaryPolicy.PolEmployeeRelationship != string.Empty;
            txtPatInfoRelationDependent.Visible = !"SPO".Contains(primaryPolicy.PolEmployeeRelationship) && primaryPolicy.PolEmployeeRelationship != string.Empty;
            txtPatInfoRelationOther.Visible = !"SPC".Contains(primaryPolicy.PolEmployeeRelationship) && primaryPolicy.PolEmployeeRelationship != string.Empty;

            // An empty, "E" or "PE" status leaves both student boxes clear. "S" marks only full
            // time, "PS" marks only part time, and any other value marks both.
            txtPatInfoStudentFTS.Visible = !string.IsNullOrEmpty(primaryPolicy.PolEmployeeStatus) && primaryPolicy.PolEmployeeStatus != "E" && primaryPolicy.PolEmployeeStatus != "PE" && primaryPolicy.PolEmployeeStatus != "PS";
            txtPatInfoStudentPTS.Visible = !string.IsNullOrEmpty(primaryPolicy.PolEmployeeStatus) && primaryPolicy.PolEmployeeStatus != "E" && primaryPolicy.PolEmployeeStatus != "PE" && primaryPolicy.PolEmployeeStatus != "S";

            // Looked up by the same patient number that filtered the primary policy query.
            var patient = TPat.GetByPatsNumber(claim.PatsNumber);
            // Same layout as the carrier block: name in last-first form, one or two street lines,
            // then city, state and zip.
            txtPatInfo.Text = string.Format("{0}\n{1}\n{2}",
                                            patient.NameLF,
                                            string.IsNullOrWhiteSpace(patient.PatsAddress2) ? patient.PatsAddress1 : string.Format("{0}\n{1}", patient.PatsAddress1, patient.PatsAddress2),
                                            string.Format("{0} {1} {2}", patient.PatsCity, patient.PatsState, patient.PatsZip));
            // Pat other Info
            txtPatInfoBirthDate.Text = patient.PatsBirthDate.Value.ToShortDateString();
            // Only exact "M" or "F" marks a patient gender box. Any other value leaves both
            // hidden.
            txtPatInfoGenderM.Visible = patient.PatsGender == "M";
            txtPatInfoGenderF.Visible = patient.PatsGender == "F";
            // The patient ID box shows the office account, not an insurer ID.
            txtPatInfoID.Text = patient.PatsOfficeAccount;

            // Details
            var detailsWithTreatments = from t in treatments
                                        join d in detailList.Where(x => x.ProcedureTxNumber.HasValue) on t.TxNumber equals d.ProcedureTxNumber.Value
                                        select new { t, d };

            // The total covers only the details on this page. A 23-line claim prints three
            // separate totals, one on each page.
            decimal totalFee = 0;
            // Index runs over this page's details only, at most ten, so row indexes stay within
            // the rows inserted below.
            for (int index = 0; index < detailList.Count; index++)
            {
                // The match is on the detail object itself, because the join yields the same
                // instances as detailList. A detail without a treatment number or plan entry keeps
                // blank tooth and surface cells.
                var detailWithTreatment = detailsWithTreatments.FirstOrDefault(d => d.d == detailList[index]);
                // In both branches this ends up as the same object as detailList[index]. The
                // branch only decides whether tooth and surface are known.
                TInsuranceInitialClaimDetail detail;

                // Blank defaults used when the detail has no matching plan entry.
                string teethNumber = "";
                string toothSurface = "";
                if (detailWithTreatment != null)
                {
                    var treatment = detailWithTreatment.t;
                    detail = detailWithTreatment.d;

                    // When CanPrintToothNumber is false the tooth cell stays blank, but the
                    // surface is still described.
                    teethNumber = treatment.CanPrintToothNumber ? treatment.TxTooth : string.Empty;
                    // A null surface is read as 0 before the cast to ToothSurfaces.
                    toothSurface = TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces)treatment.TxSurface.GetValueOrDefault());
                }
                else
                {
                    // No plan entry matched, so only the fields stored on the detail itself print.
                    detail = detailList[index];
                }

                // Row index equals detail index. The designer table starts with one row, and each
                // pass inserts a row below the current one so that the next index exists.
                tblDetails.Rows[index].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Cell positions follow rowDetail: 0 date, 3 tooth, 4 surface, 5 code, 6
                // description, 7 fee. Cells 1 and 2 are left empty.
                tblDetails.Rows[index].Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // Fee is right aligned, matching txtTotalFee below the table.
                tblDetails.Rows[index].Cells[7].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                // The procedure date is written exactly as stored on the detail, with no date
                // formatting.
                tblDetails.Rows[index].Cells[0].Text = detail.ProcedureDate;
                tblDetails.Rows[index].Cells[3].Text = teethNumber;
                tblDetails.Rows[index].Cells[4].Text = toothSurface;
                // The code cell shows the raw procedure code, and the description cell next to it
                // looks the code up.
                tblDetails.Rows[index].Cells[5].Text = detail.ProcedureCode;
                // The description comes from the ADA procedure code list. A code must be present
                // in TInsProcCodeList.All before ADADesc can be read.
                tblDetails.Rows[index].Cells[6].Text = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ADADesc;
                // {0:C} uses the current culture's currency format, and the total below uses the
                // same format.
                tblDetails.Rows[index].Cells[7].Text = string.Format("{0:C}", detail.ProcedureAmount);
                // A detail with no amount adds 0 to the total but still prints its row.
                totalFee += detail.ProcedureAmount.GetValueOrDefault();

                // After the last detail one more empty row is inserted, so the table always ends
                // with a blank row.
                if (index != detailList.Count)
                    tblDetails.InsertRowBelow(tblDetails.Rows[index]);
            }
            // Example: amounts 100, null and 25.50 add up to 125.50, shown in the current
            // culture's currency format.
            txtTotalFee.Text = string.Format("{0:C}", totalFee);

            // CanGrow is false on this control, so a long note is clipped, not wrapped onto more
            // space.
            lblNotes.Text = claim.Note;

            // Service Facility
            txtTxInfoPlaceOffice.Visible = claim.PlaceOfTreatment == "Office";
            // Each place box needs an exact, case-sensitive match. Any other value, or null,
            // leaves all four boxes hidden.
            txtTxInfoPlaceHospital.Visible = claim.PlaceOfTreatment == "Hospital";
            txtTxInfoPlaceECF.Visible = claim.PlaceOfTreatment == "ECF";
            txtTxInfoPlaceOther.Visible = claim.PlaceOfTreatment == "Other";

            // The orthodontics answer is always printed as No, and the Yes box keeps its designer
            // default of hidden.
            txtTxInfoOrthoNo.Visible = true;

            // A null ProsFirstPlace leaves both prosthesis boxes unchecked. Only a value decides
            // Yes or No.
            txtTxInfoProsthesisNo.Visible = claim.ProsFirstPlace != null && !claim.ProsFirstPlace.Value;
            // Yes and No cannot both show, since each needs the opposite value of the same flag.
            txtTxInfoProsthesisYes.Visible = claim.ProsFirstPlace != null && claim.ProsFirstPlace.Value;
            // A null first-placement date becomes empty text so the field is cleared rather than
            // left at its designer text.
            txtTxInfoProsthesisFirstDate.Text = claim.ProsFirstDate == null ? string.Empty : claim.ProsFirstDate;

            // The count is printed with ToString, with no padding or format.
            txtTxInfoXRays.Text = claim.NumberOfXRay.ToString();

            // Injury is a plain bool. Accident is matched by substring, so one value containing
            // both "Auto" and "Other" marks both boxes.
            txtTxInfoResultOffice.Visible = claim.Injury;
            // Contains is case-sensitive, so "auto" in lowercase does not mark the Auto box.
            txtTxInfoResultAuto.Visible = claim.Accident.Contains("Auto");
            txtTxInfoResultOther.Visible = claim.Accident.Contains("Other");
            txtTxInfoAccidentDate.Text = claim.AccidentDesc == null ? string.Empty : claim.AccidentDesc;

            // The patient signature always reads "SIGNATURE ON FILE" with today's date, whatever
            // the policy says.
            txtAuthPatient.Text = "SIGNATURE ON FILE";
            // dtToday is read once at the top of FillData, so every date printed on the page is
            // the same day.
            txtAuthPatientDate.Text = dtToday.ToShortDateString();

            // Both subscriber signature fields are filled, but they are shown only when the
            // primary policy accepts assignment.
            txtAuthSubscriber.Visible = primaryPolicy.PolAcceptAssignment;
            // Visibility follows the primary policy's assignment flag. The texts below are set
            // either way.
            txtAuthSubscriberDate.Visible = primaryPolicy.PolAcceptAssignment;
            txtAuthSubscriber.Text = "SIGNATURE ON FILE";
            txtAuthSubscriberDate.Text = dtToday.ToShortDateString();


            // The billing block uses the office configuration: name, first address line, then
            // city, state and zip. A second address line is not printed.
            txtBillingInfo.Text = string.Format("{0}\n{1}\n{2}", AppGlob.Config.ConfigInsBillDentName, AppGlob.Config.ConfigInsBillDentAddress1, string.Format("{0} {1} {2}", AppGlob.Config.ConfigInsBillDentCity, AppGlob.Config.ConfigInsBillDentState, AppGlob.Config.ConfigInsBillDentZIP));
            // Billing NPI comes from office configuration, not from the carrier or policy.
            txtBillingNPI.Text = AppGlob.Config.NPIBillingNumber;
            // Only the first space-separated token of the doctor license config prints. For
            // example, "12345 XY" gives "12345".
            string[] splitLIC = AppGlob.Config.DocLice.Trim().Split(' ');
            // Trim runs before Split, so leading spaces in the setting do not leave an empty first
            // token.
            txtBillingLicenseNumber.Text = splitLIC[0];
            // The tax ID setting is printed in the box named for the SSN.
            txtBillingSSN.Text = AppGlob.Config.TaxIDNumber;
            // A seven-digit office phone "5551234" prints as "555-1234". A ten-digit phone
            // "5551234567" prints as "(555)555-1234". Other lengths print unchanged.
            if (AppGlob.Config.ConfigOfficePhone.Length == 7)
                txtBillingPhone.Text = string.Format("{0}-{1}", AppGlob.Config.ConfigOfficePhone.Substring(0, 3), AppGlob.Config.ConfigOfficePhone.Substring(3, 4));
            else if (AppGlob.Config.ConfigOfficePhone.Length == 10)
                txtBillingPhone.Text = string.Format("({0}){1}-{2}", AppGlob.Config.ConfigOfficePhone.Substring(0, 3), AppGlob.Config.ConfigOfficePhone.Substring(3, 3), AppGlob.Config.ConfigOfficePhone.Substring(6, 4));
            else
                txtBillingPhone.Text = AppGlob.Config.ConfigOfficePhone;

            // Whitespace-only provider IDs print as blank.
            txtBillingID.Text = string.IsNullOrWhiteSpace(carrier.ProviderID) ? "" : carrier.ProviderID;

            //Treatment Dentist
            try
            {
                // From OCA File
                XDocument doc;
                // The letter log XML is copied into an XDocument. Any exception from here to the
                // end of the try block, such as a missing log, no Claim element or a bad read,
                // switches to the fallback lookup.
                using (var reader = new System.Xml.XmlNodeReader(letterLog.Xml))
                {
                    // Moves the reader onto the root element so XDocument.Load starts at the
                    // content and skips any declaration or whitespace.
                    reader.MoveToContent();
                    // Loaded into its own XDocument so the code below can use LINQ to XML on the
                    // log's contents.
                    doc = XDocument.Load(reader);
                }

                // Casting an XElement to string gives null for a missing element, so absent tags
                // print blank instead of throwing.
                XElement elm = doc.Descendants("Claim").First();
                txtTreatingName.Text = (string)elm.Element("TreatingDoctorName");
                // The treating date is the print date, not a value from the XML.
                txtTreatingDate.Text = dtToday.ToShortDateString();
                txtTreatingNPI.Text = (string)elm.Element("TreatingDoctorNPI");
                txtTreatingLicenseNumber.Text = (string)elm.Element("TreatingDoctorLicenseNumber");
                txtTreatingSpecialty.Text = (string)elm.Element("TreatingDoctorSpecialty");
                txtTreatingPhone.Text = (string)elm.Element("TreatingDoctorPhone");
                // In this path the treating ID comes from the XML, whereas the fallback uses the
                // carrier's provider ID.
                txtTreatingID.Text = (string)elm.Element("TreatingDoctorTreatingID");
                // The treating address fits in two lines: street lines joined by a comma on the
                // first, city, state and zip on the second.
                txtTreatingInfo.Text =string.Format("{0}\n{1}",
                                                    string.IsNullOrWhiteSpace((string)elm.Element("TreatingDoctorTreatingAddress2"))
                                                    ? (string)elm.Element("TreatingDoctorTreatingAddress1")
                                                    : string.Format("{0}, {1}", (string)elm.Element("TreatingDoctorTreatingAddress1"), (string)elm.Element("TreatingDoctorTreatingAddress2")),
                                                    string.Format("{0} {1} {2}", (string)elm.Element("TreatingDoctorTreatingCity"), (string)elm.Element("TreatingDoctorTreatingState"), (string)elm.Element("TreatingDoctorTreatingZip")));
            }
            catch
            {
                // From treatment plan and OCA Providers Table
                var ocaDocs = TOCADocList.GetByTxProviderArray(treatments.Where(x => x.TxProvider != null).Select(x => x.TxProvider.Value).ToArray());

                // Choosing the dentist from the plan entries, the providers found for them and the
                // claim's file type is left to ClaimFiler. Only whether the result is null is
                // checked here.
                var treatingDentist = TreatingDentist.GetTreatingDentist(ClaimFiler.GetTreatingDentist(treatments, ocaDocs, claim.FileType_Enum));

                // When no treating dentist is found, every treating field keeps the empty text
                // from the designer.
                if (treatingDentist != null)
                {
                    // Every field set in the XML path is set again here, so a partial write before
                    // the exception is replaced.
                    txtTreatingName.Text = treatingDentist.TreatingDoctorName;
                    txtTreatingDate.Text = dtToday.ToShortDateString();
                    txtTreatingNPI.Text = treatingDentist.TreatingDoctorNPI;
                    txtTreatingLicenseNumber.Text = treatingDentist.TreatingDoctorLicenseNumber;
                    txtTreatingSpecialty.Text = treatingDentist.TreatingDoctorSpecialty; 
                    txtTreatingPhone.Text = treatingDentist.TreatingDoctorPhone;
                    // In the fallback path the treating ID is the carrier's provider ID, the same
                    // value printed as the billing ID.
                    txtTreatingID.Text = carrier.ProviderID;
                    // Same two-line layout as the XML path: street lines joined by a comma, then
                    // the city line.
                    txtTreatingInfo.Text = string.Format("{0}\n{1}",
                                                         string.IsNullOrWhiteSpace(treatingDentist.TreatingDoctorTreatingAddress2)
                                                         ? treatingDentist.TreatingDoctorTreatingAddress1
                                                         : string.Format("{0}, {1}", treatingDentist.TreatingDoctorTreatingAddress1, treatingDentist.TreatingDoctorTreatingAddress2),
                                                         string.Format("{0} {1} {2}", treatingDentist.TreatingDoctorTreatingCity, treatingDentist.TreatingDoctorTreatingState, treatingDentist.TreatingDoctorTreatingState));
                }
            }
        }

        /// <summary>
        /// Wired to BeforePrint in InitializeComponent. It has an empty body, so printing uses only
        /// the values FillData set.
        /// </summary>
        private void rptInitialClaim_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// After printing, the document is set to fit one page width, so the scanned form image is
        /// not split across pages.
        /// </summary>
        private void rptInitialClaim_AfterPrint(object sender, EventArgs e)
        {
            // Runs each time printing finishes, and sets the option on this report's own printing
            // system document.
            this.PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }

        /// <summary>
        /// Standard component disposal. Managed components are released only on an explicit
        /// dispose, and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every control has a fixed location and size in report units over the
        /// form image, and most have CanGrow set to false, so long text is clipped rather than
        /// moving the layout. Each check box is a 10 by 10 rich text hidden by default, which is
        /// why FillData only sets Visible. Initial rich text comes from resources, and FillData
        /// replaces it by setting Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptInitialClaim));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlHideALine = new DevExpress.XtraReports.UI.XRPanel();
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
            this.txtTxInfoPlaceOther = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoPlaceECF = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoPlaceHospital = new DevExpress.XtraReports.UI.XRRichText();
            this.txtTxInfoPlaceOffice = new DevExpress.XtraReports.UI.XRRichText();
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
            this.dtlDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPatInfoGenderF = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoID = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoGenderM = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoBirthDate = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoStudentPTS = new DevExpress.XtraReports.UI.XRRichText();
            this.txtPatInfoStudentFTS = new DevExpress.XtraReports.UI.XRRichText();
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
            this.txtOtherCoverageYes = new DevExpress.XtraReports.UI.XRRichText();
            this.txtOtherCoverageNo = new DevExpress.XtraReports.UI.XRRichText();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceECF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceHospital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceOffice)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoStudentPTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoStudentFTS)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCoverageYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCoverageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderWidth = 0F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlHideALine,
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
            this.txtTxInfoPlaceOther,
            this.txtTxInfoPlaceECF,
            this.txtTxInfoPlaceHospital,
            this.txtTxInfoPlaceOffice,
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
            this.txtPatInfoStudentPTS,
            this.txtPatInfoStudentFTS,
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
            this.txtOtherCoverageYes,
            this.txtOtherCoverageNo,
            this.txtInsuranceInfo,
            this.txtPreAuthNumber,
            this.txtHeaderRequest,
            this.txtHeaderStatement,
            this.pic});
            this.Detail.HeightF = 1046.272F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorderWidth = false;
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // pnlHideALine
            // 
            this.pnlHideALine.BackColor = System.Drawing.Color.White;
            this.pnlHideALine.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 36.31622F);
            this.pnlHideALine.Name = "pnlHideALine";
            this.pnlHideALine.SizeF = new System.Drawing.SizeF(350.47F, 55.21045F);
            this.pnlHideALine.StylePriority.UseBackColor = false;
            // 
            // lblNotes
            // 
            this.lblNotes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblNotes.CanGrow = false;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(89F, 657F);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.SerializableRtfString = resources.GetString("lblNotes.SerializableRtfString");
            this.lblNotes.SizeF = new System.Drawing.SizeF(712.5F, 27F);
            this.lblNotes.StylePriority.UseFont = false;
            // 
            // xrRichText3
            // 
            this.xrRichText3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrRichText3.CanGrow = false;
            this.xrRichText3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(431.4841F, 785.8434F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(85.492F, 10.46521F);
            this.xrRichText3.StylePriority.UseFont = false;
            // 
            // txtTxInfoProsthesisFirstDate
            // 
            this.txtTxInfoProsthesisFirstDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoProsthesisFirstDate.CanGrow = false;
            this.txtTxInfoProsthesisFirstDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoProsthesisFirstDate.LocationFloat = new DevExpress.Utils.PointFloat(652.3815F, 779.8356F);
            this.txtTxInfoProsthesisFirstDate.Name = "txtTxInfoProsthesisFirstDate";
            this.txtTxInfoProsthesisFirstDate.SerializableRtfString = resources.GetString("txtTxInfoProsthesisFirstDate.SerializableRtfString");
            this.txtTxInfoProsthesisFirstDate.SizeF = new System.Drawing.SizeF(135.9507F, 15.85321F);
            this.txtTxInfoProsthesisFirstDate.StylePriority.UseFont = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrRichText1.CanGrow = false;
            this.xrRichText1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(653.1938F, 748.1236F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(138.8676F, 15.85315F);
            this.xrRichText1.StylePriority.UseFont = false;
            // 
            // txtTreatingID
            // 
            this.txtTreatingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingID.CanGrow = false;
            this.txtTreatingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingID.LocationFloat = new DevExpress.Utils.PointFloat(665.5664F, 987.6541F);
            this.txtTreatingID.Name = "txtTreatingID";
            this.txtTreatingID.SerializableRtfString = resources.GetString("txtTreatingID.SerializableRtfString");
            this.txtTreatingID.SizeF = new System.Drawing.SizeF(123.8219F, 11.19153F);
            this.txtTreatingID.StylePriority.UseFont = false;
            // 
            // txtBillingID
            // 
            this.txtBillingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingID.CanGrow = false;
            this.txtBillingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingID.LocationFloat = new DevExpress.Utils.PointFloat(309.0493F, 983.767F);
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
            this.txtTxInfoAccidentDate.LocationFloat = new DevExpress.Utils.PointFloat(560.7294F, 831.0843F);
            this.txtTxInfoAccidentDate.Name = "txtTxInfoAccidentDate";
            this.txtTxInfoAccidentDate.SerializableRtfString = resources.GetString("txtTxInfoAccidentDate.SerializableRtfString");
            this.txtTxInfoAccidentDate.SizeF = new System.Drawing.SizeF(119.3872F, 11.19153F);
            this.txtTxInfoAccidentDate.StylePriority.UseFont = false;
            // 
            // txtTxInfoResultOther
            // 
            this.txtTxInfoResultOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoResultOther.BorderWidth = 0F;
            this.txtTxInfoResultOther.CanGrow = false;
            this.txtTxInfoResultOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoResultOther.LocationFloat = new DevExpress.Utils.PointFloat(681.4718F, 815.3102F);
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
            this.txtTxInfoResultAuto.LocationFloat = new DevExpress.Utils.PointFloat(583.6947F, 815.2159F);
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
            this.txtTxInfoResultOffice.LocationFloat = new DevExpress.Utils.PointFloat(442.8438F, 814.6981F);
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
            this.txtTxInfoProsthesisYes.LocationFloat = new DevExpress.Utils.PointFloat(555.3984F, 783.9963F);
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
            this.txtTxInfoProsthesisNo.LocationFloat = new DevExpress.Utils.PointFloat(527.1372F, 783.4103F);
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
            this.txtTxInfoXRays.LocationFloat = new DevExpress.Utils.PointFloat(679.2377F, 722.2275F);
            this.txtTxInfoXRays.Name = "txtTxInfoXRays";
            this.txtTxInfoXRays.SerializableRtfString = resources.GetString("txtTxInfoXRays.SerializableRtfString");
            this.txtTxInfoXRays.SizeF = new System.Drawing.SizeF(20.90863F, 9.88739F);
            this.txtTxInfoXRays.StylePriority.UseFont = false;
            // 
            // txtTreatingInfo
            // 
            this.txtTreatingInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingInfo.CanGrow = false;
            this.txtTreatingInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingInfo.LocationFloat = new DevExpress.Utils.PointFloat(437.3165F, 956.8867F);
            this.txtTreatingInfo.Name = "txtTreatingInfo";
            this.txtTreatingInfo.SerializableRtfString = resources.GetString("txtTreatingInfo.SerializableRtfString");
            this.txtTreatingInfo.SizeF = new System.Drawing.SizeF(364.8104F, 21.80615F);
            this.txtTreatingInfo.StylePriority.UseFont = false;
            // 
            // txtTreatingPhone
            // 
            this.txtTreatingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingPhone.BackColor = System.Drawing.Color.White;
            this.txtTreatingPhone.CanGrow = false;
            this.txtTreatingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingPhone.LocationFloat = new DevExpress.Utils.PointFloat(476.5568F, 986.8418F);
            this.txtTreatingPhone.Name = "txtTreatingPhone";
            this.txtTreatingPhone.SerializableRtfString = resources.GetString("txtTreatingPhone.SerializableRtfString");
            this.txtTreatingPhone.SizeF = new System.Drawing.SizeF(120F, 13F);
            this.txtTreatingPhone.StylePriority.UseBackColor = false;
            this.txtTreatingPhone.StylePriority.UseFont = false;
            // 
            // txtTreatingSpecialty
            // 
            this.txtTreatingSpecialty.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingSpecialty.CanGrow = false;
            this.txtTreatingSpecialty.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingSpecialty.LocationFloat = new DevExpress.Utils.PointFloat(680.8406F, 940.6077F);
            this.txtTreatingSpecialty.Name = "txtTreatingSpecialty";
            this.txtTreatingSpecialty.SerializableRtfString = resources.GetString("txtTreatingSpecialty.SerializableRtfString");
            this.txtTreatingSpecialty.SizeF = new System.Drawing.SizeF(106.8268F, 12.79456F);
            this.txtTreatingSpecialty.StylePriority.UseFont = false;
            // 
            // txtTreatingLicenseNumber
            // 
            this.txtTreatingLicenseNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingLicenseNumber.CanGrow = false;
            this.txtTreatingLicenseNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(686.1086F, 924.0139F);
            this.txtTreatingLicenseNumber.Name = "txtTreatingLicenseNumber";
            this.txtTreatingLicenseNumber.SerializableRtfString = resources.GetString("txtTreatingLicenseNumber.SerializableRtfString");
            this.txtTreatingLicenseNumber.SizeF = new System.Drawing.SizeF(106.8271F, 12.74542F);
            this.txtTreatingLicenseNumber.StylePriority.UseFont = false;
            // 
            // txtTreatingNPI
            // 
            this.txtTreatingNPI.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingNPI.CanGrow = false;
            this.txtTreatingNPI.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingNPI.LocationFloat = new DevExpress.Utils.PointFloat(456.3375F, 924.333F);
            this.txtTreatingNPI.Name = "txtTreatingNPI";
            this.txtTreatingNPI.SerializableRtfString = resources.GetString("txtTreatingNPI.SerializableRtfString");
            this.txtTreatingNPI.SizeF = new System.Drawing.SizeF(144.7848F, 10.67358F);
            this.txtTreatingNPI.StylePriority.UseFont = false;
            // 
            // txtTreatingDate
            // 
            this.txtTreatingDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTreatingDate.CanGrow = false;
            this.txtTreatingDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTreatingDate.LocationFloat = new DevExpress.Utils.PointFloat(696.9989F, 887.7572F);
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
            this.txtTreatingName.LocationFloat = new DevExpress.Utils.PointFloat(442.6866F, 888.3169F);
            this.txtTreatingName.Name = "txtTreatingName";
            this.txtTreatingName.SerializableRtfString = resources.GetString("txtTreatingName.SerializableRtfString");
            this.txtTreatingName.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
            this.txtTreatingName.StylePriority.UseFont = false;
            // 
            // txtTxInfoOrthoYes
            // 
            this.txtTxInfoOrthoYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoOrthoYes.BorderWidth = 0F;
            this.txtTxInfoOrthoYes.CanGrow = false;
            this.txtTxInfoOrthoYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoOrthoYes.LocationFloat = new DevExpress.Utils.PointFloat(529.0939F, 752.0673F);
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
            this.txtTxInfoOrthoNo.LocationFloat = new DevExpress.Utils.PointFloat(444.2091F, 751.6168F);
            this.txtTxInfoOrthoNo.Name = "txtTxInfoOrthoNo";
            this.txtTxInfoOrthoNo.SerializableRtfString = resources.GetString("txtTxInfoOrthoNo.SerializableRtfString");
            this.txtTxInfoOrthoNo.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoOrthoNo.StylePriority.UseBorderWidth = false;
            this.txtTxInfoOrthoNo.StylePriority.UseFont = false;
            this.txtTxInfoOrthoNo.Visible = false;
            // 
            // txtTxInfoPlaceOther
            // 
            this.txtTxInfoPlaceOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoPlaceOther.BorderWidth = 0F;
            this.txtTxInfoPlaceOther.CanGrow = false;
            this.txtTxInfoPlaceOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoPlaceOther.LocationFloat = new DevExpress.Utils.PointFloat(602.043F, 721.5761F);
            this.txtTxInfoPlaceOther.Name = "txtTxInfoPlaceOther";
            this.txtTxInfoPlaceOther.SerializableRtfString = resources.GetString("txtTxInfoPlaceOther.SerializableRtfString");
            this.txtTxInfoPlaceOther.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoPlaceOther.StylePriority.UseBorderWidth = false;
            this.txtTxInfoPlaceOther.StylePriority.UseFont = false;
            this.txtTxInfoPlaceOther.Visible = false;
            // 
            // txtTxInfoPlaceECF
            // 
            this.txtTxInfoPlaceECF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoPlaceECF.BorderWidth = 0F;
            this.txtTxInfoPlaceECF.CanGrow = false;
            this.txtTxInfoPlaceECF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoPlaceECF.LocationFloat = new DevExpress.Utils.PointFloat(564.436F, 722.1149F);
            this.txtTxInfoPlaceECF.Name = "txtTxInfoPlaceECF";
            this.txtTxInfoPlaceECF.SerializableRtfString = resources.GetString("txtTxInfoPlaceECF.SerializableRtfString");
            this.txtTxInfoPlaceECF.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoPlaceECF.StylePriority.UseBorderWidth = false;
            this.txtTxInfoPlaceECF.StylePriority.UseFont = false;
            this.txtTxInfoPlaceECF.Visible = false;
            // 
            // txtTxInfoPlaceHospital
            // 
            this.txtTxInfoPlaceHospital.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoPlaceHospital.BorderWidth = 0F;
            this.txtTxInfoPlaceHospital.CanGrow = false;
            this.txtTxInfoPlaceHospital.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoPlaceHospital.LocationFloat = new DevExpress.Utils.PointFloat(517.0218F, 722.1149F);
            this.txtTxInfoPlaceHospital.Name = "txtTxInfoPlaceHospital";
            this.txtTxInfoPlaceHospital.SerializableRtfString = resources.GetString("txtTxInfoPlaceHospital.SerializableRtfString");
            this.txtTxInfoPlaceHospital.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoPlaceHospital.StylePriority.UseBorderWidth = false;
            this.txtTxInfoPlaceHospital.StylePriority.UseFont = false;
            this.txtTxInfoPlaceHospital.Visible = false;
            // 
            // txtTxInfoPlaceOffice
            // 
            this.txtTxInfoPlaceOffice.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtTxInfoPlaceOffice.BorderWidth = 0F;
            this.txtTxInfoPlaceOffice.CanGrow = false;
            this.txtTxInfoPlaceOffice.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxInfoPlaceOffice.LocationFloat = new DevExpress.Utils.PointFloat(441.1014F, 722.1621F);
            this.txtTxInfoPlaceOffice.Name = "txtTxInfoPlaceOffice";
            this.txtTxInfoPlaceOffice.SerializableRtfString = resources.GetString("txtTxInfoPlaceOffice.SerializableRtfString");
            this.txtTxInfoPlaceOffice.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtTxInfoPlaceOffice.StylePriority.UseBorderWidth = false;
            this.txtTxInfoPlaceOffice.StylePriority.UseFont = false;
            this.txtTxInfoPlaceOffice.Visible = false;
            // 
            // txtBillingPhone
            // 
            this.txtBillingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingPhone.BackColor = System.Drawing.Color.White;
            this.txtBillingPhone.CanGrow = false;
            this.txtBillingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingPhone.LocationFloat = new DevExpress.Utils.PointFloat(101.9503F, 987.3806F);
            this.txtBillingPhone.Name = "txtBillingPhone";
            this.txtBillingPhone.SerializableRtfString = resources.GetString("txtBillingPhone.SerializableRtfString");
            this.txtBillingPhone.SizeF = new System.Drawing.SizeF(125F, 13F);
            this.txtBillingPhone.StylePriority.UseBackColor = false;
            this.txtBillingPhone.StylePriority.UseFont = false;
            // 
            // txtBillingSSN
            // 
            this.txtBillingSSN.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtBillingSSN.CanGrow = false;
            this.txtBillingSSN.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingSSN.LocationFloat = new DevExpress.Utils.PointFloat(288.5304F, 966.8367F);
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
            this.txtBillingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(166.4095F, 966.2506F);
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
            this.txtBillingNPI.LocationFloat = new DevExpress.Utils.PointFloat(42.8339F, 965.0755F);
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
            this.txtBillingInfo.LocationFloat = new DevExpress.Utils.PointFloat(43.05541F, 888.7597F);
            this.txtBillingInfo.Name = "txtBillingInfo";
            this.txtBillingInfo.SerializableRtfString = resources.GetString("txtBillingInfo.SerializableRtfString");
            this.txtBillingInfo.SizeF = new System.Drawing.SizeF(373.8865F, 60.64484F);
            this.txtBillingInfo.StylePriority.UseFont = false;
            // 
            // txtAuthSubscriberDate
            // 
            this.txtAuthSubscriberDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthSubscriberDate.CanGrow = false;
            this.txtAuthSubscriberDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthSubscriberDate.LocationFloat = new DevExpress.Utils.PointFloat(304.8471F, 816F);
            this.txtAuthSubscriberDate.Name = "txtAuthSubscriberDate";
            this.txtAuthSubscriberDate.SerializableRtfString = resources.GetString("txtAuthSubscriberDate.SerializableRtfString");
            this.txtAuthSubscriberDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
            this.txtAuthSubscriberDate.StylePriority.UseFont = false;
            // 
            // txtAuthSubscriber
            // 
            this.txtAuthSubscriber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthSubscriber.CanGrow = false;
            this.txtAuthSubscriber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthSubscriber.LocationFloat = new DevExpress.Utils.PointFloat(50.36696F, 816F);
            this.txtAuthSubscriber.Name = "txtAuthSubscriber";
            this.txtAuthSubscriber.SerializableRtfString = resources.GetString("txtAuthSubscriber.SerializableRtfString");
            this.txtAuthSubscriber.SizeF = new System.Drawing.SizeF(248.9515F, 14F);
            this.txtAuthSubscriber.StylePriority.UseFont = false;
            // 
            // txtAuthPatientDate
            // 
            this.txtAuthPatientDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthPatientDate.CanGrow = false;
            this.txtAuthPatientDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthPatientDate.LocationFloat = new DevExpress.Utils.PointFloat(305.3548F, 755F);
            this.txtAuthPatientDate.Name = "txtAuthPatientDate";
            this.txtAuthPatientDate.SerializableRtfString = resources.GetString("txtAuthPatientDate.SerializableRtfString");
            this.txtAuthPatientDate.SizeF = new System.Drawing.SizeF(67.78366F, 14F);
            this.txtAuthPatientDate.StylePriority.UseFont = false;
            // 
            // txtAuthPatient
            // 
            this.txtAuthPatient.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtAuthPatient.CanGrow = false;
            this.txtAuthPatient.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthPatient.LocationFloat = new DevExpress.Utils.PointFloat(50F, 755F);
            this.txtAuthPatient.Name = "txtAuthPatient";
            this.txtAuthPatient.SerializableRtfString = resources.GetString("txtAuthPatient.SerializableRtfString");
            this.txtAuthPatient.SizeF = new System.Drawing.SizeF(248.9515F, 14F);
            this.txtAuthPatient.StylePriority.UseFont = false;
            // 
            // txtTotalFee
            // 
            this.txtTotalFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFee.LocationFloat = new DevExpress.Utils.PointFloat(737.5F, 642F);
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtTotalFee.SizeF = new System.Drawing.SizeF(60F, 14F);
            this.txtTotalFee.StylePriority.UseFont = false;
            this.txtTotalFee.StylePriority.UseTextAlignment = false;
            this.txtTotalFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblDetails
            // 
            this.tblDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.tblDetails.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(52.24F, 452.56F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetails.SizeF = new System.Drawing.SizeF(743F, 15.75F);
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.dtlProcDate.Weight = 1D;
            // 
            // dtlArea
            // 
            this.dtlArea.CanGrow = false;
            this.dtlArea.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlArea.Name = "dtlArea";
            this.dtlArea.StylePriority.UseFont = false;
            this.dtlArea.Weight = 0.3062914128987355D;
            // 
            // dtlToothSystem
            // 
            this.dtlToothSystem.CanGrow = false;
            this.dtlToothSystem.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothSystem.Name = "dtlToothSystem";
            this.dtlToothSystem.StylePriority.UseFont = false;
            this.dtlToothSystem.Weight = 0.3101904301822147D;
            // 
            // dtlToothNumber
            // 
            this.dtlToothNumber.CanGrow = false;
            this.dtlToothNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothNumber.Name = "dtlToothNumber";
            this.dtlToothNumber.StylePriority.UseFont = false;
            this.dtlToothNumber.Weight = 1.0718542651013965D;
            // 
            // dtlToothSurface
            // 
            this.dtlToothSurface.CanGrow = false;
            this.dtlToothSurface.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlToothSurface.Name = "dtlToothSurface";
            this.dtlToothSurface.StylePriority.UseFont = false;
            this.dtlToothSurface.Weight = 0.4928028284819094D;
            // 
            // dtlProcCode
            // 
            this.dtlProcCode.CanGrow = false;
            this.dtlProcCode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlProcCode.Name = "dtlProcCode";
            this.dtlProcCode.StylePriority.UseFont = false;
            this.dtlProcCode.StylePriority.UseTextAlignment = false;
            this.dtlProcCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dtlProcCode.Weight = 0.6160025442020912D;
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
            this.dtlDescription.Weight = 2.936644250335188D;
            // 
            // dtlFee
            // 
            this.dtlFee.CanGrow = false;
            this.dtlFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlFee.Name = "dtlFee";
            this.dtlFee.StylePriority.UseFont = false;
            this.dtlFee.Weight = 0.49133028677198437D;
            // 
            // txtPatInfoGenderF
            // 
            this.txtPatInfoGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoGenderF.BorderWidth = 0F;
            this.txtPatInfoGenderF.CanGrow = false;
            this.txtPatInfoGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoGenderF.LocationFloat = new DevExpress.Utils.PointFloat(601.4307F, 394.8888F);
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
            this.txtPatInfoID.LocationFloat = new DevExpress.Utils.PointFloat(629.8647F, 389.3077F);
            this.txtPatInfoID.Name = "txtPatInfoID";
            this.txtPatInfoID.SerializableRtfString = resources.GetString("txtPatInfoID.SerializableRtfString");
            this.txtPatInfoID.SizeF = new System.Drawing.SizeF(152.3618F, 16.51724F);
            this.txtPatInfoID.StylePriority.UseFont = false;
            // 
            // txtPatInfoGenderM
            // 
            this.txtPatInfoGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoGenderM.BorderWidth = 0F;
            this.txtPatInfoGenderM.CanGrow = false;
            this.txtPatInfoGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoGenderM.LocationFloat = new DevExpress.Utils.PointFloat(573.198F, 394.7473F);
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
            this.txtPatInfoBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(425.6024F, 387.6913F);
            this.txtPatInfoBirthDate.Name = "txtPatInfoBirthDate";
            this.txtPatInfoBirthDate.SerializableRtfString = resources.GetString("txtPatInfoBirthDate.SerializableRtfString");
            this.txtPatInfoBirthDate.SizeF = new System.Drawing.SizeF(118.9496F, 16.51724F);
            this.txtPatInfoBirthDate.StylePriority.UseFont = false;
            // 
            // txtPatInfo
            // 
            this.txtPatInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfo.CanGrow = false;
            this.txtPatInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfo.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 312.5F);
            this.txtPatInfo.Name = "txtPatInfo";
            this.txtPatInfo.SerializableRtfString = resources.GetString("txtPatInfo.SerializableRtfString");
            this.txtPatInfo.SizeF = new System.Drawing.SizeF(363.3926F, 59.89005F);
            this.txtPatInfo.StylePriority.UseFont = false;
            // 
            // txtPatInfoStudentPTS
            // 
            this.txtPatInfoStudentPTS.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoStudentPTS.BorderWidth = 0F;
            this.txtPatInfoStudentPTS.CanGrow = false;
            this.txtPatInfoStudentPTS.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoStudentPTS.LocationFloat = new DevExpress.Utils.PointFloat(755.4478F, 284.7766F);
            this.txtPatInfoStudentPTS.Name = "txtPatInfoStudentPTS";
            this.txtPatInfoStudentPTS.SerializableRtfString = resources.GetString("txtPatInfoStudentPTS.SerializableRtfString");
            this.txtPatInfoStudentPTS.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoStudentPTS.StylePriority.UseBorderWidth = false;
            this.txtPatInfoStudentPTS.StylePriority.UseFont = false;
            this.txtPatInfoStudentPTS.Visible = false;
            // 
            // txtPatInfoStudentFTS
            // 
            this.txtPatInfoStudentFTS.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoStudentFTS.BorderWidth = 0F;
            this.txtPatInfoStudentFTS.CanGrow = false;
            this.txtPatInfoStudentFTS.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoStudentFTS.LocationFloat = new DevExpress.Utils.PointFloat(707.4348F, 284.7086F);
            this.txtPatInfoStudentFTS.Name = "txtPatInfoStudentFTS";
            this.txtPatInfoStudentFTS.SerializableRtfString = resources.GetString("txtPatInfoStudentFTS.SerializableRtfString");
            this.txtPatInfoStudentFTS.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtPatInfoStudentFTS.StylePriority.UseBorderWidth = false;
            this.txtPatInfoStudentFTS.StylePriority.UseFont = false;
            this.txtPatInfoStudentFTS.Visible = false;
            // 
            // txtPatInfoRelationOther
            // 
            this.txtPatInfoRelationOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPatInfoRelationOther.BorderWidth = 0F;
            this.txtPatInfoRelationOther.CanGrow = false;
            this.txtPatInfoRelationOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatInfoRelationOther.LocationFloat = new DevExpress.Utils.PointFloat(632.3666F, 284.4954F);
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
            this.txtPatInfoRelationDependent.LocationFloat = new DevExpress.Utils.PointFloat(547.4913F, 284.7766F);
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
            this.txtPatInfoRelationSpouse.LocationFloat = new DevExpress.Utils.PointFloat(490.3414F, 284.3058F);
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
            this.txtPatInfoRelationSelf.LocationFloat = new DevExpress.Utils.PointFloat(443.6232F, 284.4274F);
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
            this.txtSubscriberEmployerName.LocationFloat = new DevExpress.Utils.PointFloat(559.777F, 231.4779F);
            this.txtSubscriberEmployerName.Name = "txtSubscriberEmployerName";
            this.txtSubscriberEmployerName.SerializableRtfString = resources.GetString("txtSubscriberEmployerName.SerializableRtfString");
            this.txtSubscriberEmployerName.SizeF = new System.Drawing.SizeF(234.3253F, 16.51726F);
            this.txtSubscriberEmployerName.StylePriority.UseFont = false;
            // 
            // txtSubscriberGroupNumber
            // 
            this.txtSubscriberGroupNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGroupNumber.CanGrow = false;
            this.txtSubscriberGroupNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 232.0167F);
            this.txtSubscriberGroupNumber.Name = "txtSubscriberGroupNumber";
            this.txtSubscriberGroupNumber.SerializableRtfString = resources.GetString("txtSubscriberGroupNumber.SerializableRtfString");
            this.txtSubscriberGroupNumber.SizeF = new System.Drawing.SizeF(108.8422F, 16.51727F);
            this.txtSubscriberGroupNumber.StylePriority.UseFont = false;
            // 
            // txtSubscriberID
            // 
            this.txtSubscriberID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberID.CanGrow = false;
            this.txtSubscriberID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(637.5F, 202.2262F);
            this.txtSubscriberID.Name = "txtSubscriberID";
            this.txtSubscriberID.SerializableRtfString = resources.GetString("txtSubscriberID.SerializableRtfString");
            this.txtSubscriberID.SizeF = new System.Drawing.SizeF(145.0821F, 13.4095F);
            this.txtSubscriberID.StylePriority.UseFont = false;
            // 
            // txtSubscriberGenderF
            // 
            this.txtSubscriberGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberGenderF.BorderWidth = 0F;
            this.txtSubscriberGenderF.CanGrow = false;
            this.txtSubscriberGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberGenderF.LocationFloat = new DevExpress.Utils.PointFloat(602.5402F, 206.4261F);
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
            this.txtSubscriberGenderM.LocationFloat = new DevExpress.Utils.PointFloat(574.9404F, 206.944F);
            this.txtSubscriberGenderM.Name = "txtSubscriberGenderM";
            this.txtSubscriberGenderM.SerializableRtfString = resources.GetString("txtSubscriberGenderM.SerializableRtfString");
            this.txtSubscriberGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtSubscriberGenderM.StylePriority.UseBorderWidth = false;
            this.txtSubscriberGenderM.StylePriority.UseFont = false;
            this.txtSubscriberGenderM.Visible = false;
            // 
            // txtSubscriberBirthDate
            // 
            this.txtSubscriberBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberBirthDate.CanGrow = false;
            this.txtSubscriberBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 200.4684F);
            this.txtSubscriberBirthDate.Name = "txtSubscriberBirthDate";
            this.txtSubscriberBirthDate.SerializableRtfString = resources.GetString("txtSubscriberBirthDate.SerializableRtfString");
            this.txtSubscriberBirthDate.SizeF = new System.Drawing.SizeF(107.8319F, 16.51727F);
            this.txtSubscriberBirthDate.StylePriority.UseFont = false;
            // 
            // txtSubscriberInfo
            // 
            this.txtSubscriberInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtSubscriberInfo.CanGrow = false;
            this.txtSubscriberInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubscriberInfo.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 126.8883F);
            this.txtSubscriberInfo.Name = "txtSubscriberInfo";
            this.txtSubscriberInfo.SerializableRtfString = resources.GetString("txtSubscriberInfo.SerializableRtfString");
            this.txtSubscriberInfo.SizeF = new System.Drawing.SizeF(352.019F, 57.41542F);
            // 
            // txtOtherInfo
            // 
            this.txtOtherInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherInfo.CanGrow = false;
            this.txtOtherInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherInfo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 362.6044F);
            this.txtOtherInfo.Name = "txtOtherInfo";
            this.txtOtherInfo.SerializableRtfString = resources.GetString("txtOtherInfo.SerializableRtfString");
            this.txtOtherInfo.SizeF = new System.Drawing.SizeF(357.5917F, 38.70145F);
            this.txtOtherInfo.StylePriority.UseFont = false;
            // 
            // txtOtherPatRelationshipOther
            // 
            this.txtOtherPatRelationshipOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherPatRelationshipOther.BorderWidth = 0F;
            this.txtOtherPatRelationshipOther.CanGrow = false;
            this.txtOtherPatRelationshipOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPatRelationshipOther.LocationFloat = new DevExpress.Utils.PointFloat(355.5626F, 331.3801F);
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
            this.txtOtherPatRelationshipDependent.LocationFloat = new DevExpress.Utils.PointFloat(292.0615F, 330.5274F);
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
            this.txtOtherPatRelationshipSpouse.LocationFloat = new DevExpress.Utils.PointFloat(234.338F, 331.333F);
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
            this.txtOtherPatRelationshipSelf.LocationFloat = new DevExpress.Utils.PointFloat(186.4564F, 330.5066F);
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
            this.txtOtherGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(42.7929F, 325.6006F);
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
            this.txtOtherSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(251.5539F, 295.3384F);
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
            this.txtOtherGenderF.LocationFloat = new DevExpress.Utils.PointFloat(213.2326F, 299.469F);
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
            this.txtOtherGenderM.LocationFloat = new DevExpress.Utils.PointFloat(184.2021F, 298.8831F);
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
            this.txtOtherBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(42.98174F, 295.4926F);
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
            this.txtOtherSubscriberName.LocationFloat = new DevExpress.Utils.PointFloat(50F, 264.0539F);
            this.txtOtherSubscriberName.Name = "txtOtherSubscriberName";
            this.txtOtherSubscriberName.SerializableRtfString = resources.GetString("txtOtherSubscriberName.SerializableRtfString");
            this.txtOtherSubscriberName.SizeF = new System.Drawing.SizeF(361.3865F, 15.98087F);
            this.txtOtherSubscriberName.StylePriority.UseFont = false;
            // 
            // txtOtherCoverageYes
            // 
            this.txtOtherCoverageYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherCoverageYes.BorderWidth = 0F;
            this.txtOtherCoverageYes.CanGrow = false;
            this.txtOtherCoverageYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherCoverageYes.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 237.5F);
            this.txtOtherCoverageYes.Name = "txtOtherCoverageYes";
            this.txtOtherCoverageYes.SerializableRtfString = resources.GetString("txtOtherCoverageYes.SerializableRtfString");
            this.txtOtherCoverageYes.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherCoverageYes.StylePriority.UseBorderWidth = false;
            this.txtOtherCoverageYes.StylePriority.UseFont = false;
            this.txtOtherCoverageYes.Visible = false;
            // 
            // txtOtherCoverageNo
            // 
            this.txtOtherCoverageNo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtOtherCoverageNo.BorderWidth = 0F;
            this.txtOtherCoverageNo.CanGrow = false;
            this.txtOtherCoverageNo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherCoverageNo.LocationFloat = new DevExpress.Utils.PointFloat(196F, 237.5F);
            this.txtOtherCoverageNo.Name = "txtOtherCoverageNo";
            this.txtOtherCoverageNo.SerializableRtfString = resources.GetString("txtOtherCoverageNo.SerializableRtfString");
            this.txtOtherCoverageNo.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtOtherCoverageNo.StylePriority.UseBorderWidth = false;
            this.txtOtherCoverageNo.StylePriority.UseFont = false;
            this.txtOtherCoverageNo.Visible = false;
            // 
            // txtInsuranceInfo
            // 
            this.txtInsuranceInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtInsuranceInfo.CanGrow = false;
            this.txtInsuranceInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceInfo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 156.4382F);
            this.txtInsuranceInfo.Name = "txtInsuranceInfo";
            this.txtInsuranceInfo.SerializableRtfString = resources.GetString("txtInsuranceInfo.SerializableRtfString");
            this.txtInsuranceInfo.SizeF = new System.Drawing.SizeF(359.9418F, 61.28036F);
            this.txtInsuranceInfo.StylePriority.UseFont = false;
            // 
            // txtPreAuthNumber
            // 
            this.txtPreAuthNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtPreAuthNumber.CanGrow = false;
            this.txtPreAuthNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreAuthNumber.LocationFloat = new DevExpress.Utils.PointFloat(50F, 105.3435F);
            this.txtPreAuthNumber.Name = "txtPreAuthNumber";
            this.txtPreAuthNumber.SerializableRtfString = resources.GetString("txtPreAuthNumber.SerializableRtfString");
            this.txtPreAuthNumber.SizeF = new System.Drawing.SizeF(360.7048F, 16.34629F);
            this.txtPreAuthNumber.StylePriority.UseFont = false;
            // 
            // txtHeaderRequest
            // 
            this.txtHeaderRequest.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.txtHeaderRequest.BorderWidth = 0F;
            this.txtHeaderRequest.CanGrow = false;
            this.txtHeaderRequest.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeaderRequest.LocationFloat = new DevExpress.Utils.PointFloat(206.3667F, 64.86237F);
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
            this.txtHeaderStatement.LocationFloat = new DevExpress.Utils.PointFloat(53.38041F, 65.26521F);
            this.txtHeaderStatement.Name = "txtHeaderStatement";
            this.txtHeaderStatement.SerializableRtfString = resources.GetString("txtHeaderStatement.SerializableRtfString");
            this.txtHeaderStatement.SizeF = new System.Drawing.SizeF(10F, 10F);
            this.txtHeaderStatement.StylePriority.UseBorderWidth = false;
            this.txtHeaderStatement.StylePriority.UseFont = false;
            this.txtHeaderStatement.Visible = false;
            // 
            // pic
            // 
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.LocationFloat = new DevExpress.Utils.PointFloat(18.19751F, 0F);
            this.pic.Name = "pic";
            this.pic.SizeF = new System.Drawing.SizeF(807.3344F, 1033.772F);
            this.pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // TopMargin
            // 
            this.TopMargin.BorderWidth = 0F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseBorderWidth = false;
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
            // rptInitialClaim
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Bookmark = "Initial Claim";
            this.BorderWidth = 0F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1,
            this.formattingRule2});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapLines;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.styleX,
            this.xrControlStyle2});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.Version = "12.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptInitialClaim_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.rptInitialClaim_AfterPrint);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceECF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxInfoPlaceOffice)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoStudentPTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatInfoStudentFTS)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCoverageYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCoverageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }

}
