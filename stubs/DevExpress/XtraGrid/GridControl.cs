// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid showing its DataSource through its main view, which fills a Windows Forms DataGridView inside.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize, XtraPrinting.IPrintable, XtraPrinting.ITableSource
    {
        private readonly Label _footer = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleRight };

        private BaseView _mainView;
        private object _dataSource;
        private string _dataMember = string.Empty;
        private int _initCount;

        public GridControl()
        {
            Grid = new RowsGrid
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false
            };
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.KeyDown += (s, e) =>
            {
                ProcessGridKey?.Invoke(this, e);
                if (!e.Handled)
                    OnKeyDown(e);
            };
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Grid);
            Controls.Add(_footer);
        }

        /// <summary>Leaving the grid keeps the open editor's value and ends the edit of the row being changed.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _mainView?.PostEditor();
            (_mainView as ColumnView)?.EndRowEdit();
        }

        /// <summary>The view shows the context menu on a right click, after its PopupMenuShowing handlers allowed it; Mono's
        /// own showing (its rows' grid passes the click up as WM_CONTEXTMENU) would ignore them.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x007B || !(MainView is Views.Grid.GridView))
                base.WndProc(ref m);
        }

        /// <summary>The rows' grid. A right button pressed over it is only told to its MouseDown handlers: Mono's grid
        /// would make the row under it current and select it (with Ctrl, toggle it), where a right click keeps the
        /// selection the context menu acts on.</summary>
        private class RowsGrid : DataGridView
        {
            private static readonly object MouseDownKey = typeof(Control).GetField("MouseDownEvent", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);

            private object _pressedRow;
            private int _pressedIndex, _pressedTop;

            private ColumnView View => (Parent as GridControl)?.MainView as ColumnView;

            /// <summary>Mono's grid handles a press with the row index it hit, so the rows stay as shown until it is done
            /// (leaving a row may save it and show the rows anew without it); the click and release then go to the row
            /// pressed, wherever it is shown by then.</summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && MouseDownKey != null)
                    (Events[MouseDownKey] as MouseEventHandler)?.Invoke(this, e);
                else if (View is ColumnView view)
                {
                    _pressedIndex = HitTest(e.X, e.Y).RowIndex;
                    _pressedRow = view.GetRow(_pressedIndex);
                    _pressedTop = _pressedRow == null ? 0 : GetCellDisplayRectangle(-1, _pressedIndex, false).Y;
                    view.KeepRowsDuring(() => base.OnMouseDown(e));
                }
                else
                    base.OnMouseDown(e);
            }

            private MouseEventArgs AtPressedRow(MouseEventArgs e)
            {
                int row = _pressedRow == null ? -1 : View?.FindRow(_pressedRow) ?? -1;
                return row < 0 || row == _pressedIndex ? e : new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y + GetCellDisplayRectangle(-1, row, false).Y - _pressedTop, e.Delta);
            }

            protected override void OnMouseClick(MouseEventArgs e) => base.OnMouseClick(AtPressedRow(e));

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(AtPressedRow(e));
                _pressedRow = null;
            }
        }

        private GridControl _detail;

        /// <summary>Shows detail rows under the grid through the view the level tree names for their relation (a view of
        /// all their properties where none is named), or hides them for null.</summary>
        internal void ShowDetail(string caption, System.Collections.IList rows)
        {
            if (rows == null)
            {
                if (_detail != null)
                    _detail.Visible = false;
                return;
            }
            if (_detail == null)
            {
                _detail = new GridControl { Dock = DockStyle.Bottom, Height = Math.Max(60, Height / 3) };
                Controls.Add(_detail);
                Controls.SetChildIndex(_detail, 1);
            }
            _detail.AccessibleName = caption;
            _detail.MainView = LevelTree.Nodes.TryGetValue(caption ?? string.Empty, out BaseView view) ? view : _detail.MainView ?? new Views.Grid.GridView();
            _detail.DataSource = rows;
            _detail.Visible = true;
        }

        /// <summary>The views that show the detail rows of each relation, by the relation's name.</summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        /// <summary>Shows the footer text under the rows, or hides the footer for null.</summary>
        internal void ShowFooter(string text)
        {
            _footer.Visible = text != null;
            _footer.Text = text ?? string.Empty;
        }

        public object MenuManager { get; set; }

        /// <summary>The view shown (the main view).</summary>
        public Views.Base.ColumnView DefaultView => MainView as Views.Base.ColumnView;

        /// <summary>Writes the rows shown, under their column titles, as an Excel workbook.</summary>
        public void ExportToXlsx(string path) => ExportToXlsx(path, new XtraPrinting.XlsxExportOptions());

        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions options)
        {
            var source = (XtraPrinting.ITableSource)this;
            var rows = new System.Collections.Generic.List<string[]> { source.GetHeader() };
            rows.AddRange(source.GetRows());
            XtraPrinting.XlsxWriter.Write(path, string.IsNullOrEmpty(options?.SheetName) ? "Sheet1" : options.SheetName, rows);
        }

        /// <summary>Raised for each key the grid gets, before it acts on it; Handled stops the grid's own handling.</summary>
        public event KeyEventHandler ProcessGridKey;

        private Utils.ToolTipController _toolTipController;

        /// <summary>Gives tooltips for the grid's cells.</summary>
        public Utils.ToolTipController ToolTipController
        {
            get => _toolTipController;
            set
            {
                _toolTipController = value;
                // the rows' grid takes the mouse; handlers are told the grid control itself (the rows' grid sits at its top left)
                value?.Attach(Grid, selectedControl: this);
            }
        }

        public bool UseEmbeddedNavigator { get; set; }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>Editor settings the grid's columns use.</summary>
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();

        string[] XtraPrinting.ITableSource.GetHeader()
            => Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();

        System.Collections.Generic.IEnumerable<string[]> XtraPrinting.ITableSource.GetRows()
        {
            var view = MainView as Views.Base.ColumnView;
            var columns = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Tag as Columns.GridColumn).ToList();
            for (int r = 0; view != null && r < view.RowCount; r++)
                yield return columns.Select(c => c == null ? string.Empty : view.GetRowCellDisplayText(r, c)).ToArray();
        }

        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        /// <summary>The handle of the row for entering a new record (the stand-in shows none, so no data row has it).</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        /// <summary>The handle of the row for typing filters (the stand-in shows none, so no data row has it).</summary>
        public const int AutoFilterRowHandle = int.MinValue + 2;

        /// <summary>The view that has the focus: the main view (detail rows are shown as plain rows).</summary>
        public BaseView FocusedView => MainView;

        /// <summary>The view shown at a point of the control, or null.</summary>
        public BaseView GetViewAt(System.Drawing.Point point) => Grid.Bounds.Contains(point) ? MainView : null;

        /// <summary>Makes the control and shows its view's rows and columns now, even before it is shown.</summary>
        public void ForceInitialize()
        {
            CreateControl();
            RefreshDataSource();
        }

        internal int FooterHeight { get => _footer.Height; set => _footer.Height = value; }

        /// <summary>The Windows Forms grid that shows the rows.</summary>
        internal DataGridView Grid { get; }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value)
                    return;
                _mainView?.Detach();
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                    value.Attach(this);
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        public string DataMember
        {
            get => _dataMember;
            set
            {
                _dataMember = value ?? string.Empty;
                RefreshDataSource();
            }
        }

        /// <summary>Shows the current rows of the data source again.</summary>
        public void RefreshDataSource()
        {
            if (_initCount > 0)
                return;
            _mainView?.OnDataSourceChanged();
        }

        public void BeginUpdate() => _initCount++;

        public void EndUpdate()
        {
            if (_initCount > 0 && --_initCount == 0)
                RefreshDataSource();
        }

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();
    }
}
