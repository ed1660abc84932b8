using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Reports;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// The payment receipt the program prints for a posted payment (rptPaymentReceipt.GetReceipt), read back
    /// from the laid-out report.
    /// </summary>
    public class PaymentReceiptTests
    {
        public PaymentReceiptTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static string ReceiptOf(TAR payment)
        {
            using (var report = new rptPaymentReceipt())
            {
                report.GetReceipt(payment);
                report.CreateDocument();
                return string.Join("\n", report.Pages.Select(p => p.GetText()));
            }
        }

        [Fact]
        public void Receipt_ShowsThePatientThePaymentAndHowItWasPaid()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var family = TBillParty.StartNewTBillParty("Ann", "Receipt" + tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Receipt" + tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsOfficeAccount = "R" + tag;
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat = pat.Save();
            try
            {
                var cash = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, Credential.SystemUser);
                cash.ARPatsNumber = pat.PatsNumber;
                cash.ARAmount = -42.5m;
                cash = cash.Save();
                var text = ReceiptOf(cash);
                Assert.Contains("Ann Receipt" + tag, text);
                Assert.Contains("R" + tag, text);
                Assert.Contains("Cash", text);
                Assert.Contains("42.50", text);
                Assert.Contains("Due Now:", text);

                var card = TAR.Factory.StartNewCore(CodeType.NEW_CREDIT_CARD_PAYMENT_92, 1, Credential.SystemUser);
                card.ARPatsNumber = pat.PatsNumber;
                card.ARAmount = -10m;
                card.ARReference = "Aux:4242 Ref:99";
                card = card.Save();
                text = ReceiptOf(card);
                Assert.Contains("Credit/Debit Card", text);
                Assert.Contains("4242", text);
                Assert.DoesNotContain("Due Now:", text);
            }
            finally
            {
                // The payments go with the patient (an orphaned payment breaks the end-of-day screens).
                using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
                using (var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM tAR WHERE ARPatsNumber = @Pats", cn))
                {
                    cmd.Parameters.AddWithValue("@Pats", pat.PatsNumber);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                pat.Delete(); pat.Save();
                family.Delete(); family.Save();
            }
        }
    }
}
