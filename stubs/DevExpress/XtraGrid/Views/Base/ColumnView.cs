// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of rows and columns. It reads the grid's data source, keeps the rows that pass ActiveFilterString in
    /// the order of its sorted columns, and shows them in the grid; a row handle is a row's place in that order.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly List<object> _rows = new List<object>();
        private IList _list;
        private PropertyDescriptorCollection _props;
        private IBindingList _bindingList;
        private Action _unfollow;
        internal bool SyncingRows;
        private Func<Func<string, object>, bool> _filter;
        private string _filterString = string.Empty;
        private int _sortLock, _updateLock;
        private bool _columnsDirty = true, _dataDirty;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private bool _syncingFocus;
        private IEditableObject _editedRow;
        private bool _refreshAfterEdit;
        private object _newItemRow;
        private readonly Dictionary<Tuple<object, GridColumn>, object> _unboundValues = new Dictionary<Tuple<object, GridColumn>, object>(UnboundKeyComparer.Instance);
        private Dictionary<object, int> _listIndex = new Dictionary<object, int>();

        /// <summary>Asks for (and hands back) the values of unbound columns.</summary>
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>Compares two values of a column whose SortMode is Custom.</summary>
        public event CustomColumnSortEventHandler CustomColumnSort;

        /// <summary>Lets a handler replace a cell's shown text.</summary>
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>The grid's data source, as the view shows it.</summary>
        public object DataSource => GridControl?.DataSource;

        /// <summary>The handle of the row at a place of the data source (the new item row's handle for the row added and still
        /// in its first edit), or the invalid handle.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            for (int h = 0; h < _rows.Count; h++)
                if (_listIndex.TryGetValue(_rows[h], out int i) && i == dataSourceIndex)
                    return ReferenceEquals(_rows[h], _newItemRow) ? GridControl.NewItemRowHandle : h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The row's place in the data source, or -1.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row != null && _listIndex.TryGetValue(row, out int i) ? i : -1;
        }

        /// <summary>A value of a row for a field: an unbound column's as the view keeps it, given to its handler to
        /// change; else the data field's.</summary>
        internal object GetValue(object row, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null && IsUnbound(column))
            {
                _unboundValues.TryGetValue(Tuple.Create(row, column), out object kept);
                if (CustomUnboundColumnData == null)
                    return kept;
                var e = new CustomColumnDataEventArgs(column, row != null && _listIndex.TryGetValue(row, out int i) ? i : -1, row, kept, true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GetFieldValue(row, fieldName);
        }

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        internal List<GridColumn> SortList { get; } = new List<GridColumn>();

        /// <summary>The columns the rows are sorted by, first key first.</summary>
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(SortList.ToList());

        /// <summary>The shown columns, in their order.</summary>
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList());

        /// <summary>The per-column filters; they make up ActiveFilterString.</summary>
        public ViewFilter ActiveFilter => _activeFilter ?? (_activeFilter = new ViewFilter(this));

        private ViewFilter _activeFilter;

        /// <summary>Raised before the rows are sorted again.</summary>
        public event EventHandler StartSorting;

        public event EventHandler EndSorting;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        protected DataGridView Grid => GridControl?.Grid;

        /// <summary>Number of rows shown (after filtering).</summary>
        public int RowCount => _rows.Count;

        /// <summary>Number of data rows shown, not counting the new item row.</summary>
        public int DataRowCount => _rows.Count - (_newItemRow != null && _rows.Contains(_newItemRow) ? 1 : 0);

        #region Data

        internal override void OnDataSourceChanged()
        {
            if (_bindingList != null)
                _bindingList.ListChanged -= List_ListChanged;
            object ds = GridControl?.DataSource;
            string dm = GridControl?.DataMember ?? string.Empty;
            _unfollow?.Invoke();
            _unfollow = null;
            // A member of an object (DataSource the object or a BindingSource of it, DataMember its list): read again
            // when the object says the member changed, as a binding to the object follows it.
            object owner = ds is BindingSource source && dm.Length > 0 ? source.Current : ds;
            if (owner is INotifyPropertyChanged item && !(owner is IEnumerable) && dm.Length > 0)
            {
                PropertyChangedEventHandler changed = (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == dm) OnDataSourceChanged(); };
                item.PropertyChanged += changed;
                _unfollow = () => item.PropertyChanged -= changed;
            }
            object data;
            try
            {
                data = ds == null ? null : ListBindingHelper.GetList(ds, dm);
            }
            catch (ArgumentException)
            {
                data = ListBindingHelper.GetList(ds); // a member the source does not have yet
            }
            _list = data as IList ?? (data as IEnumerable)?.Cast<object>().ToList(); // a plain sequence is copied as it is bound
            _props = _list == null ? null : ListBindingHelper.GetListItemProperties(_list);
            _bindingList = _list as IBindingList;
            if (_bindingList != null)
            {
                _bindingList.ListChanged -= List_ListChanged; // once, however often the view is attached
                _bindingList.ListChanged += List_ListChanged;
            }
            if (Columns.Count == 0 && _props != null && _props.Count > 0)
                PopulateColumns();
            _columnsDirty = true;
            RefreshData();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                _props = ListBindingHelper.GetListItemProperties(_list);
            bool ordered = _filter != null || SortList.Count > 0;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < _list.Count && _listIndex.ContainsKey(_list[e.NewIndex]) && (!ordered || ReferenceEquals(_list[e.NewIndex], _editedRow)))
            {
                _refreshAfterEdit |= ordered; // the row being edited is filtered and sorted again once its edit ends
                Grid?.Invalidate();
            }
            else
                RefreshData();
        }

        /// <summary>Makes a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            if (_props == null)
                return;
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor p in _props)
                if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[]))
                    Columns.AddField(p.Name).Caption = p.DisplayName;
            EndUpdate();
        }

        /// <summary>The value of a field of a data row, or null.</summary>
        internal object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            object value = row;
            foreach (string part in fieldName.Split('.'))
            {
                if (value == null)
                    return null;
                PropertyDescriptor p = (value == row ? _props?.Find(part, true) : null) ?? TypeDescriptor.GetProperties(value).Find(part, true);
                if (p == null)
                    return null;
                value = p.GetValue(value);
            }
            return value is DBNull ? null : value;
        }

        internal Type GetFieldType(string fieldName)
        {
            PropertyDescriptor p = _props?.Find(fieldName ?? string.Empty, true);
            return p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }

        internal void SetFieldValue(object row, string fieldName, object value)
        {
            PropertyDescriptor p = _props?.Find(fieldName, true) ?? (row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true));
            if (p == null || p.IsReadOnly)
                return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value != null && !t.IsInstanceOfType(value))
            {
                if (value is string s && s.Length == 0 && (t.IsValueType && p.PropertyType != t))
                    value = null;
                else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t) && !t.IsEnum)
                    value = Convert.ChangeType(value, t);
                else
                    value = TypeDescriptor.GetConverter(t).ConvertFrom(value);
            }
            p.SetValue(row, value ?? (p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? Activator.CreateInstance(p.PropertyType) : null));
        }

        /// <summary>Filters and sorts the rows of the data source again and shows them.</summary>
        public void RefreshData()
        {
            if (_updateLock > 0 || IsInitializing)
            {
                _dataDirty = true;
                return;
            }
            _dataDirty = false;
            object focused = GetRow(_focusedRowHandle);
            _rows.Clear();
            _listIndex = new Dictionary<object, int>(ReferenceComparer.Instance);
            if (_list != null)
            {
                int n = 0;
                foreach (object item in _list)
                    if (item != null && !_listIndex.ContainsKey(item))
                        _listIndex[item] = n++;
                    else
                        n++;
                foreach (object item in _list)
                    if (_filter == null || _filter(f => GetValue(item, f)))
                        _rows.Add(item);
            }
            if (SortList.Count > 0)
            {
                var keys = SortList.ToArray();
                var ordered = _rows.Select((r, i) => new { r, i }).ToList();
                ordered.Sort((a, b) =>
                {
                    foreach (GridColumn c in keys)
                    {
                        string field = string.IsNullOrEmpty(c.FieldNameSortGroup) ? c.FieldName : c.FieldNameSortGroup;
                        object v1 = GetValue(a.r, field), v2 = GetValue(b.r, field);
                        int cmp;
                        var custom = c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null
                            ? new CustomColumnSortEventArgs(c, v1, v2, _listIndex.TryGetValue(a.r, out int i1) ? i1 : -1, _listIndex.TryGetValue(b.r, out int i2) ? i2 : -1, c.SortOrder) { RowObject1 = a.r, RowObject2 = b.r }
                            : null;
                        if (custom != null)
                            CustomColumnSort(this, custom);
                        if (custom != null && custom.Handled)
                            cmp = custom.Result;
                        else if (c.SortMode == ColumnSortMode.DisplayText)
                            cmp = string.Compare(DisplayText(c, v1), DisplayText(c, v2), StringComparison.CurrentCultureIgnoreCase);
                        else
                            cmp = FilterCriteria.Compare(v1, v2);
                        if (cmp != 0)
                            return c.SortOrder == ColumnSortOrder.Descending ? -cmp : cmp;
                    }
                    return a.i.CompareTo(b.i);
                });
                _rows.Clear();
                _rows.AddRange(ordered.Select(o => o.r));
            }
            SyncingRows = true; // the rows' grid drops its selection with its rows: not the user's selection
            try
            {
                SyncGrid();
            }
            finally
            {
                SyncingRows = false;
            }
            OnRowsShown();
            int index = focused == null ? -1 : _rows.IndexOf(focused);
            int handle = index >= 0 ? index : (_rows.Count > 0 ? Math.Max(0, Math.Min(_focusedRowHandle, _rows.Count - 1)) : GridControl.InvalidRowHandle);
            SetFocusedRow(handle, !ReferenceEquals(focused, GetRow(handle))); // another row under the same handle is a change of focus
        }

        public void BeginUpdate() => _updateLock++;

        /// <summary>Runs the action with the rows as shown; rows shown anew meanwhile are shown once it is done.</summary>
        internal void KeepRowsDuring(Action action)
        {
            _updateLock++;
            try
            {
                action();
            }
            finally
            {
                if (--_updateLock == 0 && _dataDirty)
                    RefreshData();
            }
        }

        public void EndUpdate()
        {
            if (_updateLock > 0 && --_updateLock == 0)
                RefreshData();
        }

        protected override void OnEndInit()
        {
            _columnsDirty = true;
            RefreshData();
        }

        /// <summary>Filter of the rows, e.g. "[LastName] LIKE 'Sm%' OR [ChartNumber] LIKE 'Sm%'"; empty shows all rows.</summary>
        public string ActiveFilterString
        {
            get => _filterString;
            set
            {
                _filterString = value ?? string.Empty;
                _filter = FilterCriteria.Parse(_filterString);
                RefreshData();
            }
        }

        #endregion

        #region Rows

        /// <summary>The data row at the handle, or null.</summary>
        public override object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle]
            : rowHandle == GridControl.NewItemRowHandle && _rows.Contains(_newItemRow) ? _newItemRow : null;

        public object GetFocusedRow() => GetRow(_focusedRowHandle);

        /// <summary>The handle of the shown row that is the given data row, or the invalid handle.</summary>
        public int FindRow(object row)
        {
            int h = row == null ? -1 : _rows.IndexOf(row);
            return h >= 0 ? h : GridControl.InvalidRowHandle;
        }

        /// <summary>Takes the row out of the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null || _list == null || _list.IsReadOnly || _list.IsFixedSize)
                return;
            _list.Remove(row);
            if (_bindingList == null)
                RefreshData();
        }

        /// <summary>Unselects every row.</summary>
        public void ClearSelection() => Grid?.ClearSelection();

        /// <summary>The column of the focused cell; setting it moves the focused cell to that column.</summary>
        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell == null ? null : Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            set
            {
                DataGridView g = Grid;
                DataGridViewColumn dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (dc == null || _focusedRowHandle < 0 || _focusedRowHandle >= g.RowCount)
                    return;
                _syncingFocus = true;
                try
                {
                    g.CurrentCell = g[dc.Index, _focusedRowHandle];
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    _syncingFocus = false;
                }
            }
        }

        /// <summary>The text a cell of the field shows.</summary>
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellDisplayText(rowHandle, column) : Convert.ToString(GetRowCellValue(rowHandle, fieldName)) ?? string.Empty;
        }

        /// <summary>Sets a field of the row (hidden or not shown as a column too).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                SetRowCellValue(rowHandle, column, value);
                return;
            }
            object row = GetRow(rowHandle);
            if (row == null)
                return;
            SetFieldValue(row, fieldName, value);
            Grid?.InvalidateRow(FindRow(row));
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);

        /// <summary>A field's value of the row at a place of the data source, whatever the view's sort and filter.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) =>
            _list != null && listSourceRowIndex >= 0 && listSourceRowIndex < _list.Count ? GetValue(_list[listSourceRowIndex], fieldName) : null;

        /// <summary>The text a cell shows.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? string.Empty : DisplayText(column, GetRowCellValue(rowHandle, column), rowHandle);

        internal string DisplayText(GridColumn c, object value, int rowHandle = -1)
        {
            string text = c.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && c.DisplayFormat.FormatString.Length > 0
                ? c.DisplayFormat.GetDisplayText(value)
                : value is DevExpress.XtraEditors.Repository.RepositoryItem ? string.Empty : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            if (c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase lookup)
                text = Convert.ToString(lookup.GetDisplayValueByKeyValue(value) ?? (value == null ? lookup.NullText : text));
            else if (c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox combo)
                text = combo.GetItem(value)?.Description ?? text;
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(c, value, text, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focusedRowHandle, fieldName);

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(_focusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
                return;
            SetValue(row, column, value);
            Grid?.InvalidateRow(FindRow(row));
        }

        /// <summary>Whether the column's values are the view's own: an unbound column whose field the rows do not have
        /// (one whose field they have shows and changes that field).</summary>
        private bool IsUnbound(GridColumn column) => column.UnboundType != UnboundColumnType.Bound && _props?.Find(column.FieldName, true) == null;

        private void SetValue(object row, GridColumn column, object value)
        {
            if (IsUnbound(column))
            {
                _unboundValues[Tuple.Create(row, column)] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, _listIndex.TryGetValue(row, out int i) ? i : -1, row, value, false));
            }
            else
                SetFieldValue(row, column.FieldName, value);
        }

        /// <summary>The focused row; setting it keeps it within the rows shown (a handle of a row not shown focuses none).</summary>
        public int FocusedRowHandle
        {
            get => _focusedRowHandle;
            set => SetFocusedRow(_rows.Count == 0 || IsSpecialRowHandle(value) ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, _rows.Count - 1)));
        }

        /// <summary>The handles of rows the stand-in does not show (no row, the new item row, the auto filter row): focusing one focuses no data row.</summary>
        private static bool IsSpecialRowHandle(int handle) => handle == GridControl.InvalidRowHandle || handle == GridControl.NewItemRowHandle || handle == GridControl.AutoFilterRowHandle;

        /// <summary>Begins the edit of a row the user changes (ending the edit of the row changed before), as a grid bound
        /// to rows that keep their edits until they are ended does; leaving the row ends it.</summary>
        internal void BeginRowEdit(object row, bool newItemRow = false)
        {
            if (ReferenceEquals(row, _editedRow))
                return;
            EndRowEdit();
            _editedRow = row as IEditableObject;
            _editedRow?.BeginEdit();
            _newItemRow = newItemRow ? row : null;
        }

        /// <summary>Ends the edit of the row being changed, keeping its changes.</summary>
        internal void EndRowEdit()
        {
            IEditableObject row = _editedRow;
            _editedRow = null;
            _newItemRow = null;
            row?.EndEdit();
            if (_refreshAfterEdit)
            {
                _refreshAfterEdit = false;
                RefreshData();
            }
        }

        private void SetFocusedRow(int handle, bool rowChanged = false)
        {
            object target = GetRow(handle);
            if (_editedRow != null && !ReferenceEquals(target, _editedRow))
            {
                EndRowEdit(); // the list may save and show the row again: find the row to focus anew
                int shown = target != null ? _rows.IndexOf(target) : -1;
                if (shown >= 0)
                    handle = shown;
            }
            int previous = _focusedRowHandle;
            _focusedRowHandle = handle;
            DataGridView grid = Grid;
            if (grid != null && handle >= 0 && handle < grid.RowCount && grid.ColumnCount > 0)
            {
                _syncingFocus = true;
                try
                {
                    int col = grid.CurrentCell?.ColumnIndex ?? FirstDisplayedColumn(grid);
                    if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != handle)
                        grid.CurrentCell = grid[col, handle];
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    _syncingFocus = false;
                }
                grid.Invalidate();
            }
            MoveSourceToFocusedRow();
            if (previous != handle || rowChanged)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        /// <summary>Makes the focused row the current item of the BindingSource the grid shows, so that boxes bound to
        /// the same source show and edit that row.</summary>
        private void MoveSourceToFocusedRow()
        {
            int index = GetDataSourceRowIndex(_focusedRowHandle);
            if (index >= 0 && DataSource is BindingSource source && ReferenceEquals(source, _list) && source.Position != index)
                source.Position = index;
        }

        private static int FirstDisplayedColumn(DataGridView grid)
        {
            DataGridViewColumn c = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c?.Index ?? 0;
        }

        #endregion

        #region Sorting

        public void BeginSort() => _sortLock++;

        public void EndSort()
        {
            if (_sortLock > 0 && --_sortLock == 0)
                ApplySort();
        }

        public void ClearSorting()
        {
            foreach (GridColumn c in SortList)
                c.SetSortOrderQuietly(ColumnSortOrder.None);
            SortList.Clear();
            ApplySort();
        }

        internal void SetSortIndex(GridColumn column, int index)
        {
            SortList.Remove(column);
            if (index < 0)
                column.SetSortOrderQuietly(ColumnSortOrder.None);
            else
            {
                SortList.Insert(Math.Min(index, SortList.Count), column);
                if (column.SortOrder == ColumnSortOrder.None)
                    column.SetSortOrderQuietly(ColumnSortOrder.Ascending);
            }
            ApplySort();
        }

        internal void OnColumnSortOrderChanged(GridColumn column)
        {
            if (column.SortOrder == ColumnSortOrder.None)
                SortList.Remove(column);
            else if (!SortList.Contains(column))
                SortList.Add(column);
            ApplySort();
        }

        private void ApplySort()
        {
            if (_sortLock > 0)
                return;
            StartSorting?.Invoke(this, EventArgs.Empty);
            RefreshData();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Showing the rows

        internal void OnColumnChanged()
        {
            _columnsDirty = true;
            if (_updateLock == 0 && !IsInitializing)
                SyncGrid();
        }

        protected override void OnAttached()
        {
            DataGridView g = Grid;
            g.VirtualMode = true;
            g.AutoGenerateColumns = false;
            g.CellValueNeeded += Grid_CellValueNeeded;
            g.CellValuePushed += Grid_CellValuePushed;
            g.CellContentClick += Grid_CellContentClick;
            g.CellFormatting += Grid_CellFormatting;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            g.MouseDown += Grid_RowHeaderMouseDown;
            g.DoubleClick += Grid_DoubleClick;
            g.Click += Grid_Click;
            _columnsDirty = true;
            OnDataSourceChanged();
        }

        protected override void OnDetaching()
        {
            DataGridView g = Grid;
            g.CellValueNeeded -= Grid_CellValueNeeded;
            g.CellValuePushed -= Grid_CellValuePushed;
            g.CellContentClick -= Grid_CellContentClick;
            g.CellFormatting -= Grid_CellFormatting;
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            g.MouseDown -= Grid_RowHeaderMouseDown;
            g.DoubleClick -= Grid_DoubleClick;
            g.Click -= Grid_Click;
            g.RowCount = 0;
            g.Columns.Clear();
        }

        /// <summary>Whether the user may change cell values.</summary>
        protected virtual bool IsEditable => false;

        /// <summary>Whether clicking a column header sorts by it.</summary>
        protected virtual bool AllowSort => true;

        private void SyncGrid()
        {
            DataGridView g = Grid;
            if (g == null)
                return;
            if (_columnsDirty)
            {
                _columnsDirty = false;
                g.RowCount = 0;
                g.Columns.Clear();
                var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (GridColumn c in shown)
                {
                    Type t = GetFieldType(c.FieldName);
                    DataGridViewColumn dc = t == typeof(bool) ? new DataGridViewCheckBoxColumn()
                        : typeof(Image).IsAssignableFrom(t) ? new DataGridViewImageColumn()
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption;
                    dc.Width = Math.Max(5, c.Width);
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !IsColumnEditable(c);
                    if (c.MinWidth > 0)
                        dc.MinimumWidth = c.MinWidth;
                    if (!c.AppearanceHeader.BackColor.IsEmpty || c.AppearanceHeader.AssignedFont != null)
                    {
                        dc.HeaderCell.Style.BackColor = c.AppearanceHeader.BackColor;
                        dc.HeaderCell.Style.Font = c.AppearanceHeader.AssignedFont;
                    }
                    g.Columns.Add(dc);
                }
            }
            g.ReadOnly = !IsEditable;
            if (g.ColumnCount == 0)
                g.RowCount = 0;
            else if (g.RowCount != _rows.Count)
            {
                g.RowCount = 0;
                g.RowCount = _rows.Count;
            }
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = (GridColumn)dc.Tag;
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            g.Invalidate();
        }

        /// <summary>Called after the rows are shown again.</summary>
        internal virtual void OnRowsShown()
        {
        }

        protected virtual bool IsColumnEditable(GridColumn column) => IsEditable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

        private GridColumn ColumnAt(int index) => Grid != null && index >= 0 && index < Grid.ColumnCount ? Grid.Columns[index].Tag as GridColumn : null;

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            e.Value = c == null ? null : GetRowCellValue(e.RowIndex, c);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            object row = GetRow(e.RowIndex);
            // Mono's grid writes back the text of a cell opened and left unedited (a date without its time, "" for none)
            if (c == null || row == null || Grid.EditingControl is IDataGridViewEditingControl edit && !edit.EditingControlValueChanged)
                return;
            BeginRowEdit(row);
            SetValue(row, c, e.Value);
            OnCellValueChanged(e.RowIndex, c, GetValue(row, c.FieldName));
        }

        /// <summary>A tick in a check cell reaches its row at once (Mono's rows' grid keeps it in the cell until the cell
        /// or the grid is left, so a button pressed from the keyboard would not see it).</summary>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.CurrentCell is DataGridViewCheckBoxCell && Grid.IsCurrentCellInEditMode)
                Grid.EndEdit();
        }

        protected virtual void OnCellValueChanged(int rowHandle, GridColumn column, object value)
        {
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0)
                return;
            if (!(e.Value is bool) && !(e.Value is Image))
            {
                e.Value = DisplayText(c, e.Value, e.RowIndex);
                e.FormattingApplied = true;
            }
            DevExpress.Utils.AppearanceObject a = c.AppearanceCell;
            if (!a.BackColor.IsEmpty)
                e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = a.ForeColor;
            if (a.AssignedFont != null)
                e.CellStyle.Font = a.AssignedFont;
            if (e.RowIndex == _focusedRowHandle)
            {
                e.CellStyle.SelectionBackColor = SystemColors.Highlight;
            }
            OnCellStyle(e.RowIndex, c, e.CellStyle);
        }

        /// <summary>Lets a view style a cell as it is drawn.</summary>
        protected virtual void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_syncingFocus || Grid?.CurrentCell == null)
                return;
            int row = Grid.CurrentCell.RowIndex;
            if (row != _focusedRowHandle)
            {
                int previous = _focusedRowHandle;
                PostEditor(); // the open editor's value goes to its row before the focus leaves it
                _focusedRowHandle = row;
                if (_editedRow != null && !ReferenceEquals(GetRow(row), _editedRow))
                    EndRowEdit();
                MoveSourceToFocusedRow();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
            }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || !AllowSort || c.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False)
                return;
            BeginSort();
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((Control.ModifierKeys & Keys.Shift) == 0)
                ClearSorting();
            c.SortOrder = next;
            EndSort();
        }

        /// <summary>Clicking a row's header focuses that row (Mono's grid only selects it, raising no header click).</summary>
        private void Grid_RowHeaderMouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
                FocusedRowHandle = hit.RowIndex;
        }

        private void Grid_DoubleClick(object sender, EventArgs e) => RaiseDoubleClick();

        private void Grid_Click(object sender, EventArgs e) => RaiseClick();

        #endregion
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public enum ScrollVisibility
    {
        Auto,
        Always,
        Never
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Compares (row, column) keys by the row's reference and the column.</summary>
    internal sealed class UnboundKeyComparer : System.Collections.Generic.IEqualityComparer<Tuple<object, Columns.GridColumn>>
    {
        public static readonly UnboundKeyComparer Instance = new UnboundKeyComparer();

        public bool Equals(Tuple<object, Columns.GridColumn> x, Tuple<object, Columns.GridColumn> y) => ReferenceEquals(x.Item1, y.Item1) && x.Item2 == y.Item2;

        public int GetHashCode(Tuple<object, Columns.GridColumn> obj) => ReferenceComparer.Instance.GetHashCode(obj.Item1) ^ obj.Item2.GetHashCode();
    }

    /// <summary>Compares rows by reference, so equal-looking rows keep their own places.</summary>
    internal sealed class ReferenceComparer : System.Collections.Generic.IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();

        public new bool Equals(object x, object y) => ReferenceEquals(x, y);

        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}
