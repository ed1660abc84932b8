using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The Tx Chart window (frmClinicalCharting) of the main window's patient: Add New Plan opens the treatment
    /// entry with the office's macro buttons; Undo Complete on the history tab returns a completed treatment to
    /// the plan once an administrator has signed for it; Delete and Declined on the plan tab give the selected
    /// treatment their status; Edit Treatment on a completed row opens it, its code in the Procedure box, and Save Edit
    /// keeps its new fee.
    /// </summary>
    [Collection("Controls forms")]
    public class TxHistoryAndMacroTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly TBillParty _family;
        private readonly TPat _pat;

        /// <summary>The main window's patient (saved, with its family), removed with its treatments on Dispose.</summary>
        internal TPat Patient => _pat;

        public TxHistoryAndMacroTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            _family = TBillParty.StartNewTBillParty("Hal", "Chart" + Guid.NewGuid().ToString("N").Substring(0, 6), "1 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Hal";
            pat.PatsLastName = _family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 2, 3);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            _pat = pat.Save();
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, _pat);
        }

        public void Dispose()
        {
            Sql("DELETE FROM [dbo].[tARTxLookup] WHERE [ARTransNumber] IN (SELECT [ARTransNumber] FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value); SELECT 0", _pat.PatsNumber);
            foreach (var plan in TDentalTreatmentPlanList.GetByPatsNumberAll(_pat.PatsNumber).ToList())
            {
                plan.Delete();
                plan.Save();
            }
            Sql("DELETE FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value; SELECT 0", _pat.PatsNumber);
            var pat = TPat.GetByPatsNumber(_pat.PatsNumber);
            pat.Delete();
            pat.Save();
            TBillParty.DeleteTBillParty(_family.BillPartyNumber);
            frmMain.DefInstance.Dispose();
            frmMain.DefInstance = null;
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The Tx Chart of the main window's patient, shown on its History tab.</summary>
        private frmClinicalCharting ShowHistory()
        {
            var chart = frmClinicalCharting.FillForm(_pat);
            chart.Show();
            Field<DevExpress.XtraTab.XtraTabControl>(chart, "tabControlTreatment").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(chart, "tabPageTreatmentHistory");
            Application.DoEvents();
            return chart;
        }

        /// <summary>A planned adult cleaning (D1110, $90, provider 1) of the patient, saved.</summary>
        internal static TDentalTreatmentPlan NewPlan(int patsNumber)
        {
            var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            plan.TxPatsNumber = patsNumber;
            plan.TxDate = DateTime.Today;
            plan.TxStatus = (int)TxStatusENUM.STATUS_UNSCHEDULED;
            plan.TxProcNumber = TInsProcCodeList.All.First(x => x.ProcedureCode == "D1110").ProcedureCodeID;
            plan.TxProvider = 1;
            plan.TxAmount = 90m;
            return plan.Save();
        }

        private static int Sql(string text, int value)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            using (var command = new System.Data.SqlClient.SqlCommand(text, connection))
            {
                command.Parameters.AddWithValue("@Value", value);
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        [Fact]
        public void AddNewPlan_WithAMacro_OpensTheTreatmentEntryWithItsButton()
        {
            var macro = TDentalMacro.NewTDentalMacro();
            macro.ProcedureID = TInsProcCodeList.All.First(x => x.ProcedureCode == "D1110").ProcedureCodeID;
            macro.MacroPic = 38;
            macro = macro.Save();
            TDentalMacroList.RefreshCache();
            System.Drawing.Image shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var entry = Application.OpenForms.OfType<frmTreatmentEntry>().FirstOrDefault(f => f.Visible);
                if (entry == null)
                    return;
                timer.Stop();
                shown = All(entry).OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => Equals(b.Tag, macro.MacroButton))?.Image;
                entry.Close();
            };
            try
            {
                using (var chart = frmClinicalCharting.FillForm(_pat))
                {
                    chart.Show();
                    timer.Start();
                    Field<Button>(chart, "btnAddNewPlan").PerformClick();
                }
                Assert.NotNull(shown);
            }
            finally
            {
                timer.Dispose();
                Sql("DELETE FROM [dbo].[tDentalMacro] WHERE [MacroButton] = @Value; SELECT 0", macro.MacroButton);
                TDentalMacroList.RefreshCache();
            }
        }

        [Fact]
        public void UndoComplete_OnTheHistoryTab_ReturnsTheTreatmentToThePlanAndDropsItsCharge()
        {
            var plan = NewPlan(_pat.PatsNumber);
            // Completed as the treatment entry completes it: a charge in tAR.
            frmClinicalCharting.CompleteTreatmentsFromEntryForm(new List<TDentalTreatmentPlan> { plan }, _pat);
            Assert.NotNull(TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber).TxCompletionDate);
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value", _pat.PatsNumber));

            string asked = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault(f => f.Visible);
                if (login == null)
                    return;
                timer.Stop();
                asked = Field<Control>(login, "lblCaption").Text;
                Field<Control>(login, "txtUserID").Text = "auditor";
                Field<Control>(login, "txtPassword").Text = "auditor";
                Field<Button>(login, "btnOK").PerformClick();
            };
            try
            {
                using (var chart = ShowHistory())
                {
                    var history = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentHistory");
                    Assert.Equal(plan.TxNumber, ((TDentalTreatmentPlan)history.GetRow(history.GetSelectedRows().Single())).TxNumber);
                    timer.Start();
                    Field<Button>(chart, "btnUndoComplete").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal("Undo Complete", asked);
            var undone = TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber);
            Assert.Equal((int)TreatmentResolver.TxStatus.STATUS_TXPLAN, undone.TxStatus);
            Assert.Null(undone.TxCompletionDate);
            Assert.Equal("auditor", undone.TxUserID);
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value", _pat.PatsNumber));
        }

        [Fact]
        public void DeleteAndDeclined_OnThePlanTab_ChangeTheSelectedTreatmentsStatus()
        {
            var plans = new[] { "btnDelete", "btnDeclined" }.ToDictionary(button => button, button => NewPlan(_pat.PatsNumber));
            using (var chart = frmClinicalCharting.FillForm(_pat))
            {
                chart.Show();
                Application.DoEvents();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentPlan");
                foreach (var pair in plans)
                {
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(h => ((TDentalTreatmentPlan)grid.GetRow(h)).TxNumber == pair.Value.TxNumber);
                    Field<Button>(chart, pair.Key).PerformClick();
                }
            }

            Assert.Equal((int)TxStatusENUM.STATUS_DELETED, TDentalTreatmentPlan.GetByTxNumber(plans["btnDelete"].TxNumber).TxStatus);
            Assert.Equal((int)TxStatusENUM.STATUS_PAT_CANCELLED, TDentalTreatmentPlan.GetByTxNumber(plans["btnDeclined"].TxNumber).TxStatus);
        }

        [Fact]
        public void EditTreatment_OnACompletedRow_OpensItsValuesAndSavesAChangedFee()
        {
            var plan = NewPlan(_pat.PatsNumber);
            frmClinicalCharting.CompleteTreatmentsFromEntryForm(new List<TDentalTreatmentPlan> { plan }, _pat);

            decimal? shownFee = null;
            string message = null, searched = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault(f => f.Visible);
                if (login != null)
                {
                    Field<Control>(login, "txtUserID").Text = "auditor";
                    Field<Control>(login, "txtPassword").Text = "auditor";
                    Field<Button>(login, "btnOK").PerformClick();
                    return;
                }
                // A message (the entry refusing to save) is read and closed, so that the test ends.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                {
                    message = box.Controls.Cast<Control>().Aggregate("", (text, c) => text + c.Text);
                    box.Close();
                }
                var entry = Application.OpenForms.OfType<frmTreatmentEntry>().FirstOrDefault(f => f.Visible);
                if (entry == null || shownFee != null)
                {
                    if (message != null)
                        entry?.Close();
                    return;
                }
                searched = Field<Control>(entry, "txtSearch").Text;
                var fee = Field<Control>(entry, "txtAmount");
                shownFee = Convert.ToDecimal(fee.GetType().GetProperty("EditValue").GetValue(fee));
                fee.GetType().GetProperty("EditValue").SetValue(fee, 135m);
                foreach (Binding binding in fee.DataBindings)
                    binding.WriteValue();
                Field<Control>(entry, "txtComments").Text = "Fee corrected";
                entry.BeginInvoke((Action)Field<Button>(entry, "cmdSaveEdit").PerformClick);
            };
            try
            {
                using (var chart = ShowHistory())
                {
                    timer.Start();
                    // The history menu's Edit Treatment (offered on a completed row with Ctrl held).
                    Field<ToolStripMenuItem>(chart, "editTreatment").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal(90m, shownFee);
            // The Procedure box names the treatment's code, as the list of procedures under it does.
            Assert.Equal("D1110", searched);
            Assert.Null(message);
            var completed = TDentalTreatmentPlanList.GetByPatsNumberAll(_pat.PatsNumber).Single(x => x.TxStatus == (int)TxStatusENUM.STATUS_COMPLETED);
            Assert.Equal(135m, completed.TxAmount);
            Assert.Equal((int)TxStatusENUM.STATUS_VOIDED, TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber).TxStatus);
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
