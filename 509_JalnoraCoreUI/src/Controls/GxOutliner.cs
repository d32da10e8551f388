/*
 * Shows a hierarchy of outliner items as a tree in a dockable tool window, and routes find,
 * clipboard, drag-and-drop, context menu, check box and undo/redo actions to those items. Setting
 * Root builds the top node, and ReloadNode creates child nodes from an item's Children only when a
 * node is expanded or walked. Collapsed nodes that have children get placeholder nodes so they can
 * be expanded, and expansions made by the user are remembered so the tree can be rebuilt without
 * losing them. Find walks the nodes in pre-order, loading children as it goes and wrapping around
 * once. Cut, paste and drag-and-drop change items through AddItems and then rebuild everything
 * with ReloadAll. Every node made by MakeTreeNode subscribes to its item's change events, and
 * ReleaseNodes must undo this before nodes are discarded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win.UltraWinTree;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.FindReplace;
using System.Runtime.InteropServices;
using Jalnora.Core.UI.Resources;
using FindReplaceOptions = Jalnora.FrameworkDE.FindReplace.FindReplaceOptions;
using FindReplaceResult = Jalnora.FrameworkDE.FindReplace.FindReplaceResult;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Id returns typeof(GxOutliner).GUID, which is taken from this attribute, so it identifies the
	/// window type.
	/// </summary>
	[Guid("B4AB474C-A325-48EA-931D-9ED8BB951C54")]
    internal class GxOutliner : AbstractToolWindow, IOutliner
	{
		#region Private Fields
		/// <summary>
		/// The single tree control; each node's Tag holds the IOutlinerItem it shows, and
		/// tree.Nodes[0] is treated everywhere as the root.
		/// </summary>
		private Jalnora.FrameworkDE.Controls.GxUltraTree tree;
        private System.ComponentModel.IContainer components;
		#endregion
		#region Constructor
		/// <summary>
		/// The tree is created first; the command handlers registered afterwards only touch it when
		/// a command runs.
		/// </summary>
		public GxOutliner()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Initialize CommandArray.
            InitializeCommandMap();
		}

        #region Command Map and handler
        /// <summary>
        /// The chain returned here also contains ExternalCommandTarget when one is set, so outside
        /// commands are handled through the same target.
        /// </summary>
        protected override ICommandTarget CommandTarget { get { return m_Commands; } }
        /// <summary>
        /// Each command pairs an exec handler with a query handler that decides whether it is
        /// enabled. Find next and find previous share QueryFindMore, and the four clipboard
        /// commands share QueryClipboard, so those commands are enabled under the same conditions.
        /// </summary>
        private void InitializeCommandMap()
        {
            m_Commands.AddCommand(CommandKeys.Core.Find
                , new ExecHandler(HandleFind)
                , new QueryHandler(QueryFind));
            m_Commands.AddCommand(CommandKeys.Core.FindNext
                , new ExecHandler(HandleFindNext)
                , new QueryHandler(QueryFindMore));
            m_Commands.AddCommand(CommandKeys.Core.FindPrevious
                , new ExecHandler(HandleFindPrevious)
                , new QueryHandler(QueryFindMore));
            m_Commands.AddCommand(CommandKeys.Core.FindNextSelection
                , new ExecHandler(HandleFindNextSelection)
                , new QueryHandler(QueryFindSelection));
            m_Commands.AddCommand(CommandKeys.Core.FindPreviousSelection
                , new ExecHandler(HandleFindPreviousSelection)
                , new QueryHandler(QueryFindSelection));
            m_Commands.AddCommand(CommandKeys.Core.Delete
                , new ExecHandler(HandleDelete)
                , new QueryHandler(QueryClipboard));
            m_Commands.AddCommand(CommandKeys.Core.Cut
                , new ExecHandler(HandleCut)
                , new QueryHandler(QueryClipboard));
            m_Commands.AddCommand(CommandKeys.Core.Copy
                , new ExecHandler(HandleCopy)
                , new QueryHandler(QueryClipboard));
            m_Commands.AddCommand(CommandKeys.Core.Paste
                , new ExecHandler(HandlePaste)
                , new QueryHandler(QueryClipboard));
        }
        /// <summary>
        /// The options are static, so all outliner instances share one search text, direction and
        /// state; they are built on first use. They limit the find dialog to plain find and lock
        /// the replace, bookmark, selection-scope and hidden-text settings.
        /// </summary>
        private static FindReplaceOptions FindOptions
        {
            get
            {
                if (m_FindOptions == null)
                {
                    m_FindOptions = new FindReplaceOptions();
                    m_FindOptions.AllowedActionTypes = FindReplaceActionType.Find;
                    m_FindOptions.MarkWithBookmarks = false;
                    m_FindOptions.SearchType = FindReplaceSearchType.Normal;
                    m_FindOptions.AllowedSearchTypes = FindReplaceSearchType.PlainText | FindReplaceSearchType.Normal;
                    m_FindOptions.AllowChange_ChangeSelection = false;
                    m_FindOptions.AllowChange_MarkWithBookmarks = false;
                    m_FindOptions.AllowChange_ReplaceText = false;
                    m_FindOptions.AllowChange_SearchHiddenText = false;
                    m_FindOptions.AllowChange_SearchInSelection = false;
                }
                return m_FindOptions;
            }
        }
        #region Command Handler
        private bool HandleFind(CommandData cmdData)
        {
            // Find takes no parameters; any parameters raise ArgumentException.
            if (cmdData.Parameters.Length != 0)
                throw new ArgumentException();
            // QueryFind enables Find only when the tree has nodes, so tree.Nodes[0] exists when
            // nothing is selected.
            m_StartOfFind = tree.SelectedNodes.Count > 0 ? tree.SelectedNodes[0] : tree.Nodes[0];
            // The modal dialog is owned by this window, is given FindAction as the callback that
            // performs each search, and is disposed when it closes.
            using (Form f = UIServices.FindReplace.CreateFindForm(new FindReplaceAction(FindAction), FindOptions))
                f.ShowDialog(this);
            return false;
        }
        private bool HandleFindNext(CommandData cmdData)
        {
            // This reads the field and not the FindOptions property, so next and previous do
            // nothing until some find has created the shared options.
            if (m_FindOptions == null)
                return false;
            IFindReplaceOptions o = m_FindOptions;
            // Setting the direction on the shared options means it stays in effect for later
            // searches.
            o.SearchUp = false;
            UIServices.FindReplace.Find(new FindReplaceAction(FindAction), o);
            return true;
        }
        private bool HandleFindPrevious(CommandData cmdData)
        {
            if (m_FindOptions == null)
                return false;
            IFindReplaceOptions o = m_FindOptions;
            o.SearchUp = true;
            UIServices.FindReplace.Find(new FindReplaceAction(FindAction), o);
            return true;
        }
        private bool HandleFindNextSelection(CommandData cmdData)
        {
            // With no selected node there is no text to search for, so the command reports that it
            // did nothing.
            if (tree.SelectedNodes.Count == 0)
                return false;
            this.m_StartOfFind = tree.SelectedNodes[0];
            IFindReplaceOptions o = FindOptions;
            o.SearchUp = false;
            // The selected node's own text becomes the search text. Setting Modified makes
            // FindAction take the current node as the new loop start and clear the flag again.
            o.FindText = tree.SelectedNodes[0].Text;
            o.Modified = true;
            UIServices.FindReplace.Find(new FindReplaceAction(FindAction), o);
            return true;
        }
        private bool HandleFindPreviousSelection(CommandData cmdData)
        {
            if (tree.SelectedNodes.Count == 0)
                return false;
            this.m_StartOfFind = tree.SelectedNodes[0];
            IFindReplaceOptions o = FindOptions;
            o.SearchUp = true;
            o.FindText = tree.SelectedNodes[0].Text;
            o.Modified = true;
            UIServices.FindReplace.Find(new FindReplaceAction(FindAction), o);
            return true;
        }
        /// <summary>
        /// Returns the first selected node's item, or null when the outliner is read-only, nothing
        /// is selected, or the item does not support drag-drop. The clipboard handlers treat null
        /// as "not handled".
        /// </summary>
        private IOutlinerItem_DragDrop GetSelectedItem(CommandData commandData)
        {
            if (commandData.Parameters.Length != 0)
                throw new ArgumentException();

            if (ReadOnly == true)
                return null;

            if (tree.SelectedNodes.Count == 0)
                return null;

            return tree.SelectedNodes[0].Tag as IOutlinerItem_DragDrop;
        }
        private bool HandleDelete(CommandData commandData)
        {
            IOutlinerItem_DragDrop selectedItem = GetSelectedItem(commandData);

            if (selectedItem == null)
                return false;

            selectedItem.Remove();

            return true;
        }
        private bool HandleCut(CommandData commandData)
        {
            IOutlinerItem_DragDrop selectedItem = GetSelectedItem(commandData);

            if (selectedItem == null)
                return false;

            // The clipboard is emptied first, so after the cut it holds only this item.
            UIServices.Clipboard.Clear();
            UIServices.Clipboard.AddData<IOutlinerItem_DragDrop>(selectedItem);
            // The selection moves to the parent before the item is removed and the tree is
            // rebuilt.
            tree.SelectedNodes[0].Parent.Selected = true;

            selectedItem.Remove();
            // The whole tree is rebuilt from the same root item, and the nodes that were expanded
            // are expanded again.
            ReloadAll();

            return true;
        }
        private bool HandleCopy(CommandData commandData)
        {
            IOutlinerItem_DragDrop selectedItem = GetSelectedItem(commandData);

            if (selectedItem == null)
                return false;

            UIServices.Clipboard.Clear();
            UIServices.Clipboard.AddData<IOutlinerItem_DragDrop>(selectedItem);

            return true;
        }
        /// <summary>
        /// Paste always copies, so each clipboard item is inserted as a Clone(). The selected item
        /// is the preferred target, and its parent is the fallback, as decided in AddItems.
        /// </summary>
        private bool HandlePaste(CommandData commandData)
        {
            IOutlinerItem_DragDrop selectedItem = GetSelectedItem(commandData);

            if (selectedItem == null)
                return false;

            if (UIServices.Clipboard.HasData<IOutlinerItem_DragDrop>())
            {
                IEnumerable<IOutlinerItem_DragDrop> toAddItems = UIServices.Clipboard.GetData<IOutlinerItem_DragDrop>();
                // parentItem is null when the root node is selected, so then only the root itself
                // can receive the items.
                UltraTreeNode parentNode = tree.SelectedNodes[0].Parent;
                IOutlinerItem_DragDrop parentItem = parentNode != null ? parentNode.Tag as IOutlinerItem_DragDrop : null;

                AddItems(selectedItem, parentItem, toAddItems, false);
                ReloadAll();

                return true;
            }
            return false;
        }
        /// <summary>
        /// For each item: if the target accepts it, it becomes a child of the target; otherwise, if
        /// parentItem accepts it, it is inserted among the target's siblings. Items that neither
        /// accepts are skipped. With move the original object is inserted, otherwise a clone. Every
        /// item that was added gets OnSelect.
        /// </summary>
        private void AddItems(IOutlinerItem_DragDrop item, IOutlinerItem_DragDrop parentItem, IEnumerable<IOutlinerItem_DragDrop> toAddItems, bool move)
        {
            foreach (IOutlinerItem_DragDrop toAdd in toAddItems)
            {
                IOutlinerItem added = null;
                IOutlinerItem vitem = null;
                if (item.CanAdd(toAdd))
                {
                    // Copying inserts a clone so the source item stays where it is.
                    vitem = move ? toAdd : toAdd.Clone();

                    if (item is IOutlinerItem_DragDrop2)
                        added = ((IOutlinerItem_DragDrop2)item).Insert(null, vitem, !move);
                    else
                        added = item.Add(vitem);
                }
                else if (parentItem != null && parentItem.CanAdd(toAdd))
                {
                    vitem = move ? toAdd : toAdd.Clone();
                    // previous is the anchor handed to Insert; it starts as the drop target.
                    IOutlinerItem previous = item;
                    // When the dragged item is already a sibling that sits after the target (i >
                    // j), the anchor moves to the sibling before the target. Example: children [A,
                    // B, C], C dropped on B gives i=2, j=1, so previous = A. C dropped on A gives
                    // j=0, so previous = null. In all other cases the anchor stays the target.
                    int i = Array.IndexOf(parentItem.Children, toAdd);
                    if (i >= 0)
                    {
                        int j = Array.IndexOf(parentItem.Children, item);
                        if (j >= 0)
                        {
                            if (i > j)
                            {
                                previous = j == 0 ? null : parentItem.Children[j - 1] as IOutlinerItem_DragDrop;
                            }
                        }
                    }
                    
                    if (parentItem is IOutlinerItem_DragDrop2)
                        added = ((IOutlinerItem_DragDrop2)parentItem).Insert(previous, vitem, !move);
                    else
                    {
                        // With no anchor, a container that is not IOutlinerItem_DragDrop2 uses
                        // plain Add.
                        if (previous == null)
                            added = parentItem.Add(vitem);
                        else
                            added = parentItem.Insert(previous, vitem);
                    }
                }

                // A clone that the container neither returned nor received as the original is
                // released here. This happens when Insert or Add hands back a different object or
                // null.
                if (vitem != null && vitem != toAdd && vitem != added)
                {
                    IOutlinerItem_Release itemRelease = vitem as IOutlinerItem_Release;
                    if (itemRelease != null)
                        itemRelease.Release();
                }

                // The added item is selected through OnSelect. If it is not the original dragged
                // object, it is released afterwards.
                if (added != null)
                {
                    added.OnSelect();
                    if (added != toAdd)
                    {
                        IOutlinerItem_Release addedRelease = added as IOutlinerItem_Release;
                        if (addedRelease != null)
                            addedRelease.Release();
                    }
                }
            }
        }
        /// <summary>
        /// Each query handler reports that it handled the query and only changes the enabled state,
        /// which is read from the current tree.
        /// </summary>
        private bool QueryFind(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(tree.Nodes.Count > 0);
            return true;
        }
        private bool QueryFindMore(CommandData cmdData, ref CommandStatus status)
        {
            // Find next and find previous also need shared options with a non-empty search text
            // left by an earlier find.
            status.Enable(tree.Nodes.Count > 0 && m_FindOptions != null && !string.IsNullOrEmpty(m_FindOptions.FindText));
            return true;
        }
        private bool QueryFindSelection(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(tree.Nodes.Count > 0 && tree.SelectedNodes.Count > 0);
            return true;
        }
        private bool QueryClipboard(CommandData cmdData, ref CommandStatus status)
        {
            // These conditions match GetSelectedItem, so an enabled clipboard command has a
            // selected, editable drag-drop item to act on.
            status.Enable(tree.Nodes.Count > 0 && tree.SelectedNodes.Count > 0 && !ReadOnly && tree.SelectedNodes[0].Tag is IOutlinerItem_DragDrop);
            return true;
        }
        #endregion
        #endregion
        #endregion
        #region Commands
        /// <summary>
        /// Walks the nodes in pre-order from the current selection, wrapping around at most once.
        /// bSentinel records the wrap, and bLoop records that m_StartOfFind was reached again,
        /// which means a full cycle. Returns FindReplaceResult(matches, looped, wrapped), or null
        /// when the walk runs off the end a second time or the action is not Find.
        /// </summary>
        private IFindReplaceResult FindAction(IFindReplaceOptions options, FindReplaceActionType actionType)
        {
            if (actionType == FindReplaceActionType.Find)
            {
                bool bSentinel = false;
                bool bLoop;

                UltraTreeNode currentNode = tree.SelectedNodes.Count > 0 ? tree.SelectedNodes[0] : tree.Nodes[0];
                // The loop start is reset after Root or Clear set it to null, or after the search
                // options changed, so bLoop measures a full cycle from here.
                if (m_StartOfFind == null || options.Modified)
                {
                    m_StartOfFind = currentNode;
                    options.Modified = false;
                }
                do
                {
                    // Moving before matching means the node that is already selected is never
                    // matched again first; the search starts at its neighbour.
                    currentNode = options.SearchUp ? PreviousNode(currentNode) : NextNode(currentNode);

                    // null means the walk went past the last node (down) or above the root (up).
                    // The first time, the walk wraps to the root, or to the root's deepest last
                    // descendant when going up; the second time, the search gives up. Example:
                    // root R with children A and B, B selected, searching down: NextNode(B) is
                    // null, so the walk wraps to R, then visits A, then B, where bLoop becomes
                    // true.
                    if (currentNode == null)
                    {
                        if (bSentinel == true)
                            return null;
                        bSentinel = true;

                        currentNode = tree.Nodes[0];
                        if (options.SearchUp)
                            currentNode = LastNode(currentNode);
                    }

                    // bLoop is computed before the match test, so a match on the start node itself
                    // is reported as looped.
                    bLoop = currentNode.Equals(m_StartOfFind);

                    if (FindReplaceHelper.MatchText(currentNode.Text, options))
                    {
                        // BringIntoView can expand collapsed ancestors. Without this flag,
                        // tree_BeforeExpand would call ReloadNode, which clears and recreates the
                        // child nodes, and currentNode would no longer be in the tree.
                        m_IgnoreExpand = true;
                        currentNode.BringIntoView();
                        m_IgnoreExpand = false;
                        currentNode.Selected = true;

                        // After a full cycle, the start moves to the new selection so the next
                        // cycle is measured from there.
                        if (bLoop)
                            m_StartOfFind = tree.SelectedNodes.Count > 0 ? tree.SelectedNodes[0] : tree.Nodes[0];

                        return new FindReplaceResult(1, bLoop, bSentinel);
                    }
                } while (bLoop == false);

                // A full cycle without a match also resets the start to the current selection.
                m_StartOfFind = tree.SelectedNodes.Count > 0 ? tree.SelectedNodes[0] : tree.Nodes[0];

                return new FindReplaceResult(0, bLoop, bSentinel);
            }
            return null;
        }

        /// <summary>
        /// Returns the deepest last descendant, which is the last node in pre-order below node.
        /// Collapsed nodes are loaded one level at a time with ReloadNode(node, false), which
        /// replaces placeholders with real child nodes.
        /// </summary>
        private UltraTreeNode LastNode(UltraTreeNode node)
        {
            while (true)
            {
                if (!node.Expanded)
                    ReloadNode(node, false);
                if (node.Nodes.Count <= 0)
                    break;
                node = node.Nodes[node.Nodes.Count - 1];
            }
            return node;
        }

        /// <summary>
        /// Pre-order successor: the first child, or else the next sibling of the node or of its
        /// nearest ancestor that has one; null after the last node. Only collapsed nodes are
        /// reloaded; the children of expanded nodes are used as they are.
        /// </summary>
        private UltraTreeNode NextNode(UltraTreeNode node)
        {
            if (!node.Expanded)
                ReloadNode(node, false);

            if (node.Nodes.Count > 0)
                return node.Nodes[0];

            while (true)
            {
                if (node.HasSibling(NodePosition.Next))
                    return node.GetSibling(NodePosition.Next);

                node = node.Parent;

                if (node == null)
                    break;
            }
            return null;
        }

        /// <summary>
        /// Pre-order predecessor: the deepest last descendant of the previous sibling, or else the
        /// parent, which is null for the root.
        /// </summary>
        private UltraTreeNode PreviousNode(UltraTreeNode node)
        {
            if (node.HasSibling(NodePosition.Previous))
                return LastNode(node.GetSibling(NodePosition.Previous));

            return node.Parent;
        }
        #endregion
		#region Overrides
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GxOutliner));
            this.tree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            this.SuspendLayout();
            // 
            // tree
            // 
            resources.ApplyResources(this.tree, "tree");
            this.tree.HideSelection = false;
            this.tree.Name = "tree";
            this.tree.AllowDrop = true;
            this.tree.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tree_BeforeExpand);
            this.tree.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tree_AfterExpand);
            this.tree.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tree_AfterCollapse);
            this.tree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tree_AfterSelect);
            this.tree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tree_MouseClick);
            this.tree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tree_MouseMove);
            this.tree.MouseLeave += new System.EventHandler(this.tree_MouseLeave);
            this.tree.DragOver += new System.Windows.Forms.DragEventHandler(this.tree_DragOver);
            this.tree.DragDrop += new System.Windows.Forms.DragEventHandler(this.tree_DragDrop);
            this.tree.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tree_AfterCheck);
			this.tree.ExpansionIndicatorSize = Jalnora.Common.Helpers.GDI.ScreenDPI.ExpandableIndicatorSize;
            // 
            // GxOutliner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tree);
            this.Name = "GxOutliner";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

		}
		#endregion
		#region Private Properties

		/// <summary>
		/// Copies text, item reference and image to the node. A null image leaves any image the
		/// node already had in place.
		/// </summary>
		private void SetNodeProperties(UltraTreeNode tnode, IOutlinerItem node)
		{
			tnode.Text = node.Text;
            tnode.Tag = node;
            if (node.Image != null)
            {
                tnode.Override.NodeAppearance.Image = node.Image;
                tnode.Override.SelectedNodeAppearance.Image = node.Image;
            }
        }
        /// <summary>
        /// Each node made here subscribes to its item's change events when the item supports them,
        /// so ReleaseNodes must be called on it before it is discarded. Inactive items are drawn
        /// grey, and items with HasCheck get a check box set from Checked.
        /// </summary>
        private UltraTreeNode MakeTreeNode(IOutlinerItem item)
        {
            UltraTreeNode node = new UltraTreeNode();
            SetNodeProperties(node, item);
            IOutlinerItem_Active active = item as IOutlinerItem_Active;
            if (active != null && active.IsActive == false)
                node.Override.NodeAppearance.ForeColor = Color.Gray;
            IOutlinerItem_Refresh refresh = item as IOutlinerItem_Refresh;
            if (refresh != null)
            {
                refresh.ChildrenChanged += new EventHandler(item_ChildrenChanged);
                refresh.PropertyChanged += new EventHandler(item_PropertyChanged);
            }
            IOutlinerItem_Check check = item as IOutlinerItem_Check;
            if (check != null && check.HasCheck)
            {
                node.Override.NodeStyle = NodeStyle.CheckBox;
                node.CheckedState = check.Checked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            }
            return node;
        }
        /// <summary>
        /// FindNode compares references from the root down, so only items whose nodes are currently
        /// loaded are refreshed. Collapsing and then expanding through SetNodeExpanded leaves the
        /// user-expansion set unchanged. The expand goes through tree_BeforeExpand, which rebuilds
        /// the children, and the node ends up expanded even if it was collapsed before.
        /// </summary>
        void item_ChildrenChanged(object sender, EventArgs e)
        {
            IOutlinerItem item = sender as IOutlinerItem;
            if (item != null)
            {
                UltraTreeNode node = FindNode(item, tree.Nodes[0]);
                if (node != null)
                {
                    tree.BeginUpdate();
                    SetNodeExpanded(node, false);
                    SetNodeExpanded(node, true);
                    tree.EndUpdate();
                }
            }
        }
        /// <summary>
        /// Only text, tag and image are refreshed; the grey colour and the check state are set only
        /// when a node is made.
        /// </summary>
        void item_PropertyChanged(object sender, EventArgs e)
        {
            IOutlinerItem item = sender as IOutlinerItem;
            if (item != null)
            {
                UltraTreeNode node = FindNode(item, tree.Nodes[0]);
                if (node != null)
                    SetNodeProperties(node, item);
            }
        }
        /// <summary>
        /// Caches one ImageList index per image object. The list is created on demand with a 16 by
        /// 16 size scaled for the screen DPI.
        /// </summary>
        private int GetImageIndex(Image image)
		{
			if (!m_Images.ContainsKey(image))
			{
				if (tree.ImageList == null)
				{
					tree.ImageList = new ImageList();
					tree.ImageList.ImageSize = new Size(Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16), Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeight(16));
				}
				tree.ImageList.Images.Add(image);
				m_Images[image] = tree.ImageList.Images.Count - 1;
			}
			return (int)m_Images[image];
		}

        /// <summary>
        /// The user-expansion set is kept only when the new root Equals the old one, as in
        /// ReloadAll, and is cleared when a different root is set. Old nodes are released before
        /// they are cleared. The root's children are loaded with collapseChildren, so children the
        /// user had expanded open again and the rest get placeholders.
        /// </summary>
        public IOutlinerItem Root
        {
            set
            {
                tree.BeginUpdate();
                if (tree.Nodes.Count > 0)
                {
                    IOutlinerItem currentRoot = tree.Nodes[0].Tag as IOutlinerItem;
                    if (currentRoot != null && !currentRoot.Equals(value))
                        this.m_ExpandedByUser.Clear();
                }

                this.ReleaseNodes(tree.Nodes);
                tree.Nodes.Clear();
                m_Images.Clear();
                tree.ImageList = null;

                UltraTreeNode node = MakeTreeNode(value);
                tree.Nodes.Add(node);
                ReloadNode(node, true);
                SetNodeExpanded(node, true);
                tree.EndUpdate();

                // The old loop start belonged to discarded nodes, so it is dropped; FindAction
                // picks a new start on its next run.
                m_StartOfFind = null;
            }
        }

        /// <summary>
        /// Works depth first: grandchildren are handled before their parent. It unsubscribes both
        /// change handlers and calls Release on each item. Placeholder nodes have no item and are
        /// skipped. The nodes themselves stay in the collection, so callers clear it right
        /// afterwards.
        /// </summary>
        private void ReleaseNodes(TreeNodesCollection nodeCollection)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                ReleaseNodes(node.Nodes);

                IOutlinerItem_Refresh refresh = node.Tag as IOutlinerItem_Refresh;
                if (refresh != null)
                {
                    refresh.ChildrenChanged -= new EventHandler(item_ChildrenChanged);
                    refresh.PropertyChanged -= new EventHandler(item_PropertyChanged);
                }

                IOutlinerItem_Release release = node.Tag as IOutlinerItem_Release;
                if (release != null)
                    release.Release();
            }
        }

        /// <summary>
        /// Unlike setting Root, this also forgets all user expansions and detaches the external
        /// command target.
        /// </summary>
        public void Clear()
        {
            tree.BeginUpdate();
            m_ExpandedByUser.Clear();
            this.ReleaseNodes(tree.Nodes);
            tree.Nodes.Clear();
            tree.EndUpdate();
            m_Images.Clear();
            tree.ImageList = null;
            m_StartOfFind = null;

            this.ExternalCommandTarget = null;
        }

        /// <summary>
        /// Follows the resolver's path one depth at a time and selects the node whose item
        /// IsSelected. At each level it looks for a child that ItemInSelectionPath accepts at depth
        /// nDeep+1. Existing children are checked first; if none matches, the node is reloaded and
        /// checked again. A collapsed node is given a placeholder child if it has none and is then
        /// expanded, which rebuilds its children. Returns false when no child at the next depth is
        /// on the path.
        /// </summary>
        private bool SearchSelection(IOutlinerSelectionResolver res, int nDeep, UltraTreeNode tnode)
        {
            if (res.IsSelected(tnode.Tag as IOutlinerItem))
            {
                tnode.Selected = true;
                return true;
            }
            nDeep++;
            if (tnode.Expanded)
            {
                foreach (UltraTreeNode n in tnode.Nodes)
                {
                    if (res.ItemInSelectionPath(nDeep, n.Tag as IOutlinerItem))
                        return SearchSelection(res, nDeep, n);
                }
                ReloadNode(tnode, false);
            }
            else
            {
                if (tnode.Nodes.Count == 0)
                    tnode.Nodes.Add(InternalResources.Dummy);
                // Expansion through SetNodeExpanded is not recorded as a user expansion.
                SetNodeExpanded(tnode, true);
            }
            foreach (UltraTreeNode n in tnode.Nodes)
            {
                if (res.ItemInSelectionPath(nDeep, n.Tag as IOutlinerItem))
                    return SearchSelection(res, nDeep, n);
            }
            return false;
        }
        /// <summary>
        /// While the selection is set from code, tree_AfterSelect does not call OnSelect. The
        /// finally block resets this even after an early return. The root is replaced when the tree
        /// is empty or the current root is not on the resolver's path at depth 0.
        /// </summary>
        public void SelectItem(IOutlinerSelectionResolver res)
        {
            m_bIgnoreSelectionChange = true;
            try
            {
                tree.SelectedNodes.Clear();
                if (res == null || res.SelectionCount == 0)
                    return;

                if (tree.Nodes.Count == 0 || !(res.ItemInSelectionPath(0, tree.Nodes[0].Tag as IOutlinerItem)))
                    Root = res.SelectionRoot;

                if (SearchSelection(res, 0, tree.Nodes[0]) == false)
                    return;
            }
            finally
            {
                m_bIgnoreSelectionChange = false;
            }
        }
        /// <summary>
        /// Only the first selected node counts; null when nothing is selected.
        /// </summary>
        public IOutlinerItem Selected
        {
            get
            {
                if (tree.SelectedNodes.Count > 0)
                    return tree.SelectedNodes[0].Tag as IOutlinerItem;
                else
                    return null;
            }
        }

        public override System.Drawing.Icon Icon
        {
            get { return Jalnora.Core.UI.Resources.Images.Outliner; }
        }
        public override Guid Id
        {
            get { return typeof(GxOutliner).GUID; }
        }
        /// <summary>
        /// Releases and rebuilds the node's children from its item, whose Tag must be an
        /// IOutlinerItem. With collapseChildren, a child the user had expanded is expanded again,
        /// which through tree_BeforeExpand loads its own children in turn. Every other child is
        /// collapsed and, if it has children, given one placeholder so it shows an expansion
        /// indicator. Without collapseChildren, the new children get no placeholders and no
        /// children of their own.
        /// </summary>
        private void ReloadNode(UltraTreeNode node, bool collapseChildren)
        {
            this.ReleaseNodes(node.Nodes);
            node.Nodes.Clear();
            IOutlinerItem vnode = (IOutlinerItem)node.Tag;
            if (vnode.HasChildren)
            {
                foreach (IOutlinerItem item in vnode.Children)
                    node.Nodes.Add(MakeTreeNode(item));

                if (collapseChildren)
                {
                    foreach (UltraTreeNode subnode in node.Nodes)
                    {
                        this.ReleaseNodes(subnode.Nodes);
                        subnode.Nodes.Clear();
                        IOutlinerItem vsubnode = (IOutlinerItem)subnode.Tag;
                        if (m_ExpandedByUser.Contains(vsubnode))
                        {
                            if (vsubnode.HasChildren)
                                SetNodeExpanded(subnode, true);
                        }
                        else
                        {
                            SetNodeExpanded(subnode,false);
                            if (vsubnode.HasChildren)
                                subnode.Nodes.Add(InternalResources.Dummy + m_Dummy++);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first search by reference equality of Tag, limited to nodes that are currently
        /// loaded; returns null when the item has no node.
        /// </summary>
        private UltraTreeNode FindNode(IOutlinerItem item, UltraTreeNode node)
        {
            if (node.Tag == item)
                return node;
            foreach (UltraTreeNode subnode in node.Nodes)
            {
                UltraTreeNode found = FindNode(item, subnode);
                if (found != null)
                    return found;
            }
            return null;
        }
        /// <summary>
        /// Every expansion, by the user or from code, rebuilds the children from the item and
        /// replaces placeholders, except during a find's BringIntoView.
        /// </summary>
        private void tree_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (!m_IgnoreExpand && e.TreeNode != null)
                ReloadNode(e.TreeNode, true);
        }
        /// <summary>
        /// m_IgnoreManualExpand is non-zero while SetNodeExpanded is running, so only expansions
        /// the user makes are recorded.
        /// </summary>
        private void tree_AfterExpand(object sender, NodeEventArgs e)
        {
            if (m_IgnoreManualExpand == 0)
            {
                IOutlinerItem node = e.TreeNode.Tag as IOutlinerItem;
                if (node != null)
                    m_ExpandedByUser.Add(node);
            }
        }
        private void tree_AfterCollapse(object sender, NodeEventArgs e)
        {
            if (m_IgnoreManualExpand == 0)
            {
                IOutlinerItem node = e.TreeNode.Tag as IOutlinerItem;
                if (node != null)
                    m_ExpandedByUser.Remove(node);
            }
        }
        /// <summary>
        /// A counter rather than a flag, because expanding here triggers ReloadNode, which can call
        /// SetNodeExpanded again. The count stays above zero until the outermost call returns.
        /// </summary>
        private void SetNodeExpanded(UltraTreeNode node, bool expanded)
        {
            m_IgnoreManualExpand++;
            node.Expanded = expanded;
            m_IgnoreManualExpand--;
        }
        /// <summary>
        /// Tracks the item under the pointer: OnMouseLeave goes to the previous item and
        /// OnMouseEnter to the new one. Hovering over the same item again fires nothing, and null
        /// clears the hot item.
        /// </summary>
        private void SetHotNode(UltraTreeNode tnode)
        {
            if (tnode != null && SetHotNode_Last == tnode.Tag as IOutlinerItem)
                return;
            if (SetHotNode_Last != null)
                SetHotNode_Last.OnMouseLeave();
            if (tnode == null)
            {
                SetHotNode_Last = null;
            }
            else
            {
                SetHotNode_Last = tnode.Tag as IOutlinerItem;
                if (SetHotNode_Last != null)
                    SetHotNode_Last.OnMouseEnter();
            }
        }
        #endregion
        #region Private Fields
        /// <summary>
        /// Bit for the Ctrl key in DragEventArgs.KeyState.
        /// </summary>
        private const int KEY_STATE_CONTROL = 8;
        private readonly CommandTargetChain m_Commands = new CommandTargetChain();
        /// <summary>
        /// Maps each image object to its index in tree.ImageList.
        /// </summary>
        private readonly Hashtable m_Images = new Hashtable();
        /// <summary>
        /// Node at which the current find cycle started; FindAction compares against it to detect a
        /// full loop.
        /// </summary>
        private UltraTreeNode m_StartOfFind;
        private static FindReplaceOptions m_FindOptions;
        private bool m_IgnoreExpand;
        private bool m_bIgnoreSelectionChange;
        private int m_Dummy;
        private int m_IgnoreManualExpand;
        /// <summary>
        /// Items the user expanded, compared by the items' own equality, so the set still matches
        /// after nodes are rebuilt. It is cleared only by Clear or by setting a different root.
        /// </summary>
        private HashSet<IOutlinerItem> m_ExpandedByUser = new HashSet<IOutlinerItem>();
        private IOutlinerItem SetHotNode_Last;
        private bool m_ReadOnly;
        private ICommandTarget m_ExternalCommandTarget;
        #endregion
        #region Private Events
        /// <summary>
        /// Where the last unmodified left click happened; tree_MouseMove starts a drag once the
        /// pointer moves far enough from it.
        /// </summary>
        private Point m_DragStartPoint;
		#endregion
        #region IOutlinerView2 Members

        /// <summary>
        /// Read-only blocks the clipboard commands, the start of a drag and drops, but not find,
        /// selection or context menus.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set { m_ReadOnly = value; }
        }
        /// <summary>
        /// The previous external target is removed before the new one is added, so this property
        /// adds at most one target to the chain.
        /// </summary>
        public ICommandTarget ExternalCommandTarget
        {
            get
            {
                return m_ExternalCommandTarget;
            }
            set
            {
                if (m_ExternalCommandTarget != null)
                    m_Commands.RemoveCommandTarget(m_ExternalCommandTarget);

                m_ExternalCommandTarget = value;
                if (m_ExternalCommandTarget != null)
                    m_Commands.AddCommandTarget(m_ExternalCommandTarget);
            }
        }
        /// <summary>
        /// An unmodified left click records the drag start point. An unmodified right click on a
        /// node whose item has a context menu selects that node and shows the menu at the click
        /// position in screen coordinates.
        /// </summary>
        private void tree_MouseClick(object sender, MouseEventArgs e)
        {
            if (!ReadOnly && e.Button == MouseButtons.Left && ModifierKeys == 0)
            {
                m_DragStartPoint = e.Location;
            }
            else if (e.Button == MouseButtons.Right && ModifierKeys == 0)
            {
                UltraTreeNode node = tree.GetNodeFromPoint(e.Location);
                if (node != null)
                {
                    IOutlinerItem_ContextMenu menu = node.Tag as IOutlinerItem_ContextMenu;
                    if (menu != null)
                    {
                        node.Selected = true;
                        menu.ShowContextMenu(tree.PointToScreen(e.Location));
                    }
                }
            }
        }
        #endregion

        #region IOutlinerView Members

        /// <summary>
        /// Pre-order: it descends only into expanded nodes, so the list holds the expanded nodes
        /// whose ancestors are all expanded too.
        /// </summary>
        private static void SaveExpandedList(TreeNodesCollection nodeCollection, IList<IOutlinerItem> itemList)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.Expanded)
                {
                    itemList.Add(node.Tag as IOutlinerItem);
                    SaveExpandedList(node.Nodes, itemList);
                }
            }
        }
        /// <summary>
        /// Matches by item equality, because the nodes are new after the rebuild. Each match is
        /// removed from the list so it is used only once. Expanding reloads the node's children
        /// before the recursion looks at them.
        /// </summary>
        private void RestoreExpandedList(TreeNodesCollection nodeCollection, IList<IOutlinerItem> itemList)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (itemList.Remove(node.Tag as IOutlinerItem))
                {
                    SetNodeExpanded(node, true);
                    RestoreExpandedList(node.Nodes, itemList);
                }
            }
        }

        /// <summary>
        /// Runs only when the tree has exactly one root node. Setting Root to the same item keeps
        /// m_ExpandedByUser, and the saved list then also reopens nodes that were expanded by code.
        /// </summary>
        private void ReloadAll()
        {
            if (tree.Nodes.Count == 1)
            {
                IList<IOutlinerItem> expandedList = new List<IOutlinerItem>();
                SaveExpandedList(tree.Nodes, expandedList);
                Root = tree.Nodes[0].Tag as IOutlinerItem;
                RestoreExpandedList(tree.Nodes, expandedList);
            }
        }
        #endregion

        #region IDropTarget Members

        /// <summary>
        /// With the left button down and editing allowed, a drag starts once the pointer leaves a
        /// box twice the system drag size centred on the start point. Example: DragSize 4x4 and
        /// start (100,50) give a box from (96,46), 8 by 8. DoDragDrop returns only when the drop
        /// ends, and the tree is rebuilt if anything was dropped. In all other cases the move only
        /// updates the hot item.
        /// </summary>
        private void tree_MouseMove(object sender, MouseEventArgs e)
        {
            if (!ReadOnly && e.Button == MouseButtons.Left)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(m_DragStartPoint.X - dragSize.Width,
                    m_DragStartPoint.Y - dragSize.Height, dragSize.Width * 2, dragSize.Height * 2);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    UltraTreeNode node = tree.GetNodeFromPoint(e.X, e.Y);
                    if (node != null)
                    {
                        node.Selected = true;
                        IOutlinerItem_DragDrop item = node.Tag as IOutlinerItem_DragDrop;
                        if (item != null)
                        {
                            DataObject dataObject = new DataObject();

                            UIServices.DragAndDrop.AddData(dataObject, item);

                            if (tree.DoDragDrop(dataObject, DragDropEffects.Move | DragDropEffects.Copy) != DragDropEffects.None)
                            {
                                ReloadAll();
                            }
                            return;
                        }
                    }
                }
            }
            else
            {
                UltraTreeNode node = tree.GetNodeFromPoint(e.X, e.Y);
                SetHotNode(node);
            }
        }

        private void tree_MouseLeave(object sender, EventArgs e)
        {
            SetHotNode(null);
        }

        /// <summary>
        /// A drop is allowed when the node's item or its parent's item accepts the dragged item,
        /// and the dragged item is not the node itself or any ancestor of it, so an item cannot be
        /// dropped into its own subtree.
        /// </summary>
        private bool CanAddItem(UltraTreeNode tnode, IOutlinerItem item)
        {
            IOutlinerItem_DragDrop dd = tnode.Tag as IOutlinerItem_DragDrop;
            if (dd == null || !dd.CanAdd(item))
            {
                dd = tnode.Parent == null ? null : tnode.Parent.Tag as IOutlinerItem_DragDrop;
                if (dd == null || !dd.CanAdd(item))
                    return false;
            }

            while (tnode != null)
            {
                if (item.Equals(tnode.Tag))
                    return false;
                tnode = tnode.Parent;
            }

            return true;
        }
        /// <summary>
        /// Outliner items are accepted only if every dragged item passes CanAddItem. Other data is
        /// accepted only if the node's item supports a custom drop. Holding Ctrl turns a move into
        /// a copy, and the hot item marks the target, or is cleared when the drop is refused.
        /// </summary>
        private void tree_DragOver(object sender, DragEventArgs e)
        {
            bool isMove = true;
            UltraTreeNode node = null;
            if (!ReadOnly)
            {
                Point p = tree.PointToClient(new Point(e.X, e.Y));
                node = tree.GetNodeFromPoint(p);
                if (node != null)
                {
                    if (UIServices.DragAndDrop.HasData<IOutlinerItem_DragDrop>(e.Data))
                    {
                        foreach (IOutlinerItem_DragDrop item in UIServices.DragAndDrop.GetData<IOutlinerItem_DragDrop>(e.Data))
                        {
                            if (!CanAddItem(node, item))
                            {
                                node = null;
                                break;
                            }
                        }
                    }
                    else
                    {
                        IOutlinerItem_DragDropCustom dc = node.Tag as IOutlinerItem_DragDropCustom;
                        if (dc == null || !dc.CanDrop(e.Data))
                            node = null;
                    }
                }
            }

            SetHotNode(node);

            if (node == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                if (isMove && ((e.KeyState & KEY_STATE_CONTROL) == KEY_STATE_CONTROL))
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.Move;
            }
        }
        /// <summary>
        /// The effect chosen in tree_DragOver decides whether AddItems moves or copies. For drags
        /// started in this tree, the rebuild happens in tree_MouseMove after DoDragDrop returns.
        /// </summary>
        private void tree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!ReadOnly)
            {
                Point p = tree.PointToClient(new Point(e.X, e.Y));
                UltraTreeNode node = tree.GetNodeFromPoint(p);
                if (node != null)
                {
                    if (UIServices.DragAndDrop.HasData<IOutlinerItem_DragDrop>(e.Data))
                    {
                        IEnumerable<IOutlinerItem_DragDrop> items = UIServices.DragAndDrop.GetData<IOutlinerItem_DragDrop>(e.Data);
                        IOutlinerItem_DragDrop item = node.Tag as IOutlinerItem_DragDrop;
                        if (item != null)
                        {
                            IOutlinerItem_DragDrop parentitem = node.Parent == null ? null : node.Parent.Tag as IOutlinerItem_DragDrop;
                            bool isMove = e.Effect == DragDropEffects.Move;

                            AddItems(item, parentitem, items, isMove);
                        }

                    }
                    else
                    {
                        IOutlinerItem_DragDropCustom dc = node.Tag as IOutlinerItem_DragDropCustom;
                        if (dc != null)
                            dc.DoDrop(e.Data);
                    }
                }
                SetHotNode(null);
            }
        }
        #endregion

        /// <summary>
        /// Only the first newly selected node's item is told, and not while SelectItem is selecting
        /// from code.
        /// </summary>
        private void tree_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                IOutlinerItem item = e.NewSelections[0].Tag as IOutlinerItem;
                if (item != null && m_bIgnoreSelectionChange == false)
                    item.OnSelect();
            }
        }

        /// <summary>
        /// Nodes are released and the tree emptied before the base window resets.
        /// </summary>
        public override void Reset()
        {
            this.Clear();
            base.Reset();
        }

        /// <summary>
        /// Check box changes are written back to the item.
        /// </summary>
        private void tree_AfterCheck(object sender, NodeEventArgs e)
        {
            IOutlinerItem_Check item = e.TreeNode.Tag as IOutlinerItem_Check;
            if (item != null)
                item.Checked = (e.TreeNode.CheckedState == CheckState.Checked);
        }

        /// <summary>
        /// Undo and redo are offered first to the root item's command target. The base handles them
        /// when the root has no such target or the target does not handle them.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Undo || cmdKey == CommandKeys.Core.Redo)
            {
                if (tree.Nodes.Count > 0)
                {
                    IOutlinerItem_CommandTarget item = tree.Nodes[0].Tag as IOutlinerItem_CommandTarget;
                    if (item != null)
                    {
                        if (item.GetCommandTarget().QueryState(cmdKey, commandData, ref status))
                            return true;
                    }
                }
            }
            return base.QueryState(cmdKey, commandData, ref status);
        }

        /// <summary>
        /// Exec routes undo and redo the same way as QueryState, so enabling and executing always
        /// ask the same target first.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == CommandKeys.Core.Undo || cmdKey == CommandKeys.Core.Redo)
            {
                if (tree.Nodes.Count > 0)
                {
                    IOutlinerItem_CommandTarget item = tree.Nodes[0].Tag as IOutlinerItem_CommandTarget;
                    if (item != null)
                    {
                        if (item.GetCommandTarget().Exec(cmdKey, commandData))
                            return true;
                    }
                }
            }
            return base.Exec(cmdKey, commandData);
        }

    }
}
