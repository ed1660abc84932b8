using System;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// The ledger's per-line balances (usp_Financials_v6) and the Treatment Scanner's figures (usp_TxScanner) once a
    /// payment and a doctor discount are applied to charges the way the program applies them (as negative amounts).
    /// </summary>
    public class LedgerBalanceTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";
        private readonly int _patient;

        public LedgerBalanceTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
            _patient = Convert.ToInt32(Execute("INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName]) VALUES ('Balance', 'Ledger'); SELECT CAST(SCOPE_IDENTITY() AS INT)"));
            Execute("UPDATE [dbo].[tPats] SET [PatsBillPartyNumber] = @P0 WHERE [PatsNumber] = @P0", _patient);
        }

        public void Dispose()
        {
            Execute("DELETE FROM [dbo].[tArApplyTo] WHERE [ArTransNumber] IN (SELECT [ARTransNumber] FROM [dbo].[tAR] WHERE [ARPatsNumber] = @P0)", _patient);
            Execute("DELETE FROM [dbo].[tARTxLookup] WHERE [ARTransNumber] IN (SELECT [ARTransNumber] FROM [dbo].[tAR] WHERE [ARPatsNumber] = @P0)", _patient);
            Execute("DELETE FROM [dbo].[tAR] WHERE [ARPatsNumber] = @P0", _patient);
            Execute("DELETE FROM [dbo].[tDentalTreatmentPlan] WHERE [TxPatsNumber] = @P0", _patient);
            Execute("DELETE FROM [dbo].[tPats] WHERE [PatsNumber] = @P0", _patient);
        }

        private static object Execute(string sql, params object[] parameters)
        {
            using (var cn = new SqlConnection(ConnectionString))
            using (var cm = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < parameters.Length; i++)
                    cm.Parameters.AddWithValue("@P" + i, parameters[i]);
                cn.Open();
                return cm.ExecuteScalar();
            }
        }

        private TAR Post(CodeType code, int type, decimal amount)
        {
            var tar = TAR.Factory.StartNewCore(code, type, Credential.SystemUser);
            tar.ARPatsNumber = _patient;
            tar.ARAmount = amount;
            tar.ARReference = "balance test";
            return tar.Save();
        }

        /// <summary>As Doctor Discount this Charge posts it: a discount applied to the charge, naming no treatment.</summary>
        private void DoctorDiscount(int charge)
        {
            TAR discount = Post(CodeType.NEW_DISCOUNT_3, 3, -85m);
            var discountApplier = new DiscountApplier();
            discountApplier.AddApplyTo(discount.ARAmount, null, charge);
            discountApplier.Apply(discount);
        }

        [Fact]
        public void PaidCharge_AndDiscountedCharge_LeaveNoBalance()
        {
            TAR paidCharge = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 85m);
            TAR discountedCharge = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 85m);
            TAR payment = Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -85m);
            var payApplier = new PaymentApplier(payment);
            payApplier.AddApplyTo(payment.ARAmount, null, paidCharge.ARTransNumber);
            payApplier.Apply(payment);
            DoctorDiscount(discountedCharge.ARTransNumber);

            var lines = FinInfoFactory.Get(_patient, _patient).FinLines;

            Assert.Equal(new[] { 0m, 0m, 0m, 0m }, lines.Select(l => l.ChgBalance));
            Assert.Equal(new[] { 0m, 0m }, lines.Where(l => l.ArAmount > 0).Select(l => l.FamBalance));
        }

        [Fact]
        public void DiscountedTreatment_InTheScannerAndTheTreatmentFigures_HasNoBalance()
        {
            int tx = Convert.ToInt32(Execute("INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxStatus], [TxDate], [TxAmount], [TxProvider]) " +
                                             "VALUES (@P0, 6, 0, @P1, 85, 1); SELECT CAST(SCOPE_IDENTITY() AS INT)", _patient, DateTime.Today));
            TreatmentResolver.Resolve(_patient, new[] { TDentalTreatmentPlan.GetByTxNumber(tx) }, TreatmentResolver.TxStatus.STATUS_COMPLETED);
            DoctorDiscount(FinInfoFactory.Get(_patient, _patient).FinLines.Single(l => l.ArCode == 73).ArTransNumber);

            // As To Do > Treatment Scanner runs it when it opens: the last two months, every status and provider.
            var scanned = TxScanInfo.ScanTx(new TxScanCriteria { CompletionDateFrom = DateTime.Now.AddMonths(-2), CompletionDateTo = DateTime.Now, TxStatus = -1, Provider = -1 })
                .Single(t => t.TxNumber == tx);

            Assert.Equal(new[] { -85m, 0m }, new[] { scanned.Discounts, scanned.Balance });
            Assert.Equal(0m, FinInfoFactory.Get(_patient, _patient).TxChgLines.Single(l => l.TxNum == tx).TxBalance);
        }

        [Fact]
        public void VoidOfATreatment_WhoseRecallPartnerWasPaid_IsRefused()
        {
            // Two cleanings completed today under one recall; the payment went to the second one only.
            int[] txs = new[] { 0, 1 }.Select(_ => Convert.ToInt32(Execute("INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxStatus], [TxDate], [TxAmount], [TxProvider]) " +
                                                                            "VALUES (@P0, 4, 0, @P1, 90, 1); SELECT CAST(SCOPE_IDENTITY() AS INT)", _patient, DateTime.Today))).ToArray();
            TreatmentResolver.Resolve(_patient, txs.Select(TDentalTreatmentPlan.GetByTxNumber), TreatmentResolver.TxStatus.STATUS_COMPLETED);
            Execute("UPDATE [dbo].[tDentalTreatmentPlan] SET [TxRecallID] = 1 WHERE [TxPatsNumber] = @P0", _patient);
            TAR payment = Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -90m);
            var payApplier = new PaymentApplier(payment);
            payApplier.AddApplyTo(payment.ARAmount, txs[1], TARTxLookupList.GetFromTxNumberArray(new[] { txs[1] }).Single().ARTransNumber);
            payApplier.Apply(payment);

            // Voiding the first brings in the paid second with it, so the void is refused.
            Assert.False(new TreatmentVoid(txs.Take(1).ToList()).IsValid);
        }

        [Fact]
        public void ReApply_OfAChargeDiscount_IsRefused_AndKeepsItsApplication()
        {
            TAR charge = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 85m);
            TAR discount = Post(CodeType.NEW_CHARGE_DISCOUNT, 1, -85m);
            var applier = new PaymentApplier(discount);
            applier.AddApplyTo(discount.ARAmount, null, charge.ARTransNumber);
            applier.Apply(discount);

            Assert.ThrowsAny<Exception>(() => new PaymentApplier(discount).ReApply(discount));
            Assert.Equal(-85m, TArApplyToList.GetByArTransNumber(discount.ARTransNumber).Sum(a => a.Amount));
        }

        [Fact]
        public void SecondReversal_OfAPaymentPartlyReversedBefore_OffsetsTheTreatmentOnce()
        {
            int tx = Convert.ToInt32(Execute("INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxStatus], [TxDate], [TxAmount], [TxProvider]) " +
                                             "VALUES (@P0, 6, 0, @P1, 60, 1); SELECT CAST(SCOPE_IDENTITY() AS INT)", _patient, DateTime.Today));
            TreatmentResolver.Resolve(_patient, new[] { TDentalTreatmentPlan.GetByTxNumber(tx) }, TreatmentResolver.TxStatus.STATUS_COMPLETED);
            int charge = TARTxLookupList.GetFromTxNumberArray(new[] { tx }).Single().ARTransNumber;
            // 60 of a 100 payment goes to the treatment; a refund of 20 comes back out of it, then the other 80.
            TAR payment = Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -100m);
            var payApplier = new PaymentApplier(payment);
            payApplier.AddApplyTo(-60m, tx, charge);
            payApplier.Apply(payment);
            TArApplyTo.ReverseApplied(payment, Post(CodeType.NEW_REFUND_ADJ_7, 8, 20m));
            TArApplyTo.ReverseApplied(payment, Post(CodeType.NEW_REFUND_ADJ_7, 8, 80m));

            // The treatment's application is offset in full, once: -60 + 20 + 40.
            Assert.Equal(0m, TArApplyToList.GetByArTransNumber(payment.ARTransNumber).Where(a => a.AppToArTrans == charge).Sum(a => a.Amount));
        }

        [Fact]
        public void Reversal_OfAPaymentSpreadOverTwoChargesWithoutTreatments_OffsetsEachCharge()
        {
            TAR first = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 60m);
            TAR second = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 40m);
            TAR payment = Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -100m);
            var payApplier = new PaymentApplier(payment);
            payApplier.AddApplyTo(-60m, null, first.ARTransNumber);
            payApplier.AddApplyTo(-40m, null, second.ARTransNumber);
            payApplier.Apply(payment);
            TArApplyTo.ReverseApplied(payment, Post(CodeType.NEW_REFUND_ADJ_7, 8, 100m));

            var applies = TArApplyToList.GetByArTransNumber(payment.ARTransNumber);
            Assert.Equal(new[] { 0m, 0m }, new[] { first, second }.Select(c => applies.Where(a => a.AppToArTrans == c.ARTransNumber).Sum(a => a.Amount)));
        }

        [Fact]
        public void MiscAdjustment_AddedByAUser_IsSavedOnTheLedger()
        {
            TAR adjustment = TAR.Factory.AddNewMiscAdjustment(_patient, Credential.SystemUser, "misc test", "", 25m);

            Assert.Equal(new[] { 28, 0 }, new[] { adjustment.ARCode, adjustment.ARType });
            Assert.Equal(25m, FinInfoFactory.Get(_patient, _patient).FinLines.Single(l => l.ArTransNumber == adjustment.ARTransNumber).ArAmount);
        }
    }
}
