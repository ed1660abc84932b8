// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A place where an item is shown (in a bar, menu, ribbon group …); may start a new group.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>The Id of the linked item.</summary>
        public int ItemId => Item?.Id ?? -1;
    }

    /// <summary>A place where a button item is shown.</summary>
    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup)
        {
        }
    }

    /// <summary>A place where a static (text) item is shown.</summary>
    public class BarStaticItemLink : BarItemLink
    {
        internal BarStaticItemLink(BarItem item, bool beginGroup) : base(item, beginGroup)
        {
        }
    }

    /// <summary>The links of a bar, menu or group; Changed tells the owner to show them again.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler Changed;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item is BarButtonItem ? new BarButtonItemLink(item, beginGroup)
                : item is BarStaticItem ? new BarStaticItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items)
                Add(i);
        }

        protected override void InsertItem(int index, BarItemLink item)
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

    /// <summary>A link as the designer writes it: the item and whether it starts a group.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }
    }

    /// <summary>Adds designer-written links to a link collection.</summary>
    public class LinksInfo
    {
        private readonly BarItemLinkCollection _links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo l in links)
                _links.Add(l.Item, l.BeginGroup);
        }
    }

    /// <summary>Fills Windows Forms tool strips with the items of links.</summary>
    internal static class BarStrips
    {
        public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            while (target.Count > 0)
                target[0].Dispose();
            target.AddRange(Create(links, inMenu).ToArray());
        }

        /// <summary>The tool strip items of the links, with separators where a group begins.</summary>
        public static List<ToolStripItem> Create(BarItemLinkCollection links, bool inMenu)
        {
            var items = new List<ToolStripItem>();
            foreach (BarItemLink link in links)
            {
                if (!link.Visible || link.Item == null)
                    continue;
                if (link.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                if (link.Item is BarButtonGroup group)
                {
                    foreach (BarItemLink inner in group.ItemLinks)
                        items.Add(inner.Item.CreateToolStripItem(inner, inMenu));
                    continue;
                }
                items.Add(link.Item.CreateToolStripItem(link, inMenu));
            }
            return items;
        }
    }
}
