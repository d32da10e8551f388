/*
 * Shows the current model as a tree and keeps it in step with the knowledge base. Each
 * UltraTreeNode is registered in lookup tables: by object Guid for nodes whose data is a KBObject,
 * and by model node for all other nodes. Save, delete, icon, clipboard and navigator events use
 * these tables to find and refresh the matching tree nodes. Icons are set in two passes: a cheap
 * icon right away, then a request queued to a background thread that reads the full icons and
 * posts the update back to the UI thread. Rebuilds go through ReloadWrapper, which records the
 * expanded and selected nodes by type and text, rebuilds, then restores them while selection
 * notifications are held back by a counter. Commands and drag-and-drop are handled here first, and
 * anything left over goes to each selected model node's own Exec or QueryState.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mode = Jalnora.Common.Mode;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// The tool window serves the tree through several interfaces; the static Me property holds the
	/// most recently constructed instance.
	/// </summary>
	[Guid("77336751-475B-442f-9DEF-579587040B22")]
	internal class ModelTree : AbstractToolWindow, IModelTree, ISelectionListener, IModelViewer, IKBViewer
	{
		/// <summary>
		/// Identifies a node across a rebuild by the object type Guid of its ObjectNode tag and its
		/// text, because the rebuilt UltraTreeNode instances are new objects that cannot be
		/// compared by reference.
		/// </summary>
		private class NodeIdentifier
		{
			public NodeIdentifier(UltraTreeNode node)
			{
				Type = GetObjectType(node);
				Name = node.Text;
			}

			private Guid Type { get; set; }
			private string Name { get; set; }

			/// <summary>
			/// Tags that are not ObjectNode give Guid.Empty, so two non-object nodes with the same
			/// text match each other.
			/// </summary>
			private static Guid GetObjectType(UltraTreeNode node)
			{
				ObjectNode modelNode = node.Tag as ObjectNode;
				if (modelNode == null)
					return Guid.Empty;

				return modelNode.ObjectType;
			}

			/// <summary>
			/// The type Guid must be equal, while text is compared case-insensitively under the
			/// invariant culture, so "Folder1" matches "FOLDER1" of the same type.
			/// </summary>
			public bool Match(UltraTreeNode node)
			{
				return Type == GetObjectType(node) &&
							 Name.Equals(node.Text, StringComparison.InvariantCultureIgnoreCase);
			}
		}

		/// <summary>
		/// A snapshot of an expanded node together with the snapshots of its expanded children.
		/// GetExpandedNodesNamesTree builds it and TryExpandNodesNamesTree replays it.
		/// </summary>
		private class ExpandedNode : NodeIdentifier
		{
			/// <summary>
			/// Created only when the first child is added, so a node with no expanded children
			/// holds no set.
			/// </summary>
			private HashSet<ExpandedNode> m_ExpandedChilds;

			/// <summary>
			/// The children sequence is enumerated here, inside the constructor. This forces the
			/// lazy query from GetExpandedNodesNamesTree one level at a time, so the whole snapshot
			/// is taken before the old nodes are cleared.
			/// </summary>
			public ExpandedNode(UltraTreeNode node, IEnumerable<ExpandedNode> expandedChilds)
				: base(node)
			{
				foreach (ExpandedNode child in expandedChilds)
					AddExpandedChild(child);
			}

			private void AddExpandedChild(ExpandedNode child)
			{
				if (m_ExpandedChilds == null)
					m_ExpandedChilds = new HashSet<ExpandedNode>();

				m_ExpandedChilds.Add(child);
			}

			/// <summary>
			/// Returns an empty sequence rather than null when no expanded child was recorded.
			/// </summary>
			public IEnumerable<ExpandedNode> ExpandedChilds
			{
				get
				{
					HashSet<ExpandedNode> childs = m_ExpandedChilds;
					return childs ?? Enumerable.Empty<ExpandedNode>();
				}
			}
		}

		/// <summary>
		/// Pairs a model node with the tree node that displays it, so the icon worker can read
		/// icons from one and knows which tree node to update.
		/// </summary>
		private class FullNode
		{
			public FullNode(IModelTreeNode modelNode, UltraTreeNode ultraNode)
			{
				ModelNode = modelNode;
				UltraNode = ultraNode;
			}

			public IModelTreeNode ModelNode { get; }
			public UltraTreeNode UltraNode { get; }
		}

		/// <summary>
		/// Bit flags that record which fields of NodeIconsContainer were filled, so UpdateIcons
		/// replaces only the images of states that actually got an icon.
		/// </summary>
		[Flags]
		private enum NodeAvailableStates
		{
			None = 0,
			Default = 2,
			Active = 4,
			HotTracking = 8,
			Expanded = 16,
			Selected = 32
		}

		/// <summary>
		/// Passed by value to UpdateIcons, including through BeginInvoke from the worker thread.
		/// </summary>
		private struct NodeIconsContainer
		{
			public System.Drawing.Icon DefaultIcon;
			public System.Drawing.Icon ActiveIcon;
			public System.Drawing.Icon HotTrackingIcon;
			public System.Drawing.Icon ExpandedIcon;
			public System.Drawing.Icon SelectedIcon;
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStripContainer toolStripContainer2;
		private AutoCompleteTextBox txtOpenObject;
		private System.Windows.Forms.Label lblOpenObject;
		private System.Windows.Forms.Panel panel1;
		private GxUltraTree treeMdl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		/// <summary>
		/// True while an in-place rename is running. F2 and BeforeLabelEdit set it and
		/// AfterLabelEdit clears it. It holds back relabeling, clipboard handling and category
		/// reloads.
		/// </summary>
		private bool m_IsEditing;
		/// <summary>
		/// Set when a category reload was put off because of editing or importing; AfterLabelEdit
		/// carries it out.
		/// </summary>
		private bool m_MustReloadCategories;
		/// <summary>
		/// Where the right button went down; Point.Empty means no right-drag is pending.
		/// </summary>
		private Point m_RightMouseDownClickPoint;
		/// <summary>
		/// A counter rather than a flag, so nested Exec and ReloadWrapper scopes each increment and
		/// decrement it; selection notifications run only while it is zero.
		/// </summary>
		private int m_DisableSelectionUpdates;
		/// <summary>
		/// Records a selection change that arrived while notifications were suppressed, so it can
		/// be replayed when a scope ends.
		/// </summary>
		private bool m_PendingSelectionUpdate;
		private bool m_DidDragDrop;
		/// <summary>
		/// Starts true so that the first read of SelectionContainer builds the container.
		/// </summary>
		private bool m_PendingSelectionContainerUpdate = true;

		private ModelRootNode m_RootNode;
		private readonly ModelTreeSettings m_Settings;
		/// <summary>
		/// Shared between the threads that call SetIcon or Clear and the icon worker thread; access
		/// it only while holding m_Lock.
		/// </summary>
		private readonly Queue<FullNode> m_PendingUpdateIconNodes;
		/// <summary>
		/// A background thread, so it does not keep the process alive; it waits on m_Lock for
		/// queued icon requests.
		/// </summary>
		private readonly Thread m_IconLoadWorker;
		/// <summary>
		/// Maps each Icon instance to its converted grayscale bitmap, so repeated icons are
		/// converted only once.
		/// </summary>
		private readonly Dictionary<Icon, Bitmap> cached_post_conversion_bitmaps = new Dictionary<Icon, Bitmap>();

		/// <summary>
		/// Tree nodes whose model node data is not a KBObject, keyed by the model node;
		/// FindTreeNode searches only this table.
		/// </summary>
		private readonly Dictionary<IModelTreeNode, UltraTreeNode> m_NoKBObjects = new Dictionary<IModelTreeNode, UltraTreeNode>();
		/// <summary>
		/// Tree nodes that show KB objects, keyed by object Guid. Each entry is a list because one
		/// object can appear in several places, such as its folder and under categories.
		/// </summary>
		private readonly Dictionary<Guid, List<UltraTreeNode>> m_KBObjects = new Dictionary<Guid, List<UltraTreeNode>>();
		/// <summary>
		/// Keys of the objects in the current cut; ClipboardDataChanged empties it.
		/// </summary>
		private readonly HashSet<EntityKey> m_ObjToCut = new HashSet<EntityKey>();
		/// <summary>
		/// The same registration as m_KBObjects, limited to KBCategory objects, so category nodes
		/// can be found without scanning.
		/// </summary>
		private readonly Dictionary<Guid, List<UltraTreeNode>> m_KBCategories = new Dictionary<Guid, List<UltraTreeNode>>();
		/// <summary>
		/// Guards the icon queue and is also held for the whole of ReloadWrapper.
		/// </summary>
		private readonly object m_Lock;
		/// <summary>
		/// The help keyword currently registered, kept so it can be replaced or removed later.
		/// </summary>
		private string m_HelpKeyword;

		/// <summary>
		/// Draws the drop highlight and remembers which node is under it; DragDrop reads that node
		/// as the drop target.
		/// </summary>
		private readonly DropHighlightFilter UltraTree_DropHightLight_DrawFilter = new DropHighlightFilter();

		public ModelTree()
		{
			// InitializeComponent must run first so that treeMdl exists before the handlers below
			// are attached.
			InitializeComponent();
			m_PendingUpdateIconNodes = new Queue<FullNode>();
			m_Lock = new object();
			// The worker starts at once and waits on m_Lock until SetIcon enqueues work and
			// pulses.
			m_IconLoadWorker = new Thread(ReloadHeavyIcons);
			m_IconLoadWorker.IsBackground = true;
			m_IconLoadWorker.Start();
			treeMdl.DrawFilter = UltraTree_DropHightLight_DrawFilter;
			treeMdl.AfterCheck += TreeMdl_AfterCheck;
			treeMdl.BeforeExpand += TreeMdl_BeforeExpand;
			treeMdl.AfterExpand += TreeMdl_AfterExpand;
			treeMdl.MouseDoubleClick += TreeMdl_MouseDoubleClick;
			treeMdl.MouseUp += TreeMdl_MouseUp;
			treeMdl.AfterSelect += TreeMdl_AfterSelect;
			treeMdl.KeyDown += TreeMdl_KeyDown;
			treeMdl.BeforeCheck += TreeMdl_BeforeCheck;
			treeMdl.ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
			treeMdl.LeftImagesSize = ScreenDPI.DefaultImageSize;
			UltraTree_DropHightLight_DrawFilter.Invalidate += UltraTree_DropHightLight_DrawFilter_Invalidate;
			UltraTree_DropHightLight_DrawFilter.QueryStateAllowedForNode += UltraTree_DropHightLight_DrawFilter_QueryStateAllowedForNode;
			treeMdl.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.AccessibleModifierKeys;
			treeMdl.Override.SelectionType = SelectType.Extended;
			treeMdl.MouseMove += TreeMdl_MouseMove;
			treeMdl.MouseDown += TreeMdl_MouseDown;
			treeMdl.MouseWheel += TreeMdl_MouseWheel;
			treeMdl.HideSelection = false;
			treeMdl.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
			base.Name = Resources.General.FolderView;
			Enter += ModelTree_Enter;
			Leave += ModelTree_Leave;
			m_RightMouseDownClickPoint = Point.Empty;
			txtOpenObject.OpenObject += TextBox1_OpenObject;
			Me = this;
			base.Icon = Jalnora.Architecture.Common.Resources.Icons.FolderKB;
			// Settings are loaded here and reloaded on every Saved event; GetNodeText reads the
			// node style from them.
			m_Settings = new ModelTreeSettings();
			m_Settings.Load();
			ModelTreeSettings.Saved += ModelTreeSettings_Saved;
		}

		/// <summary>
		/// Scrolling during an in-place edit ends the edit on the first selected node.
		/// </summary>
		private void TreeMdl_MouseWheel(object sender, MouseEventArgs e)
		{
			if (m_IsEditing)
			{
				treeMdl.SelectedNodes[0].EndEdit(false);
			}
		}

		/// <summary>
		/// Reloads the settings and relabels all KB object nodes in the new style. The label is
		/// computed once from the first node of each Guid and applied to all its nodes. It is
		/// skipped while editing, so the text being edited is not overwritten.
		/// </summary>
		private void ModelTreeSettings_Saved(object sender, EventArgs e)
		{
			m_Settings.Load();
			if (m_IsEditing)
				return;
			foreach (var nodes in m_KBObjects.Values)
				if (nodes.Count > 0)
				{
					string text = GetNodeText(nodes[0].Tag as IModelTreeNode);
					foreach (UltraTreeNode node in nodes)
						node.Text = text;
				}
		}

		/// <summary>
		/// Lets the model node veto a check change: the change is cancelled when OnCheckChanging
		/// returns false.
		/// </summary>
		private static void TreeMdl_BeforeCheck(object sender, BeforeCheckEventArgs e)
		{
			IModelTreeNode modelTreeNode = e.TreeNode.Tag as IModelTreeNode;
			if (modelTreeNode != null)
				e.Cancel = !modelTreeNode.OnCheckChanging(e.NewValue == CheckState.Checked);
		}

		/// <summary>
		/// Tells the model node the final check state after the tree has applied it.
		/// </summary>
		private static void TreeMdl_AfterCheck(object sender, NodeEventArgs e)
		{
			IModelTreeNode modelTreeNode = e.TreeNode.Tag as IModelTreeNode;
			if (modelTreeNode != null)
				modelTreeNode.OnCheckChanged(e.TreeNode.CheckedState == CheckState.Checked);
		}

		public static ModelTree Me { get; private set; }

		/// <summary>
		/// Opens the object chosen in the open-object box, at its current version.
		/// </summary>
		private static void TextBox1_OpenObject(object sender, KBObjectEventArgs e)
		{
			if (e?.KBObject != null)
				UIServices.Objects.Open(e.KBObject, OpenDocumentOptions.CurrentVersion);
		}

		public override bool SetFocus()
		{
			return treeMdl.Focus();
		}

		/// <summary>
		/// Republishes the selection when the window gains focus, so selection listeners see this
		/// tree's selection.
		/// </summary>
		private void ModelTree_Enter(object sender, EventArgs e)
		{
			OnSelectionService();
		}

		/// <summary>
		/// Removes this window's help keyword when focus leaves.
		/// </summary>
		private void ModelTree_Leave(object sender, EventArgs e)
		{
			UpdateHelp(null);
		}

		/// <summary>
		/// Enter runs the default action, F2 starts a rename, and Ctrl+Shift+Up/Down moves the
		/// selected nodes among their siblings.
		/// </summary>
		private void TreeMdl_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					// While a label edit is active, Enter belongs to the edit and must not open
					// objects.
					if ((treeMdl.CurrentState & UltraTreeState.Editing) != UltraTreeState.Editing)
					{
						Cursor.Current = Cursors.WaitCursor;
						ExecDefaultAction();
						e.Handled = true;
						Cursor.Current = Cursors.Default;
					}
					break;

				case Keys.F2:
					// SelectedNode is the first selected node, so only that node is checked for
					// rename and put into edit mode.
					if (treeMdl.SelectedNodes.Count > 0 && SelectedNode.CanRename())
					{
						m_IsEditing = true;
						treeMdl.Focus();
						UltraTreeNode node = treeMdl.SelectedNodes[0];
						node.AllowCellEdit = AllowCellEdit.OneClick;
						node.BeginEdit();
						e.Handled = true;
					}
					break;
				case Keys.Up:
				case Keys.Down:
					// Works on a clone sorted by position so that moving nodes does not disturb
					// the loop. Up walks top-down and Down walks bottom-up, and a node next to
					// another selected node stays put, so a block moves as one. Example: siblings
					// A,B,C,D with B and C selected, Down: C passes D (A,B,D,C), then B passes D,
					// giving A,D,B,C.
					if (e.Control && e.Shift && treeMdl.SelectedNodes.Count > 0)
					{
						Infragistics.Win.UltraWinTree.SelectedNodesCollection list =
							(Infragistics.Win.UltraWinTree.SelectedNodesCollection)treeMdl.SelectedNodes.Clone();
						list.SortByPosition();
						if (e.KeyCode == Keys.Up)
						{
							for (int i = 0; i < list.Count; i++)
							{
								UltraTreeNode sibling = list[i].GetSibling(NodePosition.Previous);
								if (sibling != null)
								{
									if (!list.Contains(sibling))
										list[i].Reposition(sibling, NodePosition.Previous);
								}
							}
						}
						else
						{
							for (int i = list.Count - 1; i >= 0; i--)
							{
								UltraTreeNode sibling = list[i].GetSibling(NodePosition.Next);
								if (sibling != null)
								{
									if (!list.Contains(sibling))
										list[i].Reposition(sibling, NodePosition.Next);
								}
							}
						}

						// The selection is rebuilt from the moved list, so the same nodes are
						// selected after the reorder.
						treeMdl.SelectedNodes.Clear();
						foreach (UltraTreeNode node in list)
							node.Selected = true;
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>
		/// The selection notification runs on a thread-pool task, so SelectionChanged handlers and
		/// the help update run outside this event.
		/// </summary>
		private void TreeMdl_AfterSelect(object sender, SelectEventArgs e)
		{
			Task.Run(() => OnSelectionService());
		}

		/// <summary>
		/// When notifications are suppressed, it only records that one is pending. Otherwise it
		/// marks the container stale, so the next SelectionContainer read rebuilds it lazily.
		/// </summary>
		private void OnSelectionService()
		{
			if (m_DisableSelectionUpdates == 0)
			{
				m_PendingSelectionContainerUpdate = true;
				SelectionChanged?.Invoke(this, EventArgs.Empty);
				UpdateHelp(SelectedNode);
			}
			else
				m_PendingSelectionUpdate = true;
		}

		/// <summary>
		/// A right-click on a node that is not selected makes it the only selection. The node's
		/// context menu is shown after the selection container is rebuilt with forceRead, so menu
		/// commands see current object versions.
		/// </summary>
		private void TreeMdl_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Clears the drag start point so this click does not also start a right-drag.
				m_RightMouseDownClickPoint = Point.Empty;
				Point coords = new Point(e.X, e.Y);
				Point location = treeMdl.PointToScreen(coords);
				UltraTreeNode node = treeMdl.GetNodeFromPoint(coords);
				if (node != null)
				{
					if (!node.Selected)
					{
						Focus();
						ActivateNode(node);
						treeMdl.SelectedNodes.Clear();
						node.Selected = true;
					}

					IModelTreeNode modelTreeNode = node.Tag as IModelTreeNode;
					if (modelTreeNode != null)
					{
						Guid commandSiteGuid;
						string menuName;
						if (modelTreeNode.GetContextMenu(out commandSiteGuid, out menuName))
						{
							UpdateSelectionContainer(true);
							UIServices.Menu.ShowContextMenu(commandSiteGuid, menuName, location);
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the default action only when the element hit by the double-click belongs to a node.
		/// </summary>
		private void TreeMdl_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UIElement element = treeMdl.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				if (element?.SelectableItem is UltraTreeNode)
					ExecDefaultAction();
			}
		}

		/// <summary>
		/// Loads children lazily. A node marked ShouldReload is rebuilt just before it expands, and
		/// its expansion indicator goes back to Default, so the forced Always indicator from
		/// AddNode disappears when no children were found. AfterExpand restores the cursor.
		/// </summary>
		private void TreeMdl_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The cast assumes that every tag in the tree is an IModelTreeNode.
			IModelTreeNode node = (IModelTreeNode)e.TreeNode.Tag;
			if (node.ShouldReload)
			{
				ReloadNode(e.TreeNode);
				node.ShouldReload = false;
				e.TreeNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Default;
			}
		}

		private static void TreeMdl_AfterExpand(object sender, NodeEventArgs e)
		{
			Cursor.Current = Cursors.Default;
		}

		public override void Reset()
		{
			base.Reset();
			Clear();
		}

		/// <summary>
		/// A null model clears the tree. Otherwise the tree is rebuilt and the root module's node
		/// is expanded in a later posted call, after Reload has filled m_KBObjects.
		/// </summary>
		public void OnModelChange(KBModel model)
		{
			if (model == null)
			{
				Clear();
			}
			else
			{
				Reload();
				UIServices.Environment.BeginInvoke(EnsureExpanded, model.RootModule.Guid);
			}
		}

		/// <summary>
		/// Refreshes the root caption from the root model node after KB properties are saved.
		/// </summary>
		public void AfterSaveKBProperties(KnowledgeBase kb)
		{
			if (RootNode != null && treeMdl.Nodes.Count != 0)
				treeMdl.Nodes[0].Text = RootNode.Text;
		}

		/// <summary>
		/// Rebuilds the tree only when the copy went into the working environment's design model,
		/// and not during an import.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		void OnAfterCopyModel(object sender, CopyModelEventArgs args)
		{
			if (UIServices.KB.CurrentKB != null)
			{
				if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
					return;
				if (args.ToModel.Key == UIServices.KB.WorkingEnvironment.DesignModel.Key)
					Reload();
			}
		}

		/// <summary>
		/// FindTreeNode only finds non-KB nodes, so only those react here. An update reloads an
		/// expanded node at once and marks a collapsed one to reload on its next expand. Visibility
		/// is copied from the model node either way.
		/// </summary>
		private void TreeNodeChanged(IModelTreeNode treeNode, TreeNodeChangedEventArgs e)
		{
			UltraTreeNode node = FindTreeNode(treeNode);
			if (node != null)
			{
				if (e.Action == TreeNodeAction.Update)
				{
					if (node.Expanded)
					{
						ReloadNode(node);
					}
					else
					{
						treeNode.ShouldReload = true;
					}
				}
			}

			if (node != null && node.Visible != treeNode.Visible)
				node.Visible = treeNode.Visible;
		}

		/// <summary>
		/// Events may come from any thread; the work is posted to the UI thread when needed.
		/// </summary>
		public void OnTreeNodeChanged(object sender, TreeNodeChangedEventArgs e)
		{
			if (sender is IModelTreeNode treeNode && e != null)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke(TreeNodeChanged, treeNode, e);
				}
				else
				{
					TreeNodeChanged(treeNode, e);
				}
			}
		}

		/// <summary>
		/// Creates and attaches a tree node for a model node. The child is marked ShouldReload so
		/// its own children load on first expand. Because no child tree nodes exist yet, the
		/// indicator is forced to Always when the model reports children or a package adds
		/// extension nodes. A null parent means a top-level node, which is added and expanded.
		/// </summary>
		private UltraTreeNode AddNode(IModelTreeNode child, UltraTreeNode parent)
		{
			child.ShouldReload = true;

			UltraTreeNode node = MakeTreeNode(child);

			if (parent != null)
			{
				if (parent.Tag is IModelTreeNode treeNode)
				{
					if (child is ObjectNode objNode)
					{
						// Links the ObjectNode to its parent model node; CreateObjectNode and
						// ReloadObjectIcon later read this link.
						objNode.Parent = treeNode;
					}
				}

				parent.Nodes.Add(node);
				if (child.HasChildren || GetExtensionsFor(child).Any())
					node.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
				node.Visible = child.Visible;
			}
			else
			{
				treeMdl.Nodes.Add(node);
				node.Expanded = true;
			}

			return node;
		}

		/// <summary>
		/// Designer layout: the tree sits in row 1 of tableLayoutPanel1, and panel1 above it holds
		/// the label and the open-object box. The label-edit and drag handlers are attached here,
		/// the rest in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelTree));
			toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			treeMdl = new GxUltraTree();
			panel1 = new System.Windows.Forms.Panel();
			lblOpenObject = new System.Windows.Forms.Label();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			txtOpenObject = new AutoCompleteTextBox();
			toolStripContainer1.SuspendLayout();
			toolStripContainer2.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)treeMdl).BeginInit();
			panel1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			SuspendLayout();
			// 
			// toolStripContainer1
			// 
			resources.ApplyResources(toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
			resources.ApplyResources(toolStripContainer1, "toolStripContainer1");
			toolStripContainer1.Name = "toolStripContainer1";
			// 
			// toolStripContainer2
			// 
			resources.ApplyResources(toolStripContainer2.ContentPanel, "toolStripContainer2.ContentPanel");
			resources.ApplyResources(toolStripContainer2, "toolStripContainer2");
			toolStripContainer2.Name = "toolStripContainer2";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(treeMdl, 0, 1);
			tableLayoutPanel1.Controls.Add(panel1, 0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// treeMdl
			// 
			treeMdl.AllowDrop = true;
			treeMdl.ColumnSettings.TabNavigation = Infragistics.Win.UltraWinTree.TabNavigation.NextControl;
			resources.ApplyResources(treeMdl, "treeMdl");
			treeMdl.FullRowSelect = true;
			treeMdl.HideSelection = false;
			treeMdl.Name = "treeMdl";
			treeMdl.SettingsKey = "ModelTree.treeMdl";
			treeMdl.ShowRootLines = true;
			treeMdl.AfterLabelEdit += TreeMdl_AfterLabelEdit;
			treeMdl.BeforeLabelEdit += TreeMdl_BeforeLabelEdit;
			treeMdl.SelectionDragStart += TreeMdlSelectionDragStart;
			treeMdl.MouseEnterElement += TreeMdl_MouseEnterElement;
			treeMdl.MouseLeaveElement += TreeMdl_MouseLeaveElement;
			treeMdl.DragDrop += TreeMdlDragDrop;
			treeMdl.DragOver += TreeMdlDragOver;
			treeMdl.QueryContinueDrag += TreeMdlQueryContinueDrag;
			// 
			// panel1
			// 
			resources.ApplyResources(panel1, "panel1");
			panel1.Controls.Add(tableLayoutPanel2);
			panel1.Name = "panel1";
			// 
			// lblOpenObject
			// 
			resources.ApplyResources(lblOpenObject, "lblOpenObject");
			lblOpenObject.BackColor = Color.Transparent;
			lblOpenObject.Name = "lblOpenObject";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
			tableLayoutPanel2.Controls.Add(lblOpenObject, 0, 0);
			tableLayoutPanel2.Controls.Add(txtOpenObject, 1, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// txtOpenObject
			// 
			resources.ApplyResources(txtOpenObject, "txtOpenObject");
			txtOpenObject.ForeColor = Color.Silver;
			txtOpenObject.Name = "txtOpenObject";
			txtOpenObject.Namespaces = (IEnumerable<KeyValuePair<string, string>>)resources.GetObject("txtOpenObject.Namespaces");
			txtOpenObject.SelectedObject = null;
			// 
			// ModelTree
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(tableLayoutPanel1);
			Controls.Add(toolStripContainer1);
			Controls.Add(toolStripContainer2);
			Name = "ModelTree";
			toolStripContainer1.ResumeLayout(false);
			toolStripContainer1.PerformLayout();
			toolStripContainer2.ResumeLayout(false);
			toolStripContainer2.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)treeMdl).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Only nodes whose data is not a KBObject are searched, and null is returned for KB
		/// objects; callers use m_KBObjects for those.
		/// </summary>
		private UltraTreeNode FindTreeNode(IModelTreeNode node)
		{
			UltraTreeNode foundNode = null;
			if (!(node.Data is KBObject))
				m_NoKBObjects.TryGetValue(node, out foundNode);
			return foundNode;
		}

		/// <summary>
		/// Builds the tree node, applies italics and checkbox state, sets icons, and registers the
		/// node in the lookup tables. RemoveNode undoes that registration.
		/// </summary>
		private UltraTreeNode MakeTreeNode(IModelTreeNode node)
		{
			UltraTreeNode treeNode = new UltraTreeNode
			{
				Key = GetNodeKey(node),
				Text = GetNodeText(node),
				Tag = node,
				AllowCellEdit = AllowCellEdit.OneClick
			};

			if (node.ShowItalic)
				treeNode.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;

			if (node.HasCheck)
			{
				treeNode.Override.NodeStyle = NodeStyle.CheckBox;
				treeNode.CheckedState = node.Checked ? CheckState.Checked : CheckState.Unchecked;
			}

			SetIcon(node, treeNode);

			// KB object nodes are appended to their Guid list, and category nodes also go into
			// m_KBCategories, so the same object may have several entries.
			if (node.Data is KBObject obj)
			{
				if (!m_KBObjects.TryGetValue(obj.Guid, out List<UltraTreeNode> nodes))
					m_KBObjects[obj.Guid] = nodes = new List<UltraTreeNode>();
				nodes.Add(treeNode);
				if (obj is KBCategory)
				{
					if (!m_KBCategories.ContainsKey(obj.Guid))
						m_KBCategories[obj.Guid] = new List<UltraTreeNode>();
					m_KBCategories[obj.Guid].Add(treeNode);
				}
			}
			else
				m_NoKBObjects[node] = treeNode;

			return treeNode;
		}

		private string GetNodeText(IModelTreeNode node)
		{
			return GetNodeText(node, node.Data as KBObject);
		}

		/// <summary>
		/// Non-KB nodes use their own text. For a KB object named "Invoice" with an empty
		/// description: Description style gives "Invoice", NameAndDescription gives "Invoice - ",
		/// and other styles give "Invoice".
		/// </summary>
		private string GetNodeText(IModelTreeNode node, KBObject obj)
		{
			if (obj == null)
				return node.Text;

			switch (m_Settings.NodesStyle)
			{
				case ModelTreeSettings.NodeStyle.Description:
					if (!string.IsNullOrEmpty(obj.Description))
						return obj.Description;
					return obj.Name;
				case ModelTreeSettings.NodeStyle.NameAndDescription:
					return obj.Name + " - " + obj.Description;
				default:
					return obj.Name;
			}
		}

		/// <summary>
		/// The key is the text followed by the node's hash code in invariant digits, for example
		/// "Customers" and 12345 give "Customers12345".
		/// </summary>
		private static string GetNodeKey(IModelTreeNode node)
		{
			return node.Text + node.GetHashCode().ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Shows the cheap icon at once, then queues the full icon for the worker thread; Pulse
		/// wakes the worker if it is waiting.
		/// </summary>
		private void SetIcon(IModelTreeNode node, UltraTreeNode tnode)
		{
			SetLowCostIcon(node, tnode);
			lock (m_Lock)
			{
				m_PendingUpdateIconNodes.Enqueue(new FullNode(node, tnode));
				Monitor.Pulse(m_Lock);
			}
		}


		/// <summary>
		/// Runs on the caller's thread. Nodes with the icon extension supply separate icons per
		/// state, while other nodes supply only a default icon. Both kinds can supply a selected
		/// icon.
		/// </summary>
		private void SetLowCostIcon(IModelTreeNode node, UltraTreeNode tnode)
		{
			NodeIconsContainer icons = new NodeIconsContainer();
			NodeAvailableStates applyable = NodeAvailableStates.None;

			if (node.LowCostSelectedIcon != null)
			{
				icons.SelectedIcon = node.LowCostSelectedIcon;
				applyable |= NodeAvailableStates.Selected;
			}

			if (node is IModelTreeNodeIconExtension ext)
			{
				if (ext.LowCostDefaultIcon != null)
				{
					icons.DefaultIcon = ext.LowCostDefaultIcon;
					applyable |= NodeAvailableStates.Default;
				}

				if (ext.LowCostExpandedIcon != null)
				{
					icons.ExpandedIcon = ext.LowCostExpandedIcon;
					applyable |= NodeAvailableStates.Expanded;
				}

				if (ext.LowCostActiveIcon != null)
				{
					icons.ActiveIcon = ext.LowCostActiveIcon;
					applyable |= NodeAvailableStates.Active;
				}

				if (ext.LowCostHotTrackingIcon != null)
				{
					icons.HotTrackingIcon = ext.LowCostHotTrackingIcon;
					applyable |= NodeAvailableStates.HotTracking;
				}
			}
			else
			{
				if (node.LowCostUnselectedIcon != null)
				{
					icons.DefaultIcon = node.LowCostUnselectedIcon;
					applyable |= NodeAvailableStates.Default;
				}
			}

			UpdateIcons(applyable, icons, tnode);
		}


		/// <summary>
		/// Runs on the worker thread, so the icon properties, which may be slow, are read there.
		/// Each is read once into a local, and the result is posted to UpdateIcons on the UI
		/// thread.
		/// </summary>
		private void SetCompleteIcon(IModelTreeNode node, UltraTreeNode tnode)
		{
			NodeIconsContainer icons = new NodeIconsContainer();
			NodeAvailableStates applyable = NodeAvailableStates.None;

			Icon selectedIcon = node.SelectedIcon;
			if (selectedIcon != null)
			{
				icons.SelectedIcon = selectedIcon;
				applyable |= NodeAvailableStates.Selected;
			}

			if (node is IModelTreeNodeIconExtension ext)
			{
				Icon defaultIcon = ext.DefaultIcon;
				if (defaultIcon != null)
				{
					icons.DefaultIcon = defaultIcon;
					applyable |= NodeAvailableStates.Default;
				}

				Icon expandedIcon = ext.ExpandedIcon;
				if (expandedIcon != null)
				{
					icons.ExpandedIcon = expandedIcon;
					applyable |= NodeAvailableStates.Expanded;
				}

				Icon activeIcon = ext.ActiveIcon;
				if (activeIcon != null)
				{
					icons.ActiveIcon = activeIcon;
					applyable |= NodeAvailableStates.Active;
				}

				Icon hotTrackingIcon = ext.HotTrackingIcon;
				if (hotTrackingIcon != null)
				{
					icons.HotTrackingIcon = hotTrackingIcon;
					applyable |= NodeAvailableStates.HotTracking;
				}
			}
			else
			{
				Icon defaultIcon = node.UnselectedIcon;
				if (defaultIcon != null)
				{
					icons.DefaultIcon = defaultIcon;
					applyable |= NodeAvailableStates.Default;
				}
			}

			UIServices.Environment.BeginInvoke(UpdateIcons, applyable, icons, tnode);
		}

		/// <summary>
		/// States without their flag keep their current image. For example, if the full pass finds
		/// only a default icon, the selected image from the cheap pass stays.
		/// </summary>
		private void UpdateIcons(NodeAvailableStates toApply, NodeIconsContainer nodeConfig, UltraTreeNode tnode)
		{
			// Flags are set only for non-null icons, so GetImageFrom never gets a null dictionary
			// key.
			if (toApply.HasFlag(NodeAvailableStates.Default))
				tnode.Override.NodeAppearance.Image = GetImageFrom(nodeConfig.DefaultIcon);
			if (toApply.HasFlag(NodeAvailableStates.Expanded))
				tnode.Override.ExpandedNodeAppearance.Image = GetImageFrom(nodeConfig.ExpandedIcon);
			if (toApply.HasFlag(NodeAvailableStates.Selected))
				tnode.Override.SelectedNodeAppearance.Image = GetImageFrom(nodeConfig.SelectedIcon);
			if (toApply.HasFlag(NodeAvailableStates.HotTracking))
				tnode.Override.HotTrackingNodeAppearance.Image = GetImageFrom(nodeConfig.HotTrackingIcon);
			if (toApply.HasFlag(NodeAvailableStates.Active))
				tnode.Override.ActiveNodeAppearance.Image = GetImageFrom(nodeConfig.ActiveIcon);
		}

		/// <summary>
		/// Worker loop: takes one request under the lock and waits for a Pulse when the queue is
		/// empty. If the queue is still empty on waking, break ends the loop and the thread.
		/// SetCompleteIcon runs outside the lock so that enqueuers are not blocked, and an
		/// exception for one node is traced before the loop continues.
		/// </summary>
		private void ReloadHeavyIcons()
		{
			while (true)
			{
				try
				{
					FullNode node;
					lock (m_Lock)
					{
						if (m_PendingUpdateIconNodes.Any())
							node = m_PendingUpdateIconNodes.Dequeue();
						else
						{
							Monitor.Wait(m_Lock);
							if (m_PendingUpdateIconNodes.Any())
								node = m_PendingUpdateIconNodes.Dequeue();
							else
								break;
						}
					}

					SetCompleteIcon(node.ModelNode, node.UltraNode);
				}
				catch (Exception e)
				{
					TraceManager.Debug("Exception reloading model tree icons", e);
				}
			}
		}


		/// <summary>
		/// Converts an icon to a grayscale bitmap with a transparent background and caches it per
		/// Icon instance; a null cached entry is converted again.
		/// </summary>
		private Image GetImageFrom(Icon icon)
		{
			if (!cached_post_conversion_bitmaps.TryGetValue(icon, out Bitmap img) || img == null)
				cached_post_conversion_bitmaps[icon] = img = GdiHelper.ToBitmap(icon, GdiHelper.TransformOptions.Grayscale | GdiHelper.TransformOptions.TransparentBackground);
			return img;
		}

		public void AddRootNode(IModelTreeNode node)
		{
			AddNode(node, null);
		}

		/// <summary>
		/// Refreshes the icon of an object when the UI announces that its icon changed.
		/// </summary>
		[EventSubscription("event://UI/KBObjectIconChanged")]
		private void ReloadIcon(object sender, KBObjectEventArgs args)
		{
			if (args.KBObject != null)
				ReloadObjectIcon(args.Key, args.Guid);
		}

		/// <summary>
		/// Category keys give null. Otherwise it returns the first node of that Guid that is not
		/// under a category node, or null if there is none.
		/// </summary>
		private UltraTreeNode TryToGetObjectNode(EntityKey key, Guid guid)
		{
			List<UltraTreeNode> nodes;
			if (key.Type != EntityType.BuiltInType.Category && m_KBObjects.TryGetValue(guid, out nodes))
			{
				foreach (UltraTreeNode node in nodes)
				{
					if (!IsUnderCategoryNode(node))
						return node;
				}
			}
			return null;
		}

		/// <summary>
		/// Posts itself to the UI thread when needed. For an ObjectNode tag, it builds a fresh
		/// ObjectNode from the object currently in the model, moves the parent link over and
		/// detaches the old node. It then repaints and queues new icons.
		/// </summary>
		private void ReloadObjectIcon(EntityKey key, Guid guid)
		{
			if (key == null)
				return;
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(ReloadObjectIcon, key, guid);
				return;
			}

			var node = TryToGetObjectNode(key, guid);
			if (node != null)
			{
				if (node.Tag is IModelTreeNode modelNode)
				{
					if (modelNode is ObjectNode objNode)
					{
						KBObject obj = UIServices.KB.CurrentModel.Objects.Get(key);
						modelNode = CreateObjectNode(obj, objNode.Parent);
						objNode.Parent = null;
						node.Tag = modelNode;
					}
					treeMdl.Update();
					SetIcon(modelNode, node);
				}
			}
		}

		private ObjectNode CreateObjectNode(KBObject obj, IModelTreeNode parent, bool showInterface = false)
		{
			var objectNode = ObjectNode.Create(obj, showInterface);
			if (parent != null)
				objectNode.Parent = parent;
			return objectNode;
		}

		/// <summary>
		/// Rebuilds one node's children under ReloadWrapper without recursive selection restore.
		/// Clearing the old children also removes their lookup entries, and then the model children
		/// and package extension nodes are added.
		/// </summary>
		private void ReloadNode(UltraTreeNode node)
		{
			ReloadWrapper(() => node, () =>
			{
				ClearNodes(node.Nodes);
				IModelTreeNode modelNode = (IModelTreeNode)node.Tag;
				modelNode.ShouldReload = true;
				foreach (IModelTreeNode child in modelNode.Nodes)
					AddNode(child, node);
				foreach (IModelTreeNode extension in GetExtensionsFor(modelNode))
					AddNode(extension, node);
				node.Visible = modelNode.Visible;
			}, false);
		}

		/// <summary>
		/// A lazy depth-first walk that yields an identifier for each selected node; with recursive
		/// false, only the direct children are checked.
		/// </summary>
		private static IEnumerable<NodeIdentifier> GetSelectedNodesNames(TreeNodesCollection nodes, bool recursive)
		{
			if (nodes != null)
			{
				if (nodes.Count == 0)
					yield break;
				foreach (UltraTreeNode node in nodes.Cast<UltraTreeNode>())
				{
					if (node.Selected)
						yield return new NodeIdentifier(node);

					if (recursive)
						foreach (NodeIdentifier iden in GetSelectedNodesNames(node.Nodes, true))
							yield return iden;
				}
			}
		}

		/// <summary>
		/// Selects the children, or with recursive the whole subtree, that match any identifier,
		/// and returns how many it selected. One identifier can match several nodes, so
		/// ReloadWrapper treats a count equal to the identifier count as a full restore.
		/// </summary>
		private static int TrySelectNodesNames(UltraTreeNode node, IEnumerable<NodeIdentifier> nodesNames, bool recursive)
		{
			if (node == null || nodesNames == null)
				return 0;

			int count = 0;
			foreach (NodeIdentifier name in nodesNames)
				foreach (UltraTreeNode subnode in node.Nodes)
				{
					if (name.Match(subnode))
					{
						subnode.Selected = true;
						count++;
					}

					if (recursive)
						count += TrySelectNodesNames(subnode, nodesNames, true);
				}
			return count;
		}

		/// <summary>
		/// A lazy query over the expanded nodes only; each ExpandedNode constructor pulls in its
		/// own expanded children.
		/// </summary>
		private static IEnumerable<ExpandedNode> GetExpandedNodesNamesTree(TreeNodesCollection nodes)
		{
			if (nodes == null || nodes.Count == 0)
				return Enumerable.Empty<ExpandedNode>();
			return from node in nodes.Cast<UltraTreeNode>()
				   where node.Expanded
				   select new ExpandedNode(node, GetExpandedNodesNamesTree(node.Nodes));
		}

		/// <summary>
		/// Expands the node, then, for each recorded child, only the first child that matches is
		/// expanded recursively. Recorded nodes that no longer exist are skipped.
		/// </summary>
		private static void TryExpandNodesNamesTree(UltraTreeNode node, IEnumerable<ExpandedNode> nodesNamesTree)
		{
			if (node == null)
				return;

			if (!node.Expanded)
				node.Expanded = true;

			if (nodesNamesTree == null)
				return;
			foreach (ExpandedNode expandedNode in nodesNamesTree)
				foreach (UltraTreeNode node2 in node.Nodes)
				{
					if (expandedNode.Match(node2))
					{
						TryExpandNodesNamesTree(node2, expandedNode.ExpandedChilds);
						break;
					}
				}
		}

		/// <summary>
		/// RemoveNode detaches the node it removes, so taking index 0 until the count reaches zero
		/// empties the collection.
		/// </summary>
		private void ClearNodes(TreeNodesCollection nodes)
		{
			if (nodes == null)
				return;
			while (nodes.Count > 0)
				RemoveNode(nodes[0]);
			nodes.Clear();
		}

		/// <summary>
		/// Children are removed first, so their lookup entries go too. A Guid list left empty is
		/// dropped from its dictionary, and the node is detached, untagged and disposed.
		/// </summary>
		private void RemoveNode(UltraTreeNode node)
		{
			ClearNodes(node.Nodes);
			if (node.Tag is IModelTreeNode modelNode)
			{
				if (modelNode.Data is KBObject obj)
				{
					if (m_KBObjects.TryGetValue(obj.Guid, out List<UltraTreeNode> nodes))
					{
						nodes.Remove(node);
						if (nodes.Count == 0)
							m_KBObjects.Remove(obj.Guid);
					}
					if (obj is KBCategory && m_KBCategories.TryGetValue(obj.Guid, out nodes))
					{
						nodes.Remove(node);
						if (nodes.Count == 0)
							m_KBCategories.Remove(obj.Guid);
					}
				}
				else
					m_NoKBObjects.Remove(modelNode);
			}
			node.Remove();
			node.Tag = null;
			node.Dispose();
		}

		/// <summary>
		/// Collects extra child nodes from every loaded UI package for this model node; the result
		/// is lazy and is enumerated by each caller.
		/// </summary>
		public IEnumerable<IModelTreeNode> GetExtensionsFor(IModelTreeNode modelNode)
		{
			return from packageUI in PackageManager.Manager.Packages.OfType<AbstractPackageUI>()
				   from subNode in packageUI.GetModelTreeNodes(modelNode)
				   select subNode;
		}

		public override event EventHandler SelectionChanged;

		/// <summary>
		/// The container is rebuilt only when a selection change has marked it stale since the last
		/// read.
		/// </summary>
		protected override ISelectionContainer SelectionContainer
		{
			get
			{
				if (m_PendingSelectionContainerUpdate)
					UpdateSelectionContainer(false);
				return base.SelectionContainer;
			}
		}

		/// <summary>
		/// Gathers the selected nodes' objects and their data to save, then passes both lists to
		/// SetSelection. With forceRead, or when a node is marked for reload, KB objects are
		/// resolved to their current version.
		/// </summary>
		private void UpdateSelectionContainer(bool forceRead)
		{
			m_PendingSelectionContainerUpdate = false;
			ArrayList objList = new ArrayList();
			ArrayList mruObjList = new ArrayList();
			foreach (UltraTreeNode node in treeMdl.SelectedNodes)
			{
				if (node.Tag is IModelTreeNode modelNode)
				{
					object obj = TryGetKBObject(modelNode.Data, forceRead || modelNode.ShouldReload);
					if (obj != null)
						objList.Add(obj);
					if (modelNode.DataToSave != null)
						mruObjList.Add(modelNode.DataToSave);
				}
			}
			SetSelection(objList, mruObjList);
		}

		/// <summary>
		/// Returns the open document only when exactly one object is selected and that object is
		/// open; otherwise null.
		/// </summary>
		public override object Context
		{
			get
			{
				if (Count == 1)
				{
					if (SelectedObject is KBObject obj && UIServices.DocumentManager.IsOpenDocument(obj, out IGxDocument doc))
						return doc;
				}
				return null;
			}
		}

		/// <summary>
		/// Notifies the first selected node when the container's selected object is the same
		/// instance as its data. Returns true unless an exception occurs, in which case the error
		/// is traced and false is returned.
		/// </summary>
		public bool OnSelectChange(ISelectionContainer pSC)
		{
			try
			{
				if (pSC != null && treeMdl.SelectedNodes.Count > 0)
				{
					IModelTreeNode modelNode = ((IModelTreeNode)treeMdl.SelectedNodes[0].Tag);
					if (pSC.SelectedObject != null && modelNode.Data == pSC.SelectedObject)
					{
						modelNode.OnSelected();
						return true;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError("Jalnora.Packages.Genexus.UI.ModelTree.OnSelectChange() exception : " + ex.Message);
			}
			return false;
		}

		public event EventHandler<TreeNodeEventArgs> DoDefaultAction;

		/// <summary>
		/// A value that is not a KBObject, or a call without forceRead, comes back unchanged. A
		/// KBObject that is not the current version is read again by key, and the input is returned
		/// if that lookup gives null.
		/// </summary>
		static object TryGetKBObject(object maybeKbo, bool forceRead)
		{
			if (forceRead && maybeKbo is KBObject ureObj)
			{
				if (ureObj.IsCurrentVersion)
					return ureObj;
				KBObject gxObj = KBObject.Get(ureObj.Model, ureObj.Key);
				if (gxObj != null)
					return gxObj;
			}
			return maybeKbo;
		}

		private void OnDoDefaultAction(IModelTreeNode node)
		{
			DoDefaultAction?.Invoke(this, new TreeNodeEventArgs(node));
		}

		/// <summary>
		/// Asks for confirmation when more than five selected nodes would open objects: six
		/// prompts, five does not. If the user declines, nothing runs. Otherwise every selected
		/// node runs its default action and the DoDefaultAction event fires for it.
		/// </summary>
		private void ExecDefaultAction()
		{
			List<IModelTreeNode> toOpen = SelectedNodes.FindAll((node) => node.DefaultActionCommand == CommandKeys.Core.OpenSelectedObject);

			if (toOpen.Count > 5 && !StandardMessageBox.Confirm(Messages.FormatMMConfirmOpenMany(toOpen.Count)))
				return;

			foreach (IModelTreeNode node in SelectedNodes)
			{
				node.DoDefaultAction();
				OnDoDefaultAction(node);
			}
		}

		/// <summary>
		/// Builds a new list on each call; an entry is null when a tree node's tag is not an
		/// IModelTreeNode.
		/// </summary>
		private List<IModelTreeNode> SelectedNodes
		{
			get
			{
				return treeMdl.SelectedNodes.Cast<UltraTreeNode>().Select((treeNode) => GetModelNode(treeNode)).ToList();
			}
		}

		/// <summary>
		/// Checks commands in this order: conversions, new object, open, clipboard commands for the
		/// open-object box, then tree clipboard and delete handling, and finally each node's own
		/// Exec. Selection notifications stay suppressed until the finally block, which replays any
		/// pending one.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			m_DisableSelectionUpdates++;
			try
			{
				// Converts only the first selected folder and then returns. The parent is reloaded
				// even when the conversion throws.
				if (cmdKey == CommandKeys.Core.ConvertToModule)
				{
					foreach (UltraTreeNode node in treeMdl.SelectedNodes)
					{
						FolderNode folderNode = GetModelNode(node) as FolderNode;
						if (folderNode != null)
						{
							UltraTreeNode parent = node.Parent;
							try
							{
								KBObject.ConvertFolderToModule(folderNode.Folder);
							}
							finally
							{
								ReloadNode(parent);
							}
							return true;
						}
					}
					return true;
				}
				else if (cmdKey == CommandKeys.Core.ConvertToFolder)
				{
					foreach (UltraTreeNode node in treeMdl.SelectedNodes)
					{
						ObjectNode objNode = GetModelNode(node) as ObjectNode;
						if (objNode != null && objNode.ObjectType == KBObjectClasses.Module && !objNode.Object.IsInterface)
						{
							UltraTreeNode parent = node.Parent;
							try
							{
								KBObject.ConvertModuleToFolder(objNode.Object as Module);
								break;
							}
							finally
							{
								ReloadNode(parent);
							}
						}
					}
					return true;
				}
				// Handled only when the first selected node is a folder; otherwise the command
				// falls through to the later handlers.
				if (cmdKey == CommandKeys.Core.NewObject)
				{
					FolderNode folderNode = SelectedNode as FolderNode;
					if (folderNode != null)
					{
						CreateObjectOptions coo = new CreateObjectOptions();
						coo.Folder = folderNode.Folder;
						UIServices.Objects.Create(coo);
						return true;
					}
				}
				if (cmdKey == CommandKeys.Core.OpenSelectedObject)
				{
					ExecDefaultAction();
					return true;
				}

				// While the open-object box has focus, clipboard commands act on its text, and
				// Redo is accepted without doing anything.
				if (txtOpenObject.ContainsFocus)
				{
					if (cmdKey == CommandKeys.Core.Copy)
					{
						txtOpenObject.Copy();
						return true;
					}
					else if (cmdKey == CommandKeys.Core.Cut)
					{
						txtOpenObject.Cut();
						return true;
					}
					else if (cmdKey == CommandKeys.Core.Paste)
					{
						txtOpenObject.Paste();
						return true;
					}
					else if (cmdKey == CommandKeys.Core.Undo)
					{
						if (txtOpenObject.CanUndo)
							txtOpenObject.Undo();
						return true;
					}
					else if (cmdKey == CommandKeys.Core.Redo)
					{
						return true;
					}
				}
				// Works on a copy of the selection, because the Delete branch below may replace it
				// with the leftover nodes.
				bool success = true;
				List<IModelTreeNode> nodesCopy = new List<IModelTreeNode>(SelectedNodes);

				if (!m_IsEditing) //Only do this if parsing objects, otherwise the cut+paste operation does not work!
				{
					// Nodes that do not implement IModelTreeNode2 are copied as well. Current
					// versions go to the clipboard. When nothing qualifies, the command falls
					// through to node Exec.
					if (cmdKey == CommandKeys.Core.Copy)
					{
						List<KBObject> objectsToCopy = new List<KBObject>();
						foreach (IModelTreeNode node in nodesCopy)
						{
							IModelTreeNode2 nodeExt2 = node as IModelTreeNode2;
							if (nodeExt2 == null || nodeExt2.CanCopy())
							{
								KBObject obj = TryGetKBObject(node.Data, true) as KBObject;
								if (obj != null)
									objectsToCopy.Add(obj);
							}
						}
						if (objectsToCopy.Count > 0)
						{
							UIServices.Clipboard.SetData(objectsToCopy);
							return true;
						}
					}

					// Like Copy but limited to removable nodes. The keys are also recorded as cut
					// and the icons of those objects are refreshed.
					if (cmdKey == CommandKeys.Core.Cut)
					{
						List<KBObject> objectsToCopy = new List<KBObject>();
						foreach (IModelTreeNode node in nodesCopy)
						{
							KBObject obj = TryGetKBObject(node.Data, true) as KBObject;
							if (obj != null && node.CanRemove())
								objectsToCopy.Add(obj);
						}

						if (objectsToCopy.Count > 0)
						{
							UIServices.Clipboard.SetData(objectsToCopy);
							foreach (KBObject obj in objectsToCopy)
								m_ObjToCut.Add(obj.Key);
							foreach (KBObject obj in objectsToCopy)
								ReloadObjectIcon(obj.Key, obj.Guid);
							return true;
						}
					}

					// After a cut, the clipboard is cleared and each pasted object's existing
					// nodes are moved under the nearest parent-type ancestor of the active node.
					// Without a cut, the objects are copied there. Failures are logged and return
					// false.
					if (cmdKey == CommandKeys.Core.Paste)
					{
						try
						{
							IEnumerable<KBObject> objs = UIServices.Clipboard.GetObjects();

							if (m_ObjToCut.Any())
							{
								UIServices.Clipboard.Clear();
								List<UltraTreeNode> prevLocation = new List<UltraTreeNode>();
								IModelTreeNode newLocation = GetParentModelNode(treeMdl.ActiveNode);
								if (newLocation != null)
								{
									foreach (KBObject newObj in objs)
									{
										if (m_KBObjects.TryGetValue(newObj.Guid, out prevLocation))
										{
											// Iterates a copy of the stored list so that changes
											// to it during the move do not break the loop.
											foreach (UltraTreeNode node in prevLocation.ToList())
											{
												GetModelNode(node).OnParentChanged(newLocation);
											}
										}
									}
								}
							}
							else
								CopyObjectsOverNode(treeMdl.ActiveNode, objs);
							return true;
						}
						catch (Exception e)
						{
							ExceptionManager.LogException(e);
						}
						return false;
					}
					// KB objects other than categories are deleted in one call, and the command
					// ends there. Only when none exist do the category and non-KB nodes go on to
					// their own Exec.
					if (cmdKey == CommandKeys.Core.Delete)
					{
						List<KBObject> keepObjects = new List<KBObject>();
						List<IModelTreeNode> keepNodes = new List<IModelTreeNode>();
						foreach (IModelTreeNode node in nodesCopy)
						{
							KBObject obj = TryGetKBObject(node.Data, true) as KBObject;
							if (obj != null && !(obj is KBCategory))
								keepObjects.Add(obj);
							else
								keepNodes.Add(node);
						}
						if (keepObjects.Count > 0)
						{
							UIServices.Objects.Delete(keepObjects, true);
							return true;
						}
						nodesCopy = keepNodes;
					}
				}
				// Every remaining node runs the command, and success becomes false if any node
				// fails. A silent exception fails quietly, while other exceptions are shown and
				// the loop goes on.
				foreach (IModelTreeNode node in nodesCopy)
				{
					try
					{
						bool result = node.Exec(cmdKey, commandData);
						success &= result;
					}
					catch (GxSilentException)
					{
						success = false;
					}
					catch (Exception ex)
					{
						success = false;
						StandardMessageBox.Error(ex);
					}
				}
				return success;
			}
			finally
			{
				m_DisableSelectionUpdates--;
				if (m_PendingSelectionUpdate)
				{
					OnSelectionService();
					m_PendingSelectionUpdate = false;
				}
			}
		}

		/// <summary>
		/// Checks the open-object box first, then the tree. Returns false when neither has focus or
		/// the command is not handled here.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus stateOut)
		{
			if (txtOpenObject.ContainsFocus)
			{
				if (cmdKey == CommandKeys.Core.Copy || cmdKey == CommandKeys.Core.Paste)
				{
					stateOut.State = CommandState.Enabled;
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Cut)
				{
					stateOut.Enable(txtOpenObject.SelectionLength > 0);
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Undo)
				{
					stateOut.Enable(txtOpenObject.CanUndo);
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Redo)
				{
					stateOut.State = CommandState.SemiEnabled;
					return true;
				}
			}

			if (treeMdl.ContainsFocus)
			{
				// Enabled only when every selected node is a folder node, so an empty selection
				// leaves it enabled.
				if (cmdKey == CommandKeys.Core.ConvertToModule)
				{
					stateOut.State = CommandState.Enabled;
					foreach (UltraTreeNode selectedNode in treeMdl.SelectedNodes)
					{
						if (!(GetModelNode(selectedNode) is FolderNode))
						{
							stateOut.State = CommandState.Disabled;
							return true;
						}
					}
					return true;
				}
				else if (cmdKey == CommandKeys.Core.ConvertToFolder)
				{
					stateOut.State = CommandState.Enabled;
					foreach (UltraTreeNode selectedNode in treeMdl.SelectedNodes)
					{
						ObjectNode node = GetModelNode(selectedNode) as ObjectNode;
						if (node == null || node.ObjectType != KBObjectClasses.Module)
						{
							stateOut.State = CommandState.Disabled;
							return true;
						}

						stateOut.Visible(node.Object is Module mod && !mod.IsRoot && !mod.IsInterface);
						return true;
					}
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Copy)
				{
					if (m_IsEditing)
						return false;

					bool canCopy = false;
					foreach (UltraTreeNode selectedNode in treeMdl.SelectedNodes)
						canCopy |= GetModelNode(selectedNode).CanRemove();
					stateOut.State = canCopy ? CommandState.Enabled : CommandState.Disabled;
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Cut)
				{
					if (m_IsEditing)
						return false;

					bool canCut = false;
					foreach (UltraTreeNode selectedNode in treeMdl.SelectedNodes)
						canCut = GetModelNode(selectedNode).CanRemove() | canCut;
					stateOut.State = canCut ? CommandState.Enabled : CommandState.Disabled;
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Paste)
				{
					if (m_IsEditing)
						return false;

					stateOut.Enable(UIServices.Clipboard.HasObjects());
					return true;
				}
				else if (cmdKey == CommandKeys.Core.LocateInFolderView)
				{
					stateOut.State = CommandState.Disabled;
					return true;
				}

				// Each selected node updates the same status in turn, starting from Disabled. If
				// any node returns false, the query is not handled, and an empty selection also
				// leaves it unhandled. Delete is forced off during a rename.
				bool state = false;
				CommandStatus mergedStatus = new CommandStatus(CommandState.Disabled);

				foreach (UltraTreeNode node in treeMdl.SelectedNodes)
				{
					if (!GetModelNode(node).QueryState(cmdKey, commandData, ref mergedStatus))
						return false;
					state = true;
				}
				if (cmdKey == CommandKeys.Core.Delete && m_IsEditing)
				{
					mergedStatus.Enable(false);
					state = true;
				}
				if (state)
				{
					stateOut.State = mergedStatus.State;
					stateOut.Text = mergedStatus.Text;
				}

				return state;
			}
			return false;
		}

		/// <summary>
		/// Walks up from the node itself to the first ObjectNode whose IsParentType is set,
		/// returning null when there is none.
		/// </summary>
		private static IModelTreeNode GetParentModelNode(UltraTreeNode node)
		{
			for (; node != null; node = node.Parent)
			{
				ObjectNode objnode = node.Tag as ObjectNode;
				if (objnode != null && objnode.IsParentType)
					return GetModelNode(node);
			}
			return null;
		}

		private static IModelTreeNode GetModelNode(UltraTreeNode node)
		{
			return node.Tag as IModelTreeNode;
		}

		/// <summary>
		/// A clipboard format name private to this tree; its presence in drag data marks the data
		/// as movable nodes from here.
		/// </summary>
		private static string ModelTreeSelectedNodesCollectionFormat
		{
			get
			{
				return "ModelTree:" + typeof(SelectedNodesCollection).FullName;
			}
		}

		/// <summary>
		/// The target is the node the draw filter highlighted during DragOver, not a new hit test.
		/// Validation may show an error and block the drop, and the highlight is cleared either
		/// way.
		/// </summary>
		private void TreeMdlDragDrop(object sender, DragEventArgs e)
		{
			UltraTreeNode dropNode = UltraTree_DropHightLight_DrawFilter.DropHightLightNode;

			if (ValidateDropObjectsOverNode(dropNode, e.Data))
			{
				switch (e.Effect)
				{
					case DragDropEffects.Copy:
						CopyObjectsOverNode(dropNode, UIServices.DragAndDrop.GetObjects(e.Data));
						break;
					case DragDropEffects.Move:
						var nodesToDrop = e.Data.GetData(ModelTreeSelectedNodesCollectionFormat) as SelectedNodesCollection;
						MoveObjectsOverNode(dropNode, nodesToDrop);
						break;
				}
			}

			UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
		}

		/// <summary>
		/// Copies into the object of the nearest parent-type ancestor, which must be an
		/// IKBObjectParent, and expands the drop node so the copies show.
		/// </summary>
		static void CopyObjectsOverNode(UltraTreeNode dropNode, IEnumerable<KBObject> objectsToDrop)
		{
			if (dropNode == null || objectsToDrop == null || !objectsToDrop.Any())
				return;
			ObjectNode node = GetParentModelNode(dropNode) as ObjectNode;
			if (node != null)
			{
				IKBObjectParent parentObj = node.Object as IKBObjectParent;
				if (parentObj != null)
				{
					dropNode.Expanded = true;
					foreach (KBObject obj in objectsToDrop)
					{
						UIServices.Objects.Copy(obj, parentObj);
					}
				}
			}
		}

		/// <summary>
		/// Moves the nodes in tree order using a sorted clone. Each node gets the drop node's own
		/// model node as its new parent.
		/// </summary>
		static void MoveObjectsOverNode(UltraTreeNode dropNode, SelectedNodesCollection nodesToDrop)
		{
			if (dropNode == null || nodesToDrop == null || nodesToDrop.Count == 0)
				return;
			IModelTreeNode node = GetModelNode(dropNode);
			nodesToDrop = (SelectedNodesCollection)nodesToDrop.Clone();
			nodesToDrop.SortByPosition();
			foreach (UltraTreeNode nodeToDrop in nodesToDrop)
			{
				dropNode.Expanded = true;
				GetModelNode(nodeToDrop).OnParentChanged(node);
			}
		}

		/// <summary>
		/// Picks the drag effect. If Copy is allowed, the effect is Copy when the data is not
		/// movable or Ctrl is held (KeyState bit 8), and Move otherwise. If Copy is not allowed,
		/// only movable data gets Move. Example: dragging tree nodes with Copy and Move allowed
		/// gives Move, and with Ctrl gives Copy.
		/// </summary>
		private void TreeMdlDragOver(object sender, DragEventArgs e)
		{
			if (!UIServices.DragAndDrop.HasObjects(e.Data))
			{
				e.Effect = DragDropEffects.None;
				UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
				return;
			}

			Point pt = treeMdl.PointToClient(new Point(e.X, e.Y));
			UltraTreeNode dropNode = treeMdl.GetNodeFromPoint(pt);
			if (!CanDropObjectsOverNode(dropNode, e.Data))
			{
				e.Effect = DragDropEffects.None;
				UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
				return;
			}

			bool isMovableData = (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move &&
					 e.Data.GetDataPresent(ModelTreeSelectedNodesCollectionFormat);

			if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				if (!isMovableData || (e.KeyState & 8) == 8) // CtrlKey
					e.Effect = DragDropEffects.Copy;
				else if (isMovableData)
					e.Effect = DragDropEffects.Move;
				else
				{
					e.Effect = DragDropEffects.None;
					UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
					return;
				}
			}
			else if (isMovableData)
				e.Effect = DragDropEffects.Move;
			else
			{
				e.Effect = DragDropEffects.None;
				UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
				return;
			}
			UltraTree_DropHightLight_DrawFilter.SetDropHighlightNode(dropNode, pt);
		}

		/// <summary>
		/// Refuses a missing node, a node that rejects the data, and any node below a selected
		/// node, so a selection cannot be dropped into its own subtree.
		/// </summary>
		private static bool CanDropObjectsOverNode(UltraTreeNode aNode, IDataObject _data)
		{
			if (aNode == null)
				return false;

			var node = GetModelNode(aNode);
			if (node == null || !node.SupportDrop(_data))
				return false;

			if (IsAnyParentSelected(aNode))
				return false;

			return true;
		}

		/// <summary>
		/// Targets in a non-root module are checked: the module is the target object itself when it
		/// is a module, otherwise its module. If any object from GetAllChildren of a dropped object
		/// is allowed only in the root module, its type descriptions are listed in an error and the
		/// drop is refused. Targets that are not ObjectNode pass.
		/// </summary>
		private static bool ValidateDropObjectsOverNode(UltraTreeNode aNode, IDataObject _data)
		{
			ObjectNode node = GetModelNode(aNode) as ObjectNode;
			if (node != null && UIServices.DragAndDrop.HasObjects(_data))
			{
				KBObject kbObj = node.Object;
				if (kbObj != null)
				{
					if (!((kbObj as Module) ?? kbObj.Module).IsRoot)
					{
						IKBModelObjects objs = kbObj.Model.Objects;
						HashSet<string> typeNames = new HashSet<string>();
						foreach (KBObject objectToDrop in UIServices.DragAndDrop.GetObjects(_data))
						{
							foreach (KBObject subObj in objs.GetAllChildren(objectToDrop, false))
							{
								if (subObj.OnlyRootModule())
								{
									string typeName = KBObjectDescriptor.Get(subObj.Type).Description;
									if (!typeNames.Contains(typeName))
										typeNames.Add(typeName);
								}
							}
						}
						if (typeNames.Count > 0)
						{
							StandardMessageBox.Error(Messages.FormatObjectTypeIsOnlyAllowedInRootModule(String.Join(", ", typeNames)));
							return false;
						}
					}
				}
			}
			return true;
		}

		private static bool IsAnyParentSelected(UltraTreeNode aNode)
		{
			for (UltraTreeNode node = aNode.Parent; node != null; node = node.Parent)
			{
				if (node.Selected)
					return true;
			}
			return false;
		}

		private void TreeMdlQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if (e.EscapePressed)
			{
				e.Action = DragAction.Cancel;
				UltraTree_DropHightLight_DrawFilter.ClearDropHighlight();
			}
		}

		/// <summary>
		/// Puts the selected nodes under the private format, plus the current version of each KB
		/// object, so other windows can accept the drag. m_DidDragDrop lets Clear end the drag
		/// later.
		/// </summary>
		private void TreeMdlSelectionDragStart(object sender, EventArgs e)
		{
			var data = new DataObject();
			data.SetData(ModelTreeSelectedNodesCollectionFormat, treeMdl.SelectedNodes);
			foreach (UltraTreeNode node in treeMdl.SelectedNodes)
			{
				object obj = ((IModelTreeNode)node.Tag).DragDataObject;
				if (obj is KBObject)
					UIServices.DragAndDrop.AddData(data, TryGetKBObject(obj, true));
			}

			m_DidDragDrop = true;
			treeMdl.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
		}

		private void UltraTree_DropHightLight_DrawFilter_Invalidate(object sender, EventArgs e)
		{
			treeMdl.Invalidate();
		}

		/// <summary>
		/// Allows only a drop on a node, not between nodes.
		/// </summary>
		private static void UltraTree_DropHightLight_DrawFilter_QueryStateAllowedForNode(object sender, DropHighlightFilter.QueryStateAllowedForNodeEventArgs e)
		{
			e.StatesAllowed = DropLinePositionEnum.OnNode;
		}

		/// <summary>
		/// Starts a right-button drag once the pointer has moved more than 2 pixels in Manhattan
		/// distance: (10,10) to (12,11) is 3. The pressed node becomes the only selection if it was
		/// not selected, and the point is reset so each press starts at most one drag.
		/// </summary>
		private void TreeMdl_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && !m_RightMouseDownClickPoint.IsEmpty && ((Math.Abs(m_RightMouseDownClickPoint.X - e.X) + Math.Abs(m_RightMouseDownClickPoint.Y - e.Y)) > 2))
			{
				UltraTreeNode node = treeMdl.GetNodeFromPoint(m_RightMouseDownClickPoint.X, m_RightMouseDownClickPoint.Y);
				if (node != null && !node.Selected)
				{
					ActivateNode(node);
					treeMdl.SelectedNodes.Clear();
					node.Selected = true;
				}
				m_RightMouseDownClickPoint = Point.Empty;
				TreeMdlSelectionDragStart(this, EventArgs.Empty);
			}
		}

		private void TreeMdl_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the first right press is recorded until MouseUp or a drag clears it.
			if (e.Button == MouseButtons.Right && m_RightMouseDownClickPoint.IsEmpty)
			{
				m_RightMouseDownClickPoint.X = e.X;
				m_RightMouseDownClickPoint.Y = e.Y;
			}
		}

		/// <summary>
		/// Must be called after construction to connect navigator changes, active-document changes
		/// and selection tracking; each call subscribes under a new Guid.
		/// </summary>
		internal void Initialize()
		{
			UIServices.Navigator.GetNavigator().TreeNodeChanged += OnTreeNodeChanged;

			UIServices.Environment.ActiveDocumentChanged += Environment_ActiveDocumentChanged;

			UIServices.TrackSelection.Subscribe(Guid.NewGuid(), this);
		}

		public IModelTreeNode RootNode
		{
			get
			{
				return m_RootNode;
			}
			// Any value that is not a ModelRootNode is stored as null.
			private set
			{
				m_RootNode = value as ModelRootNode;
			}
		}

		public IModelTreeNode SelectedNode
		{
			get
			{
				if (treeMdl.SelectedNodes.Count <= 0)
					return null;
				return treeMdl.SelectedNodes[0].Tag as IModelTreeNode;
			}
		}

		IEnumerable<IModelTreeNode> IModelTree.SelectedNodes
		{
			get
			{
				return SelectedNodes;
			}
		}

		/// <summary>
		/// Rebuilds the whole tree when the icon set changes.
		/// </summary>
		[EventSubscription("event://UI/IconsChanged")]
		private void IconsChanged(object sender, KBModelEventArgs args)
		{
			Reload();
		}

		/// <summary>
		/// Holds m_Lock throughout; SetIcon re-enters it on the same thread. It records the
		/// expanded descendants, and the selected ones too, under the node from getNode, then runs
		/// the action. It calls getNode again because the action may replace that node, as Reload
		/// does with the root. The pending notification is cleared only when no selection was
		/// recorded or all of it was restored, so a partial restore still notifies.
		/// </summary>
		private void ReloadWrapper(Func<UltraTreeNode> getNode, Action action, bool recursive)
		{
			lock (m_Lock)
			{
				treeMdl.BeginUpdate();
				try
				{
					m_DisableSelectionUpdates++;
					using (new ScopedModelObjectCache())
					using (new KBObject.CompositeCache())
					{
						UltraTreeNode node = getNode();

						bool isExpanded = node?.Expanded ?? false;
						IList<ExpandedNode> expandedNodes = isExpanded ? GetExpandedNodesNamesTree(node.Nodes).ToList() : null;
						IList<NodeIdentifier> selectedNodes = node != null ? GetSelectedNodesNames(node.Nodes, recursive).ToList() : null;

						action();

						node = getNode();

						if (node != null)
						{
							if (isExpanded)
								node.Expanded = isExpanded;
							if (expandedNodes != null)
								TryExpandNodesNamesTree(node, expandedNodes);
						}

						// The return still runs the finally block, which ends the update and
						// restores the counter.
						if (selectedNodes == null || selectedNodes.Count == 0)
						{
							m_PendingSelectionUpdate = false;
							return;
						}

						if (node != null && TrySelectNodesNames(node, selectedNodes, recursive) == selectedNodes.Count)
						{
							m_PendingSelectionUpdate = false;
						}
					}
				}
				finally
				{
					treeMdl.EndUpdate();
					m_DisableSelectionUpdates--;
					if (m_PendingSelectionUpdate)
					{
						OnSelectionService();
						m_PendingSelectionUpdate = false;
					}
				}
			}
		}

		/// <summary>
		/// Posts itself to the UI thread when needed. It clears the tree and rebuilds it from the
		/// resolver's root node, restoring selection across the whole tree.
		/// </summary>
		public void Reload()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(Reload);
				return;
			}
			ReloadWrapper(() =>
				treeMdl.Nodes.Count > 0 ? treeMdl.Nodes[0] : null
				, () =>
				{
					Clear();
					if (UIServices.KB.CurrentModel != null)
					{
						RootNode = UIServices.ModelTree.Resolver.GetRootNode();
						AddRootNode(RootNode);
					}
				}, true);
		}

		/// <summary>
		/// Releases all nodes and lookup tables and drops pending icon requests. A drag started
		/// here is ended with an empty DoDragDrop. Requests the worker has already taken may still
		/// post icon updates.
		/// </summary>
		public void Clear()
		{
			treeMdl.SelectedNodes.Clear();
			ReleaseNodes(treeMdl.Nodes);
			m_NoKBObjects.Clear();
			m_KBObjects.Clear();
			m_KBCategories.Clear();
			RootNode = null;

			if (m_DidDragDrop)
			{
				treeMdl.DoDragDrop(new object(), DragDropEffects.None);
				m_DidDragDrop = false;
			}
			lock (m_Lock)
			{
				m_PendingUpdateIconNodes.Clear();
			}
		}

		/// <summary>
		/// Unlike RemoveNode, this leaves the lookup tables alone; Clear empties them itself.
		/// </summary>
		private static void ReleaseNodes(TreeNodesCollection nodes)
		{
			if (nodes == null)
				return;

			foreach (UltraTreeNode node in nodes)
			{
				ReleaseNodes(node.Nodes);
				node.Tag = null;
				node.Dispose();
			}
			nodes.Clear();
		}

		/// <summary>
		/// For each remote change, it loads that version. Edit and Create are handled as a save,
		/// Delete as a delete, and other operations or missing versions are ignored.
		/// </summary>
		protected override void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			foreach (EntityHistory history in args.EntitiesHistory)
			{
				KBObject obj = args.Model.Objects.GetVersion(history.Key, history.Version);
				if (obj != null)
					switch (history.Operation)
					{
						case Mode.Edit:
						case Mode.Create:
							OnObjectSaved(obj, history.Operation);
							break;
						case Mode.Delete:
							OnObjectDeleted(obj);
							break;
					}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		private void OnAfterImport(object sender, KMImportEventArgs args)
		{
			if (args.Model == UIServices.KB.CurrentModel)
				Reload();
		}

		[EventSubscription("event://Genexus/NewSpecObject")]
		private void OnObjectCreated(object sender, KBObjectEventArgs args)
		{
			if (args.Model == UIServices.KB.CurrentModel)
				OnObjectSaved(args.KBObject, Mode.Create);
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		private void OnObjectSaved(object sender, KBObjectEventArgs args)
		{
			if (args.Model == UIServices.KB.CurrentModel)
			{
				KBObject obj = args.KBObject;
				OnObjectSaved(obj, obj.Mode);
			}
		}

		/// <summary>
		/// Posts itself to the UI thread when needed. The tree update is skipped during an import,
		/// and the category refresh is put off while editing or importing.
		/// </summary>
		private void OnObjectSaved(KBObject obj, Mode mode)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(OnObjectSaved, obj, mode);
				return;
			}

			if (!BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
				UpdateModelTree(obj, false);

			if (!m_IsEditing && !BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
				ReloadCategoriesAfterChangeObject(obj, mode);
			else
				m_MustReloadCategories = true;
		}

		/// <summary>
		/// Like a save, but the updated nodes also rebuild their children.
		/// </summary>
		public void ReloadNodes(KBObject obj)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(UpdateModelTree, obj, true);
				return;
			}
			UpdateModelTree(obj, true);
		}

		/// <summary>
		/// Handles categories first, then container objects, then ordinary objects. Existing nodes
		/// are refreshed, nodes under the wrong parent are removed, and a node is added under each
		/// expanded parent when the object moved or had no node yet.
		/// </summary>
		private void UpdateModelTree(KBObject obj, bool reloadUltraNode)
		{
			KBCategory cat = obj as KBCategory;
			if (cat != null)
			{
				if (cat.ShowInModelTree)
				{
					bool reload;
					// A shown category causes a full reload when it has no node, or when all its
					// nodes sit below depth one. A category directly under the root has
					// root.Parent == null, so it blocks the reload.
					if (!m_KBCategories.ContainsKey(cat.Guid))
						reload = true;
					else
						reload = m_KBCategories[cat.Guid].All(catNode => catNode.Parent?.Parent != null);
					if (reload)
					{
						Reload();
						return;
					}
				}
				else if (m_KBCategories.ContainsKey(cat.Guid))
				{
					// A hidden category loses its first node found directly under the root, and
					// nothing else is updated.
					foreach (UltraTreeNode catNode in m_KBCategories[cat.Guid])
					{
						if (catNode.Parent?.Parent == null)
						{
							RemoveNode(catNode);
							return;
						}
					}
				}
			}
			ObjectTypeFlags flags = obj.TypeDescriptor.Flags;
			var isModuleChild = (flags & ObjectTypeFlags.ModuleChild) == ObjectTypeFlags.ModuleChild;
			// Containers that are not module children only refresh their existing nodes.
			if (!isModuleChild && (flags & ObjectTypeFlags.Container) == ObjectTypeFlags.Container)
			{
				List<UltraTreeNode> nodes;
				if (m_KBObjects.TryGetValue(obj.Guid, out nodes))
				{
					foreach (UltraTreeNode node in nodes)
					{
						RefreshNode(obj, node);
						if (reloadUltraNode)
							ReloadNode(node);
					}
				}
				return;
			}
			if (!UIServices.Objects.IsVisible(obj))
				return;

			// The compound owner takes priority over the parent when finding where the object
			// belongs.
			Jalnora.Udm.Framework.Entity parent = obj.Compound ?? obj.Parent;
			Guid parentGuid = parent != null ? parent.Guid : Guid.Empty;

			bool didRemove = false;
			List<UltraTreeNode> objNodes;
			if (m_KBObjects.TryGetValue(obj.Guid, out objNodes))
			{
				List<UltraTreeNode> toRemove = new List<UltraTreeNode>();
				foreach (UltraTreeNode node in objNodes)
				{
					// A node whose parent ObjectNode has a different Guid is treated as moved and
					// removed. Nodes under parents that are not ObjectNodes, such as categories,
					// are kept and refreshed.
					if (parentGuid != Guid.Empty)
					{
						ObjectNode parentNode = node.Parent?.Tag as ObjectNode;
						if (parentNode != null && parentNode.ObjectGuid != parentGuid)
						{
							toRemove.Add(node);
							continue;
						}
					}
					RefreshNode(obj, node);
					if (reloadUltraNode)
						ReloadNode(node);
				}
				if (toRemove.Count > 0)
					didRemove = true;
				foreach (UltraTreeNode node in toRemove)
					RemoveNode(node);
			}
			else if (isModuleChild)
			{
				// A module child without a node is compared with its previous folder key from the
				// dirty properties; if that key changed, the old folder's virtual nodes are
				// updated.
				Guid previousFolderType = GetPreviousValue<Guid>(obj, "FolderType");
				int previousFolderId = GetPreviousValue<int>(obj, "FolderId");
				EntityKey previousFolder = new EntityKey(previousFolderType, previousFolderId);
				if (previousFolder != parent?.Key)
				{
					Guid removeGuid = UIServices.KB.CurrentModel.Objects.GetGuid(previousFolder);
					RemoveVirtualChild(obj, removeGuid);
				}
			}
			if (parentGuid != Guid.Empty)
			{
				if (didRemove || objNodes == null)
				{
					if (m_KBObjects.TryGetValue(parentGuid, out List<UltraTreeNode> parentNodes))
					{
						foreach (var parentNode in parentNodes)
						{
							// An expanded parent gets the new node, or a virtual node for module
							// children, and a new ordinary node becomes the selection. A collapsed
							// parent is only marked to reload and shows an expansion indicator.
							if (parentNode.Expanded)
							{
								if (isModuleChild)
								{
									IVirtualShow virt = parentNode.Tag as IVirtualShow;
									if (virt != null)
									{
										VirtualNode child = virt.HandleVirtualShow(obj);
										if (child != null)
										{
											UltraTreeNode treeNode = FindTreeNode(child) ?? AddNode(child, parentNode);
											bool isVisible = child.Visible;
											if (treeNode.Visible != isVisible)
												treeNode.Visible = isVisible;
										}
										continue;
									}
								}

								IModelTreeNode newNode = UIServices.ModelTree.Resolver?.GetNode(obj) ?? CreateObjectNode(obj, null);
								UltraTreeNode node = AddNode(newNode, parentNode);
								treeMdl.SelectedNodes.Clear();
								node.Selected = true;
							}
							else
							{
								SetShouldReload(parentNode);
								parentNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the recorded previous value of a changed property, or default(T) when it is of
		/// another type; unchanged properties give their current value.
		/// </summary>
		private static T GetPreviousValue<T>(KBObject obj, string propName) where T: struct
		{
			foreach (var item in obj.DirtyProperties)
			{
				if (item.Name == propName)
				{
					object prev = item.PreviousValue;
					return prev is T tPrev ? tPrev : default(T);
				}
			}
			return obj.GetPropertyValue<T>(propName);
		}

		/// <summary>
		/// Marks the node for reload, gives the ObjectNode the new object, and updates italics,
		/// text and icons to match it.
		/// </summary>
		private void RefreshNode(KBObject obj, UltraTreeNode objectNode)
		{
			IModelTreeNode node = (IModelTreeNode)objectNode.Tag;
			node.ShouldReload = true;
			(node as ObjectNode)?.RefreshKBObject(obj);

			if (node.ShowItalic)
				objectNode.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
			else
				objectNode.Override.NodeAppearance.FontData.ResetItalic();

			objectNode.Text = GetNodeText(node, obj);
			SetIcon(node, objectNode);
		}

		/// <summary>
		/// Marshals with a blocking Invoke and ignores a thread interruption while waiting.
		/// Categories are reloaded now, or after the rename when one is running.
		/// </summary>
		[EventSubscription("event://FullTextSearch/IndexProcessFinished")]
		private void OnIndexProcessFinished(object obj, EventArgs args)
		{
			if (UIServices.KB.CurrentModel == null)
				return;
			if (UIServices.Environment.InvokeRequired)
			{
				try
				{
					UIServices.Environment.Invoke((Action)(() => OnIndexProcessFinished(obj, args)));
				}
				catch (ThreadInterruptedException)
				{

				}
				return;
			}
			if (!m_IsEditing)
			{
				ReloadCategories();
				return;
			}
			m_MustReloadCategories = true;
		}

		/// <summary>
		/// Reloads only the top-level category nodes that the search service reports as affected.
		/// </summary>
		private void ReloadCategories()
		{
			m_MustReloadCategories = false;
			foreach (UltraTreeNode catNode in GetCategoryNodes())
			{
				if (catNode.Tag is CategoryNode catNodeImpl)
				{
					if (BLServices.Search.IsCategoryAffected(catNodeImpl.Category))
					{
						ReloadNode(catNode);
					}
				}
			}
		}

		/// <summary>
		/// On edit, the object is removed from categories it no longer belongs to, and emptied
		/// categories are hidden. On create or edit, loaded categories that now contain the object
		/// get a node for it. Hidden unloaded categories that contain it are shown with a lazy-load
		/// indicator. Visible unloaded ones without children are hidden after an edit.
		/// </summary>
		private void ReloadCategoriesAfterChangeObject(KBObject obj, Mode mode)
		{
			if (obj is KBCategory)
			{
				ReloadCategories();
				return;
			}
			List<CategoryNode> foundCategories = new List<CategoryNode>();
			if (mode == Mode.Edit)
			{
				if (m_KBObjects.TryGetValue(obj.Guid, out List<UltraTreeNode> nodes))
				{
					// Copies the list because RemoveNode changes the stored one.
					nodes = new List<UltraTreeNode>(nodes);
					foreach (UltraTreeNode catObjNode in nodes)
					{
						UltraTreeNode catNode = catObjNode.Parent;
						if (catNode?.Tag is CategoryNode catNodeImpl)
						{
							if (!catNodeImpl.Category.ContainsMember(obj))
							{
								ObjectNode objNode = (ObjectNode)catObjNode.Tag;
								catNodeImpl.Nodes.Remove(objNode);
								RemoveNode(catObjNode);
								if (catNode.Nodes.Count == 0)
									catNode.Visible = false;
							}
							foundCategories.Add(catNodeImpl);
						}
					}
				}
			}
			if (mode == Mode.Create || mode == Mode.Edit)
			{
				foreach (UltraTreeNode catNode in GetCategoryNodes())
				{
					if (catNode.Tag is CategoryNode catNodeImpl && !foundCategories.Contains(catNodeImpl))
					{
						if (!catNodeImpl.ShouldReload)
						{
							if (catNodeImpl.Category.ContainsMember(obj))
							{
								IModelTreeNode newNode = CreateObjectNode(obj, null);
								catNodeImpl.Nodes.Add(newNode);
								AddNode(newNode, catNode);
								if (!catNode.Visible)
									catNode.Visible = true;
							}
						}
						else if (!catNode.Visible)
						{
							if (catNodeImpl.Category.ContainsMember(obj))
							{
								catNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
								catNode.Visible = true;
							}
						}
						else if (mode == Mode.Edit && !catNodeImpl.HasChildren)
							catNode.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Only direct children of the first top-level node are considered category nodes.
		/// </summary>
		private IEnumerable<UltraTreeNode> GetCategoryNodes()
		{
			if (treeMdl.Nodes.Count > 0)
			{
				foreach (UltraTreeNode node in treeMdl.Nodes[0].Nodes)
				{
					if (node.Tag is IModelTreeNode moNode)
					{
						if (moNode.Data is KBCategory)
							yield return node;
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		private void OnObjectDeleted(object sender, KBObjectEventArgs args)
		{
			if (args.Model == UIServices.KB.CurrentModel)
				OnObjectDeleted(args.KBObject);
		}

		/// <summary>
		/// Posts itself to the UI thread when needed, and does nothing during an import. It removes
		/// every node of the object and marks each parent for reload. If the deletion removed all
		/// selected nodes, it selects the next sibling, the previous sibling or the parent of the
		/// last selected node removed. Module children without nodes update their parent's virtual
		/// nodes.
		/// </summary>
		private void OnObjectDeleted(KBObject obj)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(OnObjectDeleted, obj);
				return;
			}
			if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB) || obj == null)
				return;
			if (m_KBObjects.TryGetValue(obj.Guid, out List<UltraTreeNode> nodes))
			{
				List<UltraTreeNode> nodesCopy = new List<UltraTreeNode>(nodes);
				UltraTreeNode newActiveNode = null;
				List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>(treeMdl.SelectedNodes.Count);
				selectedNodes.AddRange(treeMdl.SelectedNodes.All.Cast<UltraTreeNode>());
				foreach (UltraTreeNode node in nodesCopy)
				{
					if (selectedNodes.Contains(node))
					{
						UltraTreeNode sibling = node.GetSibling(NodePosition.Next) ?? node.GetSibling(NodePosition.Previous);
						if (sibling == null)
							sibling = node.Parent;
						newActiveNode = sibling;
						selectedNodes.Remove(node);
					}
					UltraTreeNode parent = node.Parent;
					SetShouldReload(parent);
					RemoveNode(node);

					CheckVisible(parent);
				}
				if (selectedNodes.Count == 0 && newActiveNode != null)
				{
					try
					{
						newActiveNode.Selected = true;
						ActivateNode(newActiveNode);
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
			}
			else if (KBObjectDescriptor.Get(obj.Type).Flags.HasFlag(ObjectTypeFlags.ModuleChild))
			{
				RemoveVirtualChild(obj, obj.ParentGuid);
			}
		}

		/// <summary>
		/// Expanded virtual parents update the child's visibility at once, and collapsed ones are
		/// marked to rebuild on their next expand.
		/// </summary>
		private void RemoveVirtualChild(KBObject obj, Guid parentGuid)
		{
			List<UltraTreeNode> virtualNodes;
			if (m_KBObjects.TryGetValue(parentGuid, out virtualNodes))
			{
				foreach (UltraTreeNode node in virtualNodes)
				{
					IVirtualShow virt = node.Tag as IVirtualShow;
					if (virt != null)
					{
						if (node.Expanded)
						{
							VirtualNode child = virt.HandleVirtualShow(obj);
							if (child != null)
							{
								UltraTreeNode treeNode = FindTreeNode(child);
								if (treeNode != null)
									treeNode.Visible = child.Visible;
							}
						}
						else
							SetShouldReload(node);
					}
				}
			}
		}

		private static void SetShouldReload(UltraTreeNode treeNode)
		{
			IModelTreeNode modelNode = treeNode?.Tag as IModelTreeNode;
			if (modelNode != null)
				modelNode.ShouldReload = true;
		}

		/// <summary>
		/// Syncs visibility with the model node and returns the indicator to Default after a child
		/// was removed.
		/// </summary>
		private static void CheckVisible(UltraTreeNode treeNode)
		{
			IModelTreeNode modelNode = treeNode?.Tag as IModelTreeNode;
			if (modelNode != null)
			{
				treeNode.Visible = modelNode.Visible;
				treeNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Default;
			}
		}

		private void Environment_ActiveDocumentChanged(object sender, DocumentEventArgs args)
		{
			string setting;
			// Follows the active document only when the user setting is exactly "true".
			if (ConfigurationHelper.TryGetUserSetting("ModelTree", "FocusOpenDocument", out setting) && setting == "true")
			{
				KBObject obj = args.Document?.Object;
				if (obj != null)
					SelectNodes(new KBObject[] { obj }, true, false);
			}
		}

		/// <summary>
		/// Returns false on the first null or unlocatable object, leaving earlier objects selected.
		/// The first node found is activated, and a message is shown if that fails.
		/// </summary>
		public bool SelectNodes(KBObject[] objectsToSelect, bool cleanPreviousSelection, bool focus)
		{
			if (objectsToSelect == null || objectsToSelect.Length == 0)
				return false;

			if (cleanPreviousSelection)
				treeMdl.SelectedNodes.Clear();

			UltraTreeNode toActivate = null;

			foreach (KBObject obj in objectsToSelect)
			{
				if (obj == null)
					return false;

				UltraTreeNode node = LookForObjectNode(obj, new HashSet<KBObject>());
				if (node == null)
					return false;

				node.Selected = true;
				if (toActivate == null)
					toActivate = node;
			}

			if (toActivate != null && !ActivateNode(toActivate))
				StandardMessageBox.Information("Object(s) could not be located");

			if (focus)
				UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.FolderView);

			return true;
		}

		public bool SelectNode(IModelTreeNode node, bool cleanPreviousSelection, bool focus, bool expand, IModelTreeNode[] parentsPath)
		{
			if (node == null)
				return false;

			UltraTreeNode treeNode = FindTreeNode(node);

			if (treeNode == null)
			{
				// parentsPath lists ancestors from nearest to farthest. It moves outward until one
				// is found, expands it, then steps back inward. Example: [A,B,C] with only C
				// present: C expands, which loads B; B expands, which loads A; A expands, pi
				// becomes -1, and the node is searched again.
				if (parentsPath != null && parentsPath.Length > 0)
				{
					int pi = 0;
					do
					{
						UltraTreeNode found = FindTreeNode(parentsPath[pi]);
						if (found != null)
						{
							EnsureExpanded(found);
							pi--;
						}
						else
							pi++;
					}
					while (pi >= 0 && pi < parentsPath.Length);
					if (pi < 0)
						treeNode = FindTreeNode(node);
				}
			}
			if (treeNode == null)
				return false;

			if (cleanPreviousSelection)
				treeMdl.SelectedNodes.Clear();

			treeNode.Selected = true;
			ActivateNode(treeNode);

			if (expand)
				EnsureExpanded(treeNode);
			if (focus)
				UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.FolderView);
			return true;
		}

		/// <summary>
		/// path holds the objects already visited, which stops recursion through parent cycles.
		/// Nodes under categories are skipped. A node whose parent ObjectNode matches the object's
		/// parent key wins at once. Otherwise the parent's node is located and expanded so that
		/// newly added nodes, beyond the old count start, can be tried. Categories fall back to
		/// their first node.
		/// </summary>
		private UltraTreeNode LookForObjectNode(KBObject obj, HashSet<KBObject> path)
		{
			if (obj == null)
				return null;
			if (!path.Add(obj))
				return null;

			UltraTreeNode first = null;
			List<UltraTreeNode> nodes;
			m_KBObjects.TryGetValue(obj.Guid, out nodes);
			List<UltraTreeNode> catNodes = new List<UltraTreeNode>();
			int start = 0;
			if (nodes != null && !(obj is KBCategory))
			{
				foreach (UltraTreeNode node in nodes)
				{
					if (IsUnderCategoryNode(node))
					{
						catNodes.Add(node);
						continue;
					}

					ObjectNode parent = node.Parent.Tag as ObjectNode;
					if (parent != null && obj.ParentKey == parent.ObjectData.Key)
					{
						EnsureExpanded(node.Parent);
						return node;
					}
					if (first == null)
						first = node;
				}
				start = nodes.Count;
				nodes = null;
			}
			if (nodes == null)
			{
				UltraTreeNode newEnsured = LookForObjectNode(obj.Parent, path);
				if (newEnsured != null)
				{
					EnsureExpanded(newEnsured);
					if (m_KBObjects.TryGetValue(obj.Guid, out nodes))
					{
						foreach (UltraTreeNode node in nodes.Skip(start))
						{
							if (!catNodes.Contains(node) && !IsUnderCategoryNode(node))
							{
								first = node;
								break;
							}
						}
					}
					nodes = null;
				}
			}
			if (first == null && nodes != null && nodes.Count > 0)
			{
				first = nodes[0];
			}
			if (first != null)
				EnsureExpanded(first.Parent);
			return first;
		}

		/// <summary>
		/// Walks up until it meets a category (true), or a folder or a node that is not a model
		/// node (false).
		/// </summary>
		private static bool IsUnderCategoryNode(UltraTreeNode node)
		{
			if (node == null) // should not happen...
				return true;

			for (UltraTreeNode parent = node.Parent; parent != null; parent = parent.Parent)
			{
				IModelTreeNode parentNode = GetModelNode(parent);
				if (parentNode == null || parentNode is FolderNode)
					return false;
				if (parentNode is CategoryNode)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Starts a rename on the first node of the object after making sure that node is visible.
		/// </summary>
		public void StartLabelEditing(Guid objectNode)
		{
			treeMdl.Focus();
			if (m_KBObjects.TryGetValue(objectNode, out List<UltraTreeNode> nodes) && nodes.Count > 0)
			{
				EnsureExpanded(nodes[0].Parent);
				nodes[0].AllowCellEdit = AllowCellEdit.OneClick;
				nodes[0].BeginEdit();
			}
		}

		public void EnsureExpanded(Guid folderNode)
		{
			if (m_KBObjects.TryGetValue(folderNode, out List<UltraTreeNode> nodes) && nodes.Count > 0)
			{
				EnsureExpanded(nodes[0]);
			}
		}

		/// <summary>
		/// Expands ancestors from the top down before the node itself. It stops at the first node
		/// that is already expanded, so ancestors above that node are not checked.
		/// </summary>
		private static void EnsureExpanded(UltraTreeNode node)
		{
			if (node != null && !node.Expanded)
			{
				EnsureExpanded(node.Parent);
				node.Expanded = true;
			}
		}

		/// <summary>
		/// Puts the plain name in the edit box whatever the display style, and cancels when Name is
		/// read-only. m_IsEditing records whether the edit actually started.
		/// </summary>
		private void TreeMdl_BeforeLabelEdit(object sender, CancelableNodeEventArgs e)
		{
			KBObject obj = ((IModelTreeNode)e.TreeNode.Tag).Data as KBObject;
			if (obj != null)
			{
				e.TreeNode.Text = obj.Name;
				var prop = obj.GetPropertyDescriptor("Name");
				if (prop != null && prop.IsReadOnly)
					e.Cancel = true;
			}
			m_IsEditing = !e.Cancel;
		}

		/// <summary>
		/// Ends edit mode and runs any category reload that was put off. It then renames and saves
		/// the current version. When a re-read object was saved, its name is copied back to the
		/// node's own entity. On failure, the error is shown and the old name is restored on both
		/// the node and the entity.
		/// </summary>
		private void TreeMdl_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			m_IsEditing = false;
			if (m_MustReloadCategories)
			{
				ReloadCategories();
			}
			IModelTreeNode modelNode = e.TreeNode.Tag as IModelTreeNode;
			if (modelNode != null)
			{
				Entity entity = modelNode.Data as Entity;
				Entity toChange = entity;
				KBObject kbo = TryGetKBObject(toChange, true) as KBObject;
				if (kbo != null)
					toChange = kbo;
				if (toChange != null)
				{
					string prevText = toChange.Name;
					try
					{
						toChange.Name = e.TreeNode.Text;
						UIServices.Objects.Save(toChange);
						if (!ReferenceEquals(entity, toChange))
							entity.Name  = toChange.Name;
					}
					catch (Exception ex)
					{
						StandardMessageBox.Error(ex);
						treeMdl.Focus();
						entity.Name = e.TreeNode.Text = prevText; // restore old values of entity and node
					}
				}
			}
		}

		/// <summary>
		/// Finds the node at the top-left of the hovered text element. ObjectNodes show their
		/// object data, and a surrogate gets the node's extra tooltip text before the tooltip is
		/// shown.
		/// </summary>
		private void TreeMdl_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			if (e.Element is NodeTextUIElement)
			{
				Point pt = new Point(e.Element.Rect.X, e.Element.Rect.Y);
				var node = treeMdl.GetNodeFromPoint(pt);
				var modelNode = node?.Tag as IModelTreeNode;
				if (modelNode != null)
				{
					object data = node.Tag is ObjectNode objNode ? objNode.ObjectData : modelNode.Data;
					if (data is KBObjectSurrogate kbo)
						kbo.TooltipAppendedText = ((ObjectNode)node.Tag).TooltipAppendedText;
					UIServices.ToolTip.ShowToolTip(treeMdl, data, 400);
				}
			}
		}

		private void TreeMdl_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			if (e.Element is NodeTextUIElement)
			{
				UIServices.ToolTip.HideToolTip();
			}
		}

		public override bool HasExtraInfo => true;

		/// <summary>
		/// Returns false instead of throwing when the tree rejects the node as active; other errors
		/// are logged.
		/// </summary>
		private bool ActivateNode(UltraTreeNode node)
		{
			if (node == null)
				return false;

			try
			{
				treeMdl.ActiveNode = node;
			}
			catch (ArgumentException)
			{
				//No action required, node has been artificially forced inside this scope.
				return false;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The keyword comes from the model node's runtime type name. No node removes the current
		/// keyword, and otherwise the first keyword is added and later ones replace it.
		/// </summary>
		private void UpdateHelp(IModelTreeNode node)
		{
			string keyword = node?.GetType().Name;

			if (string.IsNullOrEmpty(keyword))
			{
				if (m_HelpKeyword != null)
					UIServices.Help.RemoveKeyword(m_HelpKeyword);
				m_HelpKeyword = null;
				return;
			}

			keyword = HelpServiceKeywordHelper.GetKeyword("modeltree", keyword);

			if (m_HelpKeyword == null)
				UIServices.Help.AddKeyword(keyword);
			else
				UIServices.Help.ReplaceKeyword(m_HelpKeyword, keyword);

			m_HelpKeyword = keyword;
		}

		/// <summary>
		/// Empties the cut set and refreshes the icons of the objects that had been cut, looking up
		/// each one's Guid in the current model.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterClipboardDataChanged")]
		private void ClipboardDataChanged(object sender, EventArgs args)
		{
			var previousCutObj = m_ObjToCut.ToList();
			m_ObjToCut.Clear();
			foreach (var obj in previousCutObj)
			{
				ReloadObjectIcon(obj, UIServices.KB.CurrentModel.Objects.Get(obj).Guid);
			}
		}
	}
}
