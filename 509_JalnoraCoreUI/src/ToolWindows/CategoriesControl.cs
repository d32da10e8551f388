/*
 * Shows the current model's categories as a lazily loaded tree, with each category's member
 * objects beneath it, and lets the user create, rename, delete and re-root categories and add
 * objects to them by copy, cut, paste or drag-and-drop. Each tree node carries a node-info object
 * in its Tag, and that object knows how to list its own children. BeforeExpand builds those
 * children only when the node's ReloadPending flag is set. Two Guid-to-node multimaps track every
 * visible category and object node, so save, delete, import and index events can patch just the
 * affected nodes through deferred calls on the environment's BeginInvoke. The m_IgnoreEvents flag
 * stops this control's own saves from being handled a second time through those events. A tag
 * cloud next to the tree follows the selection published by other windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Udm.Framework;
using Mode = Jalnora.Common.Mode;

namespace Jalnora.Core.UI.ToolWindows
{
	[Guid("77257775-EF4E-4e7a-BC86-314EA4108D89")]
	public class CategoriesControl : Jalnora.FrameworkDE.AbstractToolWindow, IModelViewer, IKBViewer, ISelectionListener
	{
		/// <summary>
		/// Payload stored in each tree node's Tag. ReloadPending starts true, so the first
		/// expansion of any node asks GetChildren for its children; SmartAddTreeNode and
		/// RefreshIndexerCategories set it again to force a reload.
		/// </summary>
		abstract class BaseNodeInfo
		{
			public abstract IKBObject Data { get; }
			public abstract Guid Guid { get; }
			public abstract string Text { get; }
			public abstract Icon Icon { get; }
			public abstract IEnumerable<BaseNodeInfo> GetChildren();
			/// <summary>
			/// The default builds the whole child sequence just to test for one element; subclasses
			/// that can answer more cheaply override it.
			/// </summary>
			public virtual bool HasChildren() { return GetChildren().Any(); }
			public bool ReloadPending { get; set; } = true;
		}
		class ObjectNodeInfo : BaseNodeInfo
		{
			/// <summary>
			/// The object is held through a surrogate built with ReferenceType.TypeOnly;
			/// TryGetKBObject reaches the real object through Data.Object, or reloads it by key.
			/// </summary>
			private readonly KBObjectSurrogate m_Object;
			public ObjectNodeInfo(KBObject kbObject, KBCategory.MemberType memberType)
			{
				if (kbObject == null)
					throw new ArgumentNullException(nameof(kbObject));
				m_Object = new KBObjectSurrogate(kbObject, KBObjectSurrogate.ReferenceType.TypeOnly);
				MemberType = memberType;
			}
			public override IKBObject Data { get { return m_Object; } }
			public override Guid Guid => m_Object.Guid;
			public override string Text => m_Object.Name;
			public override Icon Icon => m_Object.TypeDescriptor.Icon;
			/// <summary>
			/// Children of an object skip catalogable types and hidden objects. They get
			/// MemberType.None, so they never count as direct members for cut, copy or remove.
			/// </summary>
			public override IEnumerable<BaseNodeInfo> GetChildren()
			{
				// Children are taken from the model's object collection for this object, not from
				// any category, so an object node can expand into objects of its own.
				return m_Object.Model.Objects.GetChildren(m_Object)
					.Where(obj => (obj.TypeDescriptor.Flags & ObjectTypeFlags.Catalogable) != ObjectTypeFlags.Catalogable)
					.Where(obj => UIServices.Objects.IsVisible(obj))
					.Select(obj => new ObjectNodeInfo(obj, KBCategory.MemberType.None))
					.Cast<BaseNodeInfo>();
			}
			public KBCategory.MemberType MemberType { get; }
		}
		/// <summary>
		/// Lists its children by visiting its category: GetChildren makes a new list,
		/// Category.Accept calls VisitCategory or VisitObject for each member, and the list is then
		/// sorted. A list handed out earlier is never changed by a later call, because each call
		/// creates a new one.
		/// </summary>
		class CategoryNodeInfo : BaseNodeInfo, ICategoriesVisitor
		{
			private List<BaseNodeInfo> m_ChildrenInfo;
			public CategoryNodeInfo(KBCategory category)
			{
				Category = category;
			}
			public KBCategory Category { get; }
			public override IKBObject Data { get { return Category; } }
			public override Guid Guid => Category.Guid;
			public override string Text => Category.Name;
			public override Icon Icon => KBObjectDescriptor.Get<KBCategory>().Icon;
			public override IEnumerable<BaseNodeInfo> GetChildren()
			{
				m_ChildrenInfo = new List<BaseNodeInfo>();
				Category.Accept(this);
				m_ChildrenInfo.Sort(new NodeComparer());
				return m_ChildrenInfo;
			}
			/// <summary>
			/// Counts AllMembers directly, without building infos or applying the visibility
			/// filter. It is cheaper than the default, but it can report children that GetChildren
			/// then leaves out as hidden.
			/// </summary>
			public override bool HasChildren() { return Category.AllMembers.Any(); }
			void ICategoriesVisitor.VisitCategory(KBCategory category)
			{
				m_ChildrenInfo.Add(new CategoryNodeInfo(category));
			}
			void ICategoriesVisitor.VisitObject(KBObject obj, KBCategory.MemberType memberType)
			{
				// Sub-categories are always added, but member objects are added only if the
				// objects service reports them visible. The member type from the visit is kept so
				// dynamic members can be styled and told apart from standard ones.
				if (UIServices.Objects.IsVisible(obj))
					m_ChildrenInfo.Add(new ObjectNodeInfo(obj, memberType));
			}
		}
		/// <summary>
		/// Synthetic root used when no category is chosen as root. It has no Data and an empty
		/// Guid, so AddTreeNode registers it in neither map, and TryGetKBObject returns null for
		/// it.
		/// </summary>
		class AllCategoriesNodeInfo : BaseNodeInfo
		{
			readonly KBModel m_Model;
			public AllCategoriesNodeInfo(KBModel model)
			{
				m_Model = model;
			}
			public override IKBObject Data { get { return null; } }
			public override Guid Guid { get { return Guid.Empty; } }
			public override string Text { get { return Resources.General.CategoryAll; } }
			public override Icon Icon => null;
			/// <summary>
			/// Always true, so the root shows an expansion indicator even for a model with no
			/// categories.
			/// </summary>
			public override bool HasChildren() { return true; }
			public override IEnumerable<BaseNodeInfo> GetChildren()
			{
				List<BaseNodeInfo> infos = new List<BaseNodeInfo>(
					m_Model.GetRootCategories().Cast<KBCategory>()
					.Where(cat => ContainsMember(cat))
					.Select(cat => new CategoryNodeInfo(cat))
				);
				infos.Sort(new NodeComparer());
				return infos;
			}

			/// <summary>
			/// Hides built-in categories that have no members; any other category always counts.
			/// For example, an empty built-in category is dropped, while an empty user category
			/// stays listed.
			/// </summary>
			public static bool ContainsMember(KBCategory category)
			{
				if (category.IsBuiltIn && !category.AllMembers.Any())
					return false;
				else
					return true;
			}
		}
		/// <summary>
		/// Clipboard and drag payload naming the tree nodes being transferred. IsMove is true only
		/// for Cut; drag start always passes false and lets DragOver choose the effect.
		/// </summary>
		class CategoryNodesObject
		{
			public readonly List<UltraTreeNode> Nodes;
			public readonly bool IsMove;

			public CategoryNodesObject(List<UltraTreeNode> nodes, bool isMove)
			{
				Nodes = nodes;
				IsMove = isMove;
			}
		}
		/// <summary>
		/// Orders null infos first and category infos before object infos, then compares Text with
		/// an AlphanumComparator that ignores case under the invariant culture.
		/// </summary>
		class NodeComparer : IComparer<BaseNodeInfo>
		{
			static readonly IComparer<string> m_Comparer = new AlphanumComparator(StringComparison.InvariantCultureIgnoreCase);
			public int Compare(BaseNodeInfo nodeX, BaseNodeInfo nodeY)
			{
				if (nodeX == null && nodeY == null)
					return 0;
				if (nodeX == null)
					return -1;
				if (nodeY == null)
					return 1;
				if (nodeX is CategoryNodeInfo && !(nodeY is CategoryNodeInfo))
					return -1;
				if (!(nodeX is CategoryNodeInfo) && nodeY is CategoryNodeInfo)
					return 1;
				return m_Comparer.Compare(nodeX.Text, nodeY.Text);
			}
		}

		/// <summary>
		/// One object can belong to several categories, so a Guid can map to several nodes. Delete
		/// handling uses this map to find and remove every copy.
		/// </summary>
		private readonly MultiDictionary<Guid, UltraTreeNode> m_ObjectNodes;
		/// <summary>
		/// Category nodes by Guid. On an Add, RefreshAfterChangeObject scans every registered
		/// category node to find the categories that should show the new object.
		/// </summary>
		private readonly MultiDictionary<Guid, UltraTreeNode> m_CategoryNodes;
		/// <summary>
		/// Bitmap cache keyed by Icon instance, so each icon is converted once, however many nodes
		/// use it.
		/// </summary>
		private readonly Dictionary<Icon, Image> m_Icons;
		private readonly DropHighlightFilter m_UltraTreeDropHightLightDrawFilter;
		private readonly ConfigurationManager m_Config;
		/// <summary>
		/// Set while this control saves or deletes, so the save and delete events that result do
		/// not refresh nodes this control has already updated itself.
		/// </summary>
		private bool m_IgnoreEvents;
		/// <summary>
		/// Set during an Update refresh, whose delete-then-add pass removes and re-creates nodes.
		/// It keeps AfterSelect from publishing the selection changes that pass causes.
		/// </summary>
		private bool m_IgnoreSelectionChange;
		/// <summary>
		/// Nodes dimmed by the last Cut; ResetCutAppearance restores them at the next copy, cut or
		/// paste.
		/// </summary>
		private List<UltraTreeNode> m_CutNodes;

		private IContainer components;
		private ImageList imageList1;
		private ToolStrip toolStrip1;
		private ToolStripButton btnAddCategory;
		private ToolStripButton btnSetRootCategory;
		private SplitContainer splitContainer1;
		private Jalnora.FrameworkDE.Controls.GxUltraTree categoryTree;
		private TagCloud tagCloud1;

		public CategoriesControl()
		{
			EventsService.Events.Participate(this);
			UIServices.KB.CurrentModelChanged += KB_CurrentModelChanged;
			m_ObjectNodes = new MultiDictionary<Guid, UltraTreeNode>();
			m_CategoryNodes = new MultiDictionary<Guid, UltraTreeNode>();
			m_Icons = new Dictionary<Icon, Image>();
			m_UltraTreeDropHightLightDrawFilter = new DropHighlightFilter();
			m_Config = new ConfigurationManager();
			InitializeComponent();
			// These DPI-based sizes replace the fixed ones set in InitializeComponent, so they
			// must come after that call.
			toolStrip1.ImageScalingSize = ScreenDPI.DefaultImageSize;
			categoryTree.ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
			// Needs imageList1 and the toolbar buttons, which exist only after
			// InitializeComponent.
			InitializeImages();
			toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();

			Name = "Category View";
			categoryTree.BeforeExpand += CategoryTreeBeforeExpand;
			categoryTree.BeforeLabelEdit += CategoryTreeBeforeLabelEdit;
			categoryTree.AfterSelect += CategoryTreeAfterSelect;
			categoryTree.MouseDoubleClick += CategoryTreeMouseDoubleClick;
			categoryTree.MouseUp += CategoryTreeMouseUp;
			categoryTree.ValidateLabelEdit += CategoryTreeValidateLabelEdit;
			tagCloud1.TagsChanged += TagCloud1_TagsChanged;
			//drag and dop
			categoryTree.AllowDrop = true;
			// The drop-highlight filter draws the target marker during drag-over; its Invalidate
			// event repaints the tree, and DragDrop reads the drop target back from it.
			categoryTree.DrawFilter = m_UltraTreeDropHightLightDrawFilter;
			m_UltraTreeDropHightLightDrawFilter.Invalidate += UltraTree_DropHightLight_DrawFilter_Invalidate;
			m_UltraTreeDropHightLightDrawFilter.QueryStateAllowedForNode
				+= UltraTree_DropHightLight_DrawFilter_QueryStateAllowedForNode;
			// Extended selection allows several nodes at once; copy, cut, drag and delete all act
			// on the whole selection.
			categoryTree.Override.SelectionType = SelectType.Extended;
			categoryTree.QueryContinueDrag += CategoryTreeQueryContinueDrag;
			categoryTree.DragOver += CategoryTreeDragOver;
			categoryTree.SelectionDragStart += CategoryTreeSelectionDragStart;
			categoryTree.DragDrop += CategoryTreeDragDrop;
			categoryTree.KeyDown += CategoryTreeKeyDown;
			categoryTree.MouseMove += CategoryTreeMouseMove;
			categoryTree.MouseDown += CategoryTreeMouseDown;
			// An empty point means no right-button press is waiting to turn into a drag.
			m_RightMouseDownClickPoint = Point.Empty;
			//tool tip info
			categoryTree.MouseEnterElement += CategoryTreeMouseEnterElement;
			categoryTree.MouseLeaveElement += CategoryTreeMouseLeaveElement;
			// Lets OnSelectChange receive the selection published by other windows, which drives
			// the tag cloud.
			UIServices.TrackSelection.Subscribe(typeof(CategoriesControl).GUID, this);

			// With a null model, Refresh only disables the toolbar buttons; the tree is built once
			// a model is passed through OnModelChange or an event handler.
			Refresh(null);
		}

		void TagCloud1_TagsChanged(object sender, TagEventArgs e)
		{
			// Tag edits are saved as soon as the cloud reports them.
			tagCloud1.SaveEntity(e.Entity);
		}

		void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			OnModelChange(model);
		}

		/// <summary>
		/// The order of the images matters: index 0 is the category image and index 1 is the folder
		/// image that GetImage uses for the all-categories root.
		/// </summary>
		private void InitializeImages()
		{
			imageList1.ImageSize = ScreenDPI.DefaultImageSize;
			imageList1.Images.Add(GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.Category));
			imageList1.Images.Add(GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.FolderCategories));
			btnAddCategory.Image = GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.AddCategory);
			btnSetRootCategory.Image = GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.SetRootCategory);
		}

		public override Icon Icon => Architecture.Common.Resources.Icons.Category;
		public override bool SetFocus()
		{
			return categoryTree.Focus();
		}
		/// <summary>
		/// Invalidating the configuration makes the next read fetch CategoryId again.
		/// </summary>
		public override void Reset()
		{
			m_Config.Invalidate();
			Clear();
		}
		public override System.Collections.ICollection ObjectsToSave { get { return null; } }
		#region IModelViewer Members
		/// <summary>
		/// The configuration is invalidated first, so the deferred Refresh reads the root category
		/// id that belongs to the new model.
		/// </summary>
		public void OnModelChange(KBModel model)
		{
			m_Config.Invalidate();
			RefreshAsync(model);
		}
		#endregion

		#region IKBViewer Members
		public void AfterSaveKBProperties(KnowledgeBase kb) { }
		#endregion

		private void RefreshAsync(KBModel model)
		{
			// Rebuilds the tree later through the environment's BeginInvoke, not inside the
			// caller's event.
			UIServices.Environment.BeginInvoke(new Action(() => Refresh(model)));
		}

		private void Refresh(KBModel model)
		{
			// Returns without clearing, so the nodes already shown stay in place and only the
			// toolbar is disabled.
			if (model == null || UIServices.KB.CurrentKB == null)
			{
				btnAddCategory.Enabled = btnSetRootCategory.Enabled = false;
				return;
			}

			Clear();

			// Example: an id of -1 or 0 shows the all-categories root; an id of 42 shows category
			// 42 as root if KBCategory.Get finds it, and otherwise falls back to all categories.
			var catId = m_Config.Config.CategoryId;
			// catId <= 0: All categories
			// catId > 0: given category id
			BaseNodeInfo root = GetRootNodeInfo(model, catId);
			AddTreeNode(root, null);
			btnAddCategory.Enabled = btnSetRootCategory.Enabled = true;
		}
		/// <summary>
		/// Creates one node without its children; the info's ReloadPending stays true, so
		/// BeforeExpand fills the node on its first expansion. The node is registered in the
		/// matching Guid map before it joins the tree.
		/// </summary>
		private UltraTreeNode AddTreeNode(BaseNodeInfo nodeInfo, UltraTreeNode parentNode)
		{
			var node = new UltraTreeNode
			{
				Tag = nodeInfo,
				Text = nodeInfo.Text,
			};
			node.Override.NodeAppearance.Image = GetImage(nodeInfo);
			node.Override.NodeAppearance.ImageAlpha = Alpha.Opaque;
			node.Override.NodeAppearance.BackColorAlpha = Alpha.Transparent;
			node.Override.NodeAppearance.BorderAlpha = Alpha.Transparent;
			node.Override.NodeAppearance.ForegroundAlpha = Alpha.Transparent;

			if (nodeInfo is CategoryNodeInfo)
				m_CategoryNodes.Add(nodeInfo.Guid, node);
			else if (nodeInfo is ObjectNodeInfo)
				m_ObjectNodes.Add(nodeInfo.Guid, node);

			// The indicator is forced on because no child nodes exist yet; BeforeExpand resets it
			// after loading.
			if (nodeInfo.HasChildren())
				node.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
			// Dynamic members are shown in blue italics, which sets them apart from standard
			// members, the only ones that cut, copy and remove act on.
			if (nodeInfo is ObjectNodeInfo && ((ObjectNodeInfo)nodeInfo).MemberType == KBCategory.MemberType.Dynamic)
			{
				node.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
				node.Override.NodeAppearance.ForeColor = Color.Blue;
			}
			(parentNode != null ? parentNode.Nodes : categoryTree.Nodes).Add(node);
			return node;
		}
		/// <summary>
		/// The all-categories root uses the folder image from the image list, infos without an icon
		/// get no image, and all other icons go through the m_Icons cache.
		/// </summary>
		private Image GetImage(BaseNodeInfo nodeInfo)
		{
			if (nodeInfo is AllCategoriesNodeInfo)
				return imageList1.Images[1];
			if (nodeInfo.Icon == null)
				return null;

			Image image;
			if (!m_Icons.TryGetValue(nodeInfo.Icon, out image))
			{
				image = GdiHelper.ToBitmap(nodeInfo.Icon);
				m_Icons[nodeInfo.Icon] = image;
			}
			return image;
		}

		/// <summary>
		/// Also sets the root toggle button's text and checked state to match the root it returns,
		/// so the button always shows the opposite action.
		/// </summary>
		private BaseNodeInfo GetRootNodeInfo(KBModel model, int id)
		{
			KBCategory cat = null;
			if (id > 0)
				cat = KBCategory.Get(model, id);
			if (cat != null)
			{
				btnSetRootCategory.Text = InternalResources.ShowAll;
				btnSetRootCategory.Checked = true;
				return new CategoryNodeInfo(cat);
			}
			else
			{
				btnSetRootCategory.Checked = false;
				btnSetRootCategory.Text = InternalResources.ShowAsRoot;
				return new AllCategoriesNodeInfo(model);
			}
		}
		/// <summary>
		/// If the parent has not loaded its children yet (ReloadPending, or no child nodes) and
		/// forceVisible is false, no node is added: the parent is only marked for reload and gets
		/// an indicator, and null is returned. The next expansion then builds the children from the
		/// model, new item included. With forceVisible the parent is expanded first, which runs
		/// BeforeExpand, and then the node is added and selected, so that path never returns null.
		/// </summary>
		private UltraTreeNode SmartAddTreeNode(BaseNodeInfo nodeInfo, UltraTreeNode parentNode, bool forceVisible)
		{
			if (parentNode != null)
			{
				BaseNodeInfo parentNodeInfo = parentNode.Tag as BaseNodeInfo;
				if (parentNodeInfo != null)
				{
					if (forceVisible)
						parentNode.Expanded = true;
					else if (parentNodeInfo.ReloadPending || parentNode.Nodes.Count == 0)
					{
						parentNodeInfo.ReloadPending = true;
						parentNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
						return null;
					}
				}
			}
			UltraTreeNode newNode = AddTreeNode(nodeInfo, parentNode);
			if (newNode != null && forceVisible)
				newNode.Selected = true;
			return newNode;
		}

		/// <summary>
		/// The maps are emptied first, so the removals inside ClearNodes have nothing left to
		/// match.
		/// </summary>
		public void Clear()
		{
			m_ObjectNodes.Clear();
			m_CategoryNodes.Clear();
			categoryTree.SelectedNodes.Clear();
			ClearNodes(categoryTree.Nodes);
		}
		/// <summary>
		/// Clears depth first, so grandchildren are disposed before their parents; each Tag is set
		/// to null so a disposed node no longer points to its info.
		/// </summary>
		private void ClearNodes(TreeNodesCollection nodes)
		{
			if (nodes == null) return;
			foreach (UltraTreeNode node in GetNodeList(nodes))
			{
				ClearNodes(node.Nodes);
				{
					CategoryNodeInfo nodeInfo;
					if (IsCategoryNode(node, out nodeInfo))
						m_CategoryNodes.Remove(nodeInfo.Guid, node);
				}
				{
					ObjectNodeInfo nodeInfo;
					if (IsObjectNode(node, out nodeInfo))
						m_ObjectNodes.Remove(nodeInfo.Guid, node);
				}
				node.Tag = null;
				node.Dispose();
			}
			nodes.Clear();
		}

		#region Tree
		/// <summary>
		/// Fills a node's children only when its info has ReloadPending set. Any nodes already
		/// under it are cleared first and then rebuilt from GetChildren, so nodes added earlier are
		/// replaced by the model's current view.
		/// </summary>
		private void CategoryTreeBeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			BaseNodeInfo info = e.TreeNode.Tag as BaseNodeInfo;
			if (info == null)
				return;
			if (info.ReloadPending)
			{
				Cursor currentCursor = Cursor.Current;
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					e.TreeNode.Nodes.Clear();
					foreach (BaseNodeInfo childInfo in info.GetChildren())
						AddTreeNode(childInfo, e.TreeNode);
					// Returns the indicator to the tree default, undoing the Always set by
					// AddTreeNode or SmartAddTreeNode.
					e.TreeNode.Override.ResetShowExpansionIndicator();
					info.ReloadPending = false;
				}
				finally
				{
					Cursor.Current = currentCursor;
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		void AfterImport(object sender, KMImportEventArgs args)
		{
			// Imports into other models are ignored; an import into the current model rebuilds the
			// whole tree.
			if (args.Model == UIServices.KB.CurrentModel)
				RefreshAsync(args.Model);
		}
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		void AfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// Skipped while the KB is importing, because AfterImport rebuilds the tree afterwards.
			// Also skipped while this control is saving. The object's own Mode selects the add,
			// update or delete path.
			if (UIServices.KB.CurrentModel != null
				&& !BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB) 
				&& !m_IgnoreEvents)
				RefreshAfterChangeObjectAsync(args.KBObject, args.KBObject.Mode);
		}
		[EventSubscription("event://FullTextSearch/IndexProcessFinished")]
		public void OnIndexProcessFinished(object obj, EventArgs args)
		{
			// The index service can change which objects the dynamic categories hold, so the
			// affected categories are reloaded.
			if (UIServices.KB.CurrentModel != null
				&& !BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB)
				&& !m_IgnoreEvents)
				RefreshIndexerCategoriesAsync();
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObjects")]
		public void OnKBObjectsDeleted(object sender, KBObjectCollectionEventArgs args)
		{
			if (m_IgnoreEvents)
				return;
			// Each deleted object is queued as its own deferred delete refresh.
			foreach (KBObject obj in args.Objects)
				RefreshAfterChangeObjectAsync(obj, Mode.Delete);
		}
		/// <summary>
		/// Replays remote changes through the local handlers: an Add entry becomes a save event,
		/// whose handler then uses the object's own Mode. Delete entries are gathered into one
		/// delete event. Entries with any other operation are ignored.
		/// </summary>
		protected override void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			KBObjectCollection deletedObjects = new KBObjectCollection();
			foreach (EntityHistory e in args.EntitiesHistory)
			{
				KBObjectEventArgs objArgs = new KBObjectEventArgs(args.Model.Objects.GetVersion(e.Key, e.Version));
				switch (e.Operation)
				{
					case Mode.Add:
						KBObjectEventArgs objUpdatedArgs = new KBObjectEventArgs(objArgs.KBObject);
						AfterSaveKBObject(this, objUpdatedArgs);
						break;
					case Mode.Delete:
						deletedObjects.Add(objArgs.KBObject);
						break;
				}
			}
			if (deletedObjects.Any())
				OnKBObjectsDeleted(this, new KBObjectCollectionEventArgs(args.Model, deletedObjects));
		}
		private void RefreshAfterChangeObjectAsync(KBObject obj, Mode mode)
		{
			UIServices.Environment.BeginInvoke(new Action(() => RefreshAfterChangeObject(obj, mode)));
		}
		/// <summary>
		/// Add inserts the object under every loaded category node whose category reports it as a
		/// member, with the member type returned by ContainsMember. A category that passes
		/// ContainsMember is also added under the first top-level node when the all-categories root
		/// is shown. Update runs Delete and then Add, so an object whose categories changed ends up
		/// under exactly the right nodes. Delete removes every node registered for the Guid in
		/// either map.
		/// </summary>
		private void RefreshAfterChangeObject(KBObject obj, Mode mode /*Update | Delete | Add*/)
		{
			categoryTree.BeginUpdate();
			try
			{
				if (mode == Mode.Add)
				{
					if (obj is KBCategory && m_Config.Config.CategoryId <= 0 && AllCategoriesNodeInfo.ContainsMember((KBCategory)obj))
						SmartAddTreeNode(CreateMemberNodeInfo(obj, KBCategory.MemberType.Standard), categoryTree.Nodes[0], false);
					//NUEVO OBJETO
					foreach (UltraTreeNode node in m_CategoryNodes.Values) //obj es nueva
					{
						CategoryNodeInfo nodeInfo;
						KBCategory.MemberType memberType;
						if (IsCategoryNode(node, out nodeInfo) && nodeInfo.Category.ContainsMember(obj, out memberType))
						{
							SmartAddTreeNode(CreateMemberNodeInfo(obj, memberType), node, false);
						}
					}
				}
				else if (mode == Mode.Update)
				{
					// Removing and re-adding nodes changes the selection; the flag keeps those
					// changes from being published.
					m_IgnoreSelectionChange = true;
					try
					{
						//EN CASO DE EDICION
						RefreshAfterChangeObject(obj, Mode.Delete);
						RefreshAfterChangeObject(obj, Mode.Add);
					}
					finally
					{
						m_IgnoreSelectionChange = false;
					}
				}
				else if (mode == Mode.Delete)
				{
					//BORRAR TODAS LAS APARICIONES POSIBLES
					foreach (UltraTreeNode node in new List<UltraTreeNode>(m_ObjectNodes[obj.Guid]))
						RemoveTreeNode(node);
					foreach (UltraTreeNode node in new List<UltraTreeNode>(m_CategoryNodes[obj.Guid]))
						RemoveTreeNode(node);
					m_ObjectNodes.Remove(obj.Guid);
					m_CategoryNodes.Remove(obj.Guid);
				}
			}
			finally
			{
				categoryTree.EndUpdate();
			}
		}

		//se ejecuta de thread de fondo => invoke
		private void RefreshIndexerCategoriesAsync()
		{
			UIServices.Environment.BeginInvoke(new Action(RefreshIndexerCategories));
		}
		/// <summary>
		/// Marks every category the search service reports as affected for reload. If such a node
		/// is expanded, its children are removed and it is collapsed and expanded again, so
		/// BeforeExpand rebuilds it at once. Collapsed nodes reload on their next expansion.
		/// </summary>
		private void RefreshIndexerCategories()
		{
			categoryTree.BeginUpdate();
			try
			{
				// The values are copied because RemoveTreeNode changes m_CategoryNodes during the
				// loop.
				foreach (var node in new List<UltraTreeNode>(m_CategoryNodes.Values))
				{
					CategoryNodeInfo nodeInfo;
					if (IsCategoryNode(node, out nodeInfo)
						&& BLServices.Search.IsCategoryAffected(nodeInfo.Category))
					{
						nodeInfo.ReloadPending = true;
						// Reload children
						if (node.Expanded)
						{
							RemoveTreeNodes(node.Nodes);
							node.Expanded = false;
							node.Expanded = true;
						}
					}
				}
			}
			finally
			{
				categoryTree.EndUpdate();
			}
		}
		private void RemoveTreeNodes(TreeNodesCollection nodes)
		{
			// The nodes are copied to a list first, because each RemoveTreeNode takes a node out
			// of the collection being walked.
			foreach (UltraTreeNode node in GetNodeList(nodes))
				RemoveTreeNode(node);
		}
		/// <summary>
		/// Children are removed first, so their own map entries go too. The node's Guid is then
		/// removed from both maps, because the node's kind is not checked. Finally the node is
		/// detached from the tree and disposed.
		/// </summary>
		private void RemoveTreeNode(UltraTreeNode node)
		{
			categoryTree.BeginUpdate();
			try
			{
				BaseNodeInfo cacheInfo = node.Tag as BaseNodeInfo;
				IKBObject obj = cacheInfo != null ? cacheInfo.Data : null;
				Guid guid = obj != null ? obj.Guid : Guid.Empty;
				//0) Primero borrar los hijos del nodo
				RemoveTreeNodes(node.Nodes);
				//1) Informar al manager de cache que es un objecto que ya no está visible en ningun sitio
				if (guid != Guid.Empty)
				{
					m_ObjectNodes.Remove(guid, node);
					m_CategoryNodes.Remove(guid, node);
				}
				//2) Borrarlo del arbol
				node.Tag = null;
				node.Remove();
				node.Dispose();
			}
			finally
			{
				categoryTree.EndUpdate();
			}
		}

		#region Helpers
		/// <summary>
		/// Succeeds only when the node's Tag is an info of the requested type; otherwise nodeInfo
		/// is set to null and false is returned.
		/// </summary>
		private static bool IsNode<TNodeInfo>(UltraTreeNode node, out TNodeInfo nodeInfo) where TNodeInfo : BaseNodeInfo
		{
			if (node != null && node.Tag != null && node.Tag is TNodeInfo)
			{
				nodeInfo = (TNodeInfo)node.Tag;
				return true;
			}
			nodeInfo = default(TNodeInfo);
			return false;
		}
		static bool IsObjectNode(UltraTreeNode node, out ObjectNodeInfo nodeInfo) { return IsNode(node, out nodeInfo); }
		static bool IsCategoryNode(UltraTreeNode node) { CategoryNodeInfo nodeInfo;  return IsCategoryNode(node, out nodeInfo); }
		static bool IsCategoryNode(UltraTreeNode node, out CategoryNodeInfo nodeInfo) { return IsNode(node, out nodeInfo); }
		static bool IsRootNode(UltraTreeNode node) { AllCategoriesNodeInfo nodeInfo; return IsNode(node, out nodeInfo); }
		static bool IsStandardCategoryNode(UltraTreeNode node) { CategoryNodeInfo nodeInfo; return IsStandardCategoryNode(node, out nodeInfo); }
		/// <summary>
		/// A standard category is one that is neither built-in nor dynamic. Only such a category
		/// can take a pasted or dropped object, a new sub-category or a new object.
		/// </summary>
		static bool IsStandardCategoryNode(UltraTreeNode node, out CategoryNodeInfo nodeInfo) { return IsCategoryNode(node, out nodeInfo) && !nodeInfo.Category.IsBuiltIn && !nodeInfo.Category.IsDynamic; }
		static bool IsBuiltinCategoryNode(UltraTreeNode node) { CategoryNodeInfo nodeInfo; return IsCategoryNode(node, out nodeInfo) && nodeInfo.Category.IsBuiltIn; }
		static bool IsCategoryMemberNode(UltraTreeNode node, KBCategory.MemberType memberType) { ObjectNodeInfo nodeInfo; return IsObjectNode(node, out nodeInfo) && nodeInfo.MemberType == memberType; }
		#endregion
		#region SelectedNode Helpers
		/// <summary>
		/// Null unless exactly one node is selected, so a multi-selection disables the commands
		/// that need a single target.
		/// </summary>
		private UltraTreeNode SelectedNode
		{
			get
			{
				if (categoryTree.SelectedNodes.Count != 1)
					return null;
				else
					return categoryTree.SelectedNodes[0];
			}
		}
		private List<UltraTreeNode> GetSelectedNodeList() { return GetNodeList(categoryTree.SelectedNodes); }
		static private List<UltraTreeNode> GetNodeList(System.Collections.IEnumerable collection)
		{
			return collection.Cast<UltraTreeNode>().ToList();
		}
		/// <summary>
		/// Reloads each object and skips duplicate keys, so an object selected under two categories
		/// appears once. The root node yields no object and is skipped.
		/// </summary>
		static private KBObjectCollection GetObjectList(System.Collections.IEnumerable collection)
		{
			KBObjectCollection objs = new KBObjectCollection();
			foreach (UltraTreeNode node in collection)
			{
				KBObject kBObject = TryGetKBObject(node, true);
				if (kBObject != null && !objs.Contains(kBObject.Key))
					objs.Add(kBObject);
			}
			return objs;
		}
		private static KBObject TryGetKBObject(UltraTreeNode treeNode) { return TryGetKBObject(treeNode, false); }
		/// <summary>
		/// With forceReload the object is fetched again by model and key through KBObject.Get;
		/// otherwise the object held by the info is returned. The result is null for the root node
		/// and for nodes without an info.
		/// </summary>
		private static KBObject TryGetKBObject(UltraTreeNode node, bool forceReload)
		{
			var cacheInfo = node.Tag as BaseNodeInfo;
			if (cacheInfo != null)
			{
				IKBObject data = cacheInfo.Data;
				if (data != null)
				{
					return forceReload ? KBObject.Get(data.Model, data.Key) : data.Object;
				}
			}
			return null;
		}
		#endregion

		#endregion

		#region ICommand
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// With no KB open the command is reported as not handled, and status is left as it
			// was.
			if (UIServices.KB.CurrentKB == null)
				return false;
			if (cmdKey == CommandKeys.Core.Copy || cmdKey == CommandKeys.Core.Cut)
			{
				List<UltraTreeNode> selectedNodes = GetSelectedNodeList();
				// Only standard direct members count. Dynamic members, and objects shown as
				// children of other objects (member type None), cannot be copied or cut.
				status.Enable(selectedNodes.Count > 0 && selectedNodes.Exists(node => IsCategoryMemberNode(node, KBCategory.MemberType.Standard)));
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Paste)
			{
				// A paste needs exactly one selected node, a standard category, as the target.
				status.Enable(SelectedNode != null && IsStandardCategoryNode(SelectedNode) && UIServices.Clipboard.HasObjects());
				return true;
			}
			else if (cmdKey == CommandKeys.Core.NewCategory)
			{
				status.Enable(SelectedNode != null && (IsRootNode(SelectedNode) || IsStandardCategoryNode(SelectedNode)));
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Delete)
			{
				// The label starts as Remove, for dropping memberships. Any selected category that
				// is not built-in switches it to Delete, so a mixed selection shows Delete.
				status.Text = Jalnora.Architecture.UI.Framework.Resources.Messages.MMRemove;
				List<UltraTreeNode> selectedNodes = GetSelectedNodeList();
				status.State = CommandState.Disable;
				if (selectedNodes.Exists(node => IsCategoryMemberNode(node, KBCategory.MemberType.Standard)))
					status.State = CommandState.Enable;
				if (selectedNodes.Exists(node => IsCategoryNode(node) && !IsBuiltinCategoryNode(node)))
				{
					status.Text = Jalnora.Architecture.UI.Framework.Resources.Messages.MMDelete;
					status.State = CommandState.Enable;
				}
				return true;
			}
			else if (cmdKey == CommandKeys.Core.NewObject && IsStandardCategoryNode(SelectedNode))
			{
				status.State = CommandState.Enable;
				return true;
			}
			return false;
		}
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Copy)
				{ ExecCopyOrCut(false); return true; }
			else if (cmdKey == CommandKeys.Core.Cut)
				{ ExecCopyOrCut(true); return true; }
			else if (cmdKey == CommandKeys.Core.Paste)
				{ ExecPaste(); return true; }
			CategoryNodeInfo catNodeInfo;
			// Unlike the other commands, NewObject re-checks enablement through IsCommandEnabled
			// before opening the new-object dialog with the selected category set.
			if (cmdKey == CommandKeys.Core.NewObject && IsCommandEnabled(cmdKey) && IsStandardCategoryNode(SelectedNode, out catNodeInfo))
			{
				UIServices.NewObjectDialog.CreateObject(new CreateObjectOptions() { Category = catNodeInfo.Category });
				return true;
			}
			else if (cmdKey == CommandKeys.Core.NewCategory)
				{ ExecNewCategory(); return true; }
			else if (cmdKey == CommandKeys.Core.Delete)
				{ ExecDelete(GetSelectedNodeList()); return true; }
			return false;
		}
		/// <summary>
		/// Runs QueryState with a fresh, disabled status and is true only if the command was
		/// handled and the Enable bit is set.
		/// </summary>
		private bool IsCommandEnabled(CommandKey cmdKey)
		{
			CommandData data = new CommandData();
			CommandStatus status = new CommandStatus(CommandState.Disable);
			return QueryState(cmdKey, data, ref status) && (status.State & CommandState.Enable) == CommandState.Enable;
		}

		/// <summary>
		/// Creates a category under the first selected node, selecting the root first if nothing is
		/// selected. A parent category is set only when that node is a standard category, so a
		/// category created under the all-categories root gets none. The node is expanded first, so
		/// its children are loaded before the new node is added. After a successful save the node
		/// is shown, selected and put into label edit, so the default name can be replaced at once.
		/// </summary>
		private void ExecNewCategory()
		{
			if (UIServices.KB.CurrentKB == null)
				return;
			if (categoryTree.SelectedNodes.Count == 0 && categoryTree.Nodes.Count > 0)
				categoryTree.Nodes[0].Selected = true;
			if (categoryTree.SelectedNodes.Count > 0)
			{
				categoryTree.SelectedNodes[0].Expanded = true;
				var newCat = new KBCategory(UIServices.KB.CurrentModel);
				newCat.Name = KBObjectDescriptor.Get<KBCategory>().Provider.GetDefaultName(UIServices.KB.CurrentModel, KBObjectDescriptor.Get<KBCategory>());
				CategoryNodeInfo parentInfo;
				if (IsStandardCategoryNode(categoryTree.SelectedNodes[0], out parentInfo))
					newCat.AddCategory(parentInfo.Category);
				if (Save(newCat, null))
				{
					CategoryNodeInfo nodeInfo = new CategoryNodeInfo(newCat);
					UltraTreeNode node = SmartAddTreeNode(nodeInfo, categoryTree.SelectedNodes[0], true);
					node.AllowCellEdit = AllowCellEdit.Inherited;
					node.BeginEdit();
				}
			}
		}
		/// <summary>
		/// Categories that are not built-in are deleted outright through the objects service. For
		/// standard member nodes only the membership in the parent category is removed, and the
		/// object is saved, not deleted. Events are ignored for the whole operation, because the
		/// tree is updated here directly.
		/// </summary>
		private void ExecDelete(List<UltraTreeNode> nodes)
		{
			List<UltraTreeNode> categoriesNodes = nodes.FindAll(node => IsCategoryNode(node) && !IsBuiltinCategoryNode(node));
			List<UltraTreeNode> objectsNodes = nodes.FindAll(node => IsCategoryMemberNode(node, KBCategory.MemberType.Standard));
			m_IgnoreEvents = true;
			categoryTree.BeginUpdate();
			try
			{
				if (categoriesNodes.Count > 0)
				{
					KBObjectCollection toDelete = new KBObjectCollection();
					foreach (UltraTreeNode node in categoriesNodes)
					{
						KBCategory cat = TryGetKBObject(node, true) as KBCategory;
						if (cat != null && !toDelete.Contains(cat))
							toDelete.Add(cat);
					}
					// Only categories whose Mode reports Delete after the call leave the tree, so
					// categories the service did not delete stay visible.
					if (UIServices.Objects.Delete(toDelete, true))
						foreach (KBCategory cat in toDelete)
							if (cat.Mode == Mode.Delete)
								RefreshAfterChangeObject(cat, Mode.Delete);
				}
				if (objectsNodes.Count > 0)
				{
					foreach (UltraTreeNode node in objectsNodes)
					{
						KBObject obj = TryGetKBObject(node, true);
						KBCategory parentCat = TryGetKBObject(node.Parent) as KBCategory;
						if (parentCat != null)
						{
							obj.RemoveCategory(parentCat);
							if (Save(obj, Messages.FormatErrorRemovingCategory(obj.GetFullName(), parentCat.Name)))
							{
								RemoveTreeNode(node);
								m_ObjectNodes.Remove(obj.Guid, node);
							}
						}
					}
				}
			}
			finally
			{
				categoryTree.EndUpdate();
				m_IgnoreEvents = false;
			}
		}
		/// <summary>
		/// The previous flag value is restored instead of cleared, so a Save inside ExecDelete
		/// leaves events still ignored. Failures are shown to the user, wrapped with the context
		/// text when one is given, and reported as false.
		/// </summary>
		private bool Save(KBObject obj, string errorMessageContext)
		{
			bool prevIgnoreEvents = m_IgnoreEvents;
			try
			{
				m_IgnoreEvents = true;
				return UIServices.Objects.Save(obj);
			}
			catch (Exception ex)
			{
				if (errorMessageContext != null)
					ex = new Exception(errorMessageContext, ex);
				StandardMessageBox.Error(ex);
				return false;
			}
			finally
			{
				m_IgnoreEvents = prevIgnoreEvents;
			}
		}
		/// <summary>
		/// Puts the deduplicated objects on the clipboard, and adds the node payload so a paste
		/// into this tree knows the source nodes and whether to move them. Nothing is placed when
		/// the selection holds no objects, for example when only the root is selected. Cut nodes
		/// are dimmed until the next reset.
		/// </summary>
		private void ExecCopyOrCut(bool isCut)
		{
			ResetCutAppearance();
			CategoryNodesObject obj = new CategoryNodesObject(GetNodeList(categoryTree.SelectedNodes), isCut);
			KBObjectCollection selectedObjects = GetObjectList(categoryTree.SelectedNodes);
			if (selectedObjects.Count > 0)
			{
				UIServices.Clipboard.SetData(selectedObjects);
				UIServices.Clipboard.AddData(obj);
				if (isCut)
				{
					m_CutNodes = new List<UltraTreeNode>();
					foreach (UltraTreeNode node in obj.Nodes)
					{
						node.Override.NodeAppearance.AlphaLevel = 100;
						m_CutNodes.Add(node);
					}
				}
			}
		}
		/// <summary>
		/// If several node payloads are on the clipboard, the last one decides the effect. Objects
		/// copied elsewhere, with no payload, are pasted as Copy. The target is the active node,
		/// and DropObjectsOverNode ignores it unless it is a standard category.
		/// </summary>
		private void ExecPaste()
		{
			ResetCutAppearance();
			DragDropEffects dropEffect = DragDropEffects.Copy;
			CategoryNodesObject nodesToDrop = null;
			foreach (CategoryNodesObject c in UIServices.Clipboard.GetData<CategoryNodesObject>())
			{
				nodesToDrop = c;
				dropEffect = c.IsMove ? DragDropEffects.Move : DragDropEffects.Copy;
			}
			try
			{
				DropObjectsOverNode(categoryTree.ActiveNode, UIServices.Clipboard.GetObjects(), nodesToDrop, dropEffect);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
			}
		}
		private void ResetCutAppearance()
		{
			if (m_CutNodes != null)
			{
				foreach (UltraTreeNode node in m_CutNodes)
				{
					node.Override.NodeAppearance.ResetAlphaLevel();
				}
				m_CutNodes = null;
			}
		}
		/// <summary>
		/// Ignored while the tree is running a drag-drop; otherwise the click goes through the
		/// command dispatcher, so the QueryState and Exec rules apply.
		/// </summary>
		private void BtnAddCategoryClick(object sender, EventArgs e)
		{
			if ((categoryTree.CurrentState & UltraTreeState.DragDropAutoExecuting) != UltraTreeState.DragDropAutoExecuting)
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.NewCategory);
		}
		#region Edit
		/// <summary>
		/// Only categories that are not built-in can be renamed; objects and the root are refused.
		/// Dynamic categories are not excluded here.
		/// </summary>
		private static void CategoryTreeBeforeLabelEdit(object sender, CancelableNodeEventArgs e)
		{
			if (!IsCategoryNode(e.TreeNode) || IsBuiltinCategoryNode(e.TreeNode))
				e.Cancel = true;
		}
		/// <summary>
		/// An unchanged label is cancelled without saving, and a reserved name is refused with a
		/// warning. If the save fails, the in-memory name is set back and the edit is cancelled, so
		/// the tree and the category keep the old name. The cached object is used, not a reloaded
		/// one.
		/// </summary>
		private void CategoryTreeValidateLabelEdit(object sender, ValidateLabelEditEventArgs e)
		{
			if (e.LabelEditText == e.OriginalText)
				e.Cancel = true;
			else if (KBCategory.IsReservedName(e.LabelEditText))
			{
				StandardMessageBox.Warning(Messages.FormatReservedCategoryName(e.LabelEditText));
				e.Cancel = true;
			}
			else
			{
				KBCategory cat = TryGetKBObject(e.Node, false) as KBCategory;
				if (cat != null)
				{
					cat.Name = e.LabelEditText;
					if (!Save(cat, null))
					{
						cat.Name = e.OriginalText;
						e.Cancel = true;
					}
				}
			}
		}
		/// <summary>
		/// Acts as a toggle. When checked, a category is the root, and the click returns to all
		/// categories (-1). Otherwise the selected node's category becomes the root; a selected
		/// object does nothing. The id is saved to the configuration before the deferred refresh
		/// reads it.
		/// </summary>
		private void BtnSetRootCategoryClick(object sender, EventArgs e)
		{
			if (btnSetRootCategory.Checked)
			{
				m_Config.Config.CategoryId = -1;
				m_Config.Save();
				RefreshAsync(UIServices.KB.CurrentModel);
			}
			else if (SelectedNode != null)
			{
				KBCategory cat;
				if ((cat = TryGetKBObject(SelectedNode) as KBCategory) != null)
				{
					m_Config.Config.CategoryId = cat.Id;
					m_Config.Save();
					RefreshAsync(UIServices.KB.CurrentModel);
				}
			}
		}
		#endregion

		#region Mouse and Keyboard
		private void CategoryTreeMouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Opens the selection only when the double-click hit a node element, not empty space
			// or a scroll bar.
			UIElement element = categoryTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			if (element != null)
			{ 
				if (element.SelectableItem is UltraTreeNode)
					OpenSelected();
			}
		}
		/// <summary>
		/// Where the right button went down; a right-button drag starts from this point.
		/// Point.IsEmpty is also true at (0,0), so a press exactly at the origin is not recorded.
		/// </summary>
		private Point m_RightMouseDownClickPoint;
		private void CategoryTreeMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && m_RightMouseDownClickPoint.IsEmpty)
			{
				m_RightMouseDownClickPoint.X = e.X;
				m_RightMouseDownClickPoint.Y = e.Y;
			}
		}
		/// <summary>
		/// Starts a drag once the right-button move from the press point exceeds 2 in X plus Y
		/// distance; for example, a press at (10,10) and a move to (11,12) give 1+2=3. The node
		/// under the press point is selected if it is not already, and the point is cleared so each
		/// press starts one drag at most.
		/// </summary>
		private void CategoryTreeMouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && !m_RightMouseDownClickPoint.IsEmpty
				&& (Math.Abs(m_RightMouseDownClickPoint.X - e.X) + Math.Abs(m_RightMouseDownClickPoint.Y - e.Y)) > 2)
			{
				UltraTreeNode node = categoryTree.GetNodeFromPoint(m_RightMouseDownClickPoint.X, m_RightMouseDownClickPoint.Y);
				if (node != null && !node.Selected)
				{
					categoryTree.ActiveNode = node;
					categoryTree.SelectedNodes.Clear();
					node.Selected = true;
				}
				m_RightMouseDownClickPoint = Point.Empty;
				CategoryTreeSelectionDragStart(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Right-clicking an unselected node selects only that node; right-clicking a node already
		/// in a multi-selection keeps the selection. The context menu is shown only over a node.
		/// </summary>
		private void CategoryTreeMouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			m_RightMouseDownClickPoint = Point.Empty;
			Point wndPoint = new Point(e.X, e.Y);
			Point screenPoint = categoryTree.PointToScreen(wndPoint);
			UltraTreeNode node = categoryTree.GetNodeFromPoint(wndPoint);
			if (node != null)
			{ 
				if (!node.Selected)
				{
					categoryTree.ActiveNode = node;
					categoryTree.SelectedNodes.Clear();
					node.Selected = true;
				}
				UIServices.Menu.ShowContextMenu(typeof(Jalnora.Core.UI.CoreBase).GUID, "CategoryViewContext", screenPoint);
			}
		}
		private void CategoryTreeMouseEnterElement(object sender, UIElementEventArgs e)
		{
			// e.Element es el NodeTextElement
			if (e.Element is NodeTextUIElement)
			{
				// The node is found from the top-left corner of the text element that the mouse
				// entered.
				Point aClientPoint = new Point(e.Element.Rect.X, e.Element.Rect.Y);
				UltraTreeNode aNode = categoryTree.GetNodeFromPoint(aClientPoint);
				if (aNode != null)
				{
					KBObject aKBObject = TryGetKBObject(aNode);
					if (aKBObject != null)
					{
						UIServices.ToolTip.ShowToolTip(categoryTree, aKBObject, 400);
					}
				}
			}
		}
		private static void CategoryTreeMouseLeaveElement(object sender, UIElementEventArgs e)
		{
			if (e.Element is NodeTextUIElement)
			{
				UIServices.ToolTip.HideToolTip();
			}
		}
		#endregion
		#region Drag\Drop
		/// <summary>
		/// The drag data carries the selected nodes under the control's own format, with IsMove
		/// false, and the reloaded objects through the drag-and-drop service. Both Copy and Move
		/// are allowed; DragOver picks the effect.
		/// </summary>
		private void CategoryTreeSelectionDragStart(object sender, EventArgs e)
		{
			DataObject ddo = new DataObject();
			ddo.SetData(CategoryControlSelectedNodesCollectionFormat, new CategoryNodesObject(GetSelectedNodeList(), false));
			foreach (UltraTreeNode node in categoryTree.SelectedNodes)
			{
				{
					KBObject obj = TryGetKBObject(node, true);
					if (obj != null)
						UIServices.DragAndDrop.AddData(ddo, obj);
				}
			}
			this.categoryTree.DoDragDrop(ddo, DragDropEffects.Copy | DragDropEffects.Move);
		}
		/// <summary>
		/// Escape cancels the drag and removes the target marker at once.
		/// </summary>
		private void CategoryTreeQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if (e.EscapePressed)
			{
				e.Action = DragAction.Cancel;
				m_UltraTreeDropHightLightDrawFilter.ClearDropHighlight();
			}
		}
		private static void UltraTree_DropHightLight_DrawFilter_QueryStateAllowedForNode(object sender,
			DropHighlightFilter.QueryStateAllowedForNodeEventArgs e)
		{
			// Only the on-node position is offered, since a drop can only add objects to a
			// category, never place them between nodes.
			e.StatesAllowed = DropLinePositionEnum.OnNode;
		}
		private void UltraTree_DropHightLight_DrawFilter_Invalidate(object sender, EventArgs e)
		{
			// this callback is called when the draw filter notifies that it needs a repaint of the control
			categoryTree.Invalidate();
		}
		/// <summary>
		/// Copy is chosen when Copy is allowed and either Move is not, or KeyState equals 9 while
		/// the target is a category. Otherwise Move is chosen if allowed. With neither, the drop is
		/// refused and the marker is cleared.
		/// </summary>
		private void CategoryTreeDragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data) == false)
			{
				e.Effect = DragDropEffects.None;
				m_UltraTreeDropHightLightDrawFilter.ClearDropHighlight();
			}
			else
			{
				Point dropPos = categoryTree.PointToClient(new Point(e.X, e.Y));
				UltraTreeNode dropNode = categoryTree.GetNodeFromPoint(dropPos);
				if (!CanDropObjectsOverNode(dropNode, UIServices.DragAndDrop.GetObjects<KBCategory>(e.Data)))
				{
					e.Effect = DragDropEffects.None;
					m_UltraTreeDropHightLightDrawFilter.ClearDropHighlight();
				}
				else
				{
					bool canMove = ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move);
					if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy
						&& (!canMove || (e.KeyState == 9 && TryGetKBObject(dropNode) is KBCategory)))
						e.Effect = DragDropEffects.Copy;
					else if (canMove)
						e.Effect = DragDropEffects.Move;
					else
					{
						e.Effect = DragDropEffects.None;
						m_UltraTreeDropHightLightDrawFilter.ClearDropHighlight();
						return;
					}
					m_UltraTreeDropHightLightDrawFilter.SetDropHighlightNode(dropNode, dropPos);
				}
			}
		}
		/// <summary>
		/// A null node refuses the drop. A category target refuses if it is dynamic or built-in, if
		/// a node registered under its Guid in m_ObjectNodes has a selected ancestor, or if it is
		/// one of the dragged categories, compared by Id. Any other object refuses the drop. The
		/// root, which has no object, accepts, but DropObjectsOverNode then ignores a drop on it.
		/// </summary>
		private bool CanDropObjectsOverNode(UltraTreeNode aNode, IEnumerable<KBCategory> categoriesToDrop)
		{
			if (aNode == null)
				return false;
			KBObject obj = TryGetKBObject(aNode);
			KBCategory cat = obj as KBCategory;
			if (cat != null)
			{
				if (cat.IsDynamic || cat.IsBuiltIn)
					return false;										//FUERA: No se puede asociar a categorias dinamicas o builtin
				int aCatId = cat.Id;
				if (m_ObjectNodes[cat.Guid].Any(IsAnyParentSelected))
					return false;										//FUERA: que 1º o sus hijos son draggables
				if (categoriesToDrop.Any(cat1 => cat1.Id == aCatId))
					return false;										//FUERA: que alguno de los draggables sea ya de esta categoria
			}
			else if (obj != null)
			{
				return false;
			}
			return true;
		}
		private void CategoryTreeDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				UltraTreeNode dropNode;
				// The target is the node the highlight filter marked during drag-over, not the
				// node under the drop point.
				dropNode = m_UltraTreeDropHightLightDrawFilter.DropHightLightNode;
				DropObjectsOverNode(dropNode, UIServices.DragAndDrop.GetObjects(e.Data),
					e.Data.GetData(CategoryControlSelectedNodesCollectionFormat) as CategoryNodesObject,
					e.Effect);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			finally
			{
				m_UltraTreeDropHightLightDrawFilter.ClearDropHighlight();
			}
		}
		/// <summary>
		/// Adds objects to the target, which must be a standard category. Nodes from this tree (the
		/// clipboard or drag payload) take priority; otherwise the objects come from outside. For a
		/// tree node whose object is not yet a member, Move removes it from its source category and
		/// moves the existing node; Copy adds a new node. Each changed object is saved once at the
		/// end, keyed by EntityKey.
		/// </summary>
		private void DropObjectsOverNode(UltraTreeNode dropNode, IEnumerable<KBObject> objectsToDrop, CategoryNodesObject nodesToDrop, DragDropEffects dropEffect)
		{
			CategoryNodeInfo dropNodeInfo;
			if (!IsStandardCategoryNode(dropNode, out dropNodeInfo))
				return;
			//Add newly drag&drop category objects in the TreeNode and re-position nodes moved by dragging
			Dictionary<EntityKey, KBObject> changed = new Dictionary<EntityKey, KBObject>();
			if (nodesToDrop != null)
			{
				foreach (UltraTreeNode node in nodesToDrop.Nodes)
				{
					if (node == null)
						continue;
					KBObject aKBObject = TryGetKBObject(node);
					if (aKBObject == null || dropNodeInfo.Category.ContainsMember(aKBObject))
						continue;
					KBCategory sourceCat = TryGetKBObject(node.Parent) as KBCategory;
					if (sourceCat != null)
					{
						// A source that is built-in or dynamic, or a node with no category parent,
						// has no membership that can be removed, so the effect becomes Copy. The
						// effect is not reset for each node, so the nodes that follow in the same
						// drop are copied too.
						if (sourceCat.IsBuiltIn || sourceCat.IsDynamic)
							dropEffect = DragDropEffects.Copy;
						if (dropEffect == DragDropEffects.Move)
						{
							aKBObject.RemoveCategory(sourceCat);
							changed[aKBObject.Key] = aKBObject;
							dropNode.Expanded = true;
							node.Reposition(dropNode.Nodes);
							node.Selected = true;
						}
					}
					else
						dropEffect = DragDropEffects.Copy;
					if (dropEffect == DragDropEffects.Copy)
					{
						var nodeInfo = CreateMemberNodeInfo(aKBObject, KBCategory.MemberType.Standard);
						SmartAddTreeNode(nodeInfo, dropNode, true);
					}

					if (aKBObject.AddCategory(dropNodeInfo.Category))
						changed[aKBObject.Key] = aKBObject;
				}
			}
			else if (objectsToDrop != null)
			{
				foreach (KBObject aKBObject in objectsToDrop)
				{
					// Objects from outside get a node only when AddCategory reports the membership
					// as new; an object listed twice is handled once.
					if (!changed.ContainsKey(aKBObject.Key) && aKBObject.AddCategory(dropNodeInfo.Category))
					{
						BaseNodeInfo nodeInfo = CreateMemberNodeInfo(aKBObject, KBCategory.MemberType.Standard);
						SmartAddTreeNode(nodeInfo, dropNode, true);
						changed[aKBObject.Key] = aKBObject;
					}
				}
			}
			foreach (KBObject aKBObject in changed.Values)
			{
				this.Save(aKBObject, null);
			}
		}
		/// <summary>
		/// Categories become category infos, so they expand like any category and lose the member
		/// type; every other object keeps the given member type.
		/// </summary>
		private static BaseNodeInfo CreateMemberNodeInfo(KBObject kbObject, KBCategory.MemberType memberType)
		{
			if (kbObject == null)
				throw new ArgumentNullException("kbObject");
			if (kbObject is KBCategory)
				return new CategoryNodeInfo((KBCategory)kbObject);
			return new ObjectNodeInfo(kbObject, memberType);
		}
		/// <summary>
		/// Custom data format under which drag data carries the source nodes; DragDrop reads it
		/// back to tell drags from this tree apart from objects dragged from elsewhere.
		/// </summary>
		private static string CategoryControlSelectedNodesCollectionFormat
		{
			get { return "CategoryControl:" + typeof(SelectedNodesCollection).FullName; }
		}
		#endregion
		private void CategoryTreeKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:							//ENTER key
					// Enter creates a category only when that command is enabled and no drag-drop
					// is running.
					if (IsCommandEnabled(CommandKeys.Core.NewCategory) &&
						(categoryTree.CurrentState & UltraTreeState.DragDropAutoExecuting) != UltraTreeState.DragDropAutoExecuting)
					{
						ExecNewCategory(); e.Handled = true;
					}
					break;
                case Keys.F2:
                    // F2 renames only a single selected category that is not built-in, matching
                    // CategoryTreeBeforeLabelEdit; the tree is focused first so the edit can
                    // start.
                    if (SelectedNode != null && IsCategoryNode(SelectedNode) && !IsBuiltinCategoryNode(SelectedNode))
                    {
                        categoryTree.Focus();
                        SelectedNode.AllowCellEdit = AllowCellEdit.Inherited;
                        SelectedNode.BeginEdit();
                        e.Handled = true;
                    }
                    break;
			}
		}
		#endregion
		private void OpenSelected()
		{
			// Opens the node's object only when exactly one node is selected; the root has no
			// object and opens nothing.
			if (categoryTree.SelectedNodes.Count == 1)
			{
				KBObject obj = TryGetKBObject(categoryTree.SelectedNodes[0]);
				if (obj != null)
					UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
			}
		}
		private void CategoryTreeAfterSelect(object sender, SelectEventArgs e)
		{
			if (!m_IgnoreSelectionChange)
				OnSelect();
		}
		/// <summary>
		/// Publishes the reloaded object for one selected node, a deduplicated collection for
		/// several nodes, or null for none. The add-category button follows the same rule as the
		/// NewCategory command.
		/// </summary>
		private void OnSelect()
		{
			object selObj = null;
			if (categoryTree.SelectedNodes.Count == 1)
				selObj = TryGetKBObject(categoryTree.SelectedNodes[0], true);
			else if (categoryTree.SelectedNodes.Count > 1)
				selObj = GetObjectList(categoryTree.SelectedNodes);
			btnAddCategory.Enabled = SelectedNode != null && (IsRootNode(SelectedNode) || IsStandardCategoryNode(SelectedNode));
			SetSelection(selObj, selObj);
		}
		[EventSubscription("event://KnowledgeBase/AfterCloseDocument")]
		public void OnDocumentClose(object source, Jalnora.Architecture.UI.Framework.Objects.DocumentEventArgs args)
		{
			tagCloud1.Reset();
		}
        
        /// <summary>
        /// Walks up the parents and is true if any ancestor is selected.
        /// </summary>
        private static bool IsAnyParentSelected(UltraTreeNode aNode)
        {
            for (UltraTreeNode parent = aNode.Parent; parent != null; parent = parent.Parent)
                if (parent.Selected)
                    return true;
            return false;
        }
        #region ISelectionListener Members

        /// <summary>
        /// A container whose hash code equals this control's is ignored, so the control's own
        /// selection does not feed its tag cloud. Any other container's selected objects are copied
        /// to an array for the cloud, and a null container or empty selection resets it. Always
        /// returns true.
        /// </summary>
        public bool OnSelectChange(ISelectionContainer pSC)
        {
            if (pSC == null || pSC.GetHashCode() != this.GetHashCode())
            {
                if (pSC != null && pSC.SelectedObjects != null)
                {
                    object[] selectedObjects = new object[pSC.SelectedObjects.Count];
                    int i = 0;

                    foreach (object obj in pSC.SelectedObjects)
                    {
                        selectedObjects[i++] = obj;
                    }
                    tagCloud1.SelectedObjects = selectedObjects;
                }
                else
                    tagCloud1.Reset();
            }

            return true;
        }

        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the child controls: the tree goes in the split container's first panel and the
		/// tag cloud in the second, with the toolbar beside them. The image and indicator sizes set
		/// here are later replaced by the constructor's DPI-based sizes.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoriesControl));
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnAddCategory = new System.Windows.Forms.ToolStripButton();
			this.btnSetRootCategory = new System.Windows.Forms.ToolStripButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.categoryTree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.tagCloud1 = new TagCloud();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoryTree)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnAddCategory,
				this.btnSetRootCategory});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// btnAddCategory
			// 
			this.btnAddCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btnAddCategory, "btnAddCategory");
			this.btnAddCategory.Name = "btnAddCategory";
			this.btnAddCategory.Click += new System.EventHandler(this.BtnAddCategoryClick);
			// 
			// btnSetRootCategory
			// 
			resources.ApplyResources(this.btnSetRootCategory, "btnSetRootCategory");
			this.btnSetRootCategory.Name = "btnSetRootCategory";
			this.btnSetRootCategory.Click += new System.EventHandler(this.BtnSetRootCategoryClick);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.categoryTree);
			this.splitContainer1.Panel2.Controls.Add(this.tagCloud1);
			// 
			// categoryTree
			// 
			resources.ApplyResources(this.categoryTree, "categoryTree");
			this.categoryTree.ExpansionIndicatorImageCollapsed = ((System.Drawing.Image)(resources.GetObject("categoryTree.ExpansionIndicatorImageCollapsed")));
			this.categoryTree.ExpansionIndicatorImageCollapsedHotTracked = ((System.Drawing.Image)(resources.GetObject("categoryTree.ExpansionIndicatorImageCollapsedHotTracked")));
			this.categoryTree.ExpansionIndicatorImageExpanded = ((System.Drawing.Image)(resources.GetObject("categoryTree.ExpansionIndicatorImageExpanded")));
			this.categoryTree.ExpansionIndicatorImageExpandedHotTracked = ((System.Drawing.Image)(resources.GetObject("categoryTree.ExpansionIndicatorImageExpandedHotTracked")));
			this.categoryTree.ExpansionIndicatorSize = new System.Drawing.Size(8, 8);
			this.categoryTree.ImageList = this.imageList1;
			this.categoryTree.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.categoryTree.Name = "categoryTree";
			this.categoryTree.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			this.categoryTree.ScrollBarLook = scrollBarLook1;
			// 
			// tagCloud1
			// 
			resources.ApplyResources(this.tagCloud1, "tagCloud1");
			this.tagCloud1.Name = "tagCloud1";
			this.tagCloud1.SelectedObjects = new Entity[0];
			// 
			// CategoriesControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "CategoriesControl";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.categoryTree)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
