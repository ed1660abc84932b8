// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A way of showing a grid's rows; the GridControl shows its MainView.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        private int _initCount;

        /// <summary>The grid the view belongs to; a grid without a main view takes this one.</summary>
        public GridControl GridControl
        {
            get => _grid;
            set
            {
                if (_grid == value)
                    return;
                _grid = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
            }
        }

        public string Name { get; set; }

        /// <summary>Whether this is the grid's focused view (the stand-in shows only the main view).</summary>
        public bool IsFocusedView => _grid != null && _grid.MainView == this;

        /// <summary>The data row at the handle, or null.</summary>
        public virtual object GetRow(int rowHandle) => null;

        /// <summary>Writes the value of the open editor to its cell; false when the value is refused.</summary>
        public virtual bool PostEditor() => true;

        public event EventHandler DoubleClick;

        public event EventHandler Click;

        internal void Attach(GridControl grid)
        {
            _grid = grid;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetaching();
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        protected void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>Reads the grid's data source again.</summary>
        internal virtual void OnDataSourceChanged()
        {
        }

        protected bool IsInitializing => _initCount > 0;

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                OnEndInit();
        }

        protected virtual void OnEndInit()
        {
        }
    }
}
