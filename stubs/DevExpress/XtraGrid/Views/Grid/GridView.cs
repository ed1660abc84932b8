// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Rows shown as a table. Row handles are row indexes; RowStyle lets handlers colour single rows.</summary>
    public class GridView : BaseView
    {
        public GridView()
        {
        }

        public GridView(GridControl grid)
        {
            grid.MainView = this;
        }

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        /// <summary>Raised for each row as it is drawn; the handler may set the row's Appearance.</summary>
        public event RowStyleEventHandler RowStyle;

        private DataGridView Grid => GridControl?.Grid;

        protected override void OnAttached()
        {
            Grid.CellFormatting += Grid_CellFormatting;
        }

        protected override void OnDetaching()
        {
            Grid.CellFormatting -= Grid_CellFormatting;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowStyle == null || e.RowIndex < 0)
                return;
            var args = new RowStyleEventArgs(e.RowIndex, new AppearanceObject());
            RowStyle(this, args);
            if (!args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (args.Appearance.Font != null)
                e.CellStyle.Font = args.Appearance.Font;
        }

        private bool IsRow(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count;

        /// <summary>Draws the row again (raising RowStyle for it).</summary>
        public void RefreshRow(int rowHandle)
        {
            if (IsRow(rowHandle))
                Grid.InvalidateRow(rowHandle);
        }

        /// <summary>Handles of the selected rows, in row order.</summary>
        public int[] GetSelectedRows()
        {
            var rows = new List<int>();
            if (Grid != null)
                foreach (DataGridViewRow row in Grid.SelectedRows)
                    rows.Add(row.Index);
            rows.Sort();
            return rows.ToArray();
        }

        /// <summary>Selects the row if it was not selected, and unselects it if it was.</summary>
        public void InvertRowSelection(int rowHandle)
        {
            if (IsRow(rowHandle))
                Grid.Rows[rowHandle].Selected = !Grid.Rows[rowHandle].Selected;
        }
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>A row of a grid view, named by its handle.</summary>
    public class GridRow
    {
        public GridRow(int rowHandle, int visibleIndex, int level, int parentRowHandle, object dataRow, bool isGroupRow)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }
}
