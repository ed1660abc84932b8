/*
 * Produces a printable dental claim form from one claim and its procedure lines by placing text
 * and "X" marks at fixed positions on a page. Get is the entry point. It splits the lines into
 * groups of ten, builds and fills a separate rptDentical for each group, and copies each form's
 * generated pages into one container report. FillData does the per-form work in a fixed order: it
 * loads the treatments for the lines, resolves the policies and the primary carrier, then writes
 * the patient, billing, attachment, place-of-service and procedure fields, and finally the
 * comment, total and date. A form's only state is its designer-created controls, so each group of
 * lines needs a fresh instance.
 */
using DPMS.Business;
using DPMS.Business.Eservices;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>
    /// A fixed-layout claim form. Labels sit at absolute positions inside xrPanel1 and are filled
    /// by FillData, so moving a control in the designer moves where it prints.
    /// </summary>
    public class rptDentical : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer component container; Dispose releases it when it has been set.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the form image loaded from resources and covers the whole 849 by 1100 page, but
        /// the designer hides it, so only the filled fields print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Both gender marks are visible by designer default. If FillData returns before the
        /// patient step, for example when there is no primary policy, both marks print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblGenderF;
        private DevExpress.XtraReports.UI.XRLabel lblGenderM;
        private DevExpress.XtraReports.UI.XRLabel lblPatientName;
        private DevExpress.XtraReports.UI.XRLabel lblOtherAttachment;
        private DevExpress.XtraReports.UI.XRLabel lblEmploymentRelated;
        private DevExpress.XtraReports.UI.XRLabel lblEligibilityPending;
        private DevExpress.XtraReports.UI.XRLabel lblAccident;
        /// <summary>
        /// The radiograph marks are also visible by default until FillData sets them from
        /// IncludeXray.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblRadiographNumber;
        private DevExpress.XtraReports.UI.XRLabel lblRadiographAttached;
        private DevExpress.XtraReports.UI.XRLabel lblProviderNumber;
        private DevExpress.XtraReports.UI.XRLabel lblCityState;
        private DevExpress.XtraReports.UI.XRLabel lblPatientRecordID;
        private DevExpress.XtraReports.UI.XRLabel lblZipcode;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblMedicalBenefitsID;
        /// <summary>
        /// The birth date is split across three small fields in the order month, day, year, left to
        /// right.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDOBDay;
        private DevExpress.XtraReports.UI.XRLabel lblDOBYear;
        private DevExpress.XtraReports.UI.XRLabel lblDOBMonth;
        private DevExpress.XtraReports.UI.XRLabel lblEVCNumber;
        private DevExpress.XtraReports.UI.XRLabel lblBICIssueDate;
        private DevExpress.XtraReports.UI.XRLabel lblPOSOther;
        private DevExpress.XtraReports.UI.XRLabel lblPOS8;
        private DevExpress.XtraReports.UI.XRLabel lblPOS2;
        private DevExpress.XtraReports.UI.XRLabel lblPOS3;
        private DevExpress.XtraReports.UI.XRLabel lblPOS4;
        private DevExpress.XtraReports.UI.XRLabel lblPOS5;
        private DevExpress.XtraReports.UI.XRLabel lblPOS6;
        private DevExpress.XtraReports.UI.XRLabel lblPOS7;
        /// <summary>
        /// The first place-of-service box, ticked only for "Office".
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPOS1;
        private DevExpress.XtraReports.UI.XRLabel lblBillingZipcode;
        private DevExpress.XtraReports.UI.XRLabel lblBillingCityState;
        private DevExpress.XtraReports.UI.XRLabel lblPhoneNumber;
        private DevExpress.XtraReports.UI.XRLabel lblPhoneAreaCode;
        private DevExpress.XtraReports.UI.XRLabel lblBillingAddress;
        private DevExpress.XtraReports.UI.XRLabel lblBillingProviderNumber;
        private DevExpress.XtraReports.UI.XRLabel lblBillingName;
        private DevExpress.XtraReports.UI.XRLabel lblDisabilityPrevention;
        private DevExpress.XtraReports.UI.XRLabel lblChildrenService;
        private DevExpress.XtraReports.UI.XRLabel lblOrthodonticService;
        private DevExpress.XtraReports.UI.XRLabel lblMedicareDentalCoverage;
        private DevExpress.XtraReports.UI.XRLabel lblRetroactiveEligibility;
        private DevExpress.XtraReports.UI.XRLabel lblOtherDentalCoverage;
        /// <summary>
        /// The designer gives this table a single row. FillData adds rows with InsertRowBelow so
        /// that table row i holds detail line i.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        /// <summary>
        /// FillData addresses cells by position, from 0 (tooth) to 7 (rendering provider).
        /// Reordering the cells in rowDetail changes which value prints in which column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell dtlTooth;
        private DevExpress.XtraReports.UI.XRTableCell dtlSurface;
        private DevExpress.XtraReports.UI.XRTableCell dtlDescriptionOfService;
        private DevExpress.XtraReports.UI.XRTableCell dtlDateService;
        private DevExpress.XtraReports.UI.XRTableCell dtlDescription;
        private DevExpress.XtraReports.UI.XRTableCell dtlProcedureNumber;
        private DevExpress.XtraReports.UI.XRTableCell dtlFee;
        private DevExpress.XtraReports.UI.XRTableCell dtlRenderingProviderNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Prints the sum built in FillData, in currency format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTotalFee;
        private DevExpress.XtraReports.UI.XRLabel lblComments;
        /// <summary>
        /// The date and signature labels sit in the Detail band outside xrPanel1, so panelLocation
        /// does not move them. Get sets their visibility from its signature flag.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblSignatureOnFile;
        /// <summary>
        /// Parent of every data field except the date, the signature and the image. Get moves it
        /// vertically with panelLocation.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// A new instance has only designer defaults. Get fills each instance once.
        /// </summary>
        public rptDentical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one form per group of up to ten detail lines and merges their pages into a single
        /// report. For example, 23 lines give three forms holding 10, 10 and 3 rows. A null claim
        /// returns a blank form. An empty detail list returns a report with no pages.
        /// </summary>
        public static DevExpress.XtraReports.UI.XtraReport Get(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> DetailList, float panelLocation, bool signature = true)
        {
            // A null claim returns an unfilled form with designer defaults, so the gender and
            // radiograph marks are visible. Its document is not created here.
            if (Claim == null)
            {
                return new rptDentical();
            }

            // The container report is created first so it has a page collection to receive the
            // pages from each form.
            var result = new DevExpress.XtraReports.UI.XtraReport();
            result.CreateDocument();

            // Forms are collected first and rendered in a second loop, after all of them are
            // filled.
            var chunck = new List<rptDentical>();
            // DetailList must not be null, because Any is called on it directly.
            IEnumerable<TInsuranceInitialClaimDetail> skip = DetailList;
            // Take and Skip are applied to the previous lazy sequence each time. Each form
            // therefore gets the next ten lines in the original order.
            while (skip.Any())
            {
                var take = skip.Take(10);
                skip = skip.Skip(10);

                var report = new rptDentical();
                // panelLocation moves the whole data panel down the page, which shifts every
                // filled field together against the printed form.
                report.xrPanel1.LocationF = new PointF(0, panelLocation);
                report.lblSignatureOnFile.Visible = signature;
                report.lblDate.Visible = signature;
                // ToList fixes this group's ten lines before skip is reassigned on the next pass.
                report.FillData(Claim, take.ToList());
                chunck.Add(report);
            }

            // Each form builds its own document before its pages are copied. The merged pages keep
            // the order in which the forms were created.
            foreach (var c in chunck)
            {
                // Pages exist only after CreateDocument has laid out the filled form.
                c.CreateDocument();
                result.Pages.AddRange(c.Pages);
            }

            // The page count is the sum of the forms' pages, usually one per group of ten lines.
            return result;
        }

        /// <summary>
        /// Fills one form with the claim and at most ten detail lines. The detail table has a
        /// single designed row, so the lines must not exceed the page height.
        /// </summary>
        private void FillData(TInsuranceInitialClaim claim, List<TInsuranceInitialClaimDetail> detailList)
        {
            if (claim == null)
            {
                return;
            }

            // Advanced before each stage. If any stage throws, the wrapping exception carries the
            // last reached value, which identifies the step that failed.
            var DebugNumber = 0;

            try
            {
                var cutOffDate = DateTimer.Today;

                // Only this group's distinct transaction numbers are queried. For example, lines
                // with numbers 7, 7 and 9 query [7, 9]. A line without a number adds nothing.
                var treatmentList = TDentalTreatmentPlanList.GetByTxNumberArray(detailList.Where(d => d.ProcedureTxNumber.HasValue).Select(d => d.ProcedureTxNumber.Value).Distinct().ToArray());

                // Without a primary policy the method returns early and the form keeps only its
                // designer defaults.
                if (!claim.PrimaryInsPol.HasValue)
                {
                    return;
                }
                DebugNumber++;

                // The primary policy must match both the policy ID and the patient. If nothing
                // matches, primaryPol is null, so the benefits ID is blank and the Medicare box
                // stays hidden.
                var primaryPolList = TInsurancePolList.Get(new TInsurancePolCriteria() { PolicyID = claim.PrimaryInsPol.Value, PolPatientID = claim.PatsNumber });
                TInsurancePol primaryPol;
                if (primaryPolList.Count > 0)
                {
                    // When several policies match, the first one returned is used.
                    primaryPol = primaryPolList.First();
                    if (primaryPol.PolCoverageID.HasValue)
                    {
                        var primaryCoverage = TInsCoverage.GetByCoverageID(primaryPol.PolCoverageID.Value);
                    }

                }
                else
                {
                    primaryPol = null;
                }

                // The counter is 2 while the secondary policy is resolved.
                DebugNumber++;
                TInsurancePol secondaryPol;
                if (claim.SecondaryInsPol.HasValue)
                {
                    secondaryPol = TInsurancePol.GetByPolicyID(claim.SecondaryInsPol.Value);
                    if (secondaryPol.PolCoverageID.HasValue)
                    {
                        var secondaryCoverage = TInsCoverage.GetByCoverageID(secondaryPol.PolCoverageID.Value);
                    }
                    else
                    {
                        // First throws if the policy has no default coverage, and the wrapped
                        // exception then reads "Debug: 2".
                        var d = secondaryPol.GetCoverages().First(c => c.IsDefaultCoverage);
                    }
                }
                else
                {
                    secondaryPol = null;
                }
                DebugNumber++;

                TInsuranceCarrier primaryInsurance;
                if (primaryPol != null)
                {
                    if (primaryPol.PolCarrierID.HasValue)
                    {
                        // HasValue is checked first because a nullable with no value formats as an
                        // empty string, which int.Parse rejects.
                        primaryInsurance = TInsuranceCarrier.GetByCarrierID(int.Parse(primaryPol.PolCarrierID.ToString()));
                    }
                    else
                    {
                        primaryInsurance = null;
                    }
                }
                else
                {
                    primaryInsurance = null;
                }

                DebugNumber++;
                if (secondaryPol != null)
                {
                    if (secondaryPol.PolCarrierID.HasValue)
                    {
                        var secondaryInsurance = TInsuranceCarrier.GetByCarrierID(int.Parse(secondaryPol.PolCarrierID.ToString()));
                    }
                }
                // The counter stays at 5 through the patient lookup and the name, gender, address
                // and birth-date fields.
                DebugNumber++;

                //---------------- patient information --------------------
                var patient = TPat.GetByPatsNumber(claim.PatsNumber);

                // Produces "Last, First" and adds ", M" only when a middle initial is present.
                lblPatientName.Text = $"{patient.PatsLastName}, {patient.PatsFirstName}{(string.IsNullOrWhiteSpace(patient.PatsMiddleInit) ? "" : ", " + patient.PatsMiddleInit)}";
                // Only the exact codes "F" and "M" mark a box. Any other value leaves both boxes
                // hidden.
                lblGenderF.Visible = patient.PatsGender == "F";
                lblGenderM.Visible = patient.PatsGender == "M";
                lblAddress.Text = patient.PatsAddress1;
                // Null parts interpolate as empty strings, so a patient with no city or state
                // prints ", ".
                lblCityState.Text = $"{patient.PatsCity}, {patient.PatsState}";
                lblZipcode.Text = patient.PatsZip;
                // With no birth date the three date fields stay empty.
                if (patient.PatsBirthDate.HasValue)
                {
                    var birthDate = patient.PatsBirthDate.Value;
                    // Values print without leading zeros. For example, month 3 prints as "3", not
                    // "03".
                    lblDOBMonth.Text = birthDate.Month.ToString();
                    lblDOBDay.Text = birthDate.Day.ToString();
                    lblDOBYear.Text = birthDate.Year.ToString();
                }

                DebugNumber++;
                // The null-conditional leaves the field blank when no primary policy was found.
                lblMedicalBenefitsID.Text = primaryPol?.PolEmployeeSSN;
                lblPatientRecordID.Text = patient.PatsChartNumber;

                //---------------- billing information -----------------

                DebugNumber++;

                // Interpolating the single value turns a null name into an empty string.
                lblBillingName.Text = $"{TConfig.Current.ConfigInsBillDentName}";
                lblBillingProviderNumber.Text = TConfig.Current.NPIBillingNumber;
                // The two address lines are joined with a space, so an empty second line leaves a
                // trailing space.
                lblBillingAddress.Text = $"{TConfig.Current.ConfigOfficeAddress1} {TConfig.Current.ConfigOfficeAddress2}";

                // The first three characters go to the area code field. After the next three, a
                // dash is inserted. For example, "5551234567" prints as "555" and "123-4567". A
                // number shorter than three characters leaves both phone fields empty.
                if (TConfig.Current.ConfigOfficePhone.Length >= 3)
                {
                    // ConfigOfficePhone must be non-null here, because its Length is read
                    // directly.
                    lblPhoneAreaCode.Text = TConfig.Current.ConfigOfficePhone.Substring(0, 3);
                    string phonenum = TConfig.Current.ConfigOfficePhone.Substring(3);
                    // A dash is added only when more than three characters remain. For example,
                    // "555123" prints "555" and "123", while "5551234" prints "555" and "123-4".
                    if (phonenum.Length > 3)
                        phonenum = phonenum.Insert(3, "-");
                    lblPhoneNumber.Text = phonenum;
                }

                // Unlike the patient line, no space follows the comma, so the text reads
                // "City,ST".
                lblBillingCityState.Text = $"{TConfig.Current.ConfigOfficeCity},{TConfig.Current.ConfigOfficeState}";
                lblBillingZipcode.Text = TConfig.Current.ConfigOfficeZIP;

                // ---------------- attachment information -----------------

                DebugNumber++;
                // Both radiograph marks follow IncludeXray together.
                lblRadiographAttached.Visible = claim.IncludeXray;
                lblRadiographNumber.Visible = claim.IncludeXray;
                // The count text is set even when the label is hidden.
                lblRadiographNumber.Text = claim.NumberOfXRay.ToString();

                // Only the exact values "Yes" and "Auto Accident" mark the accident box.
                lblAccident.Visible = (!string.IsNullOrWhiteSpace(claim.Accident) && (claim.Accident == "Yes" || claim.Accident == "Auto Accident"));
                lblEmploymentRelated.Visible = claim.WorkRelated;
                // This box follows whether the claim has a secondary policy ID, not whether that
                // policy was found.
                lblOtherDentalCoverage.Visible = claim.SecondaryInsPol.HasValue;
                // A null carrier compares as not equal to true, so the box stays hidden.
                lblMedicareDentalCoverage.Visible = primaryInsurance?.MedicareCarrier == true;

                // ---------------- declaration information -------------------

                // Place of Service
                DebugNumber++;
                // "Office" ticks the first place-of-service box. Any other value is printed as
                // text in the other field, and no box is ticked.
                if (claim.PlaceOfTreatment == "Office")
                {
                    lblPOS1.Visible = true;
                }
                else
                {
                    lblPOSOther.Text = claim.PlaceOfTreatment;
                }

                // ------------------- procedures ----------------------

                DebugNumber++;
                // The join matches each detail to its treatment by transaction number. Details
                // without a transaction number have no match.
                var individualDetailList = from t in treatmentList
                                           join d in detailList.Where(x => x.ProcedureTxNumber.HasValue) on t.TxNumber equals d.ProcedureTxNumber.Value
                                           select new { Treatment = t, Detail = d };

                // The counter is 11 here and 12 just before the loop.
                DebugNumber++;
                // The providers of all loaded treatments are gathered. ClaimFiler chooses one
                // treating dentist from them according to the claim's file type, and every row
                // prints that dentist's NPI.
                var dentistList = TOCADocList.GetByTxProviderArray(treatmentList.Where(x => x.TxProvider.HasValue).Select(x => x.TxProvider.Value).ToArray());
                var dentist = TreatingDentist.GetTreatingDentist(ClaimFiler.GetTreatingDentist(treatmentList, dentistList, claim.FileType_Enum));
                // Only lines matched to a treatment add to the total. For example, a matched line
                // of 50 and a line of 30 with no transaction number give 50.
                decimal totalFee = 0;
                DebugNumber++;
                // The index i is both the position in detailList and the row index in tblDetails.
                for (int i = 0; i < detailList.Count; i++)
                {
                    // During row i the counter is 13 + i, so "Debug: 15" points to the third line
                    // of the group.
                    DebugNumber++;
                    // This looks up the joined pair for the same detail object, so the row order
                    // follows detailList rather than the treatment query.
                    var detailItem = individualDetailList.FirstOrDefault(d => d.Detail == detailList[i]);
                    // An unmatched line leaves its row empty. A row is still added below it so
                    // that later lines stay on their own rows.
                    if (detailItem == null)
                    {
                        if (i != detailList.Count - 1)
                        {
                            tblDetails.InsertRowBelow(tblDetails.Rows[i]);
                        }
                        continue;
                    }
                    var treatment = detailItem.Treatment;
                    var detail = detailItem.Detail;

                    tblDetails.Rows[i].Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // A tooth value of "wm", in any case, prints as blank.
                    tblDetails.Rows[i].Cells[0].Text = treatment.TxTooth.ToLower() == "wm" ? "" : treatment.TxTooth;

                    tblDetails.Rows[i].Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tblDetails.Rows[i].Cells[1].Text = treatment.SurfaceString;

                    // The description cell neither grows nor wraps, so a long description is cut
                    // off at the cell width instead of making the row taller.
                    tblDetails.Rows[i].Cells[2].CanGrow = false;
                    tblDetails.Rows[i].Cells[2].WordWrap = false;
                    tblDetails.Rows[i].Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    // The first procedure-code entry whose code equals the line's code supplies
                    // the description.
                    tblDetails.Rows[i].Cells[2].Text = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ADADesc;

                    // Without a completion date, the date cell stays empty.
                    if (treatment.TxCompletionDate.HasValue)
                    {
                        tblDetails.Rows[i].Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        // The short date format follows the current culture.
                        tblDetails.Rows[i].Cells[3].Text = treatment.TxCompletionDate.Value.ToShortDateString();
                    }

                    tblDetails.Rows[i].Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // Every row prints the fixed value "1" in this column.
                    tblDetails.Rows[i].Cells[4].Text = "1";

                    tblDetails.Rows[i].Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tblDetails.Rows[i].Cells[5].Text = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == detail.ProcedureCode).ProcedureCode;

                    tblDetails.Rows[i].Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The currency format follows the current culture. A null amount formats as an
                    // empty string, while the total treats it as zero.
                    tblDetails.Rows[i].Cells[6].Text = string.Format("{0:C}", detail.ProcedureAmount);

                    tblDetails.Rows[i].Cells[7].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tblDetails.Rows[i].Cells[7].Text = dentist.TreatingDoctorNPI;

                    // The total is built from the detail amounts, with a missing amount counted as
                    // zero. For example, amounts 50, null and 25 give 75.
                    totalFee += detail.ProcedureAmount.GetValueOrDefault();

                    // The designed table has one row. A new row is inserted below the current one
                    // for the next line, except after the last line, so the row count equals the
                    // line count. The insert has to follow the filling of row i, because the next
                    // iteration writes into the row created here.
                    if(i != detailList.Count - 1) { 
                        tblDetails.InsertRowBelow(tblDetails.Rows[i]);
                    }
                }

                // After n lines the counter is 13 + n here.
                DebugNumber++;
                // Only the first element returned for the claim note is printed.
                lblComments.Text = EserviceManager.MoveNEAToFront(claim.Note)[0];

                DebugNumber++;
                // With no matched lines this prints zero in currency format.
                lblTotalFee.Text = string.Format("{0:C}", totalFee);

                DebugNumber++;
                // The date is always filled. Whether it prints depends on the visibility that Get
                // set.
                lblDate.Text = DateTimer.Now.ToShortDateString();
            }
            catch (Exception ex)
            {
                // The original exception becomes the InnerException. Fields already written are
                // not reset, but the exception leaves Get, so the partly filled form is not
                // returned.
                throw new Exception($"Debug: {DebugNumber}", ex);
            }

        }

        // Overrides
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, and always calls the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Coordinates are in report units on an 849 by 1100 page with zero
        /// margins, so positions map directly onto the form image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptDentical));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalFee = new DevExpress.XtraReports.UI.XRLabel();
            this.lblComments = new DevExpress.XtraReports.UI.XRLabel();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.dtlTooth = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlSurface = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlDescriptionOfService = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlDateService = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlProcedureNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.dtlRenderingProviderNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblEVCNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBICIssueDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOSOther = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPOS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBillingZipcode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBillingCityState = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPhoneNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPhoneAreaCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBillingAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBillingProviderNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBillingName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDisabilityPrevention = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChildrenService = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOrthodonticService = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMedicareDentalCoverage = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRetroactiveEligibility = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOtherDentalCoverage = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOtherAttachment = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmploymentRelated = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEligibilityPending = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccident = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRadiographNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRadiographAttached = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProviderNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCityState = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPatientRecordID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblZipcode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMedicalBenefitsID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDOBDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDOBYear = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDOBMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGenderF = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGenderM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPatientName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignatureOnFile = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrPictureBox1,
            this.lblDate,
            this.lblSignatureOnFile});
            this.Detail.HeightF = 1100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UsePadding = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.lblTotalFee,
            this.lblComments,
            this.tblDetails,
            this.lblEVCNumber,
            this.lblBICIssueDate,
            this.lblPOSOther,
            this.lblPOS8,
            this.lblPOS2,
            this.lblPOS3,
            this.lblPOS4,
            this.lblPOS5,
            this.lblPOS6,
            this.lblPOS7,
            this.lblPOS1,
            this.lblBillingZipcode,
            this.lblBillingCityState,
            this.lblPhoneNumber,
            this.lblPhoneAreaCode,
            this.lblBillingAddress,
            this.lblBillingProviderNumber,
            this.lblBillingName,
            this.lblDisabilityPrevention,
            this.lblChildrenService,
            this.lblOrthodonticService,
            this.lblMedicareDentalCoverage,
            this.lblRetroactiveEligibility,
            this.lblOtherDentalCoverage,
            this.lblOtherAttachment,
            this.lblEmploymentRelated,
            this.lblEligibilityPending,
            this.lblAccident,
            this.lblRadiographNumber,
            this.lblRadiographAttached,
            this.lblProviderNumber,
            this.lblCityState,
            this.lblPatientRecordID,
            this.lblZipcode,
            this.lblAddress,
            this.lblMedicalBenefitsID,
            this.lblDOBDay,
            this.lblDOBYear,
            this.lblDOBMonth,
            this.lblGenderF,
            this.lblGenderM,
            this.lblPatientName});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(849.0001F, 964.7083F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(702.7972F, 806.676F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(118.6089F, 17.86298F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(702.7972F, 840.0568F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(118.6089F, 17.86298F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(702.7972F, 765.483F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(118.6089F, 17.86298F);
            // 
            // lblTotalFee
            // 
            this.lblTotalFee.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.lblTotalFee.CanGrow = false;
            this.lblTotalFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalFee.LocationFloat = new DevExpress.Utils.PointFloat(702.7971F, 730.6818F);
            this.lblTotalFee.Name = "lblTotalFee";
            this.lblTotalFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalFee.SizeF = new System.Drawing.SizeF(118.6089F, 17.86298F);
            this.lblTotalFee.StylePriority.UseFont = false;
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblComments.LocationFloat = new DevExpress.Utils.PointFloat(21.27567F, 730.6818F);
            this.lblComments.Name = "lblComments";
            this.lblComments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblComments.SizeF = new System.Drawing.SizeF(567.7811F, 93.85724F);
            this.lblComments.StylePriority.UseFont = false;
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(21.27568F, 459.2083F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetails.SizeF = new System.Drawing.SizeF(817.5215F, 18F);
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.dtlTooth,
            this.dtlSurface,
            this.dtlDescriptionOfService,
            this.dtlDateService,
            this.dtlDescription,
            this.dtlProcedureNumber,
            this.dtlFee,
            this.dtlRenderingProviderNumber});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.StylePriority.UseTextAlignment = false;
            this.rowDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.rowDetail.Weight = 1.0746249077642043D;
            // 
            // dtlTooth
            // 
            this.dtlTooth.CanGrow = false;
            this.dtlTooth.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlTooth.Name = "dtlTooth";
            this.dtlTooth.StylePriority.UseFont = false;
            this.dtlTooth.StylePriority.UseTextAlignment = false;
            this.dtlTooth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dtlTooth.Weight = 0.549996555342691D;
            // 
            // dtlSurface
            // 
            this.dtlSurface.CanGrow = false;
            this.dtlSurface.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlSurface.Name = "dtlSurface";
            this.dtlSurface.StylePriority.UseFont = false;
            this.dtlSurface.StylePriority.UseTextAlignment = false;
            this.dtlSurface.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.dtlSurface.Weight = 1.2454739211461892D;
            // 
            // dtlDescriptionOfService
            // 
            this.dtlDescriptionOfService.CanGrow = false;
            this.dtlDescriptionOfService.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlDescriptionOfService.Name = "dtlDescriptionOfService";
            this.dtlDescriptionOfService.StylePriority.UseFont = false;
            this.dtlDescriptionOfService.StylePriority.UseTextAlignment = false;
            this.dtlDescriptionOfService.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dtlDescriptionOfService.Weight = 3.6160175277827196D;
            this.dtlDescriptionOfService.WordWrap = false;
            // 
            // dtlDateService
            // 
            this.dtlDateService.CanGrow = false;
            this.dtlDateService.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlDateService.Name = "dtlDateService";
            this.dtlDateService.StylePriority.UseFont = false;
            this.dtlDateService.StylePriority.UseTextAlignment = false;
            this.dtlDateService.Weight = 1.2004080847315344D;
            // 
            // dtlDescription
            // 
            this.dtlDescription.CanGrow = false;
            this.dtlDescription.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtlDescription.Name = "dtlDescription";
            this.dtlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dtlDescription.StylePriority.UsePadding = false;
            this.dtlDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.dtlDescription.Weight = 0.8505706190938964D;
            // 
            // dtlProcedureNumber
            // 
            this.dtlProcedureNumber.CanGrow = false;
            this.dtlProcedureNumber.Name = "dtlProcedureNumber";
            this.dtlProcedureNumber.StylePriority.UseFont = false;
            this.dtlProcedureNumber.StylePriority.UseTextAlignment = false;
            this.dtlProcedureNumber.Weight = 1.0384229428427936D;
            // 
            // dtlFee
            // 
            this.dtlFee.CanGrow = false;
            this.dtlFee.Name = "dtlFee";
            this.dtlFee.StylePriority.UseFont = false;
            this.dtlFee.StylePriority.UseTextAlignment = false;
            this.dtlFee.Weight = 1.1121730376334162D;
            // 
            // dtlRenderingProviderNumber
            // 
            this.dtlRenderingProviderNumber.CanGrow = false;
            this.dtlRenderingProviderNumber.Name = "dtlRenderingProviderNumber";
            this.dtlRenderingProviderNumber.StylePriority.UseFont = false;
            this.dtlRenderingProviderNumber.StylePriority.UseTextAlignment = false;
            this.dtlRenderingProviderNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dtlRenderingProviderNumber.Weight = 1.7522538710443913D;
            // 
            // lblEVCNumber
            // 
            this.lblEVCNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblEVCNumber.LocationFloat = new DevExpress.Utils.PointFloat(599.4318F, 353.5511F);
            this.lblEVCNumber.Name = "lblEVCNumber";
            this.lblEVCNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEVCNumber.SizeF = new System.Drawing.SizeF(210.5796F, 17.86301F);
            this.lblEVCNumber.StylePriority.UseFont = false;
            // 
            // lblBICIssueDate
            // 
            this.lblBICIssueDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBICIssueDate.LocationFloat = new DevExpress.Utils.PointFloat(650.142F, 309.517F);
            this.lblBICIssueDate.Name = "lblBICIssueDate";
            this.lblBICIssueDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBICIssueDate.SizeF = new System.Drawing.SizeF(159.8694F, 17.86301F);
            this.lblBICIssueDate.StylePriority.UseFont = false;
            // 
            // lblPOSOther
            // 
            this.lblPOSOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPOSOther.LocationFloat = new DevExpress.Utils.PointFloat(350.7103F, 379.9375F);
            this.lblPOSOther.Name = "lblPOSOther";
            this.lblPOSOther.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOSOther.SizeF = new System.Drawing.SizeF(135.7216F, 12F);
            this.lblPOSOther.StylePriority.UseFont = false;
            // 
            // lblPOS8
            // 
            this.lblPOS8.LocationFloat = new DevExpress.Utils.PointFloat(314.3579F, 395.5625F);
            this.lblPOS8.Name = "lblPOS8";
            this.lblPOS8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS8.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS8.Text = "X";
            this.lblPOS8.Visible = false;
            // 
            // lblPOS2
            // 
            this.lblPOS2.LocationFloat = new DevExpress.Utils.PointFloat(72.88067F, 395.5625F);
            this.lblPOS2.Name = "lblPOS2";
            this.lblPOS2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS2.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS2.Text = "X";
            this.lblPOS2.Visible = false;
            // 
            // lblPOS3
            // 
            this.lblPOS3.LocationFloat = new DevExpress.Utils.PointFloat(114.0739F, 395.5625F);
            this.lblPOS3.Name = "lblPOS3";
            this.lblPOS3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS3.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS3.Text = "X";
            this.lblPOS3.Visible = false;
            // 
            // lblPOS4
            // 
            this.lblPOS4.LocationFloat = new DevExpress.Utils.PointFloat(152.4261F, 395.5625F);
            this.lblPOS4.Name = "lblPOS4";
            this.lblPOS4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS4.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS4.Text = "X";
            this.lblPOS4.Visible = false;
            // 
            // lblPOS5
            // 
            this.lblPOS5.LocationFloat = new DevExpress.Utils.PointFloat(192F, 395.5625F);
            this.lblPOS5.Name = "lblPOS5";
            this.lblPOS5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS5.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS5.Text = "X";
            this.lblPOS5.Visible = false;
            // 
            // lblPOS6
            // 
            this.lblPOS6.LocationFloat = new DevExpress.Utils.PointFloat(234.8125F, 395.5625F);
            this.lblPOS6.Name = "lblPOS6";
            this.lblPOS6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS6.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS6.Text = "X";
            this.lblPOS6.Visible = false;
            // 
            // lblPOS7
            // 
            this.lblPOS7.LocationFloat = new DevExpress.Utils.PointFloat(271.429F, 395.5625F);
            this.lblPOS7.Name = "lblPOS7";
            this.lblPOS7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS7.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS7.Text = "X";
            this.lblPOS7.Visible = false;
            // 
            // lblPOS1
            // 
            this.lblPOS1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPOS1.LocationFloat = new DevExpress.Utils.PointFloat(32F, 396F);
            this.lblPOS1.Name = "lblPOS1";
            this.lblPOS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPOS1.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblPOS1.StylePriority.UseFont = false;
            this.lblPOS1.Text = "X";
            this.lblPOS1.Visible = false;
            // 
            // lblBillingZipcode
            // 
            this.lblBillingZipcode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBillingZipcode.LocationFloat = new DevExpress.Utils.PointFloat(376.0415F, 352F);
            this.lblBillingZipcode.Name = "lblBillingZipcode";
            this.lblBillingZipcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBillingZipcode.SizeF = new System.Drawing.SizeF(110.3901F, 17.86301F);
            this.lblBillingZipcode.StylePriority.UseFont = false;
            // 
            // lblBillingCityState
            // 
            this.lblBillingCityState.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBillingCityState.LocationFloat = new DevExpress.Utils.PointFloat(25F, 352F);
            this.lblBillingCityState.Name = "lblBillingCityState";
            this.lblBillingCityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBillingCityState.SizeF = new System.Drawing.SizeF(317.5335F, 17.86301F);
            this.lblBillingCityState.StylePriority.UseFont = false;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPhoneNumber.LocationFloat = new DevExpress.Utils.PointFloat(348.656F, 319F);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPhoneNumber.SizeF = new System.Drawing.SizeF(135.7216F, 17.86304F);
            this.lblPhoneNumber.StylePriority.UseFont = false;
            // 
            // lblPhoneAreaCode
            // 
            this.lblPhoneAreaCode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPhoneAreaCode.LocationFloat = new DevExpress.Utils.PointFloat(305.7243F, 319F);
            this.lblPhoneAreaCode.Name = "lblPhoneAreaCode";
            this.lblPhoneAreaCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPhoneAreaCode.SizeF = new System.Drawing.SizeF(36.80917F, 17.86304F);
            this.lblPhoneAreaCode.StylePriority.UseFont = false;
            // 
            // lblBillingAddress
            // 
            this.lblBillingAddress.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBillingAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 319F);
            this.lblBillingAddress.Name = "lblBillingAddress";
            this.lblBillingAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBillingAddress.SizeF = new System.Drawing.SizeF(260.1533F, 17.86304F);
            this.lblBillingAddress.StylePriority.UseFont = false;
            // 
            // lblBillingProviderNumber
            // 
            this.lblBillingProviderNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBillingProviderNumber.LocationFloat = new DevExpress.Utils.PointFloat(394.8208F, 286F);
            this.lblBillingProviderNumber.Name = "lblBillingProviderNumber";
            this.lblBillingProviderNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBillingProviderNumber.SizeF = new System.Drawing.SizeF(89.55682F, 17.86304F);
            this.lblBillingProviderNumber.StylePriority.UseFont = false;
            // 
            // lblBillingName
            // 
            this.lblBillingName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblBillingName.LocationFloat = new DevExpress.Utils.PointFloat(25F, 286F);
            this.lblBillingName.Name = "lblBillingName";
            this.lblBillingName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBillingName.SizeF = new System.Drawing.SizeF(343.9601F, 17.86304F);
            this.lblBillingName.StylePriority.UseFont = false;
            // 
            // lblDisabilityPrevention
            // 
            this.lblDisabilityPrevention.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblDisabilityPrevention.LocationFloat = new DevExpress.Utils.PointFloat(809.4061F, 186.0455F);
            this.lblDisabilityPrevention.Name = "lblDisabilityPrevention";
            this.lblDisabilityPrevention.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDisabilityPrevention.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblDisabilityPrevention.StylePriority.UseFont = false;
            this.lblDisabilityPrevention.Text = "X";
            this.lblDisabilityPrevention.Visible = false;
            // 
            // lblChildrenService
            // 
            this.lblChildrenService.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblChildrenService.LocationFloat = new DevExpress.Utils.PointFloat(809.406F, 216.3403F);
            this.lblChildrenService.Name = "lblChildrenService";
            this.lblChildrenService.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChildrenService.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblChildrenService.StylePriority.UseFont = false;
            this.lblChildrenService.Text = "X";
            this.lblChildrenService.Visible = false;
            // 
            // lblOrthodonticService
            // 
            this.lblOrthodonticService.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblOrthodonticService.LocationFloat = new DevExpress.Utils.PointFloat(809.406F, 249.9659F);
            this.lblOrthodonticService.Name = "lblOrthodonticService";
            this.lblOrthodonticService.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOrthodonticService.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblOrthodonticService.StylePriority.UseFont = false;
            this.lblOrthodonticService.Text = "X";
            this.lblOrthodonticService.Visible = false;
            // 
            // lblMedicareDentalCoverage
            // 
            this.lblMedicareDentalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblMedicareDentalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(599.4318F, 216.3403F);
            this.lblMedicareDentalCoverage.Name = "lblMedicareDentalCoverage";
            this.lblMedicareDentalCoverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMedicareDentalCoverage.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblMedicareDentalCoverage.StylePriority.UseFont = false;
            this.lblMedicareDentalCoverage.Text = "X";
            this.lblMedicareDentalCoverage.Visible = false;
            // 
            // lblRetroactiveEligibility
            // 
            this.lblRetroactiveEligibility.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblRetroactiveEligibility.LocationFloat = new DevExpress.Utils.PointFloat(599.4318F, 249.9659F);
            this.lblRetroactiveEligibility.Name = "lblRetroactiveEligibility";
            this.lblRetroactiveEligibility.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRetroactiveEligibility.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblRetroactiveEligibility.StylePriority.UseFont = false;
            this.lblRetroactiveEligibility.Text = "X";
            this.lblRetroactiveEligibility.Visible = false;
            // 
            // lblOtherDentalCoverage
            // 
            this.lblOtherDentalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblOtherDentalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(599.4318F, 186.0455F);
            this.lblOtherDentalCoverage.Name = "lblOtherDentalCoverage";
            this.lblOtherDentalCoverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOtherDentalCoverage.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblOtherDentalCoverage.StylePriority.UseFont = false;
            this.lblOtherDentalCoverage.Text = "X";
            this.lblOtherDentalCoverage.Visible = false;
            // 
            // lblOtherAttachment
            // 
            this.lblOtherAttachment.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblOtherAttachment.LocationFloat = new DevExpress.Utils.PointFloat(190F, 249.9659F);
            this.lblOtherAttachment.Name = "lblOtherAttachment";
            this.lblOtherAttachment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOtherAttachment.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblOtherAttachment.StylePriority.UseFont = false;
            this.lblOtherAttachment.Text = "X";
            this.lblOtherAttachment.Visible = false;
            // 
            // lblEmploymentRelated
            // 
            this.lblEmploymentRelated.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblEmploymentRelated.LocationFloat = new DevExpress.Utils.PointFloat(396.8749F, 216.3403F);
            this.lblEmploymentRelated.Name = "lblEmploymentRelated";
            this.lblEmploymentRelated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmploymentRelated.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblEmploymentRelated.StylePriority.UseFont = false;
            this.lblEmploymentRelated.Text = "X";
            this.lblEmploymentRelated.Visible = false;
            // 
            // lblEligibilityPending
            // 
            this.lblEligibilityPending.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblEligibilityPending.LocationFloat = new DevExpress.Utils.PointFloat(396.8749F, 249.9659F);
            this.lblEligibilityPending.Name = "lblEligibilityPending";
            this.lblEligibilityPending.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEligibilityPending.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblEligibilityPending.StylePriority.UseFont = false;
            this.lblEligibilityPending.Text = "X";
            this.lblEligibilityPending.Visible = false;
            // 
            // lblAccident
            // 
            this.lblAccident.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblAccident.LocationFloat = new DevExpress.Utils.PointFloat(396.875F, 186.0455F);
            this.lblAccident.Name = "lblAccident";
            this.lblAccident.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccident.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblAccident.StylePriority.UseFont = false;
            this.lblAccident.Text = "X";
            this.lblAccident.Visible = false;
            // 
            // lblRadiographNumber
            // 
            this.lblRadiographNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblRadiographNumber.LocationFloat = new DevExpress.Utils.PointFloat(112.0739F, 222.3403F);
            this.lblRadiographNumber.Name = "lblRadiographNumber";
            this.lblRadiographNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRadiographNumber.SizeF = new System.Drawing.SizeF(64.93552F, 17.86304F);
            this.lblRadiographNumber.StylePriority.UseFont = false;
            // 
            // lblRadiographAttached
            // 
            this.lblRadiographAttached.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblRadiographAttached.LocationFloat = new DevExpress.Utils.PointFloat(190F, 186.0455F);
            this.lblRadiographAttached.Name = "lblRadiographAttached";
            this.lblRadiographAttached.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRadiographAttached.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblRadiographAttached.StylePriority.UseFont = false;
            this.lblRadiographAttached.Text = "X";
            // 
            // lblProviderNumber
            // 
            this.lblProviderNumber.LocationFloat = new DevExpress.Utils.PointFloat(632.7554F, 155.3977F);
            this.lblProviderNumber.Name = "lblProviderNumber";
            this.lblProviderNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProviderNumber.SizeF = new System.Drawing.SizeF(188.6506F, 17.86302F);
            // 
            // lblCityState
            // 
            this.lblCityState.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblCityState.LocationFloat = new DevExpress.Utils.PointFloat(25F, 155F);
            this.lblCityState.Name = "lblCityState";
            this.lblCityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCityState.SizeF = new System.Drawing.SizeF(429.5514F, 17.86302F);
            this.lblCityState.StylePriority.UseFont = false;
            // 
            // lblPatientRecordID
            // 
            this.lblPatientRecordID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPatientRecordID.LocationFloat = new DevExpress.Utils.PointFloat(632.7554F, 121.3068F);
            this.lblPatientRecordID.Name = "lblPatientRecordID";
            this.lblPatientRecordID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPatientRecordID.SizeF = new System.Drawing.SizeF(188.6506F, 17.86301F);
            this.lblPatientRecordID.StylePriority.UseFont = false;
            // 
            // lblZipcode
            // 
            this.lblZipcode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblZipcode.LocationFloat = new DevExpress.Utils.PointFloat(496.8777F, 155F);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblZipcode.SizeF = new System.Drawing.SizeF(92.17908F, 17.86302F);
            this.lblZipcode.StylePriority.UseFont = false;
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 120F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(549.0639F, 17.86302F);
            this.lblAddress.StylePriority.UseFont = false;
            // 
            // lblMedicalBenefitsID
            // 
            this.lblMedicalBenefitsID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblMedicalBenefitsID.LocationFloat = new DevExpress.Utils.PointFloat(632.7554F, 87.13697F);
            this.lblMedicalBenefitsID.Name = "lblMedicalBenefitsID";
            this.lblMedicalBenefitsID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMedicalBenefitsID.SizeF = new System.Drawing.SizeF(188.6506F, 17.86302F);
            this.lblMedicalBenefitsID.StylePriority.UseFont = false;
            // 
            // lblDOBDay
            // 
            this.lblDOBDay.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblDOBDay.LocationFloat = new DevExpress.Utils.PointFloat(518.9508F, 92.99999F);
            this.lblDOBDay.Name = "lblDOBDay";
            this.lblDOBDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDOBDay.SizeF = new System.Drawing.SizeF(25.48459F, 12.00001F);
            this.lblDOBDay.StylePriority.UseFont = false;
            // 
            // lblDOBYear
            // 
            this.lblDOBYear.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblDOBYear.LocationFloat = new DevExpress.Utils.PointFloat(557.0494F, 92.99999F);
            this.lblDOBYear.Name = "lblDOBYear";
            this.lblDOBYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDOBYear.SizeF = new System.Drawing.SizeF(34.00739F, 12.00001F);
            this.lblDOBYear.StylePriority.UseFont = false;
            // 
            // lblDOBMonth
            // 
            this.lblDOBMonth.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblDOBMonth.LocationFloat = new DevExpress.Utils.PointFloat(476.7859F, 92.99999F);
            this.lblDOBMonth.Name = "lblDOBMonth";
            this.lblDOBMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDOBMonth.SizeF = new System.Drawing.SizeF(25.48459F, 12.00001F);
            this.lblDOBMonth.StylePriority.UseFont = false;
            // 
            // lblGenderF
            // 
            this.lblGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblGenderF.LocationFloat = new DevExpress.Utils.PointFloat(442.5514F, 93F);
            this.lblGenderF.Name = "lblGenderF";
            this.lblGenderF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGenderF.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblGenderF.StylePriority.UseFont = false;
            this.lblGenderF.Text = "X";
            // 
            // lblGenderM
            // 
            this.lblGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblGenderM.LocationFloat = new DevExpress.Utils.PointFloat(410.5308F, 93F);
            this.lblGenderM.Name = "lblGenderM";
            this.lblGenderM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGenderM.SizeF = new System.Drawing.SizeF(12F, 12F);
            this.lblGenderM.StylePriority.UseFont = false;
            this.lblGenderM.Text = "X";
            // 
            // lblPatientName
            // 
            this.lblPatientName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblPatientName.LocationFloat = new DevExpress.Utils.PointFloat(25F, 87.13697F);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPatientName.SizeF = new System.Drawing.SizeF(356.2072F, 17.86302F);
            this.lblPatientName.StylePriority.UseFont = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(849F, 1100F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox1.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(348.656F, 1014.583F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(118.6089F, 17.86298F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.Visible = false;
            // 
            // lblSignatureOnFile
            // 
            this.lblSignatureOnFile.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblSignatureOnFile.LocationFloat = new DevExpress.Utils.PointFloat(52.47319F, 1014.583F);
            this.lblSignatureOnFile.Name = "lblSignatureOnFile";
            this.lblSignatureOnFile.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignatureOnFile.SizeF = new System.Drawing.SizeF(241.3361F, 17.86298F);
            this.lblSignatureOnFile.StylePriority.UseFont = false;
            this.lblSignatureOnFile.StylePriority.UseTextAlignment = false;
            this.lblSignatureOnFile.Text = "SIGNATURE ON FILE";
            this.lblSignatureOnFile.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblSignatureOnFile.Visible = false;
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
            // 
            // rptDentical
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 1, 0, 0);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
