using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// Posting to a patient's ledger (tAR) and reading the ledger back.
    /// </summary>
    public class LedgerTests
    {
        public LedgerTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void PostedPayment_IsOnThePatientsLedger()
        {
            int patient = new Random().Next(800000, 899999);
            var payment = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, Credential.SystemUser);
            payment.ARPatsNumber = patient;
            payment.ARAmount = -50m;
            payment.ARReference = "Cash";
            payment = payment.Save();
            try
            {
                var ledger = TARList.GetPatient(patient);

                var line = Assert.Single(ledger);
                Assert.Equal(payment.ARTransNumber, line.ARTransNumber);
                Assert.Equal(-50m, line.ARAmount);
                Assert.Equal((int)CodeType.NEW_DENTAL_PAYMENT_74, line.ARCode);
                Assert.True(TAR.Exists(new TARCriteria { ARPatsNumber = patient, ARCode = 74 }));
                Assert.False(TAR.Exists(new TARCriteria { ARPatsNumber = patient, ARCode = 73 }));
            }
            finally
            {
                // The payment would be in the day's reports.
                Tests.Reports.ReportWindowTests.DeleteLedger(patient);
            }
        }
    }
}
