// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }

    public enum ShowPageHeadersMode
    {
        Default,
        Show,
        Hide,
        ShowOnMultiplePages
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    /// <summary>A form with a ribbon and ribbon status bar.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>Whether the form draws glass frames (kept; Windows Forms draws its own frame).</summary>
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    /// <summary>The quick-access toolbar of a ribbon.</summary>
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(RibbonControl ribbon)
        {
            ItemLinks.Changed += (s, e) => ribbon.Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// A ribbon: a row of page tabs and, under it, the items of the selected page's groups as a tool strip (groups
    /// apart by separators). Clicking an item raises its ItemClick.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip _pagesStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip _itemsStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(24, 24) };
        private RibbonPage _selectedPage;
        private int _initCount;
        private ShowPageHeadersMode _showPageHeadersMode;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(_itemsStrip);
            Controls.Add(_pagesStrip);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never };
            SearchEditItem = new BarEditItem { Name = "SearchEditItem", Visibility = BarItemVisibility.Never };
        }

        public BarManagerItems Items { get; } = new BarManagerItems();

        public RibbonPageCollection Pages { get; }

        public RibbonQuickAccessToolbar Toolbar { get; }

        public BarButtonItem ExpandCollapseItem { get; }

        public BarEditItem SearchEditItem { get; }

        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();

        public RibbonStatusBar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public Image ApplicationIcon { get; set; }

        public RibbonApplicationButtonImageOptions ApplicationButtonImageOptions { get; } = new RibbonApplicationButtonImageOptions();

        /// <summary>What the application button opens: a PopupMenu or a BackstageViewControl.</summary>
        public object ApplicationButtonDropDownControl { get; set; }

        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public ShowPageHeadersMode ShowPageHeadersMode { get => _showPageHeadersMode; set { _showPageHeadersMode = value; Rebuild(); } }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public RibbonPage SelectedPage
        {
            get => _selectedPage;
            set
            {
                _selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                Rebuild();
        }

        /// <summary>Shows the pages and the selected page's items again.</summary>
        internal void Rebuild()
        {
            if (_initCount > 0)
                return;
            var visible = Pages.Where(p => p.Visible).ToList();
            if (_selectedPage == null || !visible.Contains(_selectedPage))
                _selectedPage = visible.FirstOrDefault();

            while (_pagesStrip.Items.Count > 0)
                _pagesStrip.Items[0].Dispose();
            if (ShowApplicationButton != DefaultBoolean.False && ApplicationButtonDropDownControl != null)
            {
                var app = new ToolStripButton("File");
                app.Click += (s, e) => ShowApplicationMenu(app);
                _pagesStrip.Items.Add(app);
            }
            bool headers = _showPageHeadersMode != ShowPageHeadersMode.Hide
                && !(_showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages && visible.Count < 2);
            if (headers)
                foreach (RibbonPage page in visible)
                {
                    RibbonPage p = page;
                    var tab = new ToolStripButton(p.Text) { Checked = p == _selectedPage, Tag = p };
                    tab.Click += (s, e) => SelectedPage = p;
                    _pagesStrip.Items.Add(tab);
                }
            if (ToolbarLocation != RibbonQuickAccessToolbarLocation.Hidden)
            {
                foreach (ToolStripItem i in BarStrips.Create(Toolbar.ItemLinks, false))
                {
                    i.Alignment = ToolStripItemAlignment.Right;
                    _pagesStrip.Items.Add(i);
                }
            }
            _pagesStrip.Visible = _pagesStrip.Items.Count > 0;

            while (_itemsStrip.Items.Count > 0)
                _itemsStrip.Items[0].Dispose();
            if (_selectedPage != null)
                foreach (RibbonPageGroup group in _selectedPage.Groups)
                {
                    if (!group.Visible)
                        continue;
                    if (_itemsStrip.Items.Count > 0)
                        _itemsStrip.Items.Add(new ToolStripSeparator());
                    foreach (ToolStripItem i in BarStrips.Create(group.ItemLinks, false))
                    {
                        if (i.Tag is BarItem bi)
                            bi.Ribbon = this;
                        if (i is ToolStripButton || i is ToolStripDropDownButton || i is ToolStripSplitButton)
                            i.TextImageRelation = TextImageRelation.ImageAboveText;
                        _itemsStrip.Items.Add(i);
                    }
                }
        }

        private void ShowApplicationMenu(ToolStripItem button)
        {
            Point at = _pagesStrip.PointToScreen(new Point(button.Bounds.Left, button.Bounds.Bottom));
            if (ApplicationButtonDropDownControl is PopupMenu menu)
                menu.ShowPopup(at);
            else if (ApplicationButtonDropDownControl is BackstageViewControl backstage)
                backstage.ShowBackstage();
        }
    }

    public class RibbonApplicationButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl _ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage p in pages)
                Add(p);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = _ribbon;
            base.InsertItem(index, item);
            _ribbon.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _ribbon.Rebuild();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _ribbon.Rebuild();
        }
    }

    /// <summary>A page of a ribbon: a caption and groups of items.</summary>
    public class RibbonPage : Component
    {
        private bool _visible = true;
        private string _text = string.Empty;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text)
            : this()
        {
            _text = text;
        }

        public RibbonControl Ribbon { get; internal set; }
        public string Name { get; set; }
        public string Text { get => _text; set { _text = value ?? string.Empty; Ribbon?.Rebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public Collection<ReduceOperation> ReduceOperations { get; } = new Collection<ReduceOperation>();
    }

    public class RibbonPageImageOptions
    {
        public Image Image { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage _page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup g in groups)
                Add(g);
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = _page;
            base.InsertItem(index, item);
            _page.Ribbon?.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _page.Ribbon?.Rebuild();
        }
    }

    /// <summary>A group of item links on a ribbon page.</summary>
    public class RibbonPageGroup : Component
    {
        private bool _visible = true;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild();
        }

        public RibbonPageGroup(string text)
            : this()
        {
            Text = text;
        }

        public RibbonPage Page { get; internal set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Page?.Ribbon?.Rebuild(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The status bar under a ribbon form: a Windows Forms status strip of item links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Changed += (s, e) => BarStrips.Fill(Items, ItemLinks, false);
        }

        public RibbonControl Ribbon { get; set; }

        public new BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public enum ReduceOperationType
    {
        LargeButtons,
        SmallButtonsWithText,
        ButtonGroups,
        Gallery,
        CollapseGroup
    }

    public enum ReduceOperationBehavior
    {
        Default,
        Single,
        UntilAvailable
    }

    /// <summary>How a page shrinks when narrow (kept as a setting; the stand-in does not shrink pages).</summary>
    public class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public string GroupName { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }
}
