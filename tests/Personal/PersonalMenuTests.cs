using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// The personal screen's Auto Draft panel and Referred By, and the main window's To Do > EFT Returns and
    /// Pending Merges, against the program's database.
    /// </summary>
    [Collection("Controls forms")]
    public class PersonalMenuTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly TBillParty _family;
        private readonly TPat _pat;

        public PersonalMenuTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            DPMS.Tests.Files.FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            _family = TBillParty.StartNewTBillParty("Mia", "Menu" + tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Mia";
            pat.PatsLastName = _family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            _pat = pat.Save();
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, _pat);
        }

        public void Dispose()
        {
            Execute("DELETE FROM tAutoDraftHeader WHERE BillPartyNumber = @Family");
            var pat = TPat.GetByPatsNumber(_pat.PatsNumber);
            pat.Delete();
            pat.Save();
            TBillParty.DeleteTBillParty(_family.BillPartyNumber);
            ServiceLocator.ServiceProvider = _oldServices;
        }

        /// <summary>Runs SQL about this test's family (@Family), patient (@Pat) and the given values (@V0, @V1 …); returns the first value.</summary>
        private object Execute(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cmd.Parameters.AddWithValue("@Pat", _pat.PatsNumber);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@V" + i, values[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void SavedVisa_KeepsItsTypeThroughSelectingAndInactivating()
        {
            // cards saved through the gateway: its token, and the number as the gateway masks it (first two digits, last four)
            const string card = "INSERT INTO tAutoDraftHeader (BillPartyNumber, AutoDraftType, AccountActive, NameOnAccount, InstitutionName, CreditCardNumber, " +
                "CreditCardLastFour, CreditCardExpireDate, CreditCardBillAddress1, CreditCardBillCity, CreditCardBillState, CreditCardZipCode, CreditCardType) " +
                "VALUES (@Family, 2, 1, 'Mia Menu', '123456789', @V0, @V1, '1230', '1 Main St', 'Austin', 'TX', '78701', @V2); SELECT CAST(SCOPE_IDENTITY() AS INT)";
            Execute(card, "60***1117", "1117", 3);
            int visa = Convert.ToInt32(Execute(card, "41***1111", "1111", 4));
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm");
                if (box != null)
                {
                    box.DialogResult = DialogResult.Yes;
                    box.Close();
                    return;
                }
                // a failed save's notice is closed, so that the test ends
                Application.OpenForms.OfType<frmPopup>().FirstOrDefault(f => f.Visible)?.Close();
                var dialog = Application.OpenForms.OfType<frmAutoDraftHeader>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                if (dialog.Controls.Find("txtUserName", true)[0].Visible)
                {
                    dialog.Controls.Find("txtUserName", true)[0].Text = "admin";
                    dialog.Controls.Find("txtPassword", true)[0].Text = "admin";
                    ((SimpleButton)dialog.Controls.Find("btnLogin", true)[0]).PerformClick();
                }
                else if (dialog.AutoDraftHeader.AccountActive)
                    dialog.BeginInvoke((Action)((SimpleButton)dialog.Controls.Find("cmdActivate", true)[0]).PerformClick);
                else
                    dialog.BeginInvoke((Action)((SimpleButton)dialog.Controls.Find("cmdSave", true)[0]).PerformClick);
            };
            try
            {
                using (var screen = new frmPersonalInfo())
                {
                    screen.FillForm(_pat.PatsNumber.ToString());
                    screen.BindingContext = new BindingContext();
                    var grid = Field<GridView>(screen, "gvAutoPay");
                    // Selecting a card shows its type, whether or not its masked number still tells it (a Discover's does not).
                    grid.FocusedRowHandle = 0;
                    Application.DoEvents();
                    Assert.Equal("Discover", screen.Controls.Find("cCVTypeLabel1", true)[0].Text);
                    Assert.Equal("Discover", grid.GetRowCellDisplayText(0, grid.Columns.ColumnByFieldName("CreditCardTypeDesc")));
                    grid.FocusedRowHandle = 1;
                    Application.DoEvents();
                    Assert.Equal("Visa", screen.Controls.Find("cCVTypeLabel1", true)[0].Text);

                    timer.Start();
                    Click(screen, "cmdEdit_Click");
                }
                Assert.False(Convert.ToBoolean(Execute("SELECT AccountActive FROM tAutoDraftHeader WHERE AutoDraftHeaderNumber = @V0", visa)));
                Assert.Equal(4, Convert.ToInt32(Execute("SELECT CreditCardType FROM tAutoDraftHeader WHERE AutoDraftHeaderNumber = @V0", visa)));
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void ReferredBy_OpenedTwice_ShowsTheStoredReferralEachTime()
        {
            Execute("UPDATE tPats SET PatsRefType = 3, PatsRefReference = @V0 WHERE PatsNumber = @Pat", "Dr Ruiz");
            var shown = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var referral = Application.OpenForms.OfType<frmModifyReferral>().FirstOrDefault(f => f.Visible);
                if (referral == null)
                    return;
                var text = referral.Controls.Find("txtPatient", true)[0];
                shown.Add(text.Visible ? text.Text : "(hidden)");
                // OK the first time, as read, then Cancel
                ((SimpleButton)referral.Controls.Find(shown.Count == 1 ? "cmdOK" : "cmdCancel", true)[0]).PerformClick();
            };
            try
            {
                using (var screen = new frmPersonalInfo())
                {
                    screen.FillForm(_pat.PatsNumber.ToString());
                    timer.Start();
                    Click(screen, "cmdReferredBy_Click");
                    Click(screen, "cmdReferredBy_Click");
                }
                Assert.Equal(new[] { "Dr Ruiz", "Dr Ruiz" }, shown);
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void NicknameTypedAfterReferredBy_IsSavedWhenTheViewIsLeft()
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Referred By is OKed as read; the offer of the nickname to the family is skipped
                var referral = Application.OpenForms.OfType<frmModifyReferral>().FirstOrDefault(f => f.Visible);
                if (referral != null)
                    ((SimpleButton)referral.Controls.Find("cmdOK", true)[0]).PerformClick();
                Application.OpenForms.OfType<frmAccountMembers>().FirstOrDefault(f => f.Visible)?.Close();
            };
            try
            {
                using (var screen = new frmPersonalInfo())
                {
                    screen.FillForm(_pat.PatsNumber.ToString());
                    screen.BindingContext = new BindingContext();
                    timer.Start();
                    Click(screen, "cmdReferredBy_Click");
                    var nickname = (TextEdit)screen.Controls.Find("patsNickNameTextEdit", true).Single();
                    screen.ActiveControl = nickname;
                    DPMS.Tests.Controls.Keyboard.Type(nickname, "Mimi");
                    Assert.True(screen.SaveForm());
                }
                Assert.Equal("Mimi", Execute("SELECT PatsNickName FROM tPats WHERE PatsNumber = @Pat"));
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void PendingMerges_NamesThePatientAndTheAppointmentsTime()
        {
            Execute("INSERT INTO tAppt (PatsNumber, dtappt, minutes, chairid, statcd, taskcd) VALUES (@Pat, @V0, 30, 1, 0, 34)", DateTimer.Today.AddHours(9.5));
            string[] captions = null, row = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.OfType<DPMS.UI.Forms.OnlineServices.frmPendingMerges>().FirstOrDefault(f => f.Visible);
                if (window == null)
                    return;
                var view = Field<GridView>(window, "gvPatients");
                captions = view.Columns.Where(c => c.Visible).Select(c => c.Caption).ToArray();
                int mine = Enumerable.Range(0, view.RowCount).Single(i => Equals(view.GetRowCellValue(i, "PatsNumber"), _pat.PatsNumber));
                row = view.Columns.Where(c => c.Visible).Select(c => view.GetRowCellDisplayText(mine, c)).ToArray();
                window.Close();
            };
            try
            {
                timer.Start();
                Click(frmMain.DefInstance, "pendingMergesToolStripMenuItem_Click");
                Assert.Equal(new[] { "Patient", "Time" }, captions);
                Assert.Equal(new[] { _pat.PatsLastName + ", Mia", "9:30 AM" }, row);
            }
            finally
            {
                timer.Dispose();
                Execute("DELETE FROM tAppt WHERE PatsNumber = @Pat");
            }
        }

        [Fact]
        public void EftReturns_SignInClosedWithoutNext_OpensNoReturns()
        {
            bool signInClosed = false, returnsShown = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // the mid-day helper's sign-in closed from its window (as its system close key does), not by Next
                var signIn = Application.OpenForms.OfType<frmEODWiz>().FirstOrDefault(f => f.Visible);
                if (signIn != null && !signInClosed)
                {
                    signInClosed = true;
                    signIn.Close();
                    return;
                }
                var returns = Application.OpenForms.OfType<DPMS.UI.Forms.EOD.frmEODEFTReturns>().FirstOrDefault(f => f.Visible);
                if (returns == null)
                    return;
                returnsShown = true;
                returns.Close();
            };
            try
            {
                timer.Start();
                Field<ToolStripMenuItem>(frmMain.DefInstance, "mnuEftReturns").PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.True(signInClosed);
            Assert.False(returnsShown);
        }

        [Fact]
        public void EftReturns_FromTheMenu_ListsTheReturnsWaiting()
        {
            // an ACH return waiting in the office's storage, as the EFT service leaves it
            int transId = new Random().Next(100000000, 999999999);
            string file = string.Format(@"eftreturns\{0}_{1}.xml", DPMS.Business.Maint.TConfig.Current.OfficeId, transId);
            var store = ServiceLocator.ServiceProvider.GetService<DPMS.Business.Services.IDocumentFileService>();
            store.SaveFile(file, new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("<EFTReturn><EFTTransNumber>1</EFTTransNumber><TransID>" + transId +
                "</TransID><PatsNumber>" + _pat.PatsNumber + "</PatsNumber><NameFL>Mia Menu</NameFL><Amount>25.50</Amount></EFTReturn>")));
            var listed = new System.Collections.Generic.List<int>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // the mid-day helper's sign-in, then the returns
                var signIn = Application.OpenForms.OfType<frmEODWiz>().FirstOrDefault(f => f.Visible);
                if (signIn != null)
                {
                    signIn.Controls.Find("txtUserName", true)[0].Text = "admin";
                    signIn.Controls.Find("txtPassword", true)[0].Text = "admin";
                    signIn.BeginInvoke((Action)signIn.Controls.Find("cmbNextUser", true).OfType<Button>().Single().PerformClick);
                    return;
                }
                var returns = Application.OpenForms.OfType<DPMS.UI.Forms.EOD.frmEODEFTReturns>().FirstOrDefault(f => f.Visible);
                if (returns == null)
                    return;
                listed.AddRange(Field<System.Collections.Generic.List<DPMS.EFT.Library.EFTReturn>>(returns, "_EFTs").Select(r => r.TransID));
                returns.Close();
            };
            try
            {
                timer.Start();
                Field<ToolStripMenuItem>(frmMain.DefInstance, "mnuEftReturns").PerformClick();
                Assert.Contains(transId, listed);
            }
            finally
            {
                timer.Dispose();
                store.DeleteFile(file);
            }
        }
    }
}
