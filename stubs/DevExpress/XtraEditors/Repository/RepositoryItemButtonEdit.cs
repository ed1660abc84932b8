// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor with buttons: the buttons and whether the text may be typed.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ButtonEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle { get => _textEditStyle; set { _textEditStyle = value; OnPropertiesChanged(); } }

        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object editor, EditorButton button)
        {
            ButtonPressed?.Invoke(editor, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                _textEditStyle = b.TextEditStyle;
                Buttons.Clear();
                foreach (EditorButton button in b.Buttons)
                    Buttons.Add(button);
                ButtonClick = b.ButtonClick;
                ButtonPressed = b.ButtonPressed;
            }
        }
    }

    /// <summary>Settings of an editor with a drop-down: which button opens it and how many rows it shows.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>Raised after an editor's drop-down closed.</summary>
        public event ClosedEventHandler Closed;

        internal void RaiseClosed(object editor, ToolStripDropDownCloseReason reason)
            => Closed?.Invoke(editor, new ClosedEventArgs(reason == ToolStripDropDownCloseReason.CloseCalled ? PopupCloseMode.Normal : PopupCloseMode.Cancel));

        public int ActionButtonIndex { get; set; }

        public int DropDownRows { get; set; } = 7;

        public int PopupWidth { get; set; }
    }

    /// <summary>
    /// Settings of a lookup editor: the rows it offers (DataSource), the field that is the value (ValueMember), the
    /// field shown (DisplayMember) and the columns of its drop-down list.
    /// </summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty, _valueMember = string.Empty;

        [AttributeProvider(typeof(IListSource))]
        public object DataSource { get => _dataSource; set { _dataSource = value; OnPropertiesChanged(); } }

        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? string.Empty; OnPropertiesChanged(); } }

        public string ValueMember { get => _valueMember; set { _valueMember = value ?? string.Empty; OnPropertiesChanged(); } }

        public BestFitMode BestFitMode { get; set; }

        public bool ShowFooter { get; set; } = true;

        public bool ShowHeader { get; set; } = true;

        public bool ShowLines { get; set; } = true;

        public SearchMode SearchMode { get; set; }

        public int SortColumnIndex { get; set; }

        /// <summary>The rows of the data source (a dictionary's rows are its key/value pairs).</summary>
        public IList GetRows()
        {
            if (_dataSource == null)
                return new object[0];
            object list = ListBindingHelper.GetList(_dataSource);
            return list as IList ?? (list is ICollection rows ? new ArrayList(rows) : new object[0]);
        }

        /// <summary>A field of a row of the data source.</summary>
        public object GetFieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
                return row;
            PropertyDescriptor p = ListBindingHelper.GetListItemProperties(_dataSource).Find(field, true)
                ?? TypeDescriptor.GetProperties(row).Find(field, true);
            object v = p?.GetValue(row);
            return v is DBNull ? null : v;
        }

        /// <summary>The row whose value field equals the key, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
                return null;
            // without a ValueMember an object row is itself the value: that row, not any that reads the same
            foreach (object row in GetRows())
                if (_valueMember.Length == 0 && !(row is IConvertible) ? Equals(row, keyValue) : FilterCriteria.Compare(GetFieldValue(row, ValueMember), keyValue) == 0)
                    return row;
            return null;
        }

        /// <summary>The shown text of the row whose value field equals the key.</summary>
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetFieldValue(row, DisplayFieldName);
        }

        /// <summary>A field of the row at an index of the data source, or null.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetFieldValue(rows[rowIndex], fieldName) : null;
        }

        /// <summary>The value field of the first row whose shown text is the text, or null.</summary>
        public object GetKeyValueByDisplayText(string displayText)
        {
            foreach (object row in GetRows())
                if (string.Equals(Convert.ToString(GetFieldValue(row, DisplayFieldName)), displayText, StringComparison.CurrentCultureIgnoreCase))
                    return GetFieldValue(row, ValueMember);
            return null;
        }

        /// <summary>The field shown in the edit box: DisplayMember, else the value field.</summary>
        internal string DisplayFieldName => _displayMember.Length > 0 ? _displayMember : _valueMember;

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l)
            {
                _dataSource = l.DataSource;
                _displayMember = l.DisplayMember;
                _valueMember = l.ValueMember;
                ShowHeader = l.ShowHeader;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        /// <summary>Whether the user may resize the drop-down.</summary>
        public bool PopupSizeable { get; set; } = true;
    }
}
