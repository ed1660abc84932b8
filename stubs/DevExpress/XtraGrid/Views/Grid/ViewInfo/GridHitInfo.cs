// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        RowCell,
        RowIndicator,
        Column,
        ColumnEdge,
        Row,
        EmptyRow
    }

    /// <summary>What lies under a point of a grid view: a row (and cell), a column header, or nothing.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        public System.Drawing.Point HitPoint { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
    }
}
