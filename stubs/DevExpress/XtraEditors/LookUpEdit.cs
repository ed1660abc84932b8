// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Chooses a row of Properties.DataSource: the value is the row's ValueMember field, the text its DisplayMember
    /// field. The drop-down lists the rows in the editor's columns; Up and Down step through them.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "LookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemLookUpEdit();

        private IBindingList _watched;

        /// <summary>Asks for field values of an EditValue that is not among the rows.</summary>
        public event GetNotInListValueEventHandler GetNotInListValue;

        /// <summary>Raised when the rows of the data source change, once the editor is created (not while its form
        /// is still being initialised).</summary>
        public event ListChangedEventHandler ListChanged;

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateText();
            if (IsHandleCreated)
                ListChanged?.Invoke(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ReadOnly = true; // the value is chosen from the rows, not typed
            var list = Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IBindingList;
            if (list != _watched)
            {
                if (_watched != null)
                    _watched.ListChanged -= List_ListChanged;
                _watched = list;
                if (list != null)
                    list.ListChanged += List_ListChanged;
            }
            BackColor = Properties.ReadOnly || !Enabled ? SystemColors.Control : SystemColors.Window;
        }

        /// <summary>The row of the data source that is the value, or null.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        /// <summary>A field of the chosen row, or null when no row is chosen.</summary>
        public object GetColumnValue(string fieldName)
        {
            object row = GetSelectedDataRow();
            return row == null ? null : Properties.GetFieldValue(row, fieldName);
        }

        /// <summary>The place of the chosen row among the data source's rows (-1 for none); setting it chooses that row.</summary>
        public int ItemIndex
        {
            get => IndexOf(Properties.GetRows(), GetSelectedDataRow());
            set
            {
                IList rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetFieldValue(rows[value], Properties.ValueMember) : null;
            }
        }

        protected override string GetEditText(object value) => GetDisplayText(value);

        protected override string GetDisplayText(object value)
        {
            object shown = Properties.GetDisplayValueByKeyValue(value);
            if (shown == null && value != null && GetNotInListValue != null)
            {
                var e = new GetNotInListValueEventArgs(Properties.DisplayFieldName, -1);
                GetNotInListValue(this, e);
                shown = e.Value;
            }
            return shown == null ? Properties.NullText ?? string.Empty : Convert.ToString(shown);
        }

        protected override object ParseText(string text)
        {
            return string.IsNullOrEmpty(text) ? null : Properties.GetKeyValueByDisplayText(text);
        }

        /// <summary>A click on the box opens the list: the value is chosen from its rows, not typed.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly)
                return;
            IList rows = Properties.GetRows();
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && !e.Alt && rows.Count > 0)
            {
                int index = IndexOf(rows, GetSelectedDataRow());
                index = e.KeyCode == Keys.Down ? Math.Min(rows.Count - 1, index + 1) : Math.Max(0, index - 1);
                EditValue = Properties.GetFieldValue(rows[index], Properties.ValueMember);
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != Utils.DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
            }
        }

        private static int IndexOf(IList rows, object row)
        {
            for (int i = 0; i < rows.Count; i++)
                if (Equals(rows[i], row))
                    return i;
            return -1;
        }

        protected override Popup.PopupBaseForm CreatePopupForm(Control content)
            => content is DataGridView list ? new Popup.PopupLookUpEditForm(list) : base.CreatePopupForm(content);

        protected override Control CreatePopupControl()
        {
            IList rows = Properties.GetRows();
            var columns = Properties.Columns.Where(c => c.Visible).ToList();
            if (columns.Count == 0)
                columns.Add(new LookUpColumnInfo(Properties.DisplayFieldName));
            var grid = new DataGridView
            {
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                ColumnHeadersVisible = Properties.ShowHeader,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // Not sortable: the rows stay in the data source's order, so a row's shown index is its index there
            // (the one GetDataSourceValue and Choose read).
            foreach (LookUpColumnInfo c in columns)
                grid.Columns[grid.Columns.Add(c.FieldName, c.Caption)].SortMode = DataGridViewColumnSortMode.NotSortable;
            foreach (object row in rows)
                grid.Rows.Add(columns.Select(c => (object)c.Format(Properties.GetFieldValue(row, c.FieldName))).ToArray());
            int selected = IndexOf(rows, GetSelectedDataRow());
            if (selected >= 0)
                grid.CurrentCell = grid[0, selected];
            int rowHeight = grid.RowTemplate.Height;
            grid.Size = new Size(Math.Max(Width, Properties.PopupWidth), rowHeight * (Math.Min(Properties.DropDownRows, Math.Max(1, rows.Count)) + 1) + 4);
            void Choose()
            {
                if (grid.CurrentRow == null)
                    return;
                object row = rows[grid.CurrentRow.Index];
                ClosePopup();
                EditValue = Properties.GetFieldValue(row, Properties.ValueMember);
            }
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0)
                    return;
                Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                PopupWindow?.RaiseContentClick(grid, new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta));
                // Chosen (and the grid disposed) once Mono has finished handling the click on the grid.
                if (IsPopupOpen)
                    BeginInvoke((Action)Choose);
            };
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Choose(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            };
            return grid;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a lookup editor whose drop-down is a grid view.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public override string EditorTypeName => "GridLookUpEdit";

        public XtraGrid.Views.Grid.GridView View { get; set; } = new XtraGrid.Views.Grid.GridView();

        public bool PopupSizeable { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup editor whose drop-down lists the rows in the columns of Properties.View.</summary>
    public class GridLookUpEdit : LookUpEdit
    {
        public override string EditorTypeName => "GridLookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new Repository.RepositoryItemGridLookUpEdit Properties => (Repository.RepositoryItemGridLookUpEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new Repository.RepositoryItemGridLookUpEdit();

        protected override Control CreatePopupControl()
        {
            Properties.Columns.Clear();
            foreach (XtraGrid.Columns.GridColumn c in Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                Properties.Columns.Add(new LookUpColumnInfo(c.FieldName, c.Caption, c.Width));
            return base.CreatePopupControl();
        }
    }
}
