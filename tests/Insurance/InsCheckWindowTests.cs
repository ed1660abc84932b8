using System.Reflection;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Controls.TextEdits;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Insurance
{
    /// <summary>
    /// Ins Check (frmInsPayDetailsNew): the cleared amount the window writes into its read-only box is the amount
    /// that Post Check compares with the check's amount (its TextChanged handler recolours the box meanwhile).
    /// </summary>
    [Collection("Controls forms")]
    public class InsCheckWindowTests
    {
        public InsCheckWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void ClearedAmount_WrittenByTheWindow_IsKept()
        {
            using (var form = new frmInsPayDetailsNew())
            {
                var cleared = (MoneyEdit)typeof(frmInsPayDetailsNew).GetField("txtClearedAmt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // A new check, as AddInsCheckDetails gives the window before it is shown.
                typeof(frmInsPayDetailsNew).GetField("check", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, InsuranceCheck.StartNewCheck(0m, DateTimer.Today, string.Empty, DPMS.Business.Security.Credential.SystemUser));
                form.Show();
                cleared.Text = 90m.ToString("0.0000");
                Assert.Equal(90m, cleared.MoneyValue);
            }
        }
    }
}
