using System;
using System.Linq;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Reports;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// Report windows of the report chooser run over rows saved through the program's own classes
    /// (TPat, TAR, TRef; a first visit is a kept appointment), their text read back from the laid-out report.
    /// </summary>
    public class ReportWindowTests
    {
        public ReportWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static TPat NewPatient(string last, DateTime birthDate, int? referralType = null, DateTime? firstVisit = null)
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = birthDate;
            pat.PatsRefType = referralType;
            pat = pat.Save();
            // The first visit is the patient's first kept appointment (status 1, Kept).
            if (firstVisit.HasValue)
                ReportWindow.Read("INSERT INTO tAppt (PatsNumber, dtappt, chairid, minutes, statcd) VALUES (@PatsNumber, @Day, 1, 30, 1)",
                    "PatsNumber", pat.PatsNumber, "Day", firstVisit.Value);
            return pat;
        }

        private static string Text(DevExpress.XtraReports.UI.XtraReport report)
        {
            report.CreateDocument();
            return string.Join("\n", report.Pages.Select(p => p.GetText()));
        }

        /// <summary>Sets the window's date range as the user would and lays out its report.</summary>
        private static string ReportText(ReportWindow window, DateTime from, DateTime to)
        {
            var dates = window.Controls.OfType<DateEdit>().ToArray();
            dates[0].DateTime = from;
            dates[1].DateTime = to;
            using (var report = window.GetReport())
                return Text(report);
        }

        [Fact]
        public void BirthdayList_ListsThePatientsWhoseBirthdayFallsInTheRange()
        {
            var last = "Birthday " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pat = NewPatient(last, new DateTime(1990, 5, 4));
            try
            {
                using (var window = new frmBrthList())
                {
                    var inRange = ReportText(window, new DateTime(2026, 5, 1), new DateTime(2026, 5, 10));
                    Assert.Contains("Birthday List", inRange);
                    Assert.Contains(last + ", Ann", inRange);
                    Assert.Contains(new DateTime(1990, 5, 4).ToString("d"), inRange);

                    Assert.DoesNotContain(last, ReportText(window, new DateTime(2026, 5, 5), new DateTime(2026, 6, 30)));
                }
            }
            finally
            {
                pat.Delete(); pat.Save();
            }
        }

        [Fact]
        public void PaymentLedger_ListsThePaymentsPostedInTheRange_AndTheDaysheetsOfChargesLeaveThemOut()
        {
            var last = "Ledger " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pat = NewPatient(last, new DateTime(1980, 1, 2));
            try
            {
                var payment = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, Credential.SystemUser);
                payment.ARPatsNumber = pat.PatsNumber;
                payment.ARAmount = -42.5m;
                payment.ARReference = "Cash " + last;
                payment.Save();

                var today = DateTimer.Today;
                using (var window = new frmPaymentLedger())
                {
                    var text = ReportText(window, today, today);
                    Assert.Contains(last + ", Ann", text);
                    Assert.Contains("Cash " + last, text);
                    Assert.Contains("-42.5", text);

                    Assert.DoesNotContain(last, ReportText(window, today.AddDays(-10), today.AddDays(-1)));
                }
                using (var window = new frmProdDaysheet())
                    Assert.DoesNotContain(last, ReportText(window, today, today));
            }
            finally
            {
                DeleteLedger(pat.PatsNumber);
                pat.Delete(); pat.Save();
            }
        }

        /// <summary>Deletes a test patient's ledger lines, which would be in the day's reports.</summary>
        internal static void DeleteLedger(int patient)
        {
            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM tAR WHERE ARPatsNumber = @Patient", cn))
            {
                cmd.Parameters.AddWithValue("@Patient", patient);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ReferralAnalysis_ListsTheCheckedTypesPatients_OrOnlyTheirCountPerType()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            int type = new Random().Next(900000, 999999);
            var mailer = TRef.NewTRef();
            mailer.RefsType = type; mailer.RefsDesc = "Mailer " + tag; mailer = mailer.Save();
            var radio = TRef.NewTRef();
            radio.RefsType = type + 1; radio.RefsDesc = "Radio " + tag; radio = radio.Save();
            var referred = NewPatient("Referred " + tag, new DateTime(1970, 1, 1), type, new DateTime(2026, 3, 10));
            var heard = NewPatient("Heard " + tag, new DateTime(1970, 1, 1), type + 1, new DateTime(2026, 3, 11));
            try
            {
                var mailersOnly = new System.Collections.Generic.List<string> { "Mailer " + tag };
                using (var report = new rptReferralAnalysis())
                {
                    report.GetReport(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), mailersOnly, false, false);
                    var text = Text(report);
                    Assert.Contains("Referred " + tag + ", Ann", text);
                    Assert.DoesNotContain("Heard " + tag, text);
                }
                using (var report = new rptReferralAnalysis())
                {
                    report.GetReport(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), mailersOnly, false, true);
                    var text = Text(report);
                    Assert.Contains("Mailer " + tag + "\n1", text);
                    Assert.DoesNotContain("Referred " + tag, text);
                }
            }
            finally
            {
                ReportWindow.Read("DELETE FROM tAppt WHERE PatsNumber IN (@Referred, @Heard)", "Referred", referred.PatsNumber, "Heard", heard.PatsNumber);
                referred.Delete(); referred.Save();
                heard.Delete(); heard.Save();
                TRef.DeleteTRef(type); TRef.DeleteTRef(type + 1);
            }
        }
    }
}
