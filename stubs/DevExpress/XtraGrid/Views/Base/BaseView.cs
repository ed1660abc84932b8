// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A way of showing a grid's rows; attached to a GridControl as its main view.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; private set; }

        public string Name { get; set; }

        internal void Attach(GridControl grid)
        {
            GridControl = grid;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetaching();
            GridControl = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        /// <summary>Sets up the grid's columns before the data source is shown.</summary>
        internal virtual void PopulateColumns()
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
