// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A choice of a radio group: the value it stands for and its caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem i in items)
                Add(i);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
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

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        StretchHorizontal,
        StretchVertical,
        Squeeze
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "RadioGroup";

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns { get; set; }

        /// <summary>A radio group with these items: the editor of a grid cell.</summary>
        internal override Control CreateControl()
        {
            var group = new RadioGroup();
            group.Properties.Columns = Columns;
            group.Properties.Items.AddRange(Items.ToArray());
            return group;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public override string EditorTypeName => "PictureEdit";

        public PictureSizeMode SizeMode { get => _sizeMode; set { _sizeMode = value; OnPropertiesChanged(); } }

        public bool ShowMenu { get; set; } = true;

        /// <summary>Whether the picture editor takes the focus (Tab and clicks).</summary>
        public bool AllowFocused { get => _allowFocused; set { _allowFocused = value; OnPropertiesChanged(); } }

        private bool _allowFocused = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "ProgressBarControl";
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;

        internal override Control CreateControl() => new ProgressBarControl();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public override string EditorTypeName => "MarqueeProgressBarControl";

        internal override Control CreateControl() => new MarqueeProgressBarControl();
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A set of radio buttons, one per item; EditValue is the value of the chosen item.</summary>
    public class RadioGroup : Panel
    {
        private object _editValue;
        private bool _syncing;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.PropertiesChanged += (s, e) => Rebuild();
            Properties.Appearance.Changed += (s, e) => ControlAppearance.Apply(this, Properties.Appearance);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BindingFollower.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties { get; }

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => _editValue;
            set
            {
                if (SkipBindingEcho)
                {
                    SkipBindingEcho = false;
                    return;
                }
                if (Equals(_editValue, value))
                    return;
                if (EditValueChanging != null)
                {
                    var args = new ChangingEventArgs(_editValue, value);
                    EditValueChanging(this, args);
                    if (args.Cancel)
                    {
                        ShowValue();
                        return;
                    }
                }
                _editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }

        /// <summary>Shows no value, raising no value change (its bound list was emptied).</summary>
        internal void ShowNoValue()
        {
            _editValue = null;
            ShowValue();
        }

        /// <summary>Set by BindingFollower when a binding writes into the group before it is shown: that one set is skipped.</summary>
        internal bool SkipBindingEcho { get; set; }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(Properties.Items.FirstOrDefault(i => Equals(i.Value, _editValue)));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public event ChangingEventHandler EditValueChanging;

        public event EventHandler EditValueChanged;

        public event EventHandler SelectedIndexChanged
        {
            add => EditValueChanged += value;
            remove => EditValueChanged -= value;
        }

        private void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            int count = Math.Max(1, Properties.Items.Count);
            // Columns 0: the columns follow the size, as many rows of 20 pixels as the height takes
            int fit = Math.Max(1, Math.Min(count, (Height - 4) / 20));
            int columns = Properties.Columns > 0 ? Properties.Columns : (count + fit - 1) / fit;
            int rows = (count + columns - 1) / columns;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = false, Tag = item };
                button.Bounds = new Rectangle(4 + (i % columns) * ((Width - 8) / columns), 2 + (i / columns) * ((Height - 4) / rows), (Width - 8) / columns, Math.Max(20, (Height - 4) / rows));
                button.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                button.CheckedChanged += (s, e) =>
                {
                    if (!_syncing && ((RadioButton)s).Checked)
                        EditValue = item.Value;
                };
                Controls.Add(button);
            }
            ShowValue();
            ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Properties != null && Properties.Items.Count > 0)
                Rebuild();
        }

        private void ShowValue()
        {
            _syncing = true;
            foreach (RadioButton b in Controls.OfType<RadioButton>())
                b.Checked = Equals(((RadioGroupItem)b.Tag).Value, _editValue);
            _syncing = false;
        }
    }

    /// <summary>Shows an image (EditValue: an Image or its bytes) sized by Properties.SizeMode.</summary>
    public class PictureEdit : PictureBox
    {
        private object _editValue;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BindingFollower.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties { get; }

        public object MenuManager { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => _editValue;
            set
            {
                _editValue = value;
                base.Image = value is Image img ? img : value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public new Image Image { get => base.Image; set => EditValue = value; }

        public event EventHandler EditValueChanged;

        private void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze: SizeMode = Image != null && (Image.Width > Width || Image.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            SetStyle(ControlStyles.Selectable, Properties.AllowFocused);
            TabStop = Properties.AllowFocused;
        }
    }

    /// <summary>A Windows Forms list box (with its data source, display and value members).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A Windows Forms checked list box.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        /// <summary>Gives the items added as CheckedListBoxItem the check state they were made with.</summary>
        public void EndInit()
        {
            for (int i = 0; i < Items.Count; i++)
                if (Items[i] is CheckedListBoxItem item)
                    SetItemCheckState(i, item.CheckState);
        }
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Appearance.Changed += (s, e) => ControlAppearance.Apply(this, Appearance);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Unchecks every item.</summary>
        public void UnCheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
                SetItemChecked(i, false);
        }
    }

    /// <summary>A Windows Forms progress bar whose Position is its value.</summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemProgressBar Properties { get; }

        public object MenuManager { get; set; }

        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }

        public object EditValue { get => Position; set => Position = Convert.ToInt32(value ?? 0); }

        private void ApplyProperties()
        {
            Minimum = Properties.Minimum;
            Maximum = Properties.Maximum;
            Step = Properties.Step;
        }
    }

    /// <summary>A progress bar that shows activity without a value.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemMarqueeProgressBar();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemMarqueeProgressBar Properties { get; }

        public object MenuManager { get; set; }

        /// <summary>The title text shown over the bar (kept as the control's text).</summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
    }

    /// <summary>A bar the user drags to resize the control docked beside it (a Windows Forms splitter).</summary>
    public class SplitterControl : Splitter
    {
    }

    /// <summary>A panel that scrolls its contents.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message boxes: the Windows Forms message box.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }
}
