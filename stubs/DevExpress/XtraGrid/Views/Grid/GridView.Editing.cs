// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// In-place editing, selection and scrolling of a grid view. A cell of a column with a ColumnEdit is edited by an
    /// editor made from those settings, laid over the cell; its value, once edited, goes to the row when the editor is posted or
    /// closed. Check cells toggle through such an editor, so the settings' CheckedChanged handlers see the click. An
    /// editor belongs to its row object: once the rows are shown again without it (the list reset or reloaded), it is
    /// closed without writing into another row.
    /// </summary>
    public partial class GridView
    {
        private Control _activeEditor;
        private GridColumn _editorColumn;
        private object _editorRow;
        private object _editorValue;
        private bool _mouseHandled;
        private int _footerPanelHeight = -1;

        /// <summary>Raised when the grid loses the focus.</summary>
        public event EventHandler LostFocus;

        /// <summary>The editor open in the focused cell, or null.</summary>
        public Control ActiveEditor => _activeEditor ?? Grid?.EditingControl;

        /// <summary>Whether a cell editor is open.</summary>
        public bool IsEditing => _activeEditor != null || (Grid?.IsCurrentCellInEditMode ?? false);

        public int FooterPanelHeight
        {
            get => _footerPanelHeight;
            set
            {
                _footerPanelHeight = value;
                if (GridControl != null && value > 0)
                    GridControl.FooterHeight = value;
            }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        protected override bool IsColumnEditable(GridColumn column) => base.IsColumnEditable(column) && !(column.ColumnEdit is RepositoryItemCheckEdit) && !(column.ColumnEdit is RepositoryItemLookUpEditBase);

        private bool CanEdit(GridColumn column) => base.IsColumnEditable(column);

        /// <summary>Opens an editor in the focused cell.</summary>
        public void ShowEditor()
        {
            DataGridView g = Grid;
            GridColumn column = FocusedColumn;
            int row = FocusedRowHandle;
            if (g == null || column == null || GetRow(row) == null || !CanEdit(column))
                return;
            CloseEditor(); // an editor still open in another cell keeps its value
            if (column.ColumnEdit == null)
            {
                g.BeginEdit(true);
                return;
            }
            DataGridViewColumn dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc == null)
                return;
            object value = GetRowCellValue(row, column);
            // the cell's own settings, where a CustomRowCellEdit handler gives them
            var cell = new CustomRowCellEditEventArgs(row, column, column.ColumnEdit, value);
            CustomRowCellEdit?.Invoke(this, cell);
            RepositoryItem edit = cell.RepositoryItem ?? column.ColumnEdit;
            Control editor = edit is RepositoryItemCheckEdit check ? new CheckEdit(check) : edit.CreateControl();
            if (editor is CheckEdit ce)
                ce.EditValue = value;
            else if (editor is RadioGroup group)
            {
                group.EditValue = value;
                group.EditValueChanged += (s, e) => PostActiveEditor(); // a choice picked is the cell's value
            }
            else if (editor is BaseEdit be)
                be.EditValue = value;
            else
                editor.Text = Convert.ToString(value);
            editor.Bounds = g.GetCellDisplayRectangle(dc.Index, row, false);
            _activeEditor = editor;
            _editorColumn = column;
            _editorRow = GetRow(row);
            _editorValue = EditorValue(editor);
            g.Controls.Add(editor);
            editor.Leave += (s, e) =>
            {
                if (_activeEditor != editor)
                    return;
                // a drop-down may set its choice after its window closes and the focus left: close once that is done
                if (editor is PopupBaseEdit && g.IsHandleCreated)
                    g.BeginInvoke(new Action(() =>
                    {
                        if (_activeEditor == editor && !editor.ContainsFocus)
                            CloseEditor();
                    }));
                else
                    CloseEditor();
            };
            editor.Focus();
        }

        /// <summary>Closes the open editor without keeping its value.</summary>
        public void HideEditor()
        {
            Control editor = _activeEditor;
            _activeEditor = null;
            if (editor != null)
            {
                bool hadFocus = editor.ContainsFocus;
                editor.Parent?.Controls.Remove(editor);
                editor.Dispose();
                if (hadFocus)
                    Grid?.Focus();
            }
            if (Grid?.IsCurrentCellInEditMode == true)
                Grid.CancelEdit();
        }

        private void PostActiveEditor()
        {
            int row = FindRow(_editorRow);
            if (_activeEditor == null || row < 0)
                return;
            object value = EditorValue(_activeEditor);
            if (Equals(value, _editorValue) || Equals(value, GetRowCellValue(row, _editorColumn)))
                return; // not edited (a value the editor shows in its own way stays as it is): the row's edit does not begin
            BeginRowEdit(_editorRow);
            SetRowCellValue(row, _editorColumn, _editorValue = value);
            OnCellValueChanged(row, _editorColumn, value);
        }

        private static object EditorValue(Control editor) => editor is CheckEdit ce ? ce.EditValue : editor is RadioGroup group ? group.EditValue : editor is BaseEdit be ? be.EditValue : editor.Text;

        /// <summary>Posts the open editor's value; false when the grid refuses it.</summary>
        public bool ValidateEditor()
        {
            if (_activeEditor is BaseEdit be && be is TextEdit te && !te.DoValidate())
                return false;
            return PostEditor();
        }

        /// <summary>A click on a check cell toggles it through an editor made from the column's settings; a click on a
        /// lookup cell opens the lookup over the cell with its list, and the row chosen goes to the cell; a click on
        /// another editable cell opens its editor, as the editor show modes that need no focused cell do (Default,
        /// with one row selected at a time, is MouseDown).</summary>
        private void EditCellOnClick(int rowIndex, int columnIndex)
        {
            bool handled = _mouseHandled;
            _mouseHandled = false;
            if (handled || rowIndex < 0 || columnIndex < 0)
                return;
            var column = Grid.Columns[columnIndex].Tag as GridColumn;
            bool popup = column?.ColumnEdit is RepositoryItemCheckEdit || column?.ColumnEdit is RepositoryItemLookUpEditBase;
            EditorShowMode mode = OptionsBehavior.EditorShowMode;
            bool onClick = mode == EditorShowMode.MouseDown || mode == EditorShowMode.MouseUp || mode == EditorShowMode.Default && !OptionsSelection.MultiSelect;
            if (column == null || !(popup || onClick) || !CanEdit(column))
                return;
            FocusedRowHandle = rowIndex;
            FocusedColumn = column;
            ShowEditor();
            if (!popup)
                return;
            if (ActiveEditor is PopupBaseEdit lookup)
            {
                lookup.EditValueChanged += (s, e) => PostActiveEditor();
                lookup.ShowPopup();
                return;
            }
            (ActiveEditor as CheckEdit)?.Toggle();
            CloseEditor();
        }

        /// <summary>The row's place among the shown rows (rows are shown ungrouped, so the handle itself), or -1.</summary>
        public int GetVisibleIndex(int rowHandle) => GetRow(rowHandle) == null ? -1 : rowHandle;

        /// <summary>Whether the handle is that of the new item row.</summary>
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        /// <summary>Whether the handle is that of a group row (rows are shown ungrouped, so none is).</summary>
        public bool IsGroupRow(int rowHandle) => false;

        /// <summary>Whether the handle is that of a data row.</summary>
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && GetRow(rowHandle) != null;

        /// <summary>Scrolls the rows so that the row is shown.</summary>
        public void MakeRowVisible(int rowHandle)
        {
            DataGridView g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.RowCount)
                return;
            int first = g.FirstDisplayedScrollingRowIndex, shown = g.DisplayedRowCount(false);
            if (rowHandle < first)
                g.FirstDisplayedScrollingRowIndex = rowHandle;
            else if (shown > 0 && rowHandle >= first + shown)
                g.FirstDisplayedScrollingRowIndex = Math.Max(0, rowHandle - shown + 1);
        }

        /// <summary>Selects every row (with MultiSelect on).</summary>
        public void SelectAll()
        {
            if (Grid != null && OptionsSelection.MultiSelect)
                Grid.SelectAll();
        }

        public void UnselectRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount)
                Grid.Rows[rowHandle].Selected = false;
        }

        /// <summary>Shows an error on a cell of the focused row (on the row itself for a null column); empty text clears it.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            DataGridView g = Grid;
            int row = FocusedRowHandle;
            if (g == null || row < 0 || row >= g.RowCount)
                return;
            DataGridViewColumn dc = column == null ? null : g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc == null)
                g.Rows[row].ErrorText = errorText ?? string.Empty;
            else
                g[dc.Index, row].ErrorText = errorText ?? string.Empty;
        }

        private void AttachEditing(DataGridView g)
        {
            g.LostFocus += Grid_LostFocus;
            g.Scroll += Grid_ScrollCloseEditor;
            foreach (HScrollBar bar in g.Controls.OfType<HScrollBar>())
                bar.Scroll += Grid_HorizontalScroll;
            if (_footerPanelHeight > 0)
                GridControl.FooterHeight = _footerPanelHeight;
        }

        private void DetachEditing(DataGridView g)
        {
            HideEditor();
            g.LostFocus -= Grid_LostFocus;
            g.Scroll -= Grid_ScrollCloseEditor;
            foreach (HScrollBar bar in g.Controls.OfType<HScrollBar>())
                bar.Scroll -= Grid_HorizontalScroll;
        }

        private void Grid_LostFocus(object sender, EventArgs e) => LostFocus?.Invoke(this, e);

        /// <summary>Mono's rows' grid shows its columns from the first whose right edge lies past the horizontal bar's
        /// value, so a scroll range shorter than the first column never moves them and the last columns stay out of
        /// sight. After Mono, they are shown from the first column that starts at or past the value: the bar's end shows
        /// the last column.</summary>
        private void Grid_HorizontalScroll(object sender, ScrollEventArgs e)
        {
            int left = 0;
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                if (left >= e.NewValue)
                {
                    MonoHorizontalScroll?.Invoke(Grid, new object[] { sender, new ScrollEventArgs(e.Type, left) });
                    return;
                }
                left += c.Width;
            }
        }

        private static readonly MethodInfo MonoHorizontalScroll = typeof(DataGridView).GetMethod("OnHScrollBarScroll", BindingFlags.NonPublic | BindingFlags.Instance);

        private void Grid_ScrollCloseEditor(object sender, ScrollEventArgs e)
        {
            if (_activeEditor != null)
                CloseEditor();
        }
    }
}
