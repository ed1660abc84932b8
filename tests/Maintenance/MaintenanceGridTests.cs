using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Services.Storage;
using DPMS.Business.Treatment;
using DPMS.Tests.Controls;
using DPMS.Tests.Csla;
using DPMS.UI.Documents;
using DPMS.UI.Forms.Maintenance;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Maintenance
{
    /// <summary>
    /// Rows the Maintenance windows edit in their grids: a macro ticked Delete? is kept deleted by Save &amp; Close, and
    /// the row clicked next is focused as the ticked one leaves the list; a
    /// note template's Definition opens for editing on one click, a multiple-choice question just added has its choices
    /// open, a choice added under a Patient Database question is saved with that question's ID; and the document scan
    /// window keeps its Cancel and Scan buttons below its scanner list.
    /// </summary>
    [Collection("Controls forms")]
    public class MaintenanceGridTests
    {
        public MaintenanceGridTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static IEnumerable<Control> All(Control parent)
            => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        private static DataGridView Rows(Control form, string gridName)
            => All(form).OfType<GridControl>().First(g => g.Name == gridName).Controls.OfType<DataGridView>().First();

        private static DataGridViewColumn Column(DataGridView rows, string fieldName)
            => rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName);

        private static int RowIndex(DataGridView rows, string fieldName, object value)
        {
            int column = Column(rows, fieldName).Index;
            return rows.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value)).Index;
        }

        /// <summary>Clicks a cell with the left button.</summary>
        private static void Click(DataGridView rows, int columnIndex, int rowIndex)
        {
            rows.CurrentCell = rows[columnIndex, rowIndex];
            var args = new DataGridViewCellMouseEventArgs(columnIndex, rowIndex, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { args });
            Application.DoEvents();
        }

        private static void Press(Form window, string buttonName)
        {
            Button button = All(window).OfType<Button>().First(b => b.Name == buttonName);
            Keyboard.Focus(button);
            button.PerformClick();
            Application.DoEvents();
        }

        private static int Count(string sql, object value)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            using (var cmd = new SqlCommand(sql, connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("@Value", value);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void MacroTickedDelete_IsKeptDeletedBySaveAndClose_AndLeavesTheList()
        {
            var macro = TDentalMacro.NewTDentalMacro();
            macro.ProcedureID = 1;
            macro.MacroName = "GrdT";
            macro = macro.Save();
            TDentalMacroList.RefreshCache();
            try
            {
                using (var window = new frmMaintInsMacro())
                {
                    window.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(window, "grdMacro");
                    Keyboard.Focus(rows);
                    int row = TDentalMacroList.All.Where(m => !m.Deleted).ToList().FindIndex(m => m.MacroButton == macro.MacroButton);
                    rows.CurrentCell = rows[Column(rows, "Deleted").Index, row];
                    rows.BeginEdit(true);
                    ((IDataGridViewEditingCell)rows.CurrentCell).EditingCellFormattedValue = true;
                    rows.NotifyCurrentCellDirty(true);
                    Application.DoEvents();
                    Press(window, "btnClose");
                    Assert.False(window.Visible);
                }
                Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tDentalMacro] WHERE [MacroButton] = @Value AND [Deleted] = 1", macro.MacroButton));

                TDentalMacroList.RefreshCache();
                using (var window = new frmMaintInsMacro())
                {
                    window.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(window, "grdMacro");
                    Assert.Equal(TDentalMacroList.All.Count(m => !m.Deleted), rows.RowCount);
                }
            }
            finally
            {
                Count("DELETE FROM [dbo].[tDentalMacro] WHERE [MacroButton] = @Value; SELECT 0", macro.MacroButton);
                TDentalMacroList.RefreshCache();
            }
        }

        [Fact]
        public void DentistRenamedInTheGrid_IsSavedBySaveAndCloseWhileItsRowIsStillEdited()
        {
            string last = "Dent" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var dentist = DPMS.Business.Letters.TProf.NewTProf();
            dentist.ProfLastName = last;
            dentist = dentist.Save();
            DPMS.Business.Letters.TProfList.RefreshCache();
            try
            {
                using (var window = new frmMaintDentists())
                {
                    window.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(window, "grdDentists");
                    Keyboard.Focus(rows);
                    rows.CurrentCell = rows[Column(rows, "ProfLastName").Index, RowIndex(rows, "ProfLastName", last)];
                    rows.BeginEdit(true);
                    rows.EditingControl.Text = last + "x";
                    rows.EndEdit();
                    Application.DoEvents();
                    // Alt+S clicks Save & Close without taking the focus from the grid.
                    All(window).OfType<Button>().First(b => b.Name == "btnSave").PerformClick();
                    Application.DoEvents();
                    Assert.False(window.Visible);
                }
                Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tProfs] WHERE [ProfLastName] = @Value", last + "x"));
            }
            finally
            {
                Count("DELETE FROM [dbo].[tProfs] WHERE [ProfNumber] = @Value; SELECT 0", dentist.ProfNumber);
                DPMS.Business.Letters.TProfList.RefreshCache();
            }
        }

        [Fact]
        public void MacroTickedDelete_ThenTheNextRowClicked_FocusesThatRow()
        {
            var macros = GridSourceTests.NewMacros("GrdD", 3);
            try
            {
                using (var window = new frmMaintInsMacro())
                {
                    window.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(window, "grdMacro");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)All(window).OfType<GridControl>().First().MainView;
                    Keyboard.Focus(rows);
                    Func<int, int> row = i => view.FindRow(TDentalMacroList.All.Single(m => m.MacroButton == macros[i].MacroButton));
                    // the next row in the middle of the list, then the last one
                    for (int i = 0; i < 2; i++)
                    {
                        GridSourceTests.Click(rows, Column(rows, "Deleted").Index, row(i));
                        GridSourceTests.Click(rows, Column(rows, "MacroPic_Int32").Index, row(i + 1));
                        Assert.Equal(macros[i + 1].MacroButton, ((TDentalMacro)view.GetFocusedRow()).MacroButton);
                    }
                }
                Assert.All(macros.Take(2), m => Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tDentalMacro] WHERE [MacroButton] = @Value AND [Deleted] = 1", m.MacroButton)));
            }
            finally
            {
                foreach (var macro in macros)
                    Count("DELETE FROM [dbo].[tDentalMacro] WHERE [MacroButton] = @Value; SELECT 0", macro.MacroButton);
                TDentalMacroList.RefreshCache();
            }
        }

        [Fact]
        public void NoteTemplateDefinitionClickedOnce_OpensItsEditor()
        {
            string title = "Click " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Count("INSERT INTO [dbo].[tNoteTemplates] ([TemplateTitle], [TemplateCategory], [TemplateDefinition]) VALUES (@Value, 0, 'Any.'); SELECT 0", title);
            try
            {
                using (var window = new frmMaintNoteTemplates())
                {
                    window.Show();
                    Application.DoEvents();
                    GridControl grid = All(window).OfType<GridControl>().First();
                    DataGridView rows = grid.Controls.OfType<DataGridView>().First();
                    Keyboard.Focus(rows);
                    Click(rows, Column(rows, "TemplateDefinition").Index, RowIndex(rows, "TemplateTitle", title));
                    Assert.NotNull(((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ActiveEditor);
                }
            }
            finally
            {
                Count("DELETE FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] = @Value; SELECT 0", title);
            }
        }

        [Fact]
        public void ScanWindow_ShowsCancelAndScanBelowTheScannerList()
        {
            var old = ServiceLocator.ServiceProvider;
            var services = new ServiceCollection();
            services.AddSingleton<IFileCabinetConfig, FileCabinetConfig>();
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
            int listBottom = -1, cancelTop = -1, scanTop = -1;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<frmAcquire_2019>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                timer.Stop();
                listBottom = form.Controls.Find("lstScannerSources", true).Single().Bottom;
                cancelTop = form.Controls.Find("btnScanCancel", true).Single().Top;
                scanTop = form.Controls.Find("btnScan", true).Single().Top;
                form.Close();
            };
            try
            {
                timer.Start();
                frmAcquire_2019.Scan(1, new[] { "X-Rays" }, null);
            }
            finally
            {
                timer.Dispose();
                ServiceLocator.ServiceProvider = old;
            }
            Assert.True(listBottom > 0 && listBottom <= cancelTop && listBottom <= scanTop, $"list ends at {listBottom}, Cancel at {cancelTop}, Scan at {scanTop}");
        }

        [Fact]
        public void MultipleChoiceQuestionJustAdded_HasItsChoicesOpen()
        {
            string name = "Grid " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                using (var window = new frmMaintPatientDatabase())
                {
                    window.Show();
                    Application.DoEvents();
                    All(window).OfType<LookUpEdit>().First(c => c.Name == "cboSystem").EditValue = PatientDatabaseSystem.PatientDatabase;
                    Application.DoEvents();
                    Press(window, "btnAddNewQuestion");
                    Keyboard.Type(All(window).OfType<TextEdit>().First(c => c.Name == "txtEditAddNewCategory"), "Tests");
                    Keyboard.Type(All(window).OfType<TextEdit>().First(c => c.Name == "txtEditAddQuestion"), name);
                    All(window).OfType<RadioGroup>().First().SelectedIndex = 2;
                    Application.DoEvents();
                    Press(window, "btnEditAddSave");
                    Assert.True(All(window).OfType<GroupControl>().First(c => c.Name == "grpChoices").Enabled);
                }
            }
            finally
            {
                Count("DELETE FROM [dbo].[tPDFields] WHERE [FieldName] = @Value; SELECT 0", name);
            }
        }

        [Fact]
        public void ChoiceAddedUnderAQuestion_IsSavedWithTheQuestionsId()
        {
            string name = "Grid " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var question = TPDField.NewTPDField();
            question.FieldName = name;
            question.GroupName = "Tests";
            question.AnswerType = PatientDatabaseType.DropdownList;
            question.System = PatientDatabaseSystem.PatientDatabase;
            question = question.Save();
            try
            {
                using (var window = new frmMaintPatientDatabase())
                {
                    window.Show();
                    Application.DoEvents();
                    All(window).OfType<LookUpEdit>().First(c => c.Name == "cboSystem").EditValue = PatientDatabaseSystem.PatientDatabase;
                    Application.DoEvents();
                    DataGridView questions = Rows(window, "grdQuestions");
                    Click(questions, Column(questions, "FieldName").Index, RowIndex(questions, "FieldName", name));
                    Press(window, "btnAddChoice");
                    DataGridView choices = Rows(window, "grdChoices");
                    choices.EditingControl.Text = "Often";
                    choices.EndEdit();
                    Application.DoEvents();
                    Press(window, "btnClose");
                }
                Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tPDcboAnswers] WHERE [cboFieldID] = @Value AND [cboAnswerText] = 'Often'", question.FieldID));
            }
            finally
            {
                Count("DELETE FROM [dbo].[tPDcboAnswers] WHERE [cboFieldID] = @Value; DELETE FROM [dbo].[tPDFields] WHERE [FieldID] = @Value; SELECT 0", question.FieldID);
            }
        }
    }
}
