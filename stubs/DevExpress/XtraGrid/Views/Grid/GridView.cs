// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Rows shown as a table, with options for editing, sorting and selection and events to style rows and cells.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
        }

        public GridView(GridControl grid)
        {
            grid.MainView = this;
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Raised for each row as it is drawn; the handler may set the row's Appearance.</summary>
        public event RowStyleEventHandler RowStyle;

        /// <summary>Raised for each cell as it is drawn; the handler may set the cell's Appearance.</summary>
        public event RowCellStyleEventHandler RowCellStyle;

        protected override bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        protected override bool AllowSort => OptionsCustomization.AllowSort;

        protected override void OnAttached()
        {
            base.OnAttached();
            ApplyOptions();
        }

        protected override void OnEndInit()
        {
            ApplyOptions();
            base.OnEndInit();
        }

        private void ApplyOptions()
        {
            DataGridView g = Grid;
            if (g == null)
                return;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.StandardTab = !OptionsNavigation.UseTabKey;
        }

        protected override void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            if (RowStyle != null)
            {
                var args = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, args);
                Apply(args.Appearance, style);
            }
            if (RowCellStyle != null)
            {
                var args = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), new AppearanceObject());
                RowCellStyle(this, args);
                Apply(args.Appearance, style);
            }
        }

        private static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty)
                style.BackColor = style.SelectionBackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty)
                style.ForeColor = style.SelectionForeColor = a.ForeColor;
            if (a.Font != null)
                style.Font = a.Font;
        }

        /// <summary>What is at a point of the grid (in the grid's client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            DataGridView g = Grid;
            if (g == null)
                return info;
            DataGridView.HitTestInfo hit = g.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0)
            {
                info.RowHandle = hit.RowIndex;
                info.InRow = true;
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            }
            if (hit.ColumnIndex >= 0)
            {
                info.Column = g.Columns[hit.ColumnIndex].Tag as GridColumn;
                info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
            }
            return info;
        }

        /// <summary>Draws the row again (raising RowStyle for it).</summary>
        public void RefreshRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount)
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
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount)
                Grid.Rows[rowHandle].Selected = !Grid.Rows[rowHandle].Selected;
        }
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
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

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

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
