// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A column of a tree list: the field of the node values it shows.</summary>
    public class TreeListColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
                Add(c);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list, holding one value per column.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList owner, int id, object[] values, TreeListNode parent)
        {
            Owner = owner;
            Id = id;
            Values = values ?? new object[0];
            ParentNode = parent;
        }

        internal TreeList Owner { get; }
        internal object[] Values { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public object Tag { get; set; }

        /// <summary>The node's value in the column with the field name (or at the column index).</summary>
        public object GetValue(object column)
        {
            int index = column is int i ? i : column is TreeListColumn c ? Owner.Columns.IndexOf(c) : Owner.Columns.ToList().FindIndex(x => x.FieldName == Convert.ToString(column));
            return index >= 0 && index < Values.Length ? Values[index] : null;
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>A tree of nodes (a Windows Forms tree view) showing each node's value in the first visible column.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly List<TreeListNode> _all = new List<TreeListNode>();
        private int _loadCount;
        private TreeListNode _focused;

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
        }

        public new TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public Rectangle CustomizationFormBounds { get; set; }

        public TreeListNode FocusedNode => _focused;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>Adds a node with values per column under the node with the parent id (-1: at the top).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent = parentNodeId >= 0 && parentNodeId < _all.Count ? _all[parentNodeId] : null;
            var node = new TreeListNode(this, _all.Count, nodeData as object[] ?? new[] { nodeData }, parent);
            _all.Add(node);
            parent?.Nodes.Add(node);
            if (_loadCount == 0)
                Rebuild();
            return node;
        }

        public void BeginUnboundLoad() => _loadCount++;

        public void EndUnboundLoad()
        {
            if (_loadCount > 0 && --_loadCount == 0)
                Rebuild();
        }

        public void BeginInit()
        {
        }

        public void EndInit() => Rebuild();

        private void Rebuild()
        {
            BeginUpdate();
            base.Nodes.Clear();
            TreeListColumn shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
            var map = new Dictionary<TreeListNode, TreeNode>();
            foreach (TreeListNode n in _all)
            {
                var tn = new TreeNode(Convert.ToString(shown == null ? n.GetValue(0) : n.GetValue(shown))) { Tag = n };
                map[n] = tn;
                (n.ParentNode == null ? base.Nodes : map[n.ParentNode].Nodes).Add(tn);
            }
            ExpandAll();
            EndUpdate();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode old = _focused;
            _focused = e.Node?.Tag as TreeListNode;
            if (old != _focused)
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, _focused));
        }
    }
}
