// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a grid view: the field it shows, its caption, place and width, its display format and its part
    /// in the view's sorting. A column made in code is hidden until Visible or VisibleIndex shows it.
    /// </summary>
    public class GridColumn : Component
    {
        private bool _visible;
        private int _visibleIndex = -1;
        private string _caption;
        private int _width = 75;
        private ColumnSortOrder _sortOrder = ColumnSortOrder.None;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            DisplayFormat.Changed = Changed;
        }

        /// <summary>The view that holds the column.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public string FieldName { get; set; } = string.Empty;

        public string Caption { get => _caption ?? FieldName; set { _caption = value; Changed(); } }

        public int Width { get => _width; set { _width = value; Changed(); } }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0)
                    _visibleIndex = int.MaxValue;
                if (!value)
                    _visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                _visible = value >= 0;
                Changed();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnFormatInfo DisplayFormat { get; } = new ColumnFormatInfo();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        /// <summary>How the column sorts: by value, by shown text, or by the view's CustomColumnSort handler.</summary>
        public ColumnSortMode SortMode { get; set; }

        /// <summary>The field the column sorts and groups by, when not its own.</summary>
        public string FieldNameSortGroup { get; set; }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        /// <summary>Totals shown under the column in the view's footer.</summary>
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>Not Bound: the column's values come from the view's CustomUnboundColumnData handler.</summary>
        public UnboundColumnType UnboundType { get; set; }

        public object Tag { get; set; }

        /// <summary>The editor settings used for the column's cells.</summary>
        public RepositoryItem ColumnEdit { get => _columnEdit; set { _columnEdit = value; Changed(); } }

        /// <summary>The column's place among the view's sorted columns, -1 when it does not sort.</summary>
        public int SortIndex
        {
            get => View == null ? PendingSortIndex : View.SortedColumns.IndexOf(this);
            set
            {
                if (View == null)
                    PendingSortIndex = value;
                else
                    View.SetSortIndex(this, value);
            }
        }

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set
            {
                if (_sortOrder == value)
                    return;
                _sortOrder = value;
                View?.OnColumnSortOrderChanged(this);
            }
        }

        /// <summary>The caption shown for the column in the customization form; the Caption when not set.</summary>
        public string CustomizationCaption { get => _customizationCaption ?? Caption; set => _customizationCaption = value; }

        private string _customizationCaption;

        /// <summary>The format of the column's value in group rows.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnFormatInfo GroupFormat { get; } = new ColumnFormatInfo();

        private int _groupIndex = -1;

        /// <summary>The column's place among the grouping columns, -1 when it does not group. The stand-in shows rows
        /// ungrouped, so a grouping column sorts the rows at that place (rows of a group stay together).</summary>
        public int GroupIndex
        {
            get => _groupIndex;
            set
            {
                int previous = _groupIndex;
                _groupIndex = value < 0 ? -1 : value;
                if (_groupIndex >= 0)
                    SortIndex = _groupIndex;
                else if (previous >= 0)
                    SortIndex = -1;
            }
        }

        /// <summary>The editor settings the column's cells use: its ColumnEdit, or the view's default for the field.</summary>
        public RepositoryItem RealColumnEdit => ColumnEdit ?? (View?.GetFieldType(FieldName) == typeof(bool) ? new RepositoryItemCheckEdit() : (RepositoryItem)new RepositoryItemTextEdit());

        /// <summary>A sort place given before the column joined a view.</summary>
        internal int PendingSortIndex { get; set; } = -1;

        internal void SetSortOrderQuietly(ColumnSortOrder order) => _sortOrder = order;

        private void Changed() => View?.OnColumnChanged();
    }

    /// <summary>Display format of a column; tells the view when it changes.</summary>
    public class ColumnFormatInfo : FormatInfo
    {
        internal System.Action Changed;

        public override string FormatString { get => base.FormatString; set { base.FormatString = value; Changed?.Invoke(); } }

        public override FormatType FormatType { get => base.FormatType; set { base.FormatType = value; Changed?.Invoke(); } }
    }

    /// <summary>A fixed list of columns (taken when asked for; later changes of the view do not alter it).</summary>
    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> columns) : base(columns)
        {
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        /// <summary>The view the columns belong to.</summary>
        public ColumnView View => _view;

        /// <summary>The column showing the field, or null.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this)
                if (c.FieldName == fieldName)
                    return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in this)
                if (c.Name == name)
                    return c;
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
                Add(c);
        }

        /// <summary>A new visible column for the field, added at the end.</summary>
        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Visible = true };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            if (item.PendingSortIndex >= 0)
                _view.SetSortIndex(item, item.PendingSortIndex);
            else if (item.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                _view.SetSortIndex(item, int.MaxValue);
            _view.OnColumnChanged();
        }

        protected override void RemoveItem(int index)
        {
            GridColumn item = this[index];
            _view.SortList.Remove(item);
            item.View = null;
            base.RemoveItem(index);
            _view.OnColumnChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this)
                c.View = null;
            _view.SortList.Clear();
            base.ClearItems();
            _view.OnColumnChanged();
        }
    }

    /// <summary>A column and the direction it sorts in.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The sorting of a view, set as a list of columns and directions.</summary>
    public class GridColumnSortInfoCollection
    {
        private readonly ColumnView _view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            _view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            _view.BeginSort();
            foreach (GridColumnSortInfo info in sortInfos)
                Add(info);
            _view.EndSort();
        }

        public void Add(GridColumnSortInfo info)
        {
            _view.BeginSort();
            info.Column.SortIndex = _view.SortedColumns.Count;
            info.Column.SortOrder = info.SortOrder;
            _view.EndSort();
        }

        public void Clear() => _view.ClearSorting();

        /// <summary>Sorts by the given columns only, in their order.</summary>
        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos)
        {
            _view.BeginSort();
            Clear();
            AddRange(sortInfos);
            _view.EndSort();
        }
    }
}
