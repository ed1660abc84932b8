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
    /// (TPat, TAR), their text read back from the laid-out report.
    /// </summary>
    public class ReportWindowTests
    {
        public ReportWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static TPat NewPatient(string last, DateTime birthDate)
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = birthDate;
            return pat.Save();
        }

        /// <summary>Sets the window's date range as the user would and lays out its report.</summary>
        private static string ReportText(ReportWindow window, DateTime from, DateTime to)
        {
            var dates = window.Controls.OfType<DateEdit>().ToArray();
            dates[0].DateTime = from;
            dates[1].DateTime = to;
            using (var report = window.GetReport())
            {
                report.CreateDocument();
                return string.Join("\n", report.Pages.Select(p => p.GetText()));
            }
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
                pat.Delete(); pat.Save();
            }
        }
    }
}
