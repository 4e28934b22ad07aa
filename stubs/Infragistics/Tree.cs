// Stand-in for Infragistics.Win.UltraWinTree (Infragistics NetAdvantage WinForms, which no
// registry serves), built on TreeView: only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    /// <summary>A tree of UltraTreeNodes; one node is selected at a time, the active node is kept apart.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private UltraTreeNode _active;

        public new UltraTreeNodesCollection Nodes { get { return new UltraTreeNodesCollection(base.Nodes); } }

        public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(SelectedNode as UltraTreeNode); } }

        public UltraTreeNode ActiveNode
        {
            get { return _active; }
            set { _active = value; if (value != null) value.EnsureVisible(); }
        }

        public new event AfterNodeSelectEventHandler AfterSelect;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            _active = e.Node as UltraTreeNode;
            if (AfterSelect != null) AfterSelect(this, new SelectEventArgs(SelectedNodes));
        }

        /// <summary>The node with that key at any depth, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = base.Nodes.Find(key, true);
            return found.Length == 0 ? null : (UltraTreeNode)found[0];
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraTreeNode : TreeNode
    {
        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public new UltraTreeNodesCollection Nodes { get { return new UltraTreeNodesCollection(base.Nodes); } }

        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }

        /// <summary>Selecting a node makes it the tree's selected node.</summary>
        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set { if (value && TreeView != null) TreeView.SelectedNode = this; }
        }

        public LeftImagesCollection LeftImages { get { return new LeftImagesCollection(this); } }
    }

    /// <summary>The image shown left of a node, kept in the tree's ImageList.</summary>
    public class LeftImagesCollection
    {
        private readonly UltraTreeNode _node;
        internal LeftImagesCollection(UltraTreeNode node) { _node = node; }

        public void Add(Image image)
        {
            TreeView tv = _node.TreeView;
            if (tv == null) return;
            if (tv.ImageList == null) tv.ImageList = new ImageList();
            tv.ImageList.Images.Add(image);
            _node.ImageIndex = _node.SelectedImageIndex = tv.ImageList.Images.Count - 1;
        }
    }

    public class UltraTreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection _nodes;
        internal UltraTreeNodesCollection(TreeNodeCollection nodes) { _nodes = nodes; }

        public int Count { get { return _nodes.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)_nodes[index]; } }

        public UltraTreeNode Add()
        {
            UltraTreeNode n = new UltraTreeNode();
            _nodes.Add(n);
            return n;
        }

        public void Clear() { _nodes.Clear(); }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode n in _nodes) yield return (UltraTreeNode)n;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedNodesCollection
    {
        private readonly UltraTreeNode _node;
        internal SelectedNodesCollection(UltraTreeNode node) { _node = node; }

        /// <summary>
        /// At most one node counts as selected here, the TreeView's single SelectedNode, whereas
        /// the real UltraTree can hold several selected nodes when its selection settings allow
        /// multiple selection.
        /// </summary>
        public int Count { get { return _node == null ? 0 : 1; } }
        public UltraTreeNode this[int index]
        {
            get
            {
                if (_node == null || index != 0) throw new ArgumentOutOfRangeException("index");
                return _node;
            }
        }
    }
}
