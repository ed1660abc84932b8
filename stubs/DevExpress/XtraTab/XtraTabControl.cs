// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum TabOrientation
    {
        Default,
        Horizontal,
        Vertical
    }

    public enum TabButtonShowMode
    {
        Default,
        Always,
        WhenNeeded,
        Never
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    /// <summary>
    /// A Windows Forms tab control of XtraTabPages. Hidden pages (PageVisible false) are taken out of the tabs and
    /// put back in their place; the tab headers themselves can be hidden (ShowTabHeader).
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _previous;
        private DefaultBoolean _showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation _headerLocation;
        private bool _changing;

        /// <summary>All pages in order, shown or hidden.</summary>
        internal List<XtraTabPage> AllPages { get; } = new List<XtraTabPage>();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public TabOrientation HeaderOrientation { get; set; }

        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public int TabPageWidth { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get => _headerLocation;
            set
            {
                _headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get => _showTabHeader;
            set
            {
                _showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        private XtraTabPageCollection _pages;

        /// <summary>All pages of the control in order, shown or hidden.</summary>
        public new XtraTabPageCollection TabPages => _pages ?? (_pages = new XtraTabPageCollection(this));

        internal TabPageCollection ShownPages => base.TabPages;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public event TabPageChangingEventHandler SelectedPageChanging;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page && !AllPages.Contains(page))
            {
                AllPages.Add(page);
                page.Owner = this;
            }
            if (_previous == null)
                _previous = SelectedTab as XtraTabPage;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (_changing || SelectedPageChanging == null)
                return;
            var args = new TabPageChangingEventArgs(_previous, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTab as XtraTabPage;
            if (page == _previous)
                return;
            XtraTabPage previous = _previous;
            _previous = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
        }

        /// <summary>Shows or hides a page in its place among the pages.</summary>
        internal void SetPageShown(XtraTabPage page, bool shown)
        {
            _changing = true;
            try
            {
                if (!shown && base.TabPages.Contains(page))
                    base.TabPages.Remove(page);
                else if (shown && !base.TabPages.Contains(page))
                {
                    int index = AllPages.Where(p => p.PageVisible && base.TabPages.Contains(p)).Count(p => AllPages.IndexOf(p) < AllPages.IndexOf(page));
                    base.TabPages.Insert(index, page);
                }
            }
            finally
            {
                _changing = false;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The pages of an XtraTabControl, hidden ones too; adding a page shows it as a tab.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public int Count => _owner.AllPages.Count;

        public XtraTabPage this[int index] => _owner.AllPages[index];

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        /// <summary>Adds a page at the end; a page hidden before (PageVisible false) joins without a tab.</summary>
        public void Add(XtraTabPage page)
        {
            _owner.ShownPages.Add(page);
            if (!page.PageVisible)
                _owner.SetPageShown(page, false);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage p in pages)
                Add(p);
        }

        public void Insert(int index, XtraTabPage page)
        {
            _owner.AllPages.Insert(Math.Min(index, _owner.AllPages.Count), page);
            page.Owner = _owner;
            _owner.SetPageShown(page, page.PageVisible);
        }

        public bool Contains(XtraTabPage page) => _owner.AllPages.Contains(page);

        public int IndexOf(XtraTabPage page) => _owner.AllPages.IndexOf(page);

        public void Remove(XtraTabPage page)
        {
            _owner.AllPages.Remove(page);
            _owner.ShownPages.Remove(page);
        }

        public void Clear()
        {
            _owner.AllPages.Clear();
            _owner.ShownPages.Clear();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => _owner.AllPages.ToList().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private bool _pageEnabled = true;

        public XtraTabPage()
        {
            Appearance.PageClient.Changed += (s, e) =>
            {
                if (!Appearance.PageClient.BackColor.IsEmpty)
                    BackColor = Appearance.PageClient.BackColor;
            };
        }

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get => _pageVisible;
            set
            {
                _pageVisible = value;
                (Owner ?? Parent as XtraTabControl)?.SetPageShown(this, value);
            }
        }

        public bool PageEnabled
        {
            get => _pageEnabled;
            set
            {
                _pageEnabled = value;
                Enabled = value;
            }
        }

        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }

        public bool FireScrollEventOnMouseWheel { get; set; }

        public PageAppearance Appearance { get; } = new PageAppearance();

        public TabPageImageOptions ImageOptions { get; } = new TabPageImageOptions();

        /// <summary>The image of the page's tab; shown through the tab control's image list.</summary>
        public Image Image
        {
            get => ImageOptions.Image;
            set
            {
                ImageOptions.Image = value;
                ShowImage();
            }
        }

        internal void ShowImage()
        {
            if (!(Parent is TabControl tabs) || ImageOptions.Image == null)
                return;
            if (tabs.ImageList == null)
                tabs.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            tabs.ImageList.Images.Add(ImageOptions.Image);
            ImageIndex = tabs.ImageList.Images.Count - 1;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ShowImage();
        }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageImageOptions
    {
        public Image Image { get; set; }
    }
}
