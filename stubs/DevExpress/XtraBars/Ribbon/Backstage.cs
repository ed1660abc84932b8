// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// A full-window menu opened by a ribbon's application button: a column of tabs and buttons at the left and the
    /// selected tab's content at the right; Escape or the back button closes it.
    /// </summary>
    public class BackstageViewControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel _menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 160, FlowDirection = FlowDirection.TopDown, BackColor = SystemColors.ControlDark };
        private readonly Panel _content = new Panel { Dock = DockStyle.Fill };

        public BackstageViewControl()
        {
            Visible = false;
            Controls.Add(_content);
            Controls.Add(_menu);
            Items = new BackstageViewItemCollection();
        }

        public BackstageViewItemCollection Items { get; }

        public RibbonControl OwnerControl { get; set; }

        public BackstageViewTabItem SelectedTab { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the backstage over its form.</summary>
        public void ShowBackstage()
        {
            Form form = OwnerControl?.FindForm() ?? FindForm();
            if (form != null && Parent != form)
                form.Controls.Add(this);
            Dock = DockStyle.Fill;
            _menu.Controls.Clear();
            var back = new Button { Text = "←", Width = 150 };
            back.Click += (s, e) => HideBackstage();
            _menu.Controls.Add(back);
            foreach (BackstageViewItemBase item in Items.Where(i => i.Visible))
            {
                BackstageViewItemBase it = item;
                var b = new Button { Text = item.Caption, Width = 150, Image = item.ImageOptions.ItemNormal.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
                b.Click += (s, e) => Choose(it);
                _menu.Controls.Add(b);
            }
            Choose(SelectedTab ?? Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Visible));
            Visible = true;
            BringToFront();
        }

        public void HideBackstage() => Visible = false;

        private void Choose(BackstageViewItemBase item)
        {
            if (item is BackstageViewTabItem tab)
            {
                SelectedTab = tab;
                _content.Controls.Clear();
                if (tab.ContentControl != null)
                {
                    tab.ContentControl.Dock = DockStyle.Fill;
                    _content.Controls.Add(tab.ContentControl);
                }
            }
            else if (item is BackstageViewButtonItem button)
            {
                HideBackstage();
                button.PerformClick();
            }
        }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        public void AddRange(BackstageViewItemBase[] items)
        {
            foreach (BackstageViewItemBase i in items)
                Add(i);
        }
    }

    public class BackstageViewItemImageOptions
    {
        public BackstageViewItemImage ItemNormal { get; } = new BackstageViewItemImage();
    }

    public class BackstageViewItemImage
    {
        public Image Image { get; set; }
    }

    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
        public Image Glyph { get => ImageOptions.ItemNormal.Image; set => ImageOptions.ItemNormal.Image = value; }
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }

        public bool Selected { get; set; }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item)
        {
            Item = item;
        }

        public BackstageViewItemBase Item { get; }
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;

        public void PerformClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
    }

    public class BackstageViewClientControl : Panel
    {
    }

    /// <summary>A round menu of items (kept as a component; the stand-in shows its links as a context menu).</summary>
    public class RadialMenu : PopupMenu
    {
        public RadialMenu()
        {
        }

        public RadialMenu(IContainer container)
            : base(container)
        {
        }
    }
}
