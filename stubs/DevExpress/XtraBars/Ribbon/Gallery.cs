// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None,
        SingleCheck,
        SingleRadio,
        Multiple,
        SingleCheckInGroup,
        SingleRadioInGroup
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars.Ribbon.Gallery;

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public BaseGallery Gallery { get; }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemEventHandler(object sender, GalleryItemEventArgs e);

    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public BaseGallery Gallery { get; }

        public GalleryItem Item { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    /// <summary>Gives the gallery about to drop down, so handlers can wire its items.</summary>
    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(BaseGallery popupGallery)
        {
            PopupGallery = popupGallery;
        }

        public BaseGallery PopupGallery { get; }
    }

    /// <summary>An image with a caption and description in a gallery; it may be checked.</summary>
    public class GalleryItem
    {
        private bool _checked;

        public GalleryItem()
        {
        }

        public GalleryItem(Image image, string caption, string description)
        {
            Image = image;
            Caption = caption;
            Description = description;
        }

        /// <summary>An item showing an image, with another image for when the mouse is over it.</summary>
        public GalleryItem(Image image, Image hoverImage)
        {
            Image = image;
            HoverImage = hoverImage;
        }

        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public string Caption { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public GalleryItemGroup GalleryGroup { get; internal set; }

        public bool Checked
        {
            get => _checked;
            set
            {
                _checked = value;
                GalleryGroup?.Gallery?.OnItemsChanged();
            }
        }

        public event GalleryItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BaseGallery gallery) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(gallery, this));

        /// <summary>A copy with the same look and values, without the click handlers.</summary>
        internal GalleryItem Copy() => new GalleryItem(Image, Caption, Description) { Hint = Hint, Tag = Tag, Value = Value, Visible = Visible, SuperTip = SuperTip };
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup _group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            _group = group;
        }

        public void AddRange(GalleryItem[] items)
        {
            foreach (GalleryItem i in items)
                Add(i);
        }

        protected override void InsertItem(int index, GalleryItem item)
        {
            item.GalleryGroup = _group;
            base.InsertItem(index, item);
            _group.Gallery?.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _group.Gallery?.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _group.Gallery?.OnItemsChanged();
        }
    }

    public class GalleryItemGroup
    {
        private string _caption = string.Empty;

        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        public BaseGallery Gallery { get; internal set; }
        public string Caption { get => _caption; set { _caption = value ?? string.Empty; Gallery?.OnItemsChanged(); } }
        public GalleryItemCollection Items { get; }
        public bool Visible { get; set; } = true;
        public Size CaptionControlSize { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly BaseGallery _gallery;

        internal GalleryItemGroupCollection(BaseGallery gallery)
        {
            _gallery = gallery;
        }

        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup g in groups)
                Add(g);
        }

        /// <summary>The groups that are shown.</summary>
        public List<GalleryItemGroup> VisibleGroups => this.Where(g => g.Visible).ToList();

        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            item.Gallery = _gallery;
            base.InsertItem(index, item);
            _gallery.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _gallery.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _gallery.OnItemsChanged();
        }
    }

    /// <summary>Groups of items shown as image tiles; clicks, double clicks and right clicks raise events, and items may be checked.</summary>
    public class BaseGallery
    {
        public BaseGallery()
        {
            Groups = new GalleryItemGroupCollection(this);
        }

        public GalleryItemGroupCollection Groups { get; }
        public Size ImageSize { get; set; } = new Size(32, 32);
        public ImageLayoutMode ItemImageLayout { get; set; }
        public bool ShowItemText { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowMarqueeSelection { get; set; }
        public bool ClearSelectionOnClickEmptySpace { get; set; }
        public bool FixedHoverImageSize { get; set; } = true;
        public ItemCheckMode ItemCheckMode { get; set; }
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public object Images { get; set; }

        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemClickEventHandler ItemRightClick;
        public event GalleryItemEventHandler GalleryItemHover;
        public event GalleryItemEventHandler GalleryItemLeave;

        /// <summary>Raised when items or groups change, so the owner can show them again.</summary>
        internal event EventHandler ItemsChanged;

        internal void OnItemsChanged() => ItemsChanged?.Invoke(this, EventArgs.Empty);

        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();

        public void SetItemCheck(GalleryItem item, bool isChecked)
        {
            if (isChecked && (ItemCheckMode == ItemCheckMode.SingleCheck || ItemCheckMode == ItemCheckMode.SingleRadio))
                foreach (GalleryItem other in Groups.SelectMany(g => g.Items))
                    if (other != item)
                        other.Checked = false;
            item.Checked = isChecked;
        }

        public void RefreshGallery() => OnItemsChanged();

        internal void Click(GalleryItem item)
        {
            if (ItemCheckMode != ItemCheckMode.None)
                SetItemCheck(item, ItemCheckMode == ItemCheckMode.SingleRadio || !item.Checked);
            item.RaiseItemClick(this);
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }

        internal void DoubleClick(GalleryItem item) => ItemDoubleClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));

        internal void RightClick(GalleryItem item) => ItemRightClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));

        internal void Hover(GalleryItem item, bool enter)
        {
            if (enter)
                GalleryItemHover?.Invoke(this, new GalleryItemEventArgs(this, item));
            else
                GalleryItemLeave?.Invoke(this, new GalleryItemEventArgs(this, item));
        }
    }

    public class GalleryControlGallery : BaseGallery
    {
    }

    public class InRibbonGallery : BaseGallery
    {
    }

    /// <summary>The scrolling area of a gallery control.</summary>
    public class GalleryControlClient : Panel
    {
        public GalleryControl GalleryControl { get; set; }
    }

    /// <summary>A control showing a gallery: a scrolling flow of group captions and item tiles.</summary>
    public class GalleryControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private bool _dirty;

        public GalleryControl()
        {
            Controls.Add(_flow);
            Gallery = new GalleryControlGallery();
            Gallery.ItemsChanged += (s, e) => ScheduleBuild();
        }

        public GalleryControlGallery Gallery { get; }

        public int DesignGalleryGroupIndex { get; set; }

        public int DesignGalleryItemIndex { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit() => ScheduleBuild();

        private void ScheduleBuild()
        {
            if (_dirty)
                return;
            _dirty = true;
            if (IsHandleCreated)
                BeginInvoke((Action)Build);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_dirty)
                BeginInvoke((Action)Build);
        }

        private void Build()
        {
            _dirty = false;
            _flow.SuspendLayout();
            while (_flow.Controls.Count > 0)
                _flow.Controls[0].Dispose();
            foreach (GalleryItemGroup group in Gallery.Groups.VisibleGroups)
            {
                var caption = new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
                _flow.Controls.Add(caption);
                _flow.SetFlowBreak(caption, true);
                GalleryItem last = null;
                foreach (GalleryItem item in group.Items.Where(i => i.Visible))
                {
                    _flow.Controls.Add(CreateTile(item));
                    last = item;
                }
                if (_flow.Controls.Count > 0)
                    _flow.SetFlowBreak(_flow.Controls[_flow.Controls.Count - 1], true);
            }
            _flow.ResumeLayout();
        }

        private Control CreateTile(GalleryItem item)
        {
            Size image = Gallery.ImageSize;
            var tile = new CheckBox
            {
                Appearance = Appearance.Button,
                Checked = item.Checked,
                AutoCheck = false,
                Image = item.Image == null ? null : new Bitmap(item.Image, image),
                Text = Gallery.ShowItemText ? item.Caption : string.Empty,
                TextImageRelation = TextImageRelation.ImageAboveText,
                Size = new Size(image.Width + 10, image.Height + (Gallery.ShowItemText ? 30 : 10)),
                Tag = item
            };
            new ToolTip().SetToolTip(tile, item.SuperTip?.ToString() ?? item.Hint ?? item.Description);
            tile.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                    Gallery.Click(item);
                else if (e.Button == MouseButtons.Right)
                    Gallery.RightClick(item);
            };
            // Raised once the tile has handled the click: a handler may rebuild the gallery and dispose the tile.
            tile.DoubleClick += (s, e) => BeginInvoke((Action)(() => Gallery.DoubleClick(item)));
            tile.MouseEnter += (s, e) => Gallery.Hover(item, true);
            tile.MouseLeave += (s, e) => Gallery.Hover(item, false);
            return tile;
        }
    }
}

