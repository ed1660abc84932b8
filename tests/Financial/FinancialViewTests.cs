using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Financial
{
    /// <summary>
    /// The financial view (frmFinancial) of a family, and the windows its ledger opens, against the program's database.
    /// </summary>
    [Collection("Controls forms")]
    public class FinancialViewTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public FinancialViewTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static TPat NewPatient(string tag)
        {
            var family = TBillParty.StartNewTBillParty("Fay", "Ledger" + tag, "2 Oak St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Finn";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1990, 5, 6);
            pat.PatsOfficeAccount = "F" + tag;
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            return pat.Save();
        }

        private static void Remove(TPat pat)
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                foreach (var sql in new[]
                {
                    // a collections entry's charges, found through its letter (which names the entry)
                    "DELETE FROM tTurnOverToCollectionsHistory WHERE TOCArTransNumber IN (SELECT LetLogOldLetterName FROM tLetterLog WHERE EntityID = @bp)",
                    "DELETE FROM tLetterLog WHERE EntityID = @bp",
                    "DELETE FROM tAR WHERE ARPatsNumber = @pat",
                })
                {
                    using (var cm = new SqlCommand(sql, cn))
                    {
                        cm.Parameters.AddWithValue("@bp", pat.PatsBillPartyNumber.Value);
                        cm.Parameters.AddWithValue("@pat", pat.PatsNumber);
                        cm.ExecuteNonQuery();
                    }
                }
            }
            pat = TPat.GetByPatsNumber(pat.PatsNumber);
            int family = pat.PatsBillPartyNumber.Value;
            pat.Delete(); pat.Save();
            TBillParty.DeleteTBillParty(family);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The ledger of the patient's family, in the financial window the main window (signed in) hosts.</summary>
        private static frmFinancial OpenLedger(TPat pat)
        {
            if (ServiceLocator.ServiceProvider == null)
                ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            if (frmMain.DefInstance.LoggedInUser == null)
                frmMain.DefInstance.LoggedInUser = Credential.SystemUser;
            var financial = (frmFinancial)frmFinancial.LoadMDI(frmMain.DefInstance);
            financial.FillForm(pat.PatsNumber, false, pat.PatsBillPartyNumber);
            return financial;
        }

        /// <summary>Fills in and posts the Turn Over to Collections window, signed in as admin, once it shows.</summary>
        private static Timer PostTurnOverWhenShown()
        {
            return Every(() =>
            {
                var form = Application.OpenForms.OfType<frmTurnOverToCollections>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return false;
                Field<TextBox>(form, "txtComments").Text = "Sent to agency";
                var login = Field<DPMS.Security.LoginUserControl>(form, "loginControl");
                login.txtUserName.Text = "admin";
                login.txtPassword.Text = "admin";
                form.BeginInvoke((Action)Field<Button>(form, "btnPost").PerformClick);
                return true;
            });
        }

        /// <summary>Runs the step on each tick until it returns true (a modal window it waits for has shown).</summary>
        private static Timer Every(Func<bool> step)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { if (step()) timer.Stop(); };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PaymentLine_OpensItsTransaction_WhoseReceiptGoesToThePrinter()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var pat = NewPatient(tag);
            try
            {
                var cash = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, Credential.SystemUser);
                cash.ARPatsNumber = pat.PatsNumber;
                cash.ARAmount = -42.5m;
                cash = cash.Save();

                string title = null;
                bool receiptShown = false, printAsked = false;
                Form tarView = null;
                var timer = Every(() =>
                {
                    var open = Application.OpenForms.Cast<Form>().ToList();
                    if (tarView == null)
                    {
                        tarView = open.FirstOrDefault(f => f is DPMS.UI.Forms.Financial.frmTarView && f.Visible);
                        if (tarView != null)
                        {
                            title = tarView.Text;
                            var reprint = (Button)tarView.Controls.Find("btnReprintReceipt", true).Single();
                            receiptShown = reprint.Visible;
                            tarView.BeginInvoke((Action)reprint.PerformClick);
                        }
                        return false;
                    }
                    // The receipt's print dialog, over the transaction window.
                    var dialog = open.FirstOrDefault(f => f != tarView && f.Visible && f.Modal);
                    if (dialog == null)
                        return false;
                    printAsked = true;
                    dialog.DialogResult = DialogResult.Cancel;
                    tarView.BeginInvoke((Action)tarView.Close);
                    return true;
                });
                using (timer)
                using (var financial = OpenLedger(pat))
                {
                    var grid = Field<GridControl>(financial, "grdLedger");
                    var view = (GridView)grid.MainView;
                    var lines = (System.Collections.Generic.List<FinLine>)grid.DataSource;
                    view.FocusedRowHandle = lines.FindIndex(l => l.ArTransNumber == cash.ARTransNumber);
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.Controls.OfType<DataGridView>().Single(), new object[] { EventArgs.Empty });
                }
                Assert.Equal("Patient : Finn Ledger" + tag, title);
                Assert.True(receiptShown);
                Assert.True(printAsked);
            }
            finally
            {
                Remove(pat);
            }
        }

        [Fact]
        public void FamilyWithAPastDueCharge_IsTurnedOverToCollections()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var pat = NewPatient(tag);
            try
            {
                var charge = TAR.Factory.StartNewCore(CodeType.NEW_NSF_CHARGE_10, 1, Credential.SystemUser);
                charge.ARPatsNumber = pat.PatsNumber;
                charge.ARAmount = 30m;
                charge.ARRecordDate = DateTime.Today.AddDays(-60);
                charge = charge.Save();

                var timer = PostTurnOverWhenShown();
                using (timer)
                using (var financial = OpenLedger(pat))
                {
                    var menu = Field<ContextMenuStrip>(financial, "mnuLedger");
                    menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Turn Over to Collections").PerformClick();

                    var lines = (System.Collections.Generic.List<FinLine>)Field<GridControl>(financial, "grdLedger").DataSource;
                    Assert.Contains(lines, l => l.ArCode == 97);
                }
                Assert.Single(TARList.GetPatient(pat.PatsNumber), t => t.ARCode == 97);
            }
            finally
            {
                Remove(pat);
            }
        }

        [Fact]
        public void CollectionFeeSetUpAsAnAmount_IsTheFeeTurnedOver()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var pat = NewPatient(tag);
            var config = TConfig.Current;
            int option = config.CollectionOption;
            decimal amount = config.CollectionFee;
            double percent = config.CollectionPercent;
            // The office charges a flat $25.00 (its percent, unused, is 10).
            config.CollectionOption = TConfig.ColOption.Amount;
            config.CollectionFee = 25m;
            config.CollectionPercent = 10;
            try
            {
                var charge = TAR.Factory.StartNewCore(CodeType.NEW_NSF_CHARGE_10, 1, Credential.SystemUser);
                charge.ARPatsNumber = pat.PatsNumber;
                charge.ARAmount = 30m;
                charge.ARRecordDate = DateTime.Today.AddDays(-60);
                charge.Save();

                var timer = PostTurnOverWhenShown();
                using (timer)
                    frmTurnOverToCollections.DefInstance.NewEntry(pat, pat.PatsBillPartyNumber.Value);

                Assert.Equal(25m, TARList.GetPatient(pat.PatsNumber).Single(t => t.ARCode == 97).ARAmount);
            }
            finally
            {
                config.CollectionOption = option;
                config.CollectionFee = amount;
                config.CollectionPercent = percent;
                Remove(pat);
            }
        }

        [Fact]
        public void CollectionsEntry_ListsTheChargesTurnedOver()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var pat = NewPatient(tag);
            try
            {
                var charge = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, Credential.SystemUser);
                charge.ARPatsNumber = pat.PatsNumber;
                charge.ARAmount = 85m;
                charge.ARRecordDate = DateTime.Today.AddDays(-60);
                charge = charge.Save();

                // As Turn Over to Collections posts, then as double-clicking the code-97 line views it.
                Collector.NewTOCEntry(pat.PatsNumber, FinInfoFactory.GetPastDueTreatments(pat.PatsNumber), "$85.00", 0m, "Sent to agency", string.Empty, Credential.SystemUser, 85m);
                var entry = FinInfoFactory.GetByPatient(pat.PatsNumber).FinLines.Single(l => l.ArCode == 97);

                Assert.Equal(new[] { charge.ARTransNumber }, Collector.ViewToEntry(entry).Select(l => l.ArTransNumber));
            }
            finally
            {
                Remove(pat);
            }
        }
    }
}
