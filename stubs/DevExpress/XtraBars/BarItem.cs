// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    /// <summary>The images of a bar item: small for menus and toolbars, large for ribbons.</summary>
    public class BarItemImageOptions
    {
        private readonly BarItem _owner;
        private Image _image, _largeImage;

        internal BarItemImageOptions(BarItem owner)
        {
            _owner = owner;
        }

        public Image Image { get => _image; set { _image = value; _owner.Refresh(); } }
        public Image LargeImage { get => _largeImage; set { _largeImage = value; _owner.Refresh(); } }
        public Image DisabledImage { get; set; }
        public Image DisabledLargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>
    /// A command of a bar, menu or ribbon. Each place the item is linked to shows a Windows Forms tool strip item
    /// made from it; those follow the item's caption, image, enabled state and visibility, and clicking one raises
    /// ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private readonly List<ToolStripItem> _shown = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        /// <summary>An item with a caption, added to the manager's items.</summary>
        protected BarItem(BarManager manager, string caption) : this()
        {
            Manager = manager;
            _caption = caption ?? string.Empty;
            if (manager != null)
            {
                Id = manager.MaxItemId++;
                manager.Items.Add(this);
            }
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; internal set; }
        public DefaultBoolean AllowHtmlText { get; set; }

        public string Caption { get => _caption; set { _caption = value ?? string.Empty; Refresh(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Refresh(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BarItemImageOptions ImageOptions { get; }

        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public Image GlyphDisabled { get => ImageOptions.DisabledImage; set => ImageOptions.DisabledImage = value; }
        public Image LargeGlyphDisabled { get => ImageOptions.DisabledLargeImage; set => ImageOptions.DisabledLargeImage = value; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item: raises ItemClick on it and on its manager.</summary>
        public void PerformClick() => PerformClick(null);

        internal virtual void PerformClick(BarItemLink link)
        {
            if (!_enabled)
                return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
            Ribbon?.RaiseItemClick(e);
        }

        /// <summary>A tool strip item showing this item in a menu (inMenu) or on a bar.</summary>
        internal ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = CreateStripItem(link, inMenu);
            item.Tag = this;
            _shown.Add(item);
            item.Disposed += (s, e) => _shown.Remove(item);
            UpdateStripItem(item);
            return item;
        }

        protected virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Click += (s, e) => PerformClick(link);
            return item;
        }

        protected virtual void UpdateStripItem(ToolStripItem item)
        {
            item.Text = _caption;
            item.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            item.Enabled = _enabled;
            item.Visible = _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;
            item.ToolTipText = SuperTip?.ToString() ?? Hint;
            item.DisplayStyle = item.Image != null && !(item is ToolStripMenuItem) && _caption.Length == 0 ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }

        /// <summary>Shows the item's current state in every place it is linked to.</summary>
        internal void Refresh()
        {
            foreach (ToolStripItem item in _shown.ToArray())
                UpdateStripItem(item);
        }
    }

    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }

    /// <summary>A button; as a check button (ButtonStyle Check) it toggles Down, with a drop-down it opens its menu.</summary>
    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption) : base(manager, caption)
        {
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => _down; set { _down = value; Refresh(); } }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public int LargeWidth { get; set; }

        internal override void PerformClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = !Down || (!AllowAllUp && GroupIndex != 0);
            base.PerformClick(link);
        }

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (DropDownControl != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => PerformClick(link);
                split.DropDownOpening += (s, e) => DropDownControl.FillDropDown(split.DropDownItems);
                split.DropDownItems.Add(new ToolStripSeparator());
                return split;
            }
            return base.CreateStripItem(link, inMenu);
        }

        protected override void UpdateStripItem(ToolStripItem item)
        {
            base.UpdateStripItem(item);
            if (item is ToolStripButton b)
                b.Checked = _down;
            else if (item is ToolStripMenuItem m)
                m.Checked = _down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    public enum BarCheckStyles
    {
        Standard,
        Radio
    }

    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }

    /// <summary>An item that is checked or not; clicking toggles it and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        [Bindable(true)]
        public bool BindableChecked { get => Checked; set => Checked = value; }

        public BarCheckStyles CheckStyle { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled)
                return;
            Checked = CheckStyle == BarCheckStyles.Radio || !Checked;
            base.PerformClick(link);
        }

        protected override void UpdateStripItem(ToolStripItem item)
        {
            base.UpdateStripItem(item);
            if (item is ToolStripButton b)
                b.Checked = _checked;
            else if (item is ToolStripMenuItem m)
                m.Checked = _checked;
        }
    }

    /// <summary>Text shown on a bar (a status text, for example).</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            label.Click += (s, e) => PerformClick(link);
            return label;
        }

        protected override void UpdateStripItem(ToolStripItem item)
        {
            base.UpdateStripItem(item);
            if (!ItemAppearance.Normal.ForeColor.IsEmpty)
                item.ForeColor = ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.AssignedFont != null)
                item.Font = ItemAppearance.Normal.AssignedFont;
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A caption heading a group of menu items.</summary>
    public class BarHeaderItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }
    }

    /// <summary>An item opening a menu of its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarSubItem(BarManager manager, string caption) : base(manager, caption)
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; }

        /// <summary>The links as the designer lists them.</summary>
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem i in items)
                ItemLinks.Add(i);
        }

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) =>
            {
                BarStrips.Fill(item.DropDownItems, ItemLinks, true);
                PerformClick(link);
            };
            return item;
        }
    }

    /// <summary>A list of strings shown as menu entries.</summary>
    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();

        public int ItemIndex { get; set; } = -1;

        public event EventHandler ListItemClick;

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    item.DropDownItems.Add(Strings[i], null, (s2, e2) =>
                    {
                        ItemIndex = index;
                        ListItemClick?.Invoke(this, EventArgs.Empty);
                    });
                }
            };
            return item;
        }
    }

    /// <summary>A menu listing the manager's bars, each toggling that bar's visibility.</summary>
    public class BarToolbarsListItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                if (Manager == null)
                    return;
                foreach (Bar bar in Manager.Bars)
                {
                    Bar b = bar;
                    var entry = new ToolStripMenuItem(b.Text) { Checked = b.Visible };
                    entry.Click += (s2, e2) => b.Visible = !b.Visible;
                    item.DropDownItems.Add(entry);
                }
            };
            return item;
        }
    }

    /// <summary>Items shown side by side as one group.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void AddItem(BarItem item) => ItemLinks.Add(item);
    }

    /// <summary>An editor on a bar: the editor made from Edit shows and changes EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;
        private readonly List<Control> _editors = new List<Control>();

        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int Width { get => EditWidth; set => EditWidth = value; }

        [Bindable(true)]
        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value))
                    return;
                _editValue = value;
                foreach (Control c in _editors)
                    if (c is XtraEditors.BaseEdit be && !Equals(be.EditValue, value))
                        be.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            Control editor;
            try
            {
                editor = Edit?.CreateEditor();
            }
            catch (InvalidOperationException)
            {
                editor = null;
            }
            if (editor == null)
                editor = new XtraEditors.TextEdit();
            editor.Width = EditWidth;
            if (editor is XtraEditors.BaseEdit be)
            {
                be.EditValue = _editValue;
                be.EditValueChanged += (s, e) => EditValue = be.EditValue;
            }
            _editors.Add(editor);
            // The caption stands left of the editor, as a label; the host takes the size the two need.
            var shown = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            if (Caption.Trim().Length > 0)
                shown.Controls.Add(new Label { Text = Caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = Padding.Empty });
            editor.Margin = Padding.Empty;
            shown.Controls.Add(editor);
            var host = new EditorHost(shown) { Margin = Padding.Empty };
            host.Disposed += (s, e) => _editors.Remove(editor);
            return host;
        }

        /// <summary>Keeps the caption and editor over the whole place the strip gives them (Mono places the
        /// control at the size it had before the strip measured it).</summary>
        private class EditorHost : ToolStripControlHost
        {
            public EditorHost(Control control) : base(control)
            {
            }

            protected override void OnBoundsChanged()
            {
                base.OnBoundsChanged();
                Control.Bounds = Bounds;
            }
        }

        protected override void UpdateStripItem(ToolStripItem item)
        {
            item.Enabled = Enabled;
            item.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            item.ToolTipText = string.IsNullOrEmpty(Caption) ? Hint : Caption;
        }
    }

    public enum BarItemEventFireMode
    {
        Default,
        Immediate,
        Postponed
    }
}
