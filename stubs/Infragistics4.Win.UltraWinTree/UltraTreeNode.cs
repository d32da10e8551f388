// Stand-in for Infragistics.Win.UltraWinTree.UltraTreeNode and Override (Infragistics4.Win.UltraWinTree.dll): a node
// of an UltraTree, a Windows Forms TreeNode keyed by its Name, with its own look and images.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
        public Appearance ExpandedNodeAppearance { get; set; } = new Appearance();
        public Appearance HotTrackingNodeAppearance { get; set; } = new Appearance();
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public SortType Sort { get; set; }
        public IComparer SortComparer { get; set; }
        public NodeStyle NodeStyle { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public Size ImageSize { get; set; }
        public int ItemHeight { get; set; }
        /// <summary>Pixels left below each node.</summary>
        public int NodeSpacingAfter { get; set; }

        public void ResetShowExpansionIndicator()
        {
            ShowExpansionIndicator = ShowExpansionIndicator.Default;
        }
    }

    public class UltraTreeNode : TreeNode, Infragistics.Shared.ISelectableItem
    {
        TreeNodesCollection m_Nodes;

        public UltraTreeNode() { }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text)
        {
            Name = key;
            Text = text;
        }

        public string Key { get { return Name; } set { Name = value; } }
        public new TreeNodesCollection Nodes { get { return m_Nodes ?? (m_Nodes = new TreeNodesCollection(base.Nodes, this)); } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        public UltraTree Control { get { return TreeView as UltraTree; } }
        public Override Override { get; set; } = new Override();
        public ImagesCollection LeftImages { get; } = new ImagesCollection();
        public List<object> RightImages { get; } = new List<object>();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool HasNodes { get { return base.Nodes.Count > 0; } }
        public bool IsRootLevelNode { get { return base.Parent == null; } }
        public new UltraTreeNode NextVisibleNode { get { return base.NextVisibleNode as UltraTreeNode; } }
        public new UltraTreeNode PrevVisibleNode { get { return base.PrevVisibleNode as UltraTreeNode; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>In the tree's selection; setting it selects this node (alone unless the tree allows several).</summary>
        public bool Selected
        {
            get { return Control != null && Control.SelectedNodes.Contains(this); }
            set { if (Control != null) Control.SetSelected(this, value); }
        }

        public CheckState CheckedState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        bool Infragistics.Shared.ISelectableItem.IsDraggable { get { return true; } }
        bool Infragistics.Shared.ISelectableItem.IsSelectable { get { return Enabled; } }
        bool Infragistics.Shared.ISelectableItem.IsSelected { get { return Selected; } }
        bool Infragistics.Shared.ISelectableItem.IsTabStop { get { return true; } }

        /// <summary>The node's height: its own Override's ItemHeight, else its tree's, else the tree's row height (0 outside a tree).</summary>
        public int ItemHeightResolved
        {
            get
            {
                if (Override.ItemHeight > 0) return Override.ItemHeight;
                UltraTree tree = Control;
                if (tree == null) return 0;
                return tree.Override.ItemHeight > 0 ? tree.Override.ItemHeight : tree.ItemHeight;
            }
        }

        /// <summary>Whether the node's text can be edited (Disabled refuses the edit).</summary>
        public AllowCellEdit AllowCellEdit { get; set; }

        public UltraTreeNode GetSibling(NodePosition position)
        {
            TreeNode sibling;
            switch (position)
            {
                case NodePosition.First: sibling = FirstSibling(); break;
                case NodePosition.Last: sibling = LastSibling(); break;
                case NodePosition.Previous: sibling = PrevNode; break;
                default: sibling = NextNode; break;
            }
            return sibling as UltraTreeNode;
        }

        public bool HasSibling(NodePosition position)
        {
            UltraTreeNode sibling = GetSibling(position);
            return sibling != null && sibling != this;
        }

        TreeNode FirstSibling()
        {
            TreeNodeCollection nodes = base.Parent != null ? base.Parent.Nodes : TreeView != null ? TreeView.Nodes : null;
            return nodes != null && nodes.Count > 0 ? nodes[0] : null;
        }

        TreeNode LastSibling()
        {
            TreeNodeCollection nodes = base.Parent != null ? base.Parent.Nodes : TreeView != null ? TreeView.Nodes : null;
            return nodes != null && nodes.Count > 0 ? nodes[nodes.Count - 1] : null;
        }

        /// <summary>Moves the node next to the sibling: before it (Previous), after it (Next), or first or last among its siblings.</summary>
        public void Reposition(UltraTreeNode sibling, NodePosition position)
        {
            if (sibling == null || sibling == this) return;
            Remove();
            TreeNodeCollection nodes = sibling.ParentNodes();
            int index = sibling.Index;
            switch (position)
            {
                case NodePosition.First: nodes.Insert(0, this); break;
                case NodePosition.Last: nodes.Add(this); break;
                case NodePosition.Previous: nodes.Insert(index, this); break;
                default: nodes.Insert(index + 1, this); break;
            }
        }

        /// <summary>Moves the node to the end of the collection.</summary>
        public void Reposition(TreeNodesCollection nodes)
        {
            Remove();
            nodes.Add(this);
        }

        TreeNodeCollection ParentNodes()
        {
            return base.Parent != null ? base.Parent.Nodes : TreeView.Nodes;
        }

        /// <summary>Takes the node (and its children) out of its tree.</summary>
        public void Dispose()
        {
            if (base.Parent != null || TreeView != null) Remove();
        }

        public void BringIntoView()
        {
            EnsureVisible();
        }

        /// <summary>Shows the node's first left image (or its appearance's) and its font and colours.</summary>
        internal void ApplyAppearance()
        {
            UltraTree tree = Control;
            if (tree == null) return;
            object image = LeftImages.Count > 0 ? LeftImages[0] : Override.NodeAppearance.Image;
            ImageKey = SelectedImageKey = tree.ImageKeyFor(image);
            if (!Override.NodeAppearance.ForeColor.IsEmpty) ForeColor = Override.NodeAppearance.ForeColor;
            if (!Override.NodeAppearance.BackColor.IsEmpty) BackColor = Override.NodeAppearance.BackColor;
            NodeFont = Override.NodeAppearance.FontData.ApplyTo(tree.Font);
            foreach (TreeNode child in base.Nodes)
                if (child is UltraTreeNode) ((UltraTreeNode)child).ApplyAppearance();
        }
    }
}
