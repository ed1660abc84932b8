// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    [Flags]
    public enum BarCanDockStyle
    {
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }

    /// <summary>
    /// The bars (toolbars, main menu, status bar) and items of a form. When initialised, each bar is shown as a
    /// Windows Forms tool strip in the dock control on its side (or on the form).
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int _initCount;
        private Control _form;

        public BarManager()
        {
            Bars = new Bars(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Bars Bars { get; }

        public BarManagerItems Items { get; } = new BarManagerItems();

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();

        public Control Form { get => _form; set { _form = value; Build(); } }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                Build();
        }

        public void BeginUpdate() => BeginInit();

        public void EndUpdate() => EndInit();

        /// <summary>Shows every bar again.</summary>
        internal void Build()
        {
            if (_initCount > 0 || _form == null)
                return;
            foreach (BarItem item in Items)
                item.Manager = this;
            foreach (Bar bar in Bars)
                bar.Build();
        }

        /// <summary>Where a bar docked on a side goes: the dock control of that side, else the form.</summary>
        internal Control HostFor(BarDockStyle style)
        {
            DockStyle side = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (BarDockControl dc in DockControls)
                if (dc.Dock == side)
                    return dc;
            return _form;
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items)
                Add(i);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar b in bars)
                Add(b);
        }

        public Bar this[string barName]
        {
            get
            {
                foreach (Bar b in this)
                    if (b.BarName == barName)
                        return b;
                return null;
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
    }

    /// <summary>A toolbar, main menu or status bar of a BarManager, shown as a tool strip.</summary>
    public class Bar
    {
        private ToolStrip _strip;
        private bool _visible = true;
        private string _text = string.Empty;

        public Bar()
        {
            ItemLinks.Changed += (s, e) => Build();
        }

        public Bar(BarManager manager, string name)
            : this()
        {
            Manager = manager;
            BarName = name;
            Text = name;
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get => _text; set { _text = value ?? string.Empty; if (_strip != null) _strip.Text = _text; } }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (_strip != null)
                    _strip.Visible = value;
            }
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);

        internal void Build()
        {
            Control host = Manager?.HostFor(DockStyle);
            if (host == null || (Manager?.Form == null))
                return;
            if (_strip == null)
            {
                _strip = this == Manager.MainMenu ? new MenuStrip()
                    : this == Manager.StatusBar ? new StatusStrip()
                    : new ToolStrip();
                _strip.Text = _text;
                _strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : System.Windows.Forms.DockStyle.Top;
                _strip.Visible = _visible;
                host.Controls.Add(_strip);
            }
            BarStrips.Fill(_strip.Items, ItemLinks, _strip is MenuStrip);
            foreach (BarItemLink link in ItemLinks)
                if (link.Item != null)
                    link.Item.Manager = link.Item.Manager ?? Manager;
        }
    }

    /// <summary>A strip along a side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of item links, shown with ShowPopup.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        public event CancelEventHandler BeforePopup;

        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);

        internal void FillDropDown(ToolStripItemCollection items) => BarStrips.Fill(items, ItemLinks, true);

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel)
                return;
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                _menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            FillDropDown(_menu.Items);
            _menu.Show(point);
        }

        public void HidePopup() => _menu?.Close();

        public bool Visible => _menu != null && _menu.Visible;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _menu?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel of controls shown as a drop-down with ShowPopup.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        private ToolStripDropDown _dropDown;

        public PopupControlContainer()
        {
        }

        public PopupControlContainer(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }

        private XtraEditors.Controls.BorderStyles _borderStyle;

        /// <summary>The container's border; drawn as the nearest Windows Forms border.</summary>
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                base.BorderStyle = XtraEditors.Controls.BorderStylesConvert.ToWinForms(value, System.Windows.Forms.BorderStyle.FixedSingle);
            }
        }

        public void ShowPopup(Point point)
        {
            if (_dropDown == null)
            {
                _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                _dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty });
            }
            Visible = true;
            _dropDown.Show(point);
        }

        public void HidePopup() => _dropDown?.Close();
    }
}
