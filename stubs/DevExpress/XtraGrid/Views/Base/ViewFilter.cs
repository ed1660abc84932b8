// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A filter of one column, as a filter string (e.g. "Not Contains([Comments],'DNS')").</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? string.Empty;
        }

        public string FilterString { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The column filters of a view; the view shows the rows that pass all of them.</summary>
    public class ViewFilter
    {
        private readonly ColumnView _view;
        private readonly List<KeyValuePair<GridColumn, ColumnFilterInfo>> _filters = new List<KeyValuePair<GridColumn, ColumnFilterInfo>>();

        internal ViewFilter(ColumnView view)
        {
            _view = view;
        }

        public int Count => _filters.Count;

        /// <summary>Sets the column's filter (replacing one it had).</summary>
        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            _filters.RemoveAll(f => f.Key == column);
            if (filter != null && filter.FilterString.Length > 0)
                _filters.Add(new KeyValuePair<GridColumn, ColumnFilterInfo>(column, filter));
            Apply();
        }

        public void Remove(GridColumn column)
        {
            _filters.RemoveAll(f => f.Key == column);
            Apply();
        }

        public void Clear()
        {
            _filters.Clear();
            Apply();
        }

        private void Apply() => _view.ActiveFilterString = string.Join(" AND ", _filters.Select(f => "(" + f.Value.FilterString + ")"));
    }
}
