// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
