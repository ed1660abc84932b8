// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The drawing style of a navigation bar (kept; the stand-in draws plain group headers).</summary>
    public class StandardSkinExplorerBarViewInfoRegistrator
    {
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText,
        SmallIconsText,
        LargeIconsList,
        SmallIconsList,
        ControlContainer
    }

    /// <summary>The panel holding a group's controls.</summary>
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer()
        {
            Appearance.Changed += (s, e) => XtraEditors.ControlAppearance.Apply(this, Appearance);
        }

        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }

    /// <summary>A group of a navigation bar: a header button and, when expanded, its control container.</summary>
    public class NavBarGroup : Component
    {
        private bool _expanded = true;
        private bool _visible = true;
        private string _caption = string.Empty;

        public NavBarGroup()
        {
        }

        public NavBarGroup(string caption)
        {
            _caption = caption;
        }

        internal NavBarControl NavBar { get; set; }
        public string Name { get; set; }
        public string Caption { get => _caption; set { _caption = value ?? string.Empty; NavBar?.Arrange(); } }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool Expanded { get => _expanded; set { _expanded = value; NavBar?.Arrange(); } }
        public bool Visible { get => _visible; set { _visible = value; NavBar?.Arrange(); } }
        public Image SmallImage { get; set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            _owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup g in groups)
                Add(g);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            item.NavBar = _owner;
            base.InsertItem(index, item);
            _owner.Arrange();
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>A column of groups, each a header button over its container; clicking a header expands or collapses it.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly Panel _stack = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            base.Controls.Add(_stack);
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object View { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit() => Arrange();

        /// <summary>Stacks the group headers and the expanded groups' containers.</summary>
        internal void Arrange()
        {
            _stack.SuspendLayout();
            foreach (Control c in _stack.Controls.OfType<Button>().ToList())
            {
                _stack.Controls.Remove(c);
                c.Dispose();
            }
            int y = 0;
            foreach (NavBarGroup group in Groups.Where(g => g.Visible))
            {
                NavBarGroup g = group;
                var header = new Button { Text = g.Caption, Bounds = new Rectangle(0, y, _stack.ClientSize.Width, 24), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, FlatStyle = FlatStyle.Flat };
                header.Click += (s, e) => g.Expanded = !g.Expanded;
                _stack.Controls.Add(header);
                y += 24;
                if (g.ControlContainer != null)
                {
                    if (g.ControlContainer.Parent != _stack)
                        _stack.Controls.Add(g.ControlContainer);
                    g.ControlContainer.Visible = g.Expanded;
                    if (g.Expanded)
                    {
                        g.ControlContainer.Bounds = new Rectangle(0, y, _stack.ClientSize.Width, g.GroupClientHeight);
                        g.ControlContainer.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                        y += g.GroupClientHeight;
                    }
                }
            }
            _stack.ResumeLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavBarGroupControlContainer)
                BeginInvokeArrange();
        }

        private void BeginInvokeArrange()
        {
            if (IsHandleCreated)
                BeginInvoke((Action)Arrange);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Arrange();
        }
    }
}
