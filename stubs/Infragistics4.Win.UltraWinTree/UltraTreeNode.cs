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
        public Override Override { get; } = new Override();
        public List<object> LeftImages { get; } = new List<object>();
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
