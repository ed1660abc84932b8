using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DPMS.UI
{
    /// <summary>
    /// One end-of-day wizard screen: a title, a grid of the rows the step works on, Next and Cancel.
    /// RecordExist loads the rows; Run shows them and, unless cancelled, moves the wizard on.
    /// </summary>
    public abstract class frmEODGridScreen : XtraForm
    {
        private bool fAbort;
        private bool _loaded;

        protected readonly GridControl grdRows = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gvRows;
        protected readonly SimpleButton cmdNext = new SimpleButton { Text = "Next >" };
        private readonly SimpleButton cmdCancel = new SimpleButton { Text = "Cancel" };

        protected frmEODGridScreen(string title, int width)
        {
            Text = "End Of Day Wizard";
            Width = width;
            Height = 480;
            gvRows = new GridView(grdRows);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            cmdNext.SetBounds(width - 200, 8, 85, 25);
            cmdCancel.SetBounds(width - 105, 8, 85, 25);
            buttons.Controls.AddRange(new Control[] { cmdNext, cmdCancel });
            Controls.Add(grdRows);
            Controls.Add(buttons);
            Controls.Add(new LabelControl { Dock = DockStyle.Top, Height = 30, Text = title });
            cmdNext.Click += (s, e) => { gvRows.PostEditor(); SaveRows(); fAbort = false; Hide(); };
            cmdCancel.Click += (s, e) => { fAbort = true; Hide(); };
        }

        /// <summary>Shows a field of the rows under a caption; only a column given an editor can be changed.</summary>
        protected GridColumn AddColumn(string fieldName, string caption, RepositoryItem edit = null)
        {
            GridColumn column = gvRows.Columns.AddField(fieldName);
            column.Caption = caption;
            column.ColumnEdit = edit;
            column.OptionsColumn.AllowEdit = edit != null;
            return column;
        }

        /// <summary>Shows a field of the rows under a caption in a display format (e.g. "d" for a date).</summary>
        protected void AddColumn(string fieldName, string caption, FormatType formatType, string formatString)
        {
            GridColumn column = AddColumn(fieldName, caption);
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
        }

        /// <summary>The step's rows, for the grid.</summary>
        protected abstract System.Collections.ICollection LoadRows();

        /// <summary>Saves what the user changed in the grid when Next is pressed.</summary>
        protected virtual void SaveRows() { }

        /// <summary>
        /// Loads the step's rows; true when there are any.
        /// </summary>
        public bool RecordExist()
        {
            var rows = LoadRows();
            grdRows.DataSource = rows;
            _loaded = true;
            return rows.Count > 0;
        }

        /// <summary>
        /// Shows the screen; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public bool Run()
        {
            if (!_loaded) RecordExist();
            fAbort = true;
            ShowDialog();
            bool abort = fAbort;
            Close();
            _loaded = false;
            if (!abort) mdlEndOfDay.LoadNextEODScreen();
            return abort;
        }
    }
}
