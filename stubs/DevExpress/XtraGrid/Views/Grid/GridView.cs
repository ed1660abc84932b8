// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Rows shown as a table, with options for editing, sorting and selection and events to style rows and cells.</summary>
    public partial class GridView : ColumnView
    {
        public GridView()
        {
            FocusedRowChanged += (s, e) => ShowFocusedDetail();
        }

        public GridView(GridControl grid) : this()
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

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();

        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public int ColumnPanelRowHeight { get; set; } = -1;

        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>Rules that colour cells or rows whose values meet them.</summary>
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();

        /// <summary>Totals of groups (kept; the stand-in shows rows ungrouped).</summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        /// <summary>Number of grouping columns (kept; rows are shown ungrouped).</summary>
        public int GroupCount { get; set; }

        /// <summary>Raised after the rows were grouped (the stand-in shows rows ungrouped, so after each new showing).</summary>
        public event EventHandler EndGrouping;

        /// <summary>Field shown as a preview line under each row (kept as a setting).</summary>
        public string PreviewFieldName { get; set; }

        public int PreviewIndent { get; set; }

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>Conditions that colour cells or rows whose values meet them.</summary>
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        public void SelectRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount)
                Grid.Rows[rowHandle].Selected = true;
        }

        /// <summary>Ends editing of the current cell, keeping its value.</summary>
        public void CloseEditor()
        {
            PostActiveEditor();
            HideEditor();
            Grid?.EndEdit();
        }

        public override bool PostEditor()
        {
            PostActiveEditor();
            return Grid == null || Grid.EndEdit();
        }

        /// <summary>Keeps the current row's edits.</summary>
        public bool UpdateCurrentRow()
        {
            if (Grid == null)
                return true;
            bool ok = Grid.EndEdit();
            EndRowEdit();
            RefreshData();
            return ok;
        }

        /// <summary>Adds a new data row to the data source, focuses it and begins its edit (leaving the row ends it); until
        /// then it is the new item row.</summary>
        public void AddNewRow()
        {
            if (GridControl?.DataSource == null)
                return;
            var list = ListBindingHelper.GetList(GridControl.DataSource, GridControl.DataMember) as System.ComponentModel.IBindingList;
            object row = list?.AddNew();
            if (row == null)
                return;
            (list as System.ComponentModel.ICancelAddNew)?.EndNew(list.IndexOf(row));
            RefreshData();
            int handle = Enumerable.Range(0, RowCount).FirstOrDefault(h => ReferenceEquals(GetRow(h), row));
            FocusedRowHandle = handle;
            BeginRowEdit(row, true);
        }

        public void MoveLastVisible() => FocusedRowHandle = RowCount - 1;

        public void MoveFirst() => FocusedRowHandle = 0;

        public bool Focus() => Grid?.Focus() ?? false;

        /// <summary>Asks for each row's height as the rows are shown.</summary>
        public event RowHeightEventHandler CalcRowHeight;

        /// <summary>Raised for each row as the rows are shown.</summary>
        public event RowEventHandler RowLoaded;

        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        /// <summary>The relation name and detail rows of each expanded master row.</summary>
        private readonly Dictionary<object, Tuple<string, System.Collections.IList>> _expanded = new Dictionary<object, Tuple<string, System.Collections.IList>>(ReferenceComparer.Instance);

        /// <summary>Expands (or collapses) a master row with the detail rows its handlers give it; the detail rows of the
        /// focused row show under the grid.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            object row = GetRow(rowHandle);
            if (!expanded || row == null)
            {
                if (row != null && _expanded.Remove(row))
                    ShowFocusedDetail();
                return;
            }
            var empty = new MasterRowEmptyEventArgs(rowHandle, 0);
            MasterRowEmpty?.Invoke(this, empty);
            var count = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = 1 };
            MasterRowGetRelationCount?.Invoke(this, count);
            if (empty.IsEmpty || count.RelationCount < 1)
                return;
            var name = new MasterRowGetRelationNameEventArgs(rowHandle, 0);
            MasterRowGetRelationName?.Invoke(this, name);
            var children = new MasterRowGetChildListEventArgs(rowHandle, 0);
            MasterRowGetChildList?.Invoke(this, children);
            _expanded[row] = Tuple.Create(name.RelationName, children.ChildList);
            if (rowHandle == FocusedRowHandle)
                ShowFocusedDetail();
        }

        public bool GetMasterRowExpanded(int rowHandle) => GetRow(rowHandle) is object row && _expanded.ContainsKey(row);

        /// <summary>Shows the detail rows of the focused row under the grid, or hides them where it is not expanded.</summary>
        private void ShowFocusedDetail()
        {
            if (GridControl?.MainView != this)
                return; // a view of detail rows named by the grid before it shows them
            object row = GetFocusedRow();
            Tuple<string, System.Collections.IList> detail = null;
            if (row != null)
                _expanded.TryGetValue(row, out detail);
            GridControl.ShowDetail(detail?.Item1, detail?.Item2);
        }

        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }

        public event RowClickEventHandler RowClick;

        public event KeyEventHandler KeyUp;

        public event MouseEventHandler MouseMove;

        /// <summary>Raised when the selected rows change.</summary>
        public event Data.SelectionChangedEventHandler SelectionChanged;

        public event EventHandler DataSourceChanged;

        public Base.ScrollVisibility HorzScrollVisibility { get; set; }

        public Base.ScrollVisibility VertScrollVisibility { get; set; }

        public string PaintStyleName { get; set; }

        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseUp;

        public event EventHandler GotFocus;

        /// <summary>Raised when the first row shown changes (the grid scrolled).</summary>
        public event EventHandler TopRowChanged;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event ValidateRowEventHandler ValidateRow;

        /// <summary>Raised before the view's context menu shows; handlers add items or cancel it.</summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public int TopRowIndex
        {
            get => Grid?.FirstDisplayedScrollingRowIndex ?? 0;
            set
            {
                if (Grid != null && value >= 0 && value < Grid.RowCount)
                    Grid.FirstDisplayedScrollingRowIndex = value;
            }
        }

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
            DataGridView g = Grid;
            g.CellMouseClick += Grid_CellMouseClick;
            g.MouseDown += Grid_MouseDown;
            g.MouseUp += Grid_MouseUp;
            g.GotFocus += Grid_GotFocus;
            g.Scroll += Grid_Scroll;
            g.CellPainting += Grid_CellPainting;
            g.CellBeginEdit += Grid_CellBeginEdit;
            g.RowValidating += Grid_RowValidating;
            g.KeyUp += Grid_KeyUp;
            g.MouseMove += Grid_MouseMove;
            g.SelectionChanged += Grid_SelectionChanged;
            AttachEditing(g);
        }

        private void Grid_KeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(this, e);

        private void Grid_MouseMove(object sender, MouseEventArgs e) => MouseMove?.Invoke(this, e);

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (!SyncingRows)
                SelectionChanged?.Invoke(this, new Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        internal override void OnDataSourceChanged()
        {
            base.OnDataSourceChanged();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDetaching()
        {
            DataGridView g = Grid;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.MouseDown -= Grid_MouseDown;
            g.MouseUp -= Grid_MouseUp;
            g.GotFocus -= Grid_GotFocus;
            g.Scroll -= Grid_Scroll;
            g.CellPainting -= Grid_CellPainting;
            g.CellBeginEdit -= Grid_CellBeginEdit;
            g.RowValidating -= Grid_RowValidating;
            g.KeyUp -= Grid_KeyUp;
            g.MouseMove -= Grid_MouseMove;
            g.SelectionChanged -= Grid_SelectionChanged;
            DetachEditing(g);
            base.OnDetaching();
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                EditCellOnClick(e.RowIndex, e.ColumnIndex);
            if (e.RowIndex >= 0)
            {
                Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex, CalcHitInfo(new Point(cell.X + e.X, cell.Y + e.Y))));
                // a plain click leaves its row selected and focused, whatever the handlers cleared
                if (Grid != null && e.Button == MouseButtons.Left && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == 0 && e.RowIndex < Grid.RowCount)
                {
                    FocusedRowHandle = e.RowIndex;
                    Grid.Rows[e.RowIndex].Selected = true;
                }
            }
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e);
            MouseDown?.Invoke(this, args);
            _mouseHandled = args.Handled;
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            if (e.Button != MouseButtons.Right)
                return;
            GridHitInfo hit = CalcHitInfo(e.Location);
            var args = new PopupMenuShowingEventArgs(new GridViewMenu(this), hit, hit.InRow ? GridMenuType.Row : hit.InColumn ? GridMenuType.Column : GridMenuType.User, e.Location);
            PopupMenuShowing?.Invoke(this, args);
            // the grid control's own context menu shows where the view's menu has no entries, and only if allowed
            if (args.Allow && args.Menu?.ShowAt(Grid, e.Location) != true)
                GridControl?.ContextMenuStrip?.Show(Grid, e.Location);
        }

        private void Grid_GotFocus(object sender, EventArgs e) => GotFocus?.Invoke(this, e);

        private void Grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                TopRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The cells of the row being painted whose handler drew them itself, in the order they were drawn.</summary>
        private readonly List<DataGridViewCellPaintingEventArgs> _drawnCells = new List<DataGridViewCellPaintingEventArgs>();

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null && CalcRowHeight == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridViewCellPaintingEventArgs last = _drawnCells.LastOrDefault();
            if (last != null && (last.Graphics != e.Graphics || last.RowIndex != e.RowIndex || Grid.Columns[last.ColumnIndex].DisplayIndex >= Grid.Columns[e.ColumnIndex].DisplayIndex))
                _drawnCells.Clear(); // a new painting of the rows
            // the grid has just cleared this cell: what the row's cells drawn by their handlers drew across it is drawn again
            foreach (DataGridViewCellPaintingEventArgs drawn in _drawnCells)
            {
                System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
                e.Graphics.SetClip(e.CellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
                CustomDrawCell(this, CustomDrawArgs(drawn, CellAppearance(drawn.CellStyle, drawn.State)));
                e.Graphics.Restore(state);
            }
            AppearanceObject given = CellAppearance(e.CellStyle, e.State), appearance = CellAppearance(e.CellStyle, e.State);
            var args = CustomDrawArgs(e, appearance);
            CustomDrawCell?.Invoke(this, args);
            if (args.Handled)
            {
                _drawnCells.Add(e);
                e.Handled = true;
                return;
            }
            if (appearance.BackColor != given.BackColor)
                e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.ForeColor != given.ForeColor)
                e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != given.Font)
                e.CellStyle.Font = appearance.Font;
            // Mono lays out a cell's text only where a whole line fits between its margins, so a row made lower draws its own
            if (args.DisplayText != Convert.ToString(e.FormattedValue) || e.CellStyle.Font?.Height > e.CellBounds.Height - 2)
            {
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }

        private Base.RowCellCustomDrawEventArgs CustomDrawArgs(DataGridViewCellPaintingEventArgs e, AppearanceObject appearance)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            return new Base.RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue), appearance);
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // a click on the current cell starts Mono's own edit, whose text box would take the focus from the editor open there
            e.Cancel = _activeEditor != null && column == _editorColumn;
            if (e.Cancel)
                return;
            if (CustomRowCellEdit != null)
                CustomRowCellEdit(this, new CustomRowCellEditEventArgs(e.RowIndex, column, column?.ColumnEdit, GetRowCellValue(e.RowIndex, column)));
        }

        private void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ValidateRow == null || e.RowIndex < 0 || !Grid.IsCurrentRowDirty)
                return;
            var args = new Base.ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
            ValidateRow(this, args);
            if (!args.Valid)
            {
                e.Cancel = true;
                Grid.Rows[e.RowIndex].ErrorText = args.ErrorText;
            }
            else
                Grid.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        /// <summary>Closes an editor whose row is no longer shown; shows the column totals in the grid's footer.</summary>
        internal override void OnRowsShown()
        {
            if (_activeEditor != null && FindRow(_editorRow) < 0)
                HideEditor();
            EndGrouping?.Invoke(this, EventArgs.Empty);
            _expanded.Clear(); // the rows shown anew are expanded again as they load
            ShowFocusedDetail();
            DataGridView g = Grid;
            if (g != null && (CalcRowHeight != null || RowLoaded != null))
                for (int h = 0; h < g.RowCount; h++)
                {
                    RowLoaded?.Invoke(this, new RowEventArgs(h));
                    if (CalcRowHeight != null)
                    {
                        var args = new RowHeightEventArgs(h, g.RowTemplate.Height);
                        CalcRowHeight(this, args);
                        if (args.RowHeight > 0 && args.RowHeight != g.Rows[h].Height)
                            g.Rows[h].Height = args.RowHeight;
                    }
                }
            GridControl?.ShowFooter(OptionsView.ShowFooter ? string.Join("    ", Columns.Where(c => c.Visible).SelectMany(c => c.Summary.Select(item =>
            {
                object total = item.Compute(Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName)));
                return c.Caption + ": " + item.Format(total);
            }))) : null);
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
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.ScrollBars = HorzScrollVisibility == Base.ScrollVisibility.Never ? (VertScrollVisibility == Base.ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Vertical)
                : VertScrollVisibility == Base.ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
            if (ColumnPanelRowHeight > 0)
                g.ColumnHeadersHeight = ColumnPanelRowHeight;
            if (Appearance.HeaderPanel.AssignedFont != null)
                g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.AssignedFont;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.StandardTab = !OptionsNavigation.UseTabKey;
        }

        protected override void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            Apply(Appearance.Row, style);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 1)
                Apply(Appearance.EvenRow, style);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 0)
                Apply(Appearance.OddRow, style);
            if (rowHandle == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow)
                Apply(Appearance.FocusedRow, style);
            foreach (StyleFormatCondition cond in FormatConditions)
            {
                if (!(cond.ApplyToRow || cond.Column == null || cond.Column == column))
                    continue;
                object row = GetRow(rowHandle);
                if (cond.IsMet(cond.Column == null ? null : GetRowCellValue(rowHandle, cond.Column), f => GetValue(row, f)))
                    Apply(cond.Appearance, style);
            }
            foreach (GridFormatRule rule in FormatRules)
            {
                if (!rule.Enabled || rule.Rule == null || !(rule.ApplyToRow || rule.Column == column || rule.ColumnApplyTo == column))
                    continue;
                object row = GetRow(rowHandle);
                if (rule.Rule.IsMet(rule.Column == null ? null : GetRowCellValue(rowHandle, rule.Column), f => GetValue(row, f)))
                    Apply(rule.Rule.Appearance, style);
            }
            if (RowStyle != null)
            {
                var args = new RowStyleEventArgs(rowHandle, CellAppearance(style));
                RowStyle(this, args);
                Apply(args.Appearance, style, CellAppearance(style));
            }
            if (RowCellStyle != null)
            {
                var args = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), CellAppearance(style));
                RowCellStyle(this, args);
                Apply(args.Appearance, style, CellAppearance(style));
            }
        }

        /// <summary>The appearance a style or drawing handler is given: the cell's font and colours as it would be drawn
        /// (a selected cell's, its selection colours).</summary>
        private AppearanceObject CellAppearance(DataGridViewCellStyle style, DataGridViewElementStates state = DataGridViewElementStates.None) => new AppearanceObject
        {
            BackColor = (state & DataGridViewElementStates.Selected) != 0 ? style.SelectionBackColor : style.BackColor.IsEmpty ? Grid?.DefaultCellStyle.BackColor ?? Color.Empty : style.BackColor,
            ForeColor = (state & DataGridViewElementStates.Selected) != 0 ? style.SelectionForeColor : style.ForeColor.IsEmpty ? Grid?.DefaultCellStyle.ForeColor ?? Color.Empty : style.ForeColor,
            Font = style.Font ?? Grid?.DefaultCellStyle.Font ?? Grid?.Font
        };

        /// <summary>Applies the values of the appearance that are set (and differ from those it was given).</summary>
        private static void Apply(AppearanceObject a, DataGridViewCellStyle style, AppearanceObject given = null)
        {
            if (!a.BackColor.IsEmpty && a.BackColor != given?.BackColor)
            {
                style.BackColor = style.SelectionBackColor = a.BackColor;
                // a selected row keeps the row's colours, so its text keeps the row's text colour
                style.SelectionForeColor = style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor;
            }
            if (!a.ForeColor.IsEmpty && a.ForeColor != given?.ForeColor)
                style.ForeColor = style.SelectionForeColor = a.ForeColor;
            if (a.AssignedFont != null && a.AssignedFont != given?.Font)
                style.Font = a.AssignedFont;
        }

        /// <summary>What is at a point of the grid (in the grid's client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle, HitPoint = point };
            DataGridView g = Grid;
            if (g == null)
                return info;
            DataGridView.HitTestInfo hit = g.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0)
            {
                info.RowHandle = hit.RowIndex;
                info.InRow = true;
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
                info.HitTest = hit.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.Row;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                info.HitTest = GridHitTest.Column;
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
        public DefaultBoolean AllowFixedGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    /// <summary>The find panel's settings (kept; the stand-in has no find panel).</summary>
    public class ColumnViewOptionsFind
    {
        public string FindFilterColumns { get; set; } = "*";
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowVertLines { get => ShowVerticalLines != DefaultBoolean.False; set => ShowVerticalLines = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public bool ShowPreview { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public int BestFitMaxRowCount { get; set; } = -1;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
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

        /// <summary>Whether the appearance is drawn over the selection's; the stand-in always draws a row style's colours
        /// over the selection.</summary>
        public bool HighPriority { get; set; }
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
