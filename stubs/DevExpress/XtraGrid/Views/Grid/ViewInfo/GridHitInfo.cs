// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view: a row (and cell), a column header, or nothing.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
    }
}
