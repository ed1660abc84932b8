using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Controls.Effects;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>Flashing a grid row with DPMS.Controls' helper: the row's colour toggles while it flashes and returns when stopped.</summary>
    [Collection("Controls forms")]
    public class GridFlashTests
    {
        private static Color RowBackColor(DataGridView rows, int rowIndex)
        {
            DataGridViewCell cell = rows.Rows[rowIndex].Cells[0];
            DataGridViewCellStyle style = cell.InheritedStyle.Clone();
            var args = new DataGridViewCellFormattingEventArgs(0, rowIndex, cell.Value, typeof(string), style);
            typeof(DataGridView).GetMethod("OnCellFormatting", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(rows, new object[] { args });
            return args.CellStyle.BackColor;
        }

        private static bool WaitFor(System.Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                System.Threading.Thread.Sleep(10);
            }
            return false;
        }

        [Fact]
        public void FlashedRow_TogglesItsColourUntilStopped()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Smith");
            table.Rows.Add("Jones");
            var grid = new GridControl { Width = 300, Height = 120, DataSource = table };
            var view = new GridView(grid);
            using (Keyboard.ShowForm(grid))
            {
                DataGridView rows = grid.Controls.OfType<DataGridView>().First();
                var helper = new GridViewFlashedRowHelper(view, Color.Red);
                helper.SetFlashSpeed(1, 20);

                Assert.True(WaitFor(() => RowBackColor(rows, 1) == Color.Red));
                Assert.True(WaitFor(() => RowBackColor(rows, 1) != Color.Red));
                Assert.NotEqual(Color.Red, RowBackColor(rows, 0));

                helper.StopFlash(1);
                Application.DoEvents();
                System.Threading.Thread.Sleep(60);
                Application.DoEvents();
                Assert.NotEqual(Color.Red, RowBackColor(rows, 1));
            }
        }
    }
}
