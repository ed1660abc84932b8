using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;
using DPMS.Tests.Csla;
using DPMS.UI;
using DPMS.UI.Forms.Maintenance;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// Rows edited in the program's grids as the user edits them: a doctor added in Maintenance > Doctors is saved
    /// when the user leaves the grid; a treatment ticked in the delete-treatments picker is the one returned.
    /// </summary>
    [Collection("Controls forms")]
    public class GridEditingTests
    {
        public GridEditingTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static IEnumerable<Control> All(Control parent)
            => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        private static DataGridView Rows(Control form) => All(form).OfType<GridControl>().First().Controls.OfType<DataGridView>().First();

        /// <summary>Types a value into the cell of the field in the current row, as the user does, and ends the cell's edit.</summary>
        private static void TypeCell(DataGridView rows, string fieldName, string text)
        {
            DataGridViewColumn column = rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName);
            rows.CurrentCell = rows[column.Index, rows.CurrentCell.RowIndex];
            rows.BeginEdit(true);
            rows.EditingControl.Text = text;
            rows.EndEdit();
            Application.DoEvents();
        }

        private static int DoctorCount(string lastName)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[tOCADocs] WHERE [OCADocsLastName] = @Last AND [OCADocsFirstName] = @First AND [OCADocsInitials] = @Initials", connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("@Last", lastName);
                cmd.Parameters.AddWithValue("@First", "Gina");
                cmd.Parameters.AddWithValue("@Initials", "GG");
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private static void RemoveDoctor(string lastName)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM [dbo].[tOCADocs] WHERE [OCADocsLastName] = @Last", connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("@Last", lastName);
                cmd.ExecuteNonQuery();
            }
            TOCADocList.RefreshCache();
        }

        /// <summary>Clicks a cell with the left button.</summary>
        private static void Click(DataGridView rows, int columnIndex, int rowIndex)
        {
            var args = new DataGridViewCellMouseEventArgs(columnIndex, rowIndex, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(rows, new object[] { args });
            Application.DoEvents();
        }

        [Fact]
        public void DoctorAddedInTheDoctorsGrid_IsSavedWhenTheUserLeavesTheGrid()
        {
            string last = "Grid" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                using (var window = new frmMaintProvider())
                {
                    window.Show();
                    Application.DoEvents();
                    DataGridView rows = Rows(window);
                    Button add = All(window).OfType<Button>().First(b => b.Name == "btnAdd");
                    Button save = All(window).OfType<Button>().First(b => b.Name == "btnSave");

                    Keyboard.Focus(add);
                    add.PerformClick();
                    Application.DoEvents();
                    Keyboard.Focus(rows);
                    TypeCell(rows, "OCADocsFirstName", "Gina");
                    TypeCell(rows, "OCADocsLastName", last);
                    TypeCell(rows, "OCADocsInitials", "GG");
                    TypeCell(rows, "OCADocsName", "Gina " + last);
                    Assert.Equal(0, DoctorCount(last));

                    Keyboard.Focus(save);
                    save.PerformClick();
                    Application.DoEvents();
                }

                Assert.Equal(1, DoctorCount(last));
            }
            finally
            {
                RemoveDoctor(last);
            }
        }

        [Fact]
        public void TreatmentTickedInTheDeleteTreatmentsPicker_IsTheOneReturned()
        {
            var first = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            var second = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                frmTxDeleteOthers picker = Application.OpenForms.OfType<frmTxDeleteOthers>().FirstOrDefault(f => f.Visible);
                if (picker == null)
                    return;
                timer.Stop();
                DataGridView rows = Rows(picker);
                DataGridViewColumn tick = rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == "IsSelected");
                Click(rows, tick.Index, 1);
                All(picker).OfType<Button>().First(b => b.Name == "cmdClose").PerformClick();
            };
            timer.Start();

            List<TDentalTreatmentPlan> chosen = frmTxDeleteOthers.BindGrid(false, new[] { first, second });

            timer.Dispose();
            Assert.Same(second, Assert.Single(chosen));
        }

        private static int Treatment(string sql, object value)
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
        public void TreatmentTickedInGetTxToDelete_JoinsTheOnesToDelete()
        {
            const string add = "INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxComments]) VALUES (-1, @Value); SELECT CAST(SCOPE_IDENTITY() AS INT)";
            string filed = Treatment(add, "GetTxToDelete").ToString(), other = Treatment(add, "GetTxToDelete").ToString();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                frmTxDeleteOthers picker = Application.OpenForms.OfType<frmTxDeleteOthers>().FirstOrDefault(f => f.Visible);
                if (picker == null)
                    return;
                timer.Stop();
                DataGridView rows = Rows(picker);
                DataGridViewColumn tick = rows.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == "IsSelected");
                if (rows.Rows.Count > 0)
                    Click(rows, tick.Index, 0);
                All(picker).OfType<Button>().First(b => b.Name == "cmdClose").PerformClick();
            };
            try
            {
                var all = new Microsoft.VisualBasic.Collection { filed, other };
                var delete = new Microsoft.VisualBasic.Collection { filed };
                timer.Start();
                frmTxDeleteOthers.DefInstance.GetTxToDelete(all, ref delete, false, new string[0], "");
                Assert.Equal(new[] { filed, other }, delete.Cast<object>().Select(Convert.ToString));
            }
            finally
            {
                timer.Dispose();
                Treatment("DELETE FROM [dbo].[tDentalTreatmentPlan] WHERE [TxComments] = @Value; SELECT 0", "GetTxToDelete");
            }
        }
    }
}
