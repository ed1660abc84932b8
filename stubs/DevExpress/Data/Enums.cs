// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>A change of the selected rows.</summary>
    public class SelectionChangedEventArgs : System.EventArgs
    {
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public System.ComponentModel.CollectionChangeAction Action { get; }

        public int ControllerRow { get; }
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