namespace DevExpress.XtraBars
{
    using System.Linq;
    using DevExpress.XtraBars.Ribbon;

    /// <summary>A gallery item on a ribbon: its items drop down as a menu of images.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        /// <summary>Raised when the drop-down gallery is made, before it shows.</summary>
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;

        protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var button = new ToolStripDropDownButton();
            button.DropDownItems.Add(new ToolStripSeparator());
            button.DropDownOpening += (s, e) =>
            {
                var popup = new InRibbonGallery { ImageSize = Gallery.ImageSize, ShowItemText = Gallery.ShowItemText };
                foreach (GalleryItemGroup g in Gallery.Groups)
                {
                    var copy = new GalleryItemGroup { Caption = g.Caption, Visible = g.Visible };
                    foreach (GalleryItem i in g.Items)
                        copy.Items.Add(i.Copy());
                    popup.Groups.Add(copy);
                }
                GalleryInitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(popup));
                button.DropDownItems.Clear();
                foreach (GalleryItemGroup g in popup.Groups.VisibleGroups)
                    foreach (GalleryItem i in g.Items.Where(x => x.Visible))
                    {
                        GalleryItem item = i;
                        var entry = new ToolStripMenuItem(item.Caption, item.Image) { ToolTipText = item.SuperTip?.ToString() };
                        entry.Click += (s2, e2) => popup.Click(item);
                        button.DropDownItems.Add(entry);
                    }
            };
            return button;
        }
    }
}
