// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType
    {
        Horizontal,
        Vertical
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout: a place (Location, Size) in its layout and an optional caption.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = string.Empty;
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A control placed by its layout, with its caption at the left when shown.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        /// <summary>The control the item places; set on an item of a shown layout, it joins the layout and sizes the item.</summary>
        public Control Control
        {
            get => _control;
            set
            {
                _control = value;
                if (value == null || Group?.Owner == null)
                    return;
                Size = new Size(Math.Max(value.Width + 100, 150), Math.Max(value.Height + 4, 24));
                Group.Owner.AttachControl(value);
            }
        }

        /// <summary>How the item's size is limited (kept).</summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }

        internal LayoutControlGroup Group { get; set; }
    }

    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem i in items)
                Add(i);
        }
    }

    /// <summary>A group of layout items; their places are relative to the group.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Utils.LayoutType DefaultLayoutType { get; set; }

        /// <summary>Adds an item for a control, under (or beside) the items already there.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem item = AddItem(text);
            item.Control = control;
            if (Owner == null)
                item.Size = new Size(Math.Max(control.Width + 100, 150), Math.Max(control.Height + 4, 24));
            return item;
        }

        /// <summary>Adds an item without a caption; its Control is set afterwards.</summary>
        public LayoutControlItem AddItem() => AddItem(string.Empty);

        /// <summary>Adds an item with a caption under (or beside) the items already there; its Control is set afterwards.</summary>
        public LayoutControlItem AddItem(string text)
        {
            int offset = Items.Count == 0 ? 0 : DefaultLayoutType == Utils.LayoutType.Vertical ? Items.Max(i => i.Location.Y + i.Size.Height) : Items.Max(i => i.Location.X + i.Size.Width);
            var item = new LayoutControlItem { Text = text, TextSize = new Size(95, 13), Group = this };
            item.Location = DefaultLayoutType == Utils.LayoutType.Vertical ? new Point(0, offset) : new Point(offset, 0);
            Items.Add(item);
            return item;
        }

        public void Clear() => Items.Clear();

        internal LayoutControl Owner { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A panel that places its controls where its layout items say, with their captions beside them.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;

        public LayoutControlGroup Root
        {
            get => _root ?? (Root = new LayoutControlGroup { DefaultLayoutType = Utils.LayoutType.Vertical });
            set
            {
                _root = value;
                if (value != null)
                    value.Owner = this;
                PerformLayout();
            }
        }

        internal void AttachControl(Control control)
        {
            if (control.Parent != this)
                Controls.Add(control);
            PerformLayout();
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
        }

        public void EndInit() => Arrange();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        private void Arrange()
        {
            if (_root != null)
                Place(_root, Point.Empty);
        }

        private void Place(LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                if (item is LayoutControlGroup inner)
                    Place(inner, at);
                else if (item is LayoutControlItem ci && ci.Control != null)
                {
                    int text = ci.TextVisible && !string.IsNullOrEmpty(ci.Text) ? Math.Max(ci.TextSize.Width, TextRenderer.MeasureText(ci.Text, Font).Width) + 4 : 0;
                    ci.Control.Bounds = new Rectangle(at.X + text + 2, at.Y + 2, Math.Max(1, ci.Size.Width - text - 4), Math.Max(1, ci.Size.Height - 4));
                    ci.Control.Visible = ci.Visible;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root != null)
                PaintCaptions(e.Graphics, _root, Point.Empty);
        }

        private void PaintCaptions(Graphics g, LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                if (item is LayoutControlGroup inner)
                    PaintCaptions(g, inner, at);
                else if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                    TextRenderer.DrawText(g, item.Text, Font, new Rectangle(at, item is LayoutControlItem ? new Size(item.TextSize.Width + 4, item.Size.Height) : item.Size), ForeColor, TextFormatFlags.VerticalCenter);
            }
        }
    }
}
