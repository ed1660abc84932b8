using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Reports;
using DPMS.Reports.Forms;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// The reports program's window (frmReportChooser, as Program.Main opens it): a report chosen there,
    /// run for a date range as the user would, lists the rows the test saved through the program's classes.
    /// </summary>
    public class ReportChooserTests
    {
        public ReportChooserTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void Chooser_PatientsOnRecall_ListsThePatientsWhoseRecallFallsInTheChosenRange()
        {
            var last = "Recall " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat = pat.Save();
            var recall = TRecall.NewTRecall();
            recall.RecallPatsNumber = pat.PatsNumber;
            recall.RecallType = 3;
            recall.RecallEnabled = true;
            recall.RecallDate = DateTimer.Today.AddDays(10);
            recall = recall.Save();
            try
            {
                string inRange = null, outOfRange = null, error = null;
                // Each pass of the chooser's button: the recall window opens modally; pick the
                // date-range choice and the days, preview, and read the report the viewer got.
                Func<DateTime, DateTime, string> run = null;
                using (var chooser = new frmReportChooser())
                {
                    chooser.Show();
                    Application.DoEvents();
                    var tabs = Find<XtraTabControl>(chooser, "xtraTabControl1");
                    tabs.SelectedTabPage = (XtraTabPage)Find<SimpleButton>(chooser, "butPatientsonRecall").Parent;
                    run = (from, to) =>
                    {
                        string text = null;
                        var timer = new Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            try
                            {
                                var viewer = Application.OpenForms.OfType<frmReportViewer>().FirstOrDefault();
                                var window = Application.OpenForms.OfType<RecallRpt>().FirstOrDefault();
                                if (viewer != null)
                                {
                                    timer.Stop();
                                    var report = (XtraReport)typeof(frmReportViewer).GetField("_report", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
                                    report.CreateDocument();
                                    text = string.Join("\n", report.Pages.Select(p => p.GetText()));
                                    viewer.Close();
                                    window.Close();
                                }
                                else if (window != null && window.Visible && text == null)
                                {
                                    Find<CheckEdit>(window, "chkRecallDateRange").Checked = true;
                                    Find<DateEdit>(window, "deStartDate").DateTime = from;
                                    Find<DateEdit>(window, "deEndDate").DateTime = to;
                                    text = "";
                                    // Clicked after this tick returns, so the timer goes on ticking in the viewer's loop.
                                    window.BeginInvoke((Action)Find<SimpleButton>(window, "butPreview").PerformClick);
                                }
                            }
                            catch (Exception ex)
                            {
                                timer.Stop();
                                error = ex.ToString();
                                foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f != chooser).ToList())
                                    f.Close();
                            }
                        };
                        timer.Start();
                        Find<SimpleButton>(chooser, "butPatientsonRecall").PerformClick();
                        timer.Dispose();
                        return text;
                    };
                    inRange = run(DateTimer.Today.AddDays(5), DateTimer.Today.AddDays(15));
                    outOfRange = run(DateTimer.Today.AddDays(11), DateTimer.Today.AddDays(20));
                    chooser.Close();
                }
                Assert.True(error == null, error);
                Assert.Contains(last + ", Ann", inRange);
                Assert.Contains(recall.RecallDate.Value.ToString("d"), inRange);
                Assert.DoesNotContain(last, outOfRange);
            }
            finally
            {
                recall.Delete(); recall.Save();
                pat.Delete(); pat.Save();
            }
        }

        [Fact]
        public void Chooser_RoutingSlip_BeforeAPatientIsChosen_DoesNothing()
        {
            using (var chooser = new frmReportChooser())
            {
                chooser.Show();
                Application.DoEvents();
                var button = Find<SimpleButton>(chooser, "butRoutingSlip");
                Find<XtraTabControl>(chooser, "xtraTabControl1").SelectedTabPage = (XtraTabPage)button.Parent;
                Assert.Null(Record.Exception(() => button.PerformClick()));
                chooser.Close();
            }
        }

        [Fact]
        public void Chooser_DepositSlip_OpensTheDepositSlip()
        {
            Form opened = null;
            using (var chooser = new frmReportChooser())
            {
                chooser.Show();
                Application.DoEvents();
                var button = Find<SimpleButton>(chooser, "butDepositSlip");
                Find<XtraTabControl>(chooser, "xtraTabControl1").SelectedTabPage = (XtraTabPage)button.Parent;
                using (var timer = new Timer { Interval = 100 })
                {
                    // The report window opens modally; note it and close it.
                    timer.Tick += (s, e) =>
                    {
                        opened = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f != chooser && f.Visible);
                        if (opened != null) { timer.Stop(); opened.Close(); }
                    };
                    timer.Start();
                    button.PerformClick();
                }
                chooser.Close();
            }
            Assert.IsType<frmDepslip>(opened);
        }
    }
}
