// Stands in for DevExpress (XtraTreeList.Nodes): tree list nodes and node collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal object record;
        internal Dictionary<object, object> unbound;
        internal bool expanded;
        internal CheckState checkState;

        internal TreeListNode(int id, TreeList treeList, TreeListNodes owner)
        {
            Id = id;
            TreeList = treeList;
            owner_ = owner;
            Nodes = new TreeListNodes(treeList, this);
        }

        internal TreeListNodes owner_;
        public int Id { get; internal set; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => owner_?.ParentNode;
        public TreeListNodes Owner => owner_;
        public object Tag { get; set; }
        bool visible = true;
        public bool Visible { get => visible; set { if (visible != value) { visible = value; TreeList?.OnVisibleChanged(); } } }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Selected { get => TreeList != null && TreeList.IsNodeSelected(this); set { if (value) TreeList?.SelectNode(this); else TreeList?.UnselectNode(this); } }
        public bool IsSelected => Selected;
        public bool Focused { get => TreeList?.FocusedNode == this; set { if (value && TreeList != null) TreeList.FocusedNode = this; } }

        public int Level
        {
            get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; }
        }

        public TreeListNode RootNode
        {
            get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; }
        }

        public bool Expanded
        {
            get => expanded;
            set { if (expanded != value) { expanded = value; TreeList?.OnExpandedChanged(this); } }
        }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => TreeList?.SetNodeChecked(this, value ? CheckState.Checked : CheckState.Unchecked, false);
        }

        public CheckState CheckState
        {
            get => checkState;
            set => TreeList?.SetNodeChecked(this, value, false);
        }

        public object this[object columnID]
        {
            get => GetValue(columnID);
            set => SetValue(columnID, value);
        }

        public object GetValue(object columnID) => TreeList?.GetNodeValue(this, columnID);
        public void SetValue(object columnID, object value) => TreeList?.SetNodeValue(this, columnID, value, false);
        public string GetDisplayText(object columnID) => TreeList?.GetNodeDisplayText(this, columnID) ?? "";

        public void Remove() => TreeList?.DeleteNode(this);
        public void Expand() => Expanded = true;
        public void Expand(bool recursive) { if (recursive) ExpandAll(); else Expand(); }
        public void Collapse() => Expanded = false;
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
        public void CollapseAll() { foreach (TreeListNode n in Nodes) n.CollapseAll(); Expanded = false; }

        public bool HasAsParent(TreeListNode node)
        {
            for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        public TreeListNode NextNode
        {
            get { var o = owner_; int i = o?.IndexOf(this) ?? -1; return i >= 0 && i + 1 < o.Count ? o[i + 1] : null; }
        }

        public TreeListNode PrevNode
        {
            get { var o = owner_; int i = o?.IndexOf(this) ?? -1; return i > 0 ? o[i - 1] : null; }
        }

        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            TreeList = treeList;
            ParentNode = parent;
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.Count > 0 ? list[0] : null;
        public TreeListNode LastNode => list.Count > 0 ? list[list.Count - 1] : null;
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        public bool Contains(TreeListNode node) => list.Contains(node);
        public void Remove(TreeListNode node) => TreeList?.DeleteNode(node);
        public void Clear() { foreach (var n in list.ToList()) TreeList?.DeleteNode(n); }

        /// <summary>Adds an unbound node whose values are given in column order.</summary>
        public TreeListNode Add(params object[] nodeData) => TreeList.AppendNode(nodeData, ParentNode);

        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Walks every node of a tree list.</summary>
    public class TreeListNodesIterator
    {
        readonly TreeList treeList;
        internal TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }
        public IEnumerable<TreeListNode> All => treeList.GetNodeList();
        public void DoOperation(Operations.TreeListOperation operation)
        {
            // This calls Execute on each node that GetNodeList returns and offers no way to stop
            // the walk or skip a branch, whereas DevExpress operations can do both through
            // CanContinueIteration and NeedsVisitChildren.
            foreach (var n in treeList.GetNodeList()) operation.Execute(n);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
