// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;
        private bool _wordWrap = true;

        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get => _scrollBars; set { _scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => _wordWrap; set { _wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }

    /// <summary>Settings of a spin editor: the range and step of its number.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = MaskType.Numeric;
            Mask.EditMask = "N00";
        }

        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }

        /// <summary>Raised before the value steps up or down; Handled keeps it.</summary>
        public event SpinEventHandler Spin;

        internal bool RaiseSpin(object editor, bool up)
        {
            var e = new SpinEventArgs(up);
            Spin?.Invoke(editor, e);
            return !e.Handled;
        }
    }

    /// <summary>Settings of a date editor: the calendar's options and the date range.</summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
            Mask.UseMaskAsDisplayFormat = true;
        }

        public override string EditorTypeName => "DateEdit";
        public RepositoryItemDateEditCalendarProperties CalendarTimeProperties { get; } = new RepositoryItemDateEditCalendarProperties();
        public RepositoryItemDateEditCalendarProperties VistaTimeProperties { get; } = new RepositoryItemDateEditCalendarProperties();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
    }

    public class RepositoryItemDateEditCalendarProperties : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
        public bool CloseUpKey { get; set; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object i in items)
                Add(i);
        }

        public void AddRange(System.Collections.ICollection items)
        {
            foreach (object i in items)
                Add(i);
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Settings of a combo box: the items offered.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }

        /// <summary>Copies the settings with the items (a grid cell's editor lists its column's items).</summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox combo && combo != this)
            {
                Items.Clear();
                Items.AddRange(combo.Items);
            }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }

        /// <summary>The item holding the value, or null.</summary>
        public ImageComboBoxItem GetItem(object value) => Items.OfType<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value) || (i.Value != null && value != null && Data.FilterCriteria.Compare(i.Value, value) == 0));
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";
        public Color[] CustomColors { get; set; } = new Color[0];
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; } = true;

        public event CancelEventHandler QueryPopUp;

        public event CancelEventHandler QueryCloseUp;

        internal bool RaiseQueryPopUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            return !e.Cancel;
        }

        /// <summary>Asks the handlers whether the popup may close; false when one cancels.</summary>
        internal bool RaiseQueryCloseUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryCloseUp?.Invoke(sender, e);
            return !e.Cancel;
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";
        public ProcessWindowStyle BrowserWindowStyle { get; set; }
        public bool SingleClick { get; set; }
        public KeyShortcut StartKey { get; set; } = new KeyShortcut(Keys.Control | Keys.Enter);
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item of an image combo box: its text, value and image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public ImageComboBoxItem(string description, object value)
            : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(object value)
            : this(Convert.ToString(value), value, -1)
        {
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString() => Description;
    }

    public enum SpinStyles
    {
        Vertical,
        Horizontal
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }

        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            Size = new Size(100, 96);
        }

        public override string EditorTypeName => "MemoEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemMemoEdit();

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
            AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A number editor: Up/Down keys and its ▲▼ buttons step the value by Increment within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
        }

        public override string EditorTypeName => "SpinEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemSpinEdit();

        protected override IList<EditorButton> ShownButtons => new[] { new EditorButton { Caption = "▲", Tag = 1 }, new EditorButton { Caption = "▼", Tag = -1 } };

        /// <summary>The value as a number within the range.</summary>
        public decimal Value
        {
            get
            {
                object v = EditValue;
                return v == null || v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            }
            set => EditValue = Clamp(value);
        }

        private decimal Clamp(decimal v)
        {
            if (Properties.MinValue != 0 || Properties.MaxValue != 0)
                v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return Properties.IsFloatValue ? v : Math.Round(v);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == null || value is DBNull ? value : (object)Clamp(Convert.ToDecimal(value, CultureInfo.CurrentCulture));
        }

        /// <summary>Raised before the value steps up or down; Handled keeps it.</summary>
        public event SpinEventHandler Spin;

        private bool RaiseSpin(bool up)
        {
            var e = new SpinEventArgs(up);
            Spin?.Invoke(this, e);
            return !e.Handled && Properties.RaiseSpin(this, up);
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Tag is int step && !Properties.ReadOnly)
            {
                if (RaiseSpin(step > 0))
                    Value += step * Properties.Increment;
            }
            else
                base.OnClickButton(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                if (RaiseSpin(e.KeyCode == Keys.Up))
                    Value += (e.KeyCode == Keys.Up ? 1 : -1) * Properties.Increment;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A date editor: typed in its date mask or picked from a calendar drop-down; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "DateEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemDateEdit();

        /// <summary>The date, or DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : System.DateTime.MinValue;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s)
                    value = System.DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) ? (object)d : null;
                else if (value is DateTime d && d == Properties.NullDate && d == System.DateTime.MinValue)
                    value = null;
                base.EditValue = value;
            }
        }

        /// <summary>Typed text that is not yet a whole date leaves the date as it was (a date mask always holds a date);
        /// empty text is no date.</summary>
        protected override object ParseText(string text) => base.ParseText(text) ?? (string.IsNullOrEmpty(text) ? null : EditValue);

        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d && Properties.DisplayFormat.FormatString.Length > 0 && !Properties.Mask.UseMaskAsDisplayFormat)
                return d.ToString(Properties.DisplayFormat.FormatString, CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }

        protected override Control CreatePopupControl()
        {
            if (Properties.ShowDropDown == ShowDropDown.Never)
                return null;
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d)
                calendar.SetDate(d);
            calendar.DateSelected += (s, e) =>
            {
                ClosePopup();
                DateTime chosen = e.Start.Date;
                if (EditValue is DateTime old)
                    chosen = chosen.Add(old.TimeOfDay);
                EditValue = chosen;
            };
            calendar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    ClosePopup();
            };
            return calendar;
        }
    }

    /// <summary>A text editor with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "ComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemComboBox();

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null;
        }

        public object SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                return i >= 0 ? Properties.Items[i] : null;
            }
            set => EditValue = value == null ? null : ItemValue(value);
        }

        /// <summary>The value an item stands for.</summary>
        protected virtual object ItemValue(object item) => item;

        /// <summary>The text an item shows.</summary>
        protected virtual string ItemText(object item) => Convert.ToString(item);

        protected int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object v = ItemValue(Properties.Items[i]);
                if (Equals(v, value) || (v is string && value != null && ItemText(Properties.Items[i]) == Convert.ToString(value)))
                    return i;
            }
            return -1;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && Properties.Items.Count > 0 && !Properties.ReadOnly)
            {
                int i = SelectedIndex;
                SelectedIndex = e.KeyCode == Keys.Down ? Math.Min(Properties.Items.Count - 1, i + 1) : Math.Max(0, i - 1);
                e.Handled = true;
            }
        }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, Width = Width };
            foreach (object item in Properties.Items)
                list.Items.Add(ItemText(item));
            list.Height = list.ItemHeight * Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count)) + 4;
            list.SelectedIndex = SelectedIndex;
            void Choose()
            {
                int i = list.SelectedIndex;
                ClosePopup();
                if (i >= 0)
                    SelectedIndex = i;
            }
            list.Click += (s, e) => Choose();
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) Choose();
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return list;
        }
    }

    /// <summary>A combo box of items with a description shown and a value kept.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public override string EditorTypeName => "ImageComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemImageComboBox();

        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;

        protected override string ItemText(object item) => item is ImageComboBoxItem i ? i.Description : Convert.ToString(item);

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ReadOnly = true;
        }

        protected override string GetEditText(object value) => GetDisplayText(value);

        protected override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = Properties.GetItem(value);
            return item != null ? item.Description : (value == null ? Properties.NullText ?? string.Empty : Convert.ToString(value));
        }

        protected override object ParseText(string text) => Properties.Items.OfType<ImageComboBoxItem>().FirstOrDefault(i => i.Description == text)?.Value;
    }

    /// <summary>A colour editor: the colour's name shown, a colour dialog as its drop-down.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "ColorEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemColorEdit();

        public Color Color
        {
            get
            {
                object v = EditValue;
                return v is Color c ? c : v is int argb ? Color.FromArgb(argb) : Color.Empty;
            }
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ReadOnly = true;
        }

        protected override string GetEditText(object value) => GetDisplayText(value);

        protected override string GetDisplayText(object value)
        {
            Color c = value is Color col ? col : value is int argb ? Color.FromArgb(argb) : Color.Empty;
            return c.IsEmpty ? string.Empty : c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}";
        }

        protected override void UpdateText()
        {
            base.UpdateText();
            Color c = Color;
            BackColor = c.IsEmpty ? SystemColors.Window : c;
            ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? Color.Black : Color.White;
        }

        protected override Control CreatePopupControl()
        {
            if (!Properties.RaiseQueryPopUp(this))
                return null;
            using (var dlg = new ColorDialog { Color = Color, FullOpen = true, CustomColors = Properties.CustomColors.Select(c => c.R | (c.G << 8) | (c.B << 16)).ToArray() })
            {
                bool ok = dlg.ShowDialog(FindForm()) == DialogResult.OK;
                // the palette the user edited in the dialog becomes the editor's custom colours
                Properties.CustomColors = (dlg.CustomColors ?? new int[0]).Select(c => Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF)).ToArray();
                if (Properties.RaiseQueryCloseUp(this) && ok)
                    Color = dlg.Color;
            }
            return null;
        }
    }

    /// <summary>A text editor holding a link; Ctrl+Enter or a click on the text opens it (OpenLink may handle it first).</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        public override string EditorTypeName => "HyperLinkEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemHyperLinkEdit();

        public event OpenLinkEventHandler OpenLink;

        /// <summary>Opens the link: OpenLink handlers first, then the system's handler for it.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            string target = Convert.ToString(e.EditValue);
            if (!e.Handled && !string.IsNullOrWhiteSpace(target))
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true, WindowStyle = Properties.BrowserWindowStyle });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Properties.StartKey != null && Properties.StartKey.Key != Keys.None && e.KeyData == Properties.StartKey.Key)
            {
                ShowBrowser();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowBrowser();
        }
    }
}
