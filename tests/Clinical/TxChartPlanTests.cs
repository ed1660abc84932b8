using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The Tx Chart plan tab's buttons on the main window's patient (made and removed as TxHistoryAndMacroTests
    /// makes it): Unscheduled on a scheduled treatment, New Notes / Edit Notes / Archive with the History tab, and a
    /// note's Date cell opened and left unedited.
    /// </summary>
    [Collection("Controls forms")]
    public class TxChartPlanTests : IDisposable
    {
        private readonly TxHistoryAndMacroTests _patient = new TxHistoryAndMacroTests();
        private readonly TPat _pat;

        public TxChartPlanTests()
        {
            _pat = _patient._pat;
        }

        public void Dispose()
        {
            Sql("DELETE FROM [dbo].[tAppt] WHERE [PatsNumber] = @Value; SELECT 0", _pat.PatsNumber);
            _patient.Dispose();
        }

        private static int Sql(string text, int value) => TxHistoryAndMacroTests.Sql(text, value);

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Focus(frmClinicalCharting chart, Func<TDentalTreatmentPlan, bool> row)
        {
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentPlan");
            grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(h => row((TDentalTreatmentPlan)grid.GetRow(h)));
        }

        [Fact]
        public void Unscheduled_ReturnsAScheduledTreatmentToThePlan_AndOffersToCancelItsEmptiedAppointment()
        {
            int appt = Sql("INSERT INTO [dbo].[tAppt] ([PatsNumber], [dtappt], [minutes], [chairid], [statcd], [taskcd]) VALUES (@Value, '2099-01-05 09:00', 30, 1, 0, 34); SELECT CAST(SCOPE_IDENTITY() AS INT)", _pat.PatsNumber);
            var plan = TreatmentResolver.ChangeTxStatus(TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber), TreatmentResolver.TxStatus.STATUS_SCHEDULED, "", appt);

            bool offered = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
                offered |= box != null;
                box?.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick();
            };
            using (var chart = frmClinicalCharting.FillForm(_pat))
            {
                chart.Show();
                Focus(chart, x => x.TxNumber == plan.TxNumber);
                timer.Start();
                Field<Button>(chart, "btnUnscheduled").PerformClick();
                timer.Dispose();
            }

            plan = TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber);
            Assert.Equal((int)TxStatusENUM.STATUS_UNSCHEDULED, plan.TxStatus);
            Assert.Null(plan.TxApptID);
            // The appointment left with none is offered for cancelling (declined here: it stays pending).
            Assert.True(offered);
            Assert.Equal((int)Apptsts.Pending, TAppt.GetByApptid(appt).Statcd);
        }

        [Fact]
        public void ANoteAmendedThenArchived_KeepsBothTexts_AndTheHistoryTabShowsTheEdit()
        {
            // The note window as New Notes and Edit Notes open it: the first text, then a few words added.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.OfType<frmDentalTxNotes>().FirstOrDefault(f => f.Visible);
                if (window == null)
                    return;
                Field<TextBox>(window, "txtNote").Text += window.Text == "New Note" ? "Prefers mornings" : " (not Mondays)";
                Field<Button>(window, "cmdSave").PerformClick();
            };
            timer.Start();
            string shown;
            using (var chart = frmClinicalCharting.FillForm(_pat))
            {
                chart.Show();
                Field<Button>(chart, "btnNewNotes").PerformClick();
                Focus(chart, x => x.TxStatus == (int)TxStatusENUM.STATUS_NOTES);
                Field<Button>(chart, "btnEditNotes").PerformClick();
                Focus(chart, x => x.TxStatus == (int)TxStatusENUM.STATUS_NOTES);
                Field<Button>(chart, "btnArchive").PerformClick();
                timer.Dispose();

                // The History tab drawn (a fault while it is drawn reaches the program's thread exception handler).
                Exception drawn = null;
                System.Threading.ThreadExceptionEventHandler caught = (s, e) => drawn = e.Exception;
                Application.ThreadException += caught;
                Field<DevExpress.XtraTab.XtraTabControl>(chart, "tabControlTreatment").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(chart, "tabPageTreatmentHistory");
                chart.Refresh();
                Application.DoEvents();
                Application.ThreadException -= caught;
                Assert.Null(drawn);
                var history = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentHistory");
                shown = history.GetRowCellDisplayText(0, "TxProcNumber");
            }

            var notes = TDentalTreatmentPlanList.GetByPatsNumberAll(_pat.PatsNumber).OrderBy(x => x.TxNumber).ToList();
            Assert.Equal(new[] { "Prefers mornings", "Prefers mornings (not Mondays)" }, notes.Select(x => x.TxComments));
            Assert.Equal(new int?[] { 0, notes[0].TxNumber }, notes.Select(x => x.TxDentalReference));
            Assert.All(notes, x => Assert.Equal((int)TxStatusENUM.STATUS_NOTES_ARCHIVED, x.TxStatus));
            Assert.Equal($"EDITED({notes[1].TxDate.ToShortDateString()}): Prefers mornings (not Mondays)", shown);
        }

        [Fact]
        public void ANoteDateCellOpenedThenAnotherRowClicked_KeepsTheNotesTime()
        {
            var note = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            note.TxStatus = (int)TxStatusENUM.STATUS_NOTES;
            note.TxComments = "Call back";
            note.TxDate = new DateTime(2024, 3, 4, 8, 53, 57);
            note = note.Save();
            var plan = TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber);
            using (var chart = frmClinicalCharting.FillForm(_pat))
            {
                chart.Show();
                Application.DoEvents();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gvTreatmentPlan");
                var rows = chart.gridChart.Controls.OfType<DataGridView>().First();
                Func<TDentalTreatmentPlan, int> row = x => Enumerable.Range(0, grid.DataRowCount).Single(h => ((TDentalTreatmentPlan)grid.GetRow(h)).TxNumber == x.TxNumber);
                Controls.GridSourceTests.Click(rows, rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field<DevExpress.XtraGrid.Columns.GridColumn>(chart, "Date")).Index, row(note));
                Assert.True(grid.IsEditing);
                Controls.GridSourceTests.Click(rows, 0, row(plan));
            }

            Assert.Equal(new DateTime(2024, 3, 4, 8, 53, 57), TDentalTreatmentPlan.GetByTxNumber(note.TxNumber).TxDate);
        }
    }
}
