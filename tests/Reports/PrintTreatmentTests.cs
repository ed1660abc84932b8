using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Reports;
using DPMS.Reports.Forms;
using DPMS.Tests.Clinical;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// Print Treatment of the Tx Chart's plan tab (its right-click menu) on the selected planned treatment: the
    /// print options window (frmTreatmentReport) previews the treatment plan report, with or without its tooth
    /// chart; the financial view leaves no window behind when the main window replaces it.
    /// </summary>
    [Collection("Controls forms")]
    public class PrintTreatmentTests : IDisposable
    {
        // The Tx Chart tests' patient of the main window, made and removed by them.
        private readonly TxHistoryAndMacroTests _chart = new TxHistoryAndMacroTests();
        private TPat _pat => _chart._pat;

        public void Dispose() => _chart.Dispose();

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A planned filling on tooth 3 chosen on the plan tab and Print Treatment's Preview pressed with Print
        /// Graphics as given; returns the report the preview shows, laid out.
        /// </summary>
        private XtraReport PreviewPrintTreatment(bool printGraphics)
        {
            var plan = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            plan.TxProcNumber = TInsProcCodeList.All.First(x => x.ProcedureCode == "D2140").ProcedureCodeID;
            plan.TxTooth = "3";
            plan.TxSurface = (int)ToothSurfaces.Occlusal;
            plan.Save();
            XtraReport report = null;
            bool pressed = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<frmReportViewer>().FirstOrDefault(f => f.Visible);
                var options = Application.OpenForms.OfType<frmTreatmentReport>().FirstOrDefault(f => f.Visible);
                if (viewer != null)
                {
                    report = Field<XtraReport>(viewer, "_report");
                    viewer.Close();
                }
                else if (options != null && !pressed)
                {
                    pressed = true;
                    Field<DevExpress.XtraEditors.CheckEdit>(options, "chkPrintGraphics").Checked = printGraphics;
                    var preview = Field<DevExpress.XtraEditors.SimpleButton>(options, "butPreview");
                    options.BeginInvoke((Action)(() => { try { preview.PerformClick(); } finally { options.Close(); } }));
                }
            };
            try
            {
                using (var chart = frmClinicalCharting.FillForm(_pat))
                {
                    chart.Show();
                    Application.DoEvents();
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentPlan");
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(h => ((TDentalTreatmentPlan)grid.GetRow(h)).TxNumber == plan.TxNumber);
                    timer.Start();
                    Field<ToolStripMenuItem>(chart, "printTreatment").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.NotNull(report);
            report.CreateDocument();
            return report;
        }

        [Fact]
        public void PrintTreatment_WithoutGraphics_BuildsItsReportForAPlannedTreatment()
        {
            var report = PreviewPrintTreatment(false);
            string text = string.Join("\n", report.Pages.Select(p => p.GetText()));
            Assert.Contains("D2140", text);
            Assert.Contains(_pat.PatsFirstName + " " + _pat.PatsLastName, text);
        }

        [Fact]
        public void PrintTreatment_WithGraphics_BuildsItsReport()
        {
            var report = PreviewPrintTreatment(true);
            Assert.Contains("D2140", string.Join("\n", report.Pages.Select(p => p.GetText())));
            // The tooth chart: every tooth drawn, the planned tooth with its occlusal surface in red.
            var tooth3 = (System.Drawing.Bitmap)((XRPictureBox)report.FindControl("pic3", true)).Image;
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), tooth3.GetPixel(tooth3.Width / 2, tooth3.Height / 2).ToArgb());
            Assert.NotNull(((XRPictureBox)report.FindControl("picT", true)).Image);
        }

        /// <summary>
        /// The print options window opened over the given plans, with Dates chosen from start to end when given;
        /// Preview pressed, returns the report the viewer shows, laid out.
        /// </summary>
        private XtraReport PreviewOptions(DateTime? start, DateTime? end, params TDentalTreatmentPlan[] plans)
        {
            XtraReport report = null;
            using (var options = new frmTreatmentReport(_pat.PatsNumber, plans))
            using (var timer = new Timer { Interval = 200 })
            {
                options.Show();
                if (start != null)
                {
                    Field<DevExpress.XtraEditors.RadioGroup>(options, "rdgPrintOptions").SelectedIndex = 2;
                    Field<DevExpress.XtraEditors.DateEdit>(options, "deStartDate").DateTime = start.Value;
                    Field<DevExpress.XtraEditors.DateEdit>(options, "deEndDate").DateTime = end.Value;
                }
                timer.Tick += (s, e) =>
                {
                    var viewer = Application.OpenForms.OfType<frmReportViewer>().FirstOrDefault(f => f.Visible);
                    if (viewer != null)
                    {
                        timer.Stop();
                        report = Field<XtraReport>(viewer, "_report");
                        viewer.Close();
                    }
                };
                timer.Start();
                Field<DevExpress.XtraEditors.SimpleButton>(options, "butPreview").PerformClick();
            }
            Assert.NotNull(report);
            report.CreateDocument();
            return report;
        }

        [Fact]
        public void PrintTreatment_Dates_KeepsATreatmentEnteredLaterOnTheEndDay()
        {
            var plan = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            plan.TxDate = new DateTime(2026, 3, 2, 14, 30, 0);
            plan.TxTooth = "3";
            plan = plan.Save();
            var report = PreviewOptions(new DateTime(2026, 3, 1), new DateTime(2026, 3, 2), plan);
            Assert.Contains("D1110", string.Join("\n", report.Pages.Select(p => p.GetText())));
        }

        [Fact]
        public void PrintTreatment_LeavesTheCompletedDateBlank_ForATreatmentNotCompleted()
        {
            var done = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            done.TxDate = new DateTime(2026, 3, 2);
            done.TxTooth = "3";
            done.TxCompletionDate = new DateTime(2026, 3, 9);
            done = done.Save();
            var planned = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            planned.TxDate = new DateTime(2026, 3, 2);
            planned.TxTooth = "4";
            planned = planned.Save();
            var report = PreviewOptions(null, null, done, planned);
            string text = string.Join("\n", report.Pages.Select(p => p.GetText()));
            // Only the completed treatment's row shows its completion date.
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(text, "03/09/").Count);
        }

        [Fact]
        public void FinancialView_TakesItsMenuWindowWithIt()
        {
            // As the main window replaces the view on a visit to another window: the one it shows is disposed.
            var view = frmFinancial.LoadMDI(frmMain.DefInstance);
            var menu = Field<ContextMenuStrip>(view, "mnuLedger");
            view.Dispose();
            Assert.True(menu.IsDisposed);
        }
    }
}
