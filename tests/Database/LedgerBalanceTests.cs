using System;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// The ledger's per-line balances (usp_Financials_v6) once a payment and a doctor discount are
    /// applied to charges the way the program applies them (as negative amounts).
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
            Execute("DELETE FROM [dbo].[tAR] WHERE [ARPatsNumber] = @P0", _patient);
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

        [Fact]
        public void PaidCharge_AndDiscountedCharge_LeaveNoBalance()
        {
            TAR paidCharge = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 85m);
            TAR discountedCharge = Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 85m);
            TAR payment = Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -85m);
            var payApplier = new PaymentApplier(payment);
            payApplier.AddApplyTo(payment.ARAmount, null, paidCharge.ARTransNumber);
            payApplier.Apply(payment);
            TAR discount = Post(CodeType.NEW_DISCOUNT_3, 3, -85m);   // as Doctor Discount this Charge posts it
            var discountApplier = new DiscountApplier();
            discountApplier.AddApplyTo(discount.ARAmount, null, discountedCharge.ARTransNumber);
            discountApplier.Apply(discount);

            var lines = FinInfoFactory.Get(_patient, _patient).FinLines;

            Assert.Equal(new[] { 0m, 0m, 0m, 0m }, lines.Select(l => l.ChgBalance));
            Assert.Equal(new[] { 0m, 0m }, lines.Where(l => l.ArAmount > 0).Select(l => l.FamBalance));
        }
    }
}
