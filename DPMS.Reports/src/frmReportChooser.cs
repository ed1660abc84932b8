/*
 * Works as a launcher for report dialogs and report previews, grouped on tabs, with one click
 * handler per button. Get Patient runs the patient search and stores the chosen patient in
 * CurrentPat, which also updates the label under the tabs; handlers for per-patient reports read
 * that stored patient. Most handlers build a form or report in a using block, show it modally or
 * as a preview, and dispose it when the user closes it. The Kaleidoscope statement handler is the
 * exception: it resolves a statement service from the service locator, builds statement models,
 * and previews each one in turn.
 */
using DevExpress.XtraReports.UI;
using DPMS.Business;
using DPMS.Business.Personal;
using System;
using System.Windows.Forms;
using DPMS.Business.Time;
using DPMS.SearchPatient;
using DPMS.Capitation;
using DPMS.Business.ToothCharting;
using DPMS.Business.Clinical;
using DPMS.Business.Financial.Ageing;
using DPMS.Reports.Statements;
using System.Linq;
using System.Data;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Reports
{
    public partial class frmReportChooser : Form
    {
        #region Public Properties and Methods

        /// <summary>
        /// Backing field for the selected patient; it starts null and is set only through the
        /// CurrentPat setter.
        /// </summary>
        TPat _CurrentPat;
        public TPat CurrentPat
        {
            get { return this._CurrentPat; }
            set
            {
                // The label is rewritten only when the new value differs by the != operator, so
                // assigning the same patient again leaves the text untouched.
                if (value != this._CurrentPat)
                {
                    _CurrentPat = value;
                    // Produces text such as "LastName FirstName (Pat:42 | BP:7)", showing last
                    // name, first name, patient number and bill party number.
                    lblPat.Text = $"{_CurrentPat.PatsLastName} {_CurrentPat.PatsFirstName} (Pat:{_CurrentPat.PatsNumber} | BP:{_CurrentPat.PatsBillPartyNumber})"; 
                }
            }
        }

        #endregion Public Properties and Methods
        
        #region Event Handlers

        public frmReportChooser()
        {
            InitializeComponent();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butBirthday_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it once the dialog returns; the handlers below follow the same pattern.
            using (var frm = new frmBrthList())
                frm.ShowDialog();
        }

        private void butDatabaseReport_Click(object sender, EventArgs e)
        {
            // The database report form is built with the string "0" as its only argument.
            using (var frm = new frmPDReport("0"))
                frm.ShowDialog();
        }

        private void butPatsInsList_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPatsInsList())
                frm.ShowDialog();
        }

        /// <summary>
        /// This does nothing until a patient is chosen with Get Patient, because _CurrentPat stays
        /// null until then. The same holds for every handler that reads the current patient.
        /// </summary>
        private void butRoutingSlip_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            using (var frm = new frmRoutingChart(_CurrentPat.PatsNumber.ToString()))
                frm.ShowDialog();
        }

        private void butCasePrintOut_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCasePrt())
                frm.ShowDialog();
        }

        private void butPatientList_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPtList())
                frm.ShowDialog();
        }

        private void butSchoolReport_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPatsSchoolRpt())
                frm.ShowDialog();
        }

        private void butInsCarrierList_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCarrierList())
                frm.ShowDialog();
        }
        #region Daily Reports

        private void butApptReminder_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            // The report is filled with the current patient's first and last name, dates relative
            // to now (now, thirty days back and yesterday), and a prepared multi-line appointment
            // list, then shown as a preview.
            using (var rpt = new rptApptReminder())
            {
                string apptList = "Future Appointment  \n" +
                                  "  Friday, Jul 20 2012 10:00 AM \n" +
                                  " --------------- \n" +
                                  " Friday, Jul 27 2012 11:00 AM";

                rpt.GetReport(_CurrentPat.PatsFirstName + " " + _CurrentPat.PatsLastName, "q12345", DateTime.Now, DateTime.Now.AddDays(-30), DateTime.Now.AddDays(-1), "Visa", "$5.00", "12345", "test notes", "$0.00", "$1.00", "$2.00", "$3.00", "$4.00", true, true, true, apptList, true);
                rpt.ShowPreviewDialog();
            }
        }

        private void butAppointmentList_Click(object sender, EventArgs e)
        {
            using (var frm = new frmNextPrt())
                frm.ShowDialog();
        }

        private void butDailyActivity_Click(object sender, EventArgs e)
        {
            using (var rpt = new DailyActive())
                rpt.ShowDialog();
        }

        private void butDepositSlip_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmDepslip())
                rpt.ShowDialog();
        }
        private void butProductionDaysheet_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmProdDaysheet())
                rpt.ShowDialog();
        }

        private void butConfirmationReport_Click(object sender, EventArgs e)
        {
            using (var rpt = new ConfirmRpt())
                rpt.ShowDialog();
        }

        private void butDaysheet_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmDaysheet())
                rpt.ShowDialog();
        }
        private void butPaymentLedger_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmPaymentLedger())
                rpt.ShowDialog();
        }

        private void butTimeManagement_Click(object sender, EventArgs e)
        {
            using (var rpt = new TimeManage())
                rpt.ShowDialog();
        }
        #endregion /Daily Reports

        #region Monthly Reports
        private void butCreditCardExp_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmCreditExpDateRpt())
                rpt.ShowDialog();
        }

        private void butMonthlyJournal_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmMthjrnl())
                rpt.ShowDialog();
        }
        #endregion /Monthly Reports

        #region Financial Reports

        private void butAutoPayForecast_Click(object sender, EventArgs e)
        {
            using (var frm = new dlgAutoPaymentsForecast())
                frm.ShowDialog();
        }

        private void butCollection_Click(object sender, EventArgs e)
        {
            // Takes a new ageing snapshot, reads its SnapshotID, and hands that ID to the
            // receivables report, so each click shows freshly captured data under a new header.
            var headerId = AgeingCollectionsSnapshotHeader.TakeSnapshot("Report Test").SnapshotID;
            // The report receives the snapshot ID followed by six true flags and two false flags.
            rptAccountsReceivableReport.ShowReport(headerId, true, true, true, true, true, true, false, false);
        }

        private void butPaymentHistory_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            // PatsBillPartyNumber is nullable and read with .Value, so a patient with no bill
            // party number throws InvalidOperationException here before the form opens.
            using (var frm = new frmPaymentHistory(_CurrentPat.PatsBillPartyNumber.Value, _CurrentPat.PatsNumber))
                frm.ShowDialog();
        }

        private void butSuperBill_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            using (var frm = new frmSuperBill(_CurrentPat.PatsNumber))
               frm.ShowDialog();
        }

        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            var rpt = new rptPaymentReceipt();
            // Parameters are hidden before the receipt data is filled in and the preview opens.
            rpt.HideParameters();
            // The receipt time is two days back plus 3 h 15 min minus 5 s; if it is now 10:00:00,
            // the receipt shows 13:14:55 two days earlier.
            rpt.GetCashReceipt("1234", DateTime.Now.AddDays(-2).AddHours(3).AddMinutes(15).AddSeconds(-5), "Batman", "Q12345", "$50.00", "40.00", "The Joker", "Testing notes", "12345678", "verify" );
            rpt.ShowPreviewDialog();
        }

        private void btnCreditReceipt_Click(object sender, EventArgs e)
        {
            var rpt = new rptPaymentReceipt();
            rpt.HideParameters();
            
            rpt.ShowPreviewDialog();
        }

        private void btnInsRefundRequest_Click(object sender, EventArgs e)
        {
        }

        private void butAgeing_Click(object sender, EventArgs e)
        {
            using (var frm = new DPMS.Reports.frmCollect())
                frm.ShowDialog();
        }

        private void butInsuranceAgeing_Click(object sender, EventArgs e)
        {
            using (var frm = new DPMS.Reports.frmInsAgeing())
                frm.ShowDialog();
        }

        private void butStatement_Click(object sender, EventArgs e)
        {
            // The statement form is built from a fixed numeric argument and does not read the
            // current patient.
            using (var rpt = new frmStmtp(17592))
                rpt.ShowDialog();
        }


        private void butWalkOutStatement_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            using (var frm = new frmWalkOutStatement(_CurrentPat.PatsNumber))
                frm.ShowDialog();
        }

        private void btnCheckReceipt_Click(object sender, EventArgs e)
        {
            var rpt = new rptPaymentReceipt();
            rpt.HideParameters();
            // GetCheckReceipt takes the same argument list as GetCashReceipt in the cash handler,
            // so the two receipts can be compared on identical data.
            rpt.GetCheckReceipt("1234", DateTime.Now.AddDays(-2).AddHours(3).AddMinutes(15).AddSeconds(-5), "Batman", "Q12345", "$50.00", "40.00", "The Joker", "Testing notes", "12345678", "verify");
            rpt.ShowPreviewDialog();
        }

        private void btnPatientRefundRequest_Click(object sender, EventArgs e)
        {
            using (var rpt = new rptRefundRequestForm())
            {
                // The refund request is filled from a fixed numeric argument before the preview
                // opens; the report is disposed when the preview closes.
                rpt.PrintRefundRequest(123456);
                rpt.ShowPreviewDialog();
            }
        }

        #endregion /Financial Reports
        
        #region Operational Reports

        private void butExemptions_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmExemptionRpt())
                rpt.ShowDialog();
        }

        private void butPatientsonRecall_Click(object sender, EventArgs e)
        {
            using (var rpt = new RecallRpt())
                rpt.ShowDialog();
        }

        private void butUnscheduleTx_Click(object sender, EventArgs e)
        {
            using (var rpt = new UnscheduledTxRpt())
                rpt.ShowDialog();
        }

        private void butNeedsAppt_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmPtnosee())
                rpt.ShowDialog();
        }

        private void butPracticeAnalysis_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmPranal())
                rpt.ShowDialog();
        }

        #endregion /Operational Reports

        #region Statistical Reports
        private void butActivePatientList_Click(object sender, EventArgs e)
        {
            using(var rpt = new frmActivePatientListing())
                rpt.ShowDialog();
        }

        private void butReferralAnalysis_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmReferralAnalysis())
                rpt.ShowDialog();
        }

        private void butZipCodeAnalysis_Click(object sender, EventArgs e)
        {
            using (var rpt = new ZipCodeStats())
                rpt.ShowDialog();
        }

        private void butDentistListing_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmDentistListing())
                rpt.ShowDialog();
        }

        private void butTreatmentAnalysis_Click(object sender, EventArgs e)
        {
            using (var rpt = new frmTreatDetailAnalysis())
                rpt.ShowDialog();
        }

        #endregion /Statistical Reports

        #region Other Reports

        private void butXSD_Click(object sender, EventArgs e)
        {
        }
        #endregion /Other Reports

        #endregion /Event Handlers

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the patient search but discards the result, so CurrentPat stays unchanged; use
            // Get Patient to select a patient.
            DPMS.SearchPatient.fdlgSearchPat.DoSearch();
        }

        private void butAdjustmentEntry_Click(object sender, EventArgs e)
        {
            using (var frm = new frmAdjrpt())
                frm.ShowDialog();
        }

        private void butCapitationPlan_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCapitationReport())
                frm.ShowDialog();
        }

        private void cmdGetPatient_Click(object sender, EventArgs e)
        {
            // DoSearch returns a nullable patient number; null means the search was left without a
            // choice, and the current patient is kept.
            var num = fdlgSearchPat.DoSearch();
            // Assigning through the property rather than the field is what refreshes lblPat.
            if (num != null)
                CurrentPat = TPat.GetByPatsNumber(num.Value);
        }

        private void btnQueueStats_Click(object sender, EventArgs e)
        {
            using(var frm = new frmQueuingStatistics())
                frm.ShowDialog();
        }

        private void btnDiscountAdjustment_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            // Only GenerateForm is called here; the report is disposed as soon as it returns. The
            // date is midnight yesterday, and the two amounts are passed as decimals.
            using(var rpt = new rptDiscountAdjustment())
                rpt.GenerateForm($"{_CurrentPat.PatsFirstName} {_CurrentPat.PatsLastName}", "d005187", DateTime.Today.AddDays(-1), 50.0M, 10.0M, "Because insurance company won't pay $50.00", "Testing Comment");
        }

        private void btnTreatmentPlan_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            // The designer hides this button and places it at the same spot as Medical Only, so
            // this handler runs only if the button is made visible elsewhere.
            using(var frm = new frmTreatmentReport(_CurrentPat.PatsNumber, null, false, true))
                frm.ShowDialog();
        }

        private void btnPaymentAuth_Click(object sender, EventArgs e)
        {
            if (_CurrentPat == null)
                return;
            // The name argument joins first and last name with no separator; the date passed is
            // four days after today.
            using(var rpt = new rptPaymentAuthorization($"{_CurrentPat.PatsFirstName}{_CurrentPat.PatsLastName}", "Q1234", "Test AP Account", "50.00", DateTime.Today.AddDays(4)))
            {
                // GetForm fills the report before the preview is shown.
                rpt.GetForm();
                rpt.ShowPreviewDialog();
            }
        }

        private void btnProductionForecast_Click(object sender, EventArgs e)
        {
            using(var frm = new frmProductionForecast())
                frm.ShowDialog();
        }

        private void frmReportChooser_Load(object sender, EventArgs e)
        {
            // Overrides the designer's initial tab (Patient), so the form always opens on the
            // Statements tab.
            xtraTabControl1.SelectedTabPage = tpStatements;
        }

        private void btnQA_Click(object sender, EventArgs e)
        {
            using (var rpt = new rptPatientQuestionnaire())
            {
                // CurrentPat is passed as it stands, with no null check; the second argument is
                // false here and true in the Medical Only handler, which is the only difference
                // between the two.
                rpt.GetReport(CurrentPat, false);
                rpt.ShowPreviewDialog();
            }
        }

        private void btnMedicalOnly_Click(object sender, EventArgs e)
        {
            using (var rpt = new rptPatientQuestionnaire())
            {
                rpt.GetReport(CurrentPat, true);
                rpt.ShowPreviewDialog();
            }
        }

        private void btnStatement2019_Click(object sender, EventArgs e)
        {
            // Each of the three 2019 statement variants is filled by a parameterless GetReport and
            // then previewed, with no use of the current patient.
            using (var rpt = new rptStatement_2019())
            {
                rpt.GetReport();
                rpt.ShowPreviewDialog();
            }
        }

        private void btnStatement2019_MailXStream_Click(object sender, EventArgs e)
        {
            using (var rpt = new rptStatement_2019_MailXStream())
            {
                rpt.GetReport();
                rpt.ShowPreviewDialog();
            }
        }

        private void btnStatement2019DocuSend_Click(object sender, EventArgs e)
        {
            using (var rpt = new rptStatement_2019_DocuSend())
            {
                rpt.GetReport();
                rpt.ShowPreviewDialog();
            }
        }

        private void btnStatement2019Kaleidoscope_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the last statement preview has closed, because each
            // preview is modal inside the loop.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The connection string is handed to ADOHelper before the service is resolved and any
            // statements are generated, so those steps run against the database it names.
            ADOHelper.SetConnectionString(@"Server=localhost;Initial Catalog=SL_Sample;Integrated Security=true;");

            // The statement service comes from the shared service provider; GetService returns
            // null when no IStatementService is registered.
            var service = ServiceLocator.ServiceProvider.GetService<DPMS.Business.Services.Statements.IStatementService>();

            var timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
            var fileTime = DateTime.Today;
            // StopWatcher is stamped with the current local time, then started, before statement
            // generation begins.
            var _dt = new DateTime(DateTime.Now.Ticks, DateTimeKind.Local);
            StopWatcher.Current.TimeStamp = _dt;
            StopWatcher.Current.StartStopWatch();
            // Take(1) keeps only the first generated statement, and only that one is converted to
            // a report model.
            var stmnts = service.GenerateStatements().Take(1).Select(service.ToStatementReportModel).ToList();
            // The export folder path is relative to the working directory and named by today's
            // date, e.g. Export\2024-03-05 style; Create makes any missing parent folders.
            var di = new System.IO.DirectoryInfo($@"Export\{DateTime.Now.ToString("yyyy-MM-dd")}");
            if (!di.Exists)
                di.Create();

            var time = DateTime.Now.ToString("yyyy-MM-dd_hh-mm-ss");

            foreach (var s in stmnts)
            {
                using (var rpt = new rptStatement_2019_Kaleidoscope())
                {
                    // The last detail line's Balance is trimmed of whitespace only and parsed;
                    // Last throws on an empty Details list, and a currency sign in the text makes
                    // decimal.Parse throw FormatException.
                    var lastStatementTotal = decimal.Parse(s.Details.Last().Balance.Trim());
                    // Trim('$') strips dollar signs from both ends, so "$125.50" parses as 125.50.
                    var statementTotal = decimal.Parse(s.Balance_Total.Trim('$'));

                    // Both values are decimals, so the comparison is exact: 125.50 and 125.5 count
                    // as equal.
                    var isMatch = lastStatementTotal == statementTotal;

                    // The report is filled from the current statement model and previewed; the
                    // next statement's report is not built until this preview is closed.
                    rpt.GetReport(s);
                    rpt.ShowPreviewDialog();
                }
            }
            // Restores the normal cursor once the loop has finished.
            Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
