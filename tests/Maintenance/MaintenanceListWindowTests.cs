using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Security;
using DPMS.Tests.Controls;
using DPMS.Tests.Csla;
using DPMS.UI.Forms.Maintenance;
using Xunit;

namespace DPMS.Tests.Maintenance
{
    /// <summary>
    /// The Maintenance menu's list windows as a user edits them: note templates added and renamed are kept in
    /// tNoteTemplates, a payor ID is deleted once, a user row that breaks its rules is refused with the rule.
    /// </summary>
    [Collection("Controls forms")]
    public class MaintenanceListWindowTests
    {
        public MaintenanceListWindowTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static IEnumerable<Control> All(Control parent)
            => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        private static DataGridView Rows(Control form) => All(form).OfType<GridControl>().First().Controls.OfType<DataGridView>().First();

        private static DataGridViewColumn Column(DataGridView rows, string fieldName)
            => rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName);

        /// <summary>Makes the row whose field shows the value the current row.</summary>
        private static void GoToRow(DataGridView rows, string fieldName, string value)
        {
            int column = Column(rows, fieldName).Index;
            rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value)).Cells[column];
            Application.DoEvents();
        }

        /// <summary>Types a value into the cell of the field in the current row, as the user does, and ends the cell's edit.</summary>
        private static void TypeCell(DataGridView rows, string fieldName, string text)
        {
            rows.CurrentCell = rows[Column(rows, fieldName).Index, rows.CurrentCell.RowIndex];
            rows.BeginEdit(true);
            rows.EditingControl.Text = text;
            rows.EndEdit();
            Application.DoEvents();
        }

        private static void Press(Form window, string buttonName)
        {
            Button button = All(window).OfType<Button>().First(b => b.Name == buttonName || b.Text == buttonName);
            Keyboard.Focus(button);
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Answers each message box shown while the action runs with the given button; returns their texts.</summary>
        internal static List<string> AnsweringMessages(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        private static int Count(string sql, string value)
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
        public void NoteTemplateAddedAndRenamedInTheList_IsInNoteTemplates()
        {
            string title = "Maint " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                using (var window = new frmMaintNoteTemplates())
                {
                    window.Show();
                    Application.DoEvents();
                    Press(window, "btnAddNew");
                    TypeCell(Rows(window), "TemplateTitle", title);
                    TypeCell(Rows(window), "TemplateDefinition", "Seen today.");
                    Press(window, "btnSaveAndClose");
                }
                Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] = @Value", title));

                using (var window = new frmMaintNoteTemplates())
                {
                    window.Show();
                    Application.DoEvents();
                    GoToRow(Rows(window), "TemplateTitle", title);
                    TypeCell(Rows(window), "TemplateTitle", title + " renamed");
                    Press(window, "btnSaveAndClose");
                }
                Assert.Equal(0, Count("SELECT COUNT(*) FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] = @Value", title));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] = @Value AND [TemplateDefinition] = 'Seen today.'", title + " renamed"));
            }
            finally
            {
                Count("DELETE FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] LIKE CONCAT(@Value, '%'); SELECT 0", title);
            }
        }

        [Fact]
        public void PayorIdDeleted_LosesItsOneRow_AndNothingIsRaised()
        {
            string name = "Maint " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var payor = TPayor.NewTPayor();
            payor.PayerName = name;
            payor.Save();
            try
            {
                using (var window = new frmMaintPayorID())
                {
                    window.Show();
                    Application.DoEvents();
                    GoToRow(Rows(window), "PayerName", name);
                    List<string> messages = AnsweringMessages(DialogResult.Yes, () => Press(window, "Delete"));
                    Assert.Equal(new[] { "Delete this payor?" }, messages);
                }
                Assert.Equal(0, PayorSaveTests.CountRows(name));
            }
            finally
            {
                Count("DELETE FROM [dbo].[tPayor] WHERE [PayerName] = @Value; SELECT 0", name);
            }
        }

        [Fact]
        public void UserRowWithAShortId_IsRefusedWithItsRule_AndTheWindowStaysOpen()
        {
            try
            {
                using (var window = new frmMaintUsers(Credential.CarpenterCredential("auditor")))
                {
                    window.Show();
                    Application.DoEvents();
                    Press(window, "Add");
                    TypeCell(Rows(window), "UserID", "zq");
                    TypeCell(Rows(window), "UserPassword", "secret");
                    List<string> messages = AnsweringMessages(DialogResult.OK, () => Press(window, "Save"));
                    Assert.Contains("UserID must be at least 3 characters long", Assert.Single(messages));
                    Assert.True(window.Visible);
                }
                Assert.Equal(0, Count("SELECT COUNT(*) FROM [dbo].[tUsers] WHERE [UserID] = @Value", "zq"));
            }
            finally
            {
                Count("DELETE FROM [dbo].[tUsers] WHERE [UserID] = @Value; SELECT 0", "zq");
            }
        }
    }
}
