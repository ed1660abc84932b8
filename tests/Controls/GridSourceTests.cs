using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using DPMS.Tests.Csla;
using DPMS.UI;
using DPMS.UI.Forms;
using DPMS.UI.Forms.Maintenance;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// Grids and what the rest of their window reads of them, clicked as the mouse clicks: an edit in Procedure Code
    /// Maintenance saves on the code selected in its grid; ticking a charge in Turn Over to Collections changes the
    /// amount posted; a macro's picture picked in its cell is saved though another row was clicked first; each
    /// treatment on the Tx Chart shows its own comments under the grid, and a note there is drawn as its handlers ask;
    /// the Eservices window's checked list opens with the options its designer checks.
    /// </summary>
    [Collection("Controls forms")]
    public class GridSourceTests
    {
        public GridSourceTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static DataGridView Rows(GridControl grid) => grid.Controls.OfType<DataGridView>().First();

        private static int ColumnIndex(DataGridView rows, string fieldName) => rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName).Index;

        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Presses and lets go of the left button over the middle of a cell, as the mouse does.</summary>
        internal static void Click(DataGridView rows, int columnIndex, int rowIndex)
        {
            var cell = rows.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            var at = (IntPtr)(((cell.Y + cell.Height / 2) << 16) | (cell.X + cell.Width / 2));
            foreach (int message in new[] { 0x0201, 0x0202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                WndProc.Invoke(rows, new object[] { Message.Create(rows.Handle, message, (IntPtr)(message == 0x0201 ? 1 : 0), at) });
            Application.DoEvents();
        }

        private static void Press(Control button)
        {
            Keyboard.Focus(button);
            ((Button)button).PerformClick();
            Application.DoEvents();
        }

        private static object Scalar(string sql, object value) => Database.ProcedureReaderTests.Scalar(sql, "@Value", value);

        private static TPat NewPatient()
        {
            var family = TBillParty.StartNewTBillParty("Tia", "Grid" + Guid.NewGuid().ToString("N").Substring(0, 6), "3 Ash St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Tia";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1985, 1, 2);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            return pat.Save();
        }

        private static void Remove(TPat pat)
        {
            int family = pat.PatsBillPartyNumber.Value;
            Scalar("DELETE FROM tTurnOverToCollectionsHistory WHERE TOCArTransNumber IN (SELECT LetLogOldLetterName FROM tLetterLog WHERE EntityID = @Value); DELETE FROM tLetterLog WHERE EntityID = @Value", family);
            Scalar("DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Value", pat.PatsNumber);
            Reports.ReportWindowTests.DeleteLedger(pat.PatsNumber);
            pat = TPat.GetByPatsNumber(pat.PatsNumber);
            pat.Delete(); pat.Save();
            TBillParty.DeleteTBillParty(family);
        }

        [Fact]
        public void DescriptionEditedInModifyProperties_IsSavedOnTheSelectedCode()
        {
            string code = "Z" + new Random().Next(1000, 10000), first = Convert.ToString(Scalar("SELECT ProcedureCodeDesc FROM tInsProcCodes WHERE ProcedureCode = @Value", "D0120"));
            Scalar("INSERT INTO tInsProcCodes (ProcedureCode, ADADesc, ProcedureCodeDesc, ProcedureCategory, Insurance) VALUES (@Value, 'Grid test code', 'Grid test code', 1, 1)", code);
            TInsProcCodeList.RefreshCache();
            try
            {
                using (var window = new frmMaintProcedureCode())
                {
                    window.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraTab.XtraTabControl>(window, "xtcProcedureCode").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(window, "tabModifyProperties");
                    Application.DoEvents();
                    var view = Field<GridView>(window, "gvModifyCodes");
                    DataGridView rows = Rows(view.GridControl);
                    Click(rows, 0, Enumerable.Range(0, view.RowCount).Single(h => ((TInsProcCode)view.GetRow(h)).ProcedureCode == code));
                    var description = Field<Control>(window, "txtModifyOfficeDescription");
                    Assert.Equal("Grid test code", description.Text);
                    Keyboard.Focus(description);
                    description.Text = "Grid test code, edited";
                    Press(Field<Control>(window, "btnClose"));
                }
                Assert.Equal("Grid test code, edited", Scalar("SELECT ProcedureCodeDesc FROM tInsProcCodes WHERE ProcedureCode = @Value", code));
                Assert.Equal(first, Scalar("SELECT ProcedureCodeDesc FROM tInsProcCodes WHERE ProcedureCode = @Value", "D0120"));
            }
            finally
            {
                Scalar("DELETE FROM tFeeScheduleAmt WHERE ProcedureID IN (SELECT ProcedureCodeID FROM tInsProcCodes WHERE ProcedureCode = @Value); DELETE FROM tInsProcCodes WHERE ProcedureCode = @Value", code);
                TInsProcCodeList.RefreshCache();
            }
        }

        [Fact]
        public void ChargeUntickedInTurnOverToCollections_IsLeftOutOfTheAmountPosted()
        {
            Keyboard.UseUsCulture();
            TPat pat = NewPatient();
            try
            {
                foreach (decimal amount in new[] { 85m, 90m })
                {
                    var charge = TAR.Factory.StartNewCore(CodeType.NEW_NSF_CHARGE_10, 1, Credential.SystemUser);
                    charge.ARPatsNumber = pat.PatsNumber;
                    charge.ARAmount = amount;
                    charge.ARRecordDate = DateTime.Today.AddDays(-60);
                    charge.Save();
                }
                string shown = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<frmTurnOverToCollections>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    Field<CheckEdit>(form, "chkIncludeFeeToAgency").Checked = false;
                    var grid = Field<GridControl>(form, "scCharges");
                    DataGridView rows = Rows(grid);
                    Click(rows, ColumnIndex(rows, "IsSelected"), Enumerable.Range(0, rows.RowCount).Single(r => ((FinLine)grid.MainView.GetRow(r)).ChgBalance == 90m));
                    shown = Field<Control>(form, "txtAmount").Text;
                    Field<TextBox>(form, "txtComments").Text = "Sent to agency";
                    var login = Field<DPMS.Security.LoginUserControl>(form, "loginControl");
                    login.txtUserName.Text = "admin";
                    login.txtPassword.Text = "admin";
                    Field<Button>(form, "btnPost").PerformClick();
                };
                using (timer)
                {
                    timer.Start();
                    frmTurnOverToCollections.DefInstance.NewEntry(pat, pat.PatsBillPartyNumber.Value);
                }
                Assert.Equal("$85.00", shown);
                Assert.Equal("$85.00", Scalar("SELECT ARReference FROM tAR WHERE ARPatsNumber = @Value AND ARCode = 97", pat.PatsNumber));
            }
            finally
            {
                Remove(pat);
            }
        }

        /// <summary>Saved macros named <paramref name="name"/>0, 1, …, the shared macro list read anew.</summary>
        internal static System.Collections.Generic.List<TDentalMacro> NewMacros(string name, int count)
        {
            var macros = Enumerable.Range(0, count).Select(i =>
            {
                var macro = TDentalMacro.NewTDentalMacro();
                macro.ProcedureID = 1;
                macro.MacroName = name + i;
                return macro.Save();
            }).ToList();
            TDentalMacroList.RefreshCache();
            return macros;
        }

        [Fact]
        public void MacroPicturePicked_ThenAnotherRowClicked_IsSavedByClose()
        {
            var macros = NewMacros("GrdP", 2);
            try
            {
                using (var window = new frmMaintInsMacro())
                {
                    window.Show();
                    Application.DoEvents();
                    var view = Field<GridView>(window, "gvMacro");
                    DataGridView rows = Rows(view.GridControl);
                    int column = ColumnIndex(rows, "MacroPic_Int32"), row = view.FindRow(TDentalMacroList.All.Single(m => m.MacroButton == macros[0].MacroButton));
                    Keyboard.Focus(rows);
                    Click(rows, column, row);
                    ((BaseEdit)view.ActiveEditor).EditValue = 5;
                    Click(rows, column, view.FindRow(TDentalMacroList.All.Single(m => m.MacroButton == macros[1].MacroButton)));
                    Press(Field<Control>(window, "btnClose"));
                }
                Assert.Equal(5, Convert.ToInt32(Scalar("SELECT MacroPic FROM tDentalMacro WHERE MacroButton = @Value", macros[0].MacroButton)));
            }
            finally
            {
                foreach (var macro in macros)
                    Scalar("DELETE FROM tDentalMacro WHERE MacroButton = @Value", macro.MacroButton);
                TDentalMacroList.RefreshCache();
            }
        }

        [Fact]
        public void EachPlannedTreatment_ShowsItsOwnCommentsUnderTheGrid()
        {
            TPat pat = NewPatient();
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            try
            {
                var comments = new[] { "Watch the margin", "Sensitive to cold" };
                foreach (string comment in comments)
                {
                    var plan = Clinical.TxHistoryAndMacroTests.NewPlan(pat.PatsNumber);
                    plan.TxComments = comment;
                    plan.Save();
                }
                using (var chart = frmClinicalCharting.FillForm(pat))
                {
                    chart.Show();
                    Application.DoEvents();
                    var view = Field<GridView>(chart, "gvTreatmentPlan");
                    GridControl detail = chart.gridChart.Controls.OfType<GridControl>().Single();
                    foreach (int handle in Enumerable.Range(0, view.RowCount))
                    {
                        Click(Rows(chart.gridChart), 0, handle);
                        Assert.True(detail.Visible);
                        Assert.Equal(((TDentalTreatmentPlan)view.GetRow(handle)).TxComments, ((TDentalTreatmentPlan)detail.MainView.GetRow(0)).TxComments);
                    }
                    Assert.Equal(comments.OrderBy(c => c), Enumerable.Range(0, view.RowCount).Select(h => ((TDentalTreatmentPlan)view.GetRow(h)).TxComments).OrderBy(c => c));
                }
            }
            finally
            {
                ServiceLocator.ServiceProvider = services;
                Remove(pat);
            }
        }

        [Fact]
        public void ANoteOnTheTxChart_ShowsItsDateAndCode_AndItsTextRunsOnPastTheProcedureCell()
        {
            TPat pat = NewPatient();
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            try
            {
                TDentalTreatmentPlan.SaveEditNotesExtracted(ColorTranslator.ToWin32(Color.White), "Prefers mornings and asks for a call the day before each visit", 0, "admin", pat.PatsNumber);
                using (var chart = frmClinicalCharting.FillForm(pat))
                {
                    chart.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(chart.gridChart);
                    using (var shot = new Bitmap(rows.Width, rows.Height))
                    {
                        rows.DrawToBitmap(shot, new Rectangle(Point.Empty, rows.Size));
                        // the colours in the left half of the note row's cell: one where nothing is written
                        int Colours(string caption)
                        {
                            Rectangle cell = rows.GetCellDisplayRectangle(rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).Caption == caption).Index, 0, false);
                            return Enumerable.Range(cell.X + 1, cell.Width / 2).SelectMany(x => Enumerable.Range(cell.Y + 1, cell.Height - 3).Select(y => shot.GetPixel(x, y))).Distinct().Count();
                        }
                        Assert.All(new[] { "Date", "Code", "Procedure", "Tooth" }, caption => Assert.True(Colours(caption) > 3, caption));
                    }
                }
            }
            finally
            {
                ServiceLocator.ServiceProvider = services;
                Remove(pat);
            }
        }

        [Fact]
        public void Eservices_OpensWithTheFourOptionsItsDesignerChecks()
        {
            using (var window = new frmEservices())
            {
                window.Show();
                Assert.Equal(new[] { "Statements", "Claims", "Recall Postcard", "RRS" }, Field<CheckedListBoxControl>(window, "chkOptions").CheckedItems.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
