// Stand-in for Infragistics.Win.UltraWinTree.UltraTree (Infragistics4.Win.UltraWinTree.dll): a Windows Forms
// TreeView of UltraTreeNodes that keeps the suite's selection, active node and events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeUIElement : UIElement
    {
        internal UltraTreeUIElement(UltraTree tree) : base(null, tree.ClientRectangle, tree, tree) { }
    }

    public class UltraTree : TreeView
    {
        TreeNodesCollection m_Nodes;
        readonly SelectedNodesCollection m_Selected = new SelectedNodesCollection();
        readonly Dictionary<object, string> m_ImageKeys = new Dictionary<object, string>();

        public UltraTree()
        {
            HideSelection = false;
        }

        public new TreeNodesCollection Nodes { get { return m_Nodes ?? (m_Nodes = new TreeNodesCollection(base.Nodes, null)); } }
        public SelectedNodesCollection SelectedNodes { get { return m_Selected; } }
        public Override Override { get; set; } = new Override();
        /// <summary>When the scroll bars show (the tree view shows them when needed unless Hide).</summary>
        public new Scrollbar Scrollable { get { return base.Scrollable ? Scrollbar.ShowIfNeeded : Scrollbar.Hide; } set { base.Scrollable = value != Scrollbar.Hide; } }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public SelectionBehavior SelectionBehavior { get; set; }
        public UltraTreeDisplayStyle DisplayStyle { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }
        public Size ExpansionIndicatorSize { get; set; }
        public Image ExpansionIndicatorImageExpanded { get; set; }
        public Image ExpansionIndicatorImageCollapsed { get; set; }
        public Image ExpansionIndicatorImageExpandedHotTracked { get; set; }
        public Image ExpansionIndicatorImageCollapsedHotTracked { get; set; }
        public Size LeftImagesSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean DrawsFocusRect { get; set; }
        public string StyleSetName { get; set; }
        /// <summary>The key the tree's saved settings are stored under.</summary>
        public string SettingsKey { get; set; }
        public ColumnSettings ColumnSettings { get; } = new ColumnSettings();

        bool m_Editing;

        /// <summary>What the tree is doing now (e.g. editing a node's text).</summary>
        public UltraTreeState CurrentState { get { return m_Editing ? UltraTreeState.Editing : UltraTreeState.None; } }

        /// <summary>The element tree of what is shown: one element per visible node, holding that node.</summary>
        public UIElement UIElement
        {
            get
            {
                UltraTreeUIElement root = new UltraTreeUIElement(this);
                for (TreeNode n = TopNode; n != null && n.Bounds.Top < ClientSize.Height; n = n.NextVisibleNode)
                {
                    Rectangle row = new Rectangle(0, n.Bounds.Top, ClientSize.Width, n.Bounds.Height);
                    UIElement nodeElement = new TreeNodeUIElement(root, row, (UltraTreeNode)n);
                    if (CheckBoxes)
                    {
                        Size check;
                        using (Graphics g = CreateGraphics()) check = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                        new NodeCheckBoxUIElement(nodeElement, new Rectangle(n.Bounds.X - check.Width - 3, n.Bounds.Y + (n.Bounds.Height - check.Height) / 2, check.Width, check.Height), check);
                    }
                    if (n.Nodes.Count > 0 && ShowPlusMinus)
                        new ExpansionIndicatorUIElement(nodeElement, new Rectangle(n.Bounds.X - Indent, n.Bounds.Y, Indent, n.Bounds.Height), (UltraTreeNode)n);
                    UIElement clientArea = new NodeClientAreaUIElement(nodeElement, n.Bounds, (UltraTreeNode)n);
                    new NodeTextUIElement(clientArea, n.Bounds, (UltraTreeNode)n);
                }
                return root;
            }
        }

        /// <summary>The active node: the one with focus, the base TreeView's selected node.</summary>
        public UltraTreeNode ActiveNode
        {
            get { return base.SelectedNode as UltraTreeNode; }
            set { base.SelectedNode = value; }
        }

        public new UltraTreeNode TopNode
        {
            get { return base.TopNode as UltraTreeNode; }
            set { base.TopNode = value; }
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            return GetNodeAt(point) as UltraTreeNode;
        }

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            return GetNodeFromPoint(new Point(x, y));
        }

        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = base.Nodes.Find(key, true);
            return found.Length > 0 ? found[0] as UltraTreeNode : null;
        }

        public void RefreshSort()
        {
            if (Override.Sort == SortType.None || Override.Sort == SortType.Default && Override.SortComparer == null) return;
            TreeViewNodeSorter = Override.SortComparer ?? (Override.Sort == SortType.Descending
                ? (System.Collections.IComparer)new Comparison(-1) : new Comparison(1));
            Sort();
        }

        /// <summary>Sorts those nodes (and, with recursive, their descendants) again: the TreeView sorts the whole tree, which includes them.</summary>
        public void RefreshSort(TreeNodesCollection nodes, bool recursive)
        {
            RefreshSort();
        }

        sealed class Comparison : System.Collections.IComparer
        {
            readonly int m_Sign;
            public Comparison(int sign) { m_Sign = sign; }
            public int Compare(object x, object y) { return m_Sign * string.Compare(((TreeNode)x).Text, ((TreeNode)y).Text, StringComparison.CurrentCulture); }
        }

        internal string ImageKeyFor(object image)
        {
            Image img = image as Image;
            if (img == null && image is Icon) img = ((Icon)image).ToBitmap();
            if (img == null) return null;
            string key;
            if (!m_ImageKeys.TryGetValue(image, out key))
            {
                if (ImageList == null) ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = LeftImagesSize.IsEmpty ? new Size(16, 16) : LeftImagesSize };
                key = "img" + m_ImageKeys.Count;
                ImageList.Images.Add(key, img);
                m_ImageKeys.Add(image, key);
            }
            return key;
        }

        /// <summary>Adds the node to the selection or takes it out; a single-selection tree keeps one.</summary>
        internal void SetSelected(UltraTreeNode node, bool selected)
        {
            if (selected == m_Selected.Contains(node)) return;
            SelectedNodesCollection next = new SelectedNodesCollection(m_Selected);
            bool many = Override.SelectionType == SelectType.Extended || Override.SelectionType == SelectType.ExtendedAutoDrag;
            if (selected)
            {
                if (!many) next.Clear();
                next.Add(node);
            }
            else
                next.Remove(node);
            ChangeSelection(next);
        }

        bool ChangeSelection(SelectedNodesCollection next)
        {
            BeforeSelectEventArgs before = new BeforeSelectEventArgs(next);
            if (BeforeSelect != null) BeforeSelect(this, before);
            if (before.Cancel) return false;
            foreach (UltraTreeNode n in m_Selected) n.BackColor = Color.Empty;
            m_Selected.Clear();
            m_Selected.AddRange(next.All);
            foreach (UltraTreeNode n in m_Selected) if (n != base.SelectedNode) n.BackColor = SystemColors.ControlLight;
            OnAfterSelect(new SelectEventArgs(new SelectedNodesCollection(m_Selected)));
            return true;
        }

        /// <summary>Raises AfterSelect (664's InstanceTreeView raises it by hand after it selects in code).</summary>
        protected virtual void OnAfterSelect(SelectEventArgs e)
        {
            if (AfterSelect != null) AfterSelect(this, e);
        }

        public new event BeforeNodeSelectEventHandler BeforeSelect;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeNodeChangedEventHandler BeforeActivate;
        public event AfterNodeChangedEventHandler AfterActivate;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event BeforeNodeChangedEventHandler BeforeCollapse;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event BeforeCheckEventHandler BeforeCheck;
        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event EventHandler SelectionDragStart;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            CancelableNodeEventArgs args = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
            if (BeforeActivate != null) BeforeActivate(this, args);
            e.Cancel = args.Cancel;
            base.OnBeforeSelect(e);
        }

        /// <summary>Clicking a node (or moving to it with the keys) activates it and makes it the selection.</summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            UltraTreeNode node = (UltraTreeNode)e.Node;
            if (AfterActivate != null) AfterActivate(this, new NodeEventArgs(node));
            bool extend = (ModifierKeys & Keys.Control) != 0 && (Override.SelectionType == SelectType.Extended || Override.SelectionType == SelectType.ExtendedAutoDrag);
            SelectedNodesCollection next = extend ? new SelectedNodesCollection(m_Selected) : new SelectedNodesCollection();
            next.Add(node);
            ChangeSelection(next);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            CancelableNodeEventArgs args = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
            if (BeforeExpand != null) BeforeExpand(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (AfterExpand != null) AfterExpand(this, new NodeEventArgs((UltraTreeNode)e.Node));
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            CancelableNodeEventArgs args = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
            if (BeforeCollapse != null) BeforeCollapse(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (AfterCollapse != null) AfterCollapse(this, new NodeEventArgs((UltraTreeNode)e.Node));
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            BeforeCheckEventArgs args = new BeforeCheckEventArgs((UltraTreeNode)e.Node, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
            if (BeforeCheck != null) BeforeCheck(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AfterCheck != null) AfterCheck(this, new NodeEventArgs((UltraTreeNode)e.Node));
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            CancelableNodeEventArgs args = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
            if (((UltraTreeNode)e.Node).AllowCellEdit == AllowCellEdit.Disabled) args.Cancel = true;
            else if (BeforeLabelEdit != null) BeforeLabelEdit(this, args);
            e.CancelEdit = args.Cancel;
            m_Editing = !args.Cancel;
        }

        /// <summary>The new text is validated first; a handler may change it or keep the node in edit.</summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            m_Editing = false;
            if (e.Label == null) return;
            UltraTreeNode node = (UltraTreeNode)e.Node;
            ValidateLabelEditEventArgs validate = new ValidateLabelEditEventArgs(node, e.Label);
            if (ValidateLabelEdit != null) ValidateLabelEdit(this, validate);
            e.CancelEdit = true;
            if (validate.StayInEditMode)
            {
                node.BeginEdit();
                return;
            }
            if (validate.Cancel) return;
            node.Text = validate.LabelEditText;
            if (AfterLabelEdit != null) AfterLabelEdit(this, new NodeEventArgs(node));
        }

        UltraTreeNode m_HotNode;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UltraTreeNode hot = GetNodeFromPoint(e.Location);
            if (hot == m_HotNode) return;
            if (m_HotNode != null && MouseLeaveElement != null) MouseLeaveElement(this, new UIElementEventArgs(new NodeTextUIElement(null, m_HotNode.Bounds, m_HotNode)));
            m_HotNode = hot;
            if (hot != null && MouseEnterElement != null) MouseEnterElement(this, new UIElementEventArgs(new NodeTextUIElement(null, hot.Bounds, hot)));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (SelectionDragStart != null) SelectionDragStart(this, EventArgs.Empty);
        }
    }

    /// <summary>The row that shows a node.</summary>
    public class TreeNodeUIElement : UIElement
    {
        public TreeNodeUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node != null ? node.TreeView : null, node)
        {
            Node = node;
        }

        public UltraTreeNode Node { get; private set; }
    }

    /// <summary>The area of a node's image and text.</summary>
    public class NodeClientAreaUIElement : UIElement
    {
        public NodeClientAreaUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node != null ? node.TreeView : null, node) { }
    }

    /// <summary>The plus or minus sign that expands or collapses a node.</summary>
    public class ExpansionIndicatorUIElement : UIElement
    {
        public ExpansionIndicatorUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node != null ? node.TreeView : null, node) { }
    }

    /// <summary>A node's check box, with the size of its check glyph.</summary>
    public class NodeCheckBoxUIElement : UIElement
    {
        public NodeCheckBoxUIElement(UIElement parent, Rectangle rect, Size checkSize) : base(parent, rect, parent != null ? parent.Control : null, null)
        {
            CheckSize = checkSize;
        }

        public Size CheckSize { get; set; }
    }

    public class NodeTextUIElement : UIElement
    {
        public NodeTextUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node != null ? node.TreeView : null, node)
        {
            Node = node;
        }

        public UltraTreeNode Node { get; private set; }
    }
}
