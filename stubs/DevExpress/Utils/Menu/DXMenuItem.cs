// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>An entry of a context menu; clicking it raises Click.</summary>
    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            if (click != null)
                Click += click;
        }

        public DXMenuItem(string caption, EventHandler click, Image image)
            : this(caption, click)
        {
            Image = image;
        }

        public string Caption { get; set; } = string.Empty;
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        public event EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>The Windows Forms menu entry for this item.</summary>
        internal virtual ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            item.Click += (s, e) => RaiseClick();
            return item;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    /// <summary>A menu entry holding other entries.</summary>
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateStripItem();
            AddItems(item.DropDownItems);
            return item;
        }

        internal void AddItems(ToolStripItemCollection target)
        {
            foreach (DXMenuItem i in Items)
            {
                if (i.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(i.CreateStripItem());
            }
        }

        /// <summary>Shows the entries as a context menu at a point of a control; false when there are none.</summary>
        internal bool ShowAt(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            AddItems(menu.Items);
            if (menu.Items.Count > 0)
                menu.Show(control, point);
            return menu.Items.Count > 0;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
    }
}
