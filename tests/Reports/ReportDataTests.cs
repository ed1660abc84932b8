using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using DPMS.Reports.Classes.Recalls;
using DPMS.Reports.Forms;
using DPMS.UI.Forms.Schedule;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// What the database gives the reports: the recall report's columns, the ageing's money, and the
    /// scheduler's month printout behind the production forecast's preview.
    /// </summary>
    [Collection("Libraries alone")]
    public class ReportDataTests : IDisposable
    {
        private class NoLog : IAppointmentLogService
        {
            public System.Collections.Generic.IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public ReportDataTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new NoLog());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private static void Sql(string sql, int pats)
        {
            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Pats", pats);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static TAppt Book(int pats, DateTime at, short statcd, short taskcd)
        {
            var appt = TAppt.NewTAppt();
            appt.Dtappt = at;
            appt.PatsNumber = pats;
            appt.Chairid = 1;
            appt.Taskcd = taskcd;
            appt.Minutes = 30;
            appt.Apptnotes = string.Empty;
            appt.Statcd = statcd;
            return appt.Save();
        }

        [Fact]
        public void RecallReport_PrintsTheAccount_TheRecallTypesName_AndTheFirstKeptVisit()
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Recall" + _tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsOfficeAccount = "R" + _tag;
            pat = pat.Save();
            var recall = TRecall.NewTRecall();
            recall.RecallPatsNumber = pat.PatsNumber;
            recall.RecallType = 4;
            recall.RecallEnabled = true;
            recall.RecallDate = DateTimer.Today.AddDays(10);
            recall = recall.Save();
            var kept = DateTimer.Today.AddDays(-400).AddHours(9);
            try
            {
                Book(pat.PatsNumber, kept, TAppt.SCHD_CELL_KEPT, 2);
                var options = new RecallReport { ReportType = RecallReport.RecallReportType.Recall };
                using (var report = options.CreateReport())
                {
                    report.CreateDocument();
                    var text = string.Join("\n", report.Pages.Select(p => p.GetText()));
                    var row = text.Substring(text.IndexOf("R" + _tag));
                    Assert.Contains("Recall" + _tag + ", Ann", row);
                    Assert.Contains("Prophy", row);
                    Assert.Contains(kept.ToString("d"), row);
                    int age = DateTimer.Today.Year - 1980 - (DateTimer.Today < new DateTime(DateTimer.Today.Year, 1, 2) ? 1 : 0);
                    Assert.Contains("\n" + age + "\n", row);
                }
            }
            finally
            {
                Sql("DELETE FROM tAppt WHERE PatsNumber = @Pats", pat.PatsNumber);
                recall.Delete(); recall.Save();
                pat.Delete(); pat.Save();
            }
        }

        [Fact]
        public void AccountsReceivable_PrintsTheFamilysDueNowAsMoney()
        {
            var family = TBillParty.StartNewTBillParty("Ann", "Due" + _tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Due" + _tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat = pat.Save();
            try
            {
                var charge = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, Credential.SystemUser);
                charge.ARPatsNumber = pat.PatsNumber;
                charge.ARAmount = 40.5m;
                charge.Save();
                new AgeingUpdater().UpdateAgeing();
                using (var window = new frmAccountsReceivableReport())
                using (var report = window.GetReport())
                {
                    report.CreateDocument();
                    var text = string.Join("\n", report.Pages.Select(p => p.GetText()));
                    var row = text.Substring(text.IndexOf("Due" + _tag + ", Ann"));
                    Assert.StartsWith("Due" + _tag + ", Ann\n40.50\n40.50", row);
                }
            }
            finally
            {
                Sql("DELETE FROM tAR WHERE ARPatsNumber = @Pats; DELETE FROM tAgeing WHERE PatientID = @Pats", pat.PatsNumber);
                pat.Delete(); pat.Save();
                family.Delete(); family.Save();
            }
        }

        [Fact]
        public void ProductionForecast_Preview_ShowsTheMonthsForecast()
        {
            // A month far ahead that no other test books.
            var day = new DateTime(2090, 1, 1).AddMonths(new Random().Next(0, 1200)).AddDays(14);
            int pats = new Random().Next(800000, 899999);
            string preview = null, error = null;
            try
            {
                ScheduledTreatment(pats, day.AddHours(9), 46, 120m);
                using (var window = new frmScheduleForecast())
                {
                    window.Show();
                    window.Controls.Find("dtDatePicker", true).OfType<DateEdit>().Single().DateTime = day;
                    window.Controls.Find("btnLoad", true).OfType<SimpleButton>().Single().PerformClick();
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        // The preview (or the error message) is the window opened over the forecast.
                        var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != window && f.Visible);
                        if (shown == null)
                            return;
                        timer.Stop();
                        if (shown.Text == "Preview")
                            preview = string.Join("\n", AllControls(shown).OfType<PictureBox>().Select(b => b.AccessibleDescription));
                        else
                            error = shown.Text + ": " + string.Join(" ", AllControls(shown).Select(c => c.Text));
                        shown.Close();
                    };
                    timer.Start();
                    window.Controls.Find("btnPreview", true).OfType<SimpleButton>().Single().PerformClick();
                    timer.Dispose();
                    window.Close();
                }
                Assert.True(error == null, error);
                Assert.Contains("Production Forecast - " + day.ToString("MMMM, yyyy"), preview);
                Assert.Contains(day.ToShortDateString(), preview);
                Assert.Contains("Rem. Est. Prod: $120.00", preview);
                Assert.Contains("NP: 1", preview);
            }
            finally
            {
                Sql("DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pats; DELETE FROM tAppt WHERE PatsNumber = @Pats", pats);
            }
        }

        [Fact]
        public void ProductionForecast_PickedInTheAfternoon_CountsTheFirstDaysMorning()
        {
            // A month far ahead that no other test books; the picker holds the 15th at 2 PM, the treatment is at 9 AM on the 1st.
            var first = new DateTime(2090, 1, 1).AddMonths(new Random().Next(0, 1200));
            int pats = new Random().Next(800000, 899999);
            try
            {
                ScheduledTreatment(pats, first.AddHours(9), 2, 75m);
                using (var window = new frmScheduleForecast())
                {
                    window.Show();
                    window.Controls.Find("dtDatePicker", true).OfType<DateEdit>().Single().DateTime = first.AddDays(14).AddHours(14);
                    window.Controls.Find("btnLoad", true).OfType<SimpleButton>().Single().PerformClick();
                    Assert.Contains("Rem. Est. Prod: $75.00", window.Controls.Find("lblProduction", true).Single().Text);
                    window.Close();
                }
            }
            finally
            {
                Sql("DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pats; DELETE FROM tAppt WHERE PatsNumber = @Pats", pats);
            }
        }

        /// <summary>A new-patient appointment booked at a time, with a scheduled treatment of the amount on it.</summary>
        private static void ScheduledTreatment(int pats, DateTime at, short type, decimal amount)
        {
            var appt = Book(pats, at, TAppt.SCHD_CELL_NEW_APPT, type);
            var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            tx.TxPatsNumber = pats;
            tx.TxApptID = appt.Apptid;
            tx.TxStatus = (int)TxStatusENUM.STATUS_SCHEDULED;
            tx.TxAmount = amount;
            tx.TxDate = DateTime.Today;
            tx.Save();
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c))
                    yield return inner;
            }
        }
    }
}
