using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Info;
using DPMS.UI;
using Pritavik.Lib.PaymentGateway;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>Personal > Auto Draft > New: the auto-draft dialog (frmAutoDraftHeader) saves a bank draft's header.</summary>
    [Collection("Controls forms")]
    public class AutoDraftDialogTests : IDisposable
    {
        private readonly TBillParty _family;

        public AutoDraftDialogTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            _family = TBillParty.StartNewTBillParty("Bea", "Bank" + tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
        }

        /// <summary>Shows the dialog and signs in as admin, as its sign-in box asks.</summary>
        private static void ShowSignedIn(Form form)
        {
            form.Show();
            Application.DoEvents();
            form.Controls.Find("txtUserName", true)[0].Text = "admin";
            form.Controls.Find("txtPassword", true)[0].Text = "admin";
            ((SimpleButton)form.Controls.Find("btnLogin", true)[0]).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A number read about the family's auto drafts (@Family is the family).</summary>
        private int FamilyScalar(string sql)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tAutoDraftHeader WHERE BillPartyNumber = @Family", cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            _family.Delete();
            _family.Save();
        }

        [Fact]
        public void BankDraft_FilledAfterSignIn_IsSaved()
        {
            var header = TAutoDraftHeader.NewTAutoDraftHeader();
            header.BillPartyNumber = _family.BillPartyNumber;
            using (var form = new frmAutoDraftHeader(header, "Bea Bank"))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("tpLogin", ((XtraTabControl)form.Controls.Find("tcFrame", true)[0]).SelectedTabPage.Name);

                form.Controls.Find("txtUserName", true)[0].Text = "admin";
                form.Controls.Find("txtPassword", true)[0].Text = "admin";
                ((SimpleButton)form.Controls.Find("btnLogin", true)[0]).PerformClick();
                Application.DoEvents();

                // the bank account's fields, as the account page's editors write them
                header.AutoDraftType = 1;
                header.InstitutionName = "First Bank";
                header.EftRoutingNumberDecrypted = "111000025";
                header.EftAccountNumberByUserLevel = "123456789";
                header.EFTAcctType = 1;
                ((SimpleButton)form.Controls.Find("cmdSave", true)[0]).PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1, FamilyScalar("SELECT COUNT(*) FROM tAutoDraftHeader WHERE BillPartyNumber = @Family AND AutoDraftType = 1"));
        }

        [Fact]
        public void NewDraftFromPersonalScreen_IsEnteredAndSavedActive()
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Bea";
            pat.PatsLastName = _family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            pat = pat.Save();
            try
            {
                // Personal > Auto Draft > New: the controller's new header in the auto-draft window
                var header = new PersonalInfoController(pat.PatsNumber).AddNewAutoDraftHeader();
                using (var form = new frmAutoDraftHeader(header, "Bea Bank"))
                {
                    ShowSignedIn(form);
                    Assert.True(form.Controls.Find("tcFrame", true)[0].Enabled);

                    ((RadioGroup)form.Controls.Find("autoDraftTypeRadioGroup", true)[0]).EditValue = (byte)1;
                    // the account page's editors, typed in and left
                    foreach (var entry in new[] { ("institutionNameTextEdit", (object)"First Bank"), ("eFTRoutingNumberTextEdit", "111000025"),
                                                  ("eFTAccountNumberTextEdit", "123456789"), ("eFTAcctTypeLookUpEdit", 1) })
                    {
                        var editor = (BaseEdit)form.Controls.Find(entry.Item1, true)[0];
                        editor.EditValue = entry.Item2;
                        editor.DataBindings["EditValue"].WriteValue();
                    }
                    ((SimpleButton)form.Controls.Find("cmdSave", true)[0]).PerformClick();

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(1, FamilyScalar("SELECT COUNT(*) FROM tAutoDraftHeader WHERE BillPartyNumber = @Family AND AccountActive = 1 AND InstitutionName = 'First Bank'"));
            }
            finally
            {
                pat = TPat.GetByPatsNumber(pat.PatsNumber);
                pat.Delete();
                pat.Save();
            }
        }

        [Fact]
        public void NameOnCard_TypedWithALowerCaseWord_KeepsTheLettersInOrder()
        {
            var header = TAutoDraftHeader.NewTAutoDraftHeader();
            header.BillPartyNumber = _family.BillPartyNumber;
            header.AccountActive = true;
            using (var form = new frmAutoDraftHeader(header))
            {
                ShowSignedIn(form);
                var name = (TextEdit)form.Controls.Find("nameOnAccountTextEdit", true)[0];
                // the second word's first letter is capitalized as it is typed
                DPMS.Tests.Controls.Keyboard.Type(name, "Bea bank");

                Assert.Equal("Bea Bank", name.Text);
            }
        }

        [Fact]
        public void CardDraft_IsSavedWithTheCardTypeTheDialogShows()
        {
            var services = ServiceLocator.ServiceProvider;
            // the program's services, with the payment gateway client that keeps the card (stubs/PaymentGateway)
            typeof(MainCode).GetMethod("RegisterServices", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            try
            {
                var header = TAutoDraftHeader.NewTAutoDraftHeader();
                header.BillPartyNumber = _family.BillPartyNumber;
                using (var form = new frmAutoDraftHeader(header, "Bea Bank"))
                {
                    ShowSignedIn(form);
                    // the card page's editors, typed in and left
                    foreach (var entry in new[] { ("creditCardNumTextEdit", "4111111111111111"), ("creditCardExpireDateTextEdit", "1230"), ("creditCardCVV", "123"),
                                                  ("creditCardBillAddress1TextEdit", "1 Main St"), ("creditCardBillCityTextEdit", "Austin"),
                                                  ("creditCardBillStateTextEdit", "TX"), ("txtZipCode", "78701") })
                    {
                        var editor = (BaseEdit)form.Controls.Find(entry.Item1, true)[0];
                        editor.EditValue = entry.Item2;
                        editor.DataBindings["EditValue"].WriteValue();
                    }
                    Application.DoEvents();
                    Assert.Equal("Visa", form.Controls.Find("cCVTypeLabel1", true)[0].Text);
                    ((SimpleButton)form.Controls.Find("cmdSave", true)[0]).PerformClick();

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal((int)CardType.Visa, FamilyScalar("SELECT CreditCardType FROM tAutoDraftHeader WHERE BillPartyNumber = @Family AND AutoDraftType = 2"));
            }
            finally
            {
                ServiceLocator.ServiceProvider = services;
            }
        }
    }
}
