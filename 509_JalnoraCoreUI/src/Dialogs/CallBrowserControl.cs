/*
 * A Windows Forms user control that shows what a chosen knowledge-base object references and what
 * references it, in two sorted Infragistics trees. Choosing an object through the text box, the
 * select button, a drop, or the Object setter clears and refills both trees through
 * UpdateCrossReferences and LoadInTree. Tree nodes load their children only when first expanded,
 * through Expand, which uses IsRecursiveReference to stop cycles. m_BL_references is filled while
 * loading and read by later expansions. The grouping checkbox changes how LoadInTree nests nodes
 * and forces a full reload. Selection, context-menu, tooltip and double-click handlers pass the
 * chosen node on to shared UI services.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Dialogs
{
	using Jalnora.Architecture.Common.Cache;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Events;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.Properties;
	using Jalnora.Udm.Framework;
	using Jalnora.Udm.Framework.References;
	using Jalnora.Core.UI;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinTree;
	using Jalnora.Common.Helpers.Interop;
	using Jalnora.FrameworkDE.Controls;
	using Jalnora.Core.UI.ToolWindows;
	using Jalnora.Architecture.UI.Framework.Commands;

	public class CallBrowserControl : UserControl
	{
		/// <summary>
		/// The object whose references are shown. It is null after a null selection. label1_Click,
		/// IsRecursiveReference and the grouping checkbox's reload all read it.
		/// </summary>
		IKBObject m_AnalyzedObject;
		bool m_UseGroups;
		/// <summary>
		/// Keys of references whose LinkTypeInfo is BL. It is recreated for each analyzed object so
		/// marks from an earlier object don't carry over. Expand checks it to decide whether a
		/// node's children load with onlyBL, which drops known UI types.
		/// </summary>
		HashSet<EntityKey> m_BL_references;
		/// <summary>
		/// Header height in unscaled pixels. CreatingTextUIElement scales it by ScreenDPI before
		/// applying it.
		/// </summary>
		const int GROUPBOX_HEADER_HEIGHT = 24;

		public event EventHandler SelectedEntityChanged;
		/// <summary>
		/// Reads the selection of whichever tree last raised AfterSelect. It returns an empty list
		/// before any selection, so callers never get null. Each node goes through GetEntity, so
		/// group nodes contribute whatever GetEntity returns for an untagged node.
		/// </summary>
		internal List<Entity> SelectedEntities
		{
			get
			{
				if (lastTree == null)
					return new List<Entity>();

				List<Entity> entities = new List<Entity>();
				foreach (UltraTreeNode node in lastTree.SelectedNodes)
				{
					entities.Add(GetEntity(node));
				}
				return entities;

			}
		}
		public event EventHandler ObjectChanged;

		/// <summary>
		/// The getter reads the text box's selection, not m_AnalyzedObject. The setter rebuilds
		/// both trees first, then updates the text box, then raises ObjectChanged, so listeners see
		/// fully loaded trees.
		/// </summary>
		public KBObject Object
		{
			get
			{
				return this.textBox1.SelectedObject;
			}
			set
			{
				UpdateCrossReferences(value);
				this.textBox1.SelectedObject = value;			
				if (ObjectChanged != null)
					ObjectChanged(this, EventArgs.Empty);
			}
		}
		void textBox1_OpenObject(object sender, KBObjectEventArgs e)
		{
			UpdateCrossReferences(e.KBObject);
		}

		/// <summary>
		/// Disables the input controls while rebuilding. A null object clears everything. Otherwise
		/// the header shows the object's icon, name and description. The called tree is loaded with
		/// to=true and the callers tree with to=false, both with onlyBL false at the root. The
		/// finally block sorts and ends the update on both trees even if a load throws.
		/// </summary>
		private void UpdateCrossReferences(IKBObject selectedObject)
		{
			EnableXRefUpdate(false);

			if (selectedObject != null)
			{
				m_AnalyzedObject = selectedObject;
				m_BL_references = new HashSet<EntityKey>();
				pictureBox1.Image = selectedObject.TypeDescriptor.Bitmap;
				label1.Text = KBObjectReferenceHelper.GetName(selectedObject.Object) + " : " + selectedObject.Description;
				// The link label is clickable only when the document manager can open this
				// object's type, which gates label1_Click.
				label1.Enabled = UIServices.DocumentManager.IsOpenable(m_AnalyzedObject.TypeDescriptor);

				// Holds a model object cache for the duration of both loads.
				using (new ScopedModelObjectCache())
				{
					callersTree.BeginUpdate();
					callersTree.Nodes.Clear();
					calledTree.BeginUpdate();
					calledTree.Nodes.Clear();
					try
					{
						LoadInTree(selectedObject.Model, selectedObject.Key, true, calledTree.Nodes, false);
						LoadInTree(selectedObject.Model, selectedObject.Key, false, callersTree.Nodes, false);
					}
					finally
					{
						calledTree.RefreshSort(calledTree.Nodes, true);
						callersTree.RefreshSort(callersTree.Nodes, true);
						calledTree.EndUpdate();
						callersTree.EndUpdate();
					}
				}
			}
			else
			{
				m_AnalyzedObject = null;
				pictureBox1.Image = null;
				label1.Text = string.Empty;
				calledTree.Nodes.Clear();
				callersTree.Nodes.Clear();
			}

			EnableXRefUpdate(true);
		}

		private void EnableXRefUpdate(bool enable)
		{
			checkBox1.Enabled = enable;
			textBox1.Enabled = enable;
			button1.Enabled = enable;
		}

		public CallBrowserControl()
		{
			InitializeComponent();
            // The chained assignment gives both image lists and the picture box the same DPI-based
            // image size.
            imageList1.ImageSize = imageList2.ImageSize = pictureBox1.Size = ScreenDPI.DefaultImageSize;
        ultraExpandableGroupBox2.CreationFilter = new CreatingTextUIElement();
			ultraExpandableGroupBox3.CreationFilter = new CreatingTextUIElement();
			// Sorting uses the shared case-insensitive text comparer. Loading calls RefreshSort
			// afterwards because nodes are added while updates are suspended.
			calledTree.Override.SortComparer = TreeViewNodeSorter.Instance;
			callersTree.Override.SortComparer = TreeViewNodeSorter.Instance;
			calledTree.Override.Sort = SortType.Ascending;
			callersTree.Override.Sort = SortType.Ascending;
			calledTree.AfterExpand += new AfterNodeChangedEventHandler(CalledTree_AfterExpand);
			callersTree.AfterExpand += new AfterNodeChangedEventHandler(CallersTree_AfterExpand);
			this.textBox1.OpenObject += new EventHandler<KBObjectEventArgs>(textBox1_OpenObject);

			calledTree.AfterSelect += new AfterNodeSelectEventHandler(this.tree_AfterSelect);
			callersTree.MouseUp += new MouseEventHandler(this.CallersTree_MouseUp);
			calledTree.MouseUp += new MouseEventHandler(this.CallersTree_MouseUp);

			callersTree.AfterSelect += new AfterNodeSelectEventHandler(this.tree_AfterSelect);
			calledTree.GotFocus += CalledTree_GotFocus;
			callersTree.GotFocus += CallersTree_GotFocus;
			// Single selection keeps SelectedEntities to at most one entry per tree.
			callersTree.Override.SelectionType = SelectType.Single;
			calledTree.Override.SelectionType = SelectType.Single;


			this.KeyUp += new KeyEventHandler(keyUp);
			calledTree.KeyUp += new KeyEventHandler(keyUp);
			callersTree.KeyUp += new KeyEventHandler(keyUp);

			label1.Click += new EventHandler(label1_Click);
			// This replaces the namespaces that InitializeComponent loaded from resources, so it
			// must run after InitializeComponent.
			this.textBox1.Namespaces = GetValidNamespaces();
		}

		/// <summary>
		/// Wired to both trees. On a right-button release, the click point is converted from tree
		/// coordinates to screen coordinates and the core "CallBrowserContext" menu is shown there,
		/// provided the menu service exists.
		/// </summary>
		private void CallersTree_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				GxUltraTree tree = sender as GxUltraTree;

				Point p = new Point(e.X, e.Y);
				Point sp = tree.PointToScreen(p);

				var menuService = UIServices.Menu;
				if (menuService != null)
					menuService.ShowContextMenu(Architecture.UI.Framework.Packages.UIPackageGuid.Core, "CallBrowserContext", sp);
			}
		}

		/// <summary>
		/// Group nodes built by LoadInTree have no Tag, so expanding one loads nothing. Their
		/// children are already present.
		/// </summary>
		private void CalledTree_AfterExpand(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.Tag == null)
				return;
			Expand(this.calledTree, e.TreeNode, true);
		}

		/// <summary>
		/// Hit-tests the element under the cursor. Clicking off a node gives a null node, which
		/// OpenClickedNodeDocument ignores.
		/// </summary>
		private void Handle_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			UltraTree tree = sender as UltraTree;
			Infragistics.Win.UIElement element = tree.UIElement.ElementFromPoint(e.Location);
			UltraTreeNode node = element?.SelectableItem as UltraTreeNode;
			OpenClickedNodeDocument(node);
		}

		/// <summary>
		/// A lazy iterator, so descriptors are enumerated whenever the text box enumerates
		/// Namespaces. It yields each namespace once, compared case-insensitively, and only for
		/// descriptors whose Flags lack the Exportable bit. For example, two descriptors with
		/// namespaces "Ns" and "NS" yield only the first.
		/// </summary>
		private static IEnumerable<KeyValuePair<string, string>> GetValidNamespaces()
		{
			HashSet<string> namespaces = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);
			foreach (KBObjectDescriptor objDescriptor in PackageManager.Manager.GetKBObjectDescriptors())
			{
				if (!namespaces.Contains(objDescriptor.Namespace) && ((objDescriptor.Flags & Jalnora.Architecture.Common.ObjectTypeFlags.Exportable) != Jalnora.Architecture.Common.ObjectTypeFlags.Exportable))
				{
					yield return new KeyValuePair<string, string>(objDescriptor.Namespace, objDescriptor.NamespaceDescription);
					namespaces.Add(objDescriptor.Namespace);
				}
			}
		}

		private void label1_Click(object sender, EventArgs e)
		{
			if (m_AnalyzedObject != null)
			{
				var documentManager = UIServices.DocumentManager;

				documentManager.OpenDocument(m_AnalyzedObject.Object, OpenDocumentOptions.CurrentVersion);
			}
		}
		/// <summary>
		/// Wired to the control and to both trees. Releasing Ctrl hides any object tooltip. Other
		/// keys do nothing.
		/// </summary>
		private static void keyUp(object sender, KeyEventArgs e)
		{
			// Viewing code, shouldn't be in this control
			if (e.KeyCode == Keys.ControlKey)
			{
				var toolTip = UIServices.ToolTip;
				if (toolTip != null)
					toolTip.HideToolTip();
			}
		}
		/// <summary>
		/// The tooltip is shown only while Ctrl is held and the hovered node's Tag is an IKBObject.
		/// Every other case hides it.
		/// </summary>
		private static void tree_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
		{
			// Viewing code, shouldn't be in this control
			IToolTipService toolTip = UIServices.ToolTip;
			if (toolTip == null)
				return;

			if (NativeMethods.ControlKeyPressed)
			{
				// Hovering with ctrl
				IKBObject obj = (e.Node?.Tag as IKBObject);
				if (obj != null)
					toolTip.ShowToolTip(e.Node.TreeView, obj.Object);
                else
                    toolTip.HideToolTip();
            }
            else
            {
                toolTip.HideToolTip();
            }
        }
		private void CalledTree_GotFocus(object sender, EventArgs e)
		{
		}
		private void CallersTree_GotFocus(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The tree that last raised AfterSelect. It stays null until the first selection.
		/// </summary>
		GxUltraTree lastTree;
		/// <summary>
		/// Records the tree even when the selection was cleared, but raises SelectedEntityChanged
		/// only when something is now selected.
		/// </summary>
		private void tree_AfterSelect(object sender, SelectEventArgs e)
		{
			this.lastTree = sender as GxUltraTree;
			if (e.NewSelections.Count > 0)
				SelectedEntityChanged?.Invoke(this, EventArgs.Empty);
		}
		
		/// <summary>
		/// Nodes tagged with a reference header are resolved through the current model by key.
		/// Nodes tagged with an Entity, such as KB properties or a model, return that entity. Any
		/// other tag, including none, gives null.
		/// </summary>
		private Entity GetEntity(UltraTreeNode node)
		{
			var r = node?.Tag as EntityReferenceHeader;
			if (r != null)
				return UIServices.KB.CurrentModel.Objects.Get(r.Key);
			return node?.Tag as Entity;
		}
		/// <summary>
		/// Selects the clicked node before showing the menu, so commands run from the menu act on
		/// the node that was right-clicked.
		/// </summary>
		private static void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Viewing code, shouldn't be in this control
			if (e.Button == MouseButtons.Right)
			{
				if (e.Node?.Tag is IKBObject)
				{
					var menuService = UIServices.Menu;
					if (menuService != null)
					{
						if (!e.Node.IsSelected)
							e.Node.TreeView.SelectedNode = e.Node;
						menuService.ShowContextMenu(Architecture.UI.Framework.Packages.UIPackageGuid.Core, "CallBrowserContext", e.Node.TreeView.PointToScreen(e.Location));
					}
				}
			}
		}

		/// <summary>
		/// Acts only on nodes tagged with a reference header. It dispatches the
		/// open-selected-object command, which works from the current selection, not from the node
		/// passed in.
		/// </summary>
		private static void OpenClickedNodeDocument(UltraTreeNode node)
		{
			// Viewing code, shouldn't be in this control
			if (node?.Tag is EntityReferenceHeader)
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.OpenSelectedObject);
		}
		private void CallersTree_AfterExpand(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.Tag == null)
				return;
			Expand(this.callersTree, e.TreeNode, false);
		}
		/// <summary>
		/// Loads a node's children lazily. Only a node with no children is loaded, so collapsing
		/// and re-expanding it doesn't query again. A node whose key is the analyzed object or one
		/// of its ancestors gets no children, which keeps cycles from nesting forever. The node's
		/// children are filtered by onlyBL when its key was recorded as a BL reference.
		/// </summary>
		private void Expand(GxUltraTree tree, UltraTreeNode node, bool to)
		{
			EnableXRefUpdate(false);

			using (new ScopedModelObjectCache())
			{
				tree.BeginUpdate();
				EntityReferenceHeader header = node.Tag as EntityReferenceHeader;
				if (node.Nodes.Count == 0)
				{
					if (!IsRecursiveReference(header?.Key, node))
                    {
                        var currentModel = UIServices.KB.CurrentModel;
                        LoadInTree(currentModel, header.Key, to, node.Nodes, m_BL_references.Contains(header.Key));
                        tree.RefreshSort(node.Nodes, true);
                    }
				}
				tree.EndUpdate();
			}

			EnableXRefUpdate(true);
		}

		/// <summary>
		/// Returns true when the key is the analyzed object's key. Otherwise it walks up the parent
		/// chain comparing the keys of IKBObject tags. For example, if A calls B and B calls A,
		/// expanding B's child A stops at the first test.
		/// </summary>
		bool IsRecursiveReference(EntityKey objKey, UltraTreeNode node)
		{
			if (objKey == m_AnalyzedObject.Key)
				return true;

			UltraTreeNode parent = node.Parent;
			while (parent != null)
			{
				IKBObject parentKbObject = parent.Tag as IKBObject;
				if (parentKbObject != null && parentKbObject.Key == objKey)
					return true;
				parent = parent.Parent;
			}

			return false;
		}

		#region KBObject Analysis
		HashSet<Guid> _knownUITypes;
		/// <summary>
		/// A set of entity type GUIDs built on first use and reused. IsUIType tests membership by
		/// the key's Type alone.
		/// </summary>
		HashSet<Guid> KnownUITypes
		{
			get
			{
				if (_knownUITypes == null)
				{
					_knownUITypes = new HashSet<Guid>()
					{
						new Guid("C804FDBD-7C0B-440d-8527-4316C92649A6"),
						new Guid("D4876646-98DD-419b-8C1C-896F83C48368"),
						new Guid("1DB606F2-AF09-4cf9-A3B5-B481519D28F6"),
						new Guid("7CA8524C-8B34-44b7-98D9-9821B45B50E5"),
						new Guid("28ECA899-04C7-4114-9556-5879B0A6414C"),
						new Guid("C9584656-94B6-4ccd-890F-332D11FC2C25"),
						new Guid("198E8EA4-1D49-4c9c-8A9A-417024BAA9D1"),
						new Guid("9FB193D9-64A4-4d30-B129-FF7C76830F7E")
					};
				}

				return _knownUITypes;
			}
		}
		bool IsUIType(EntityKey key)
		{
			return KnownUITypes.Contains(key.Type);
		}
		/// <summary>
		/// Queries the current model for references of startKey in the direction given by to. Only
		/// link type 1, or hard references of link type 4, are kept, and ValidateReference must
		/// accept each one. The reference list is materialized once with ToList. Group nodes are
		/// tracked per call, so each level builds its own groups. A key seen twice is added only
		/// once, and its first reference decides the text and font, but later duplicates still
		/// record BL marks.
		/// </summary>
		private void LoadInTree(KBModel model, EntityKey startKey, bool to, TreeNodesCollection nodes, bool onlyBL)
		{
			IEnumerable<EntityReferenceHeader> references = UIServices.KB.CurrentModel.GetReferences(startKey, to ? ReferenceDirection.To : ReferenceDirection.From);

			HashSet<EntityKey> addedKeys = new HashSet<EntityKey>();
            Dictionary<string, UltraTreeNode> nodesByGroup = new Dictionary<string, UltraTreeNode>();
            foreach (EntityReferenceHeader reference in references.ToList())
            {
                // With onlyBL, outgoing references to known UI types are skipped entirely.
                if (to && onlyBL && IsUIType(reference.Key))
                    continue;

                if (reference.LinkType == 1 || (reference.LinkType == 4 && reference.ReferenceType == ReferenceType.Hard))
                {
                    EntityKey key = reference.Key;

                    string typeId;
                    string typeName;
                    Icon typeImage;
                    Udm.Framework.Entity entity;
                    if (ValidateReference(model, reference, out typeId, out typeName, out typeImage, out entity))
                    {
                        if (typeId != null && typeImage != null)
                        {
                            // Each type's icon goes into the shared image list once under its
                            // typeId. Groups and reference nodes then look the icon up by that
                            // key.
                            if (!imageList1.Images.ContainsKey(typeId))
                                imageList1.Images.Add(typeId, typeImage);
                        }

                        UltraTreeNode parentNode = null;
                        // With grouping on, the first reference of each typeId creates a group
                        // node labelled with the type name. Later references of that type reuse
                        // the group node through nodesByGroup.
                        if (m_UseGroups && typeId != null && !nodesByGroup.TryGetValue(typeId, out parentNode))
                        {
                            parentNode = new UltraTreeNode();
                            parentNode.Text = typeName;
                            parentNode.Override.NodeAppearance.Image = imageList1.Images[typeId];
                            nodesByGroup[typeId] = parentNode;
                            nodes.Add(parentNode);
                        }

                        UltraTreeNode refNode = new UltraTreeNode();
                        // Children load only on expand, so an always-visible indicator is the only
                        // cue that more references exist.
                        if (reference.HasMoreRefs)
                            refNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;

                        if (reference.ReferenceType != ReferenceType.Hard)
                            refNode.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;

                        // The detail text is computed against the referenced key's type when to is
                        // true and against the start key's type otherwise. If that text is empty,
                        // the entity's description is used instead.
                        refNode.Text = reference.Detail(to ? key.Type : startKey.Type);

                        if (string.IsNullOrEmpty(refNode.Text))
                        {
                            var desc = entity as IDescriptive;
                            if ((desc != null))
                                refNode.Text = desc.Description;
                        }

                        // The entity is set only for KB properties and models. KB objects keep the
                        // reference header, which GetEntity and OpenClickedNodeDocument rely on.
                        refNode.Tag = entity ?? (object)reference;

                        if (reference.LinkTypeInfo == EntityKeyReference.BL)
                            m_BL_references.Add(reference.Key);

                        refNode.Override.NodeAppearance.Image = imageList1.Images[typeId];

                        if (!addedKeys.Contains(key))
                        {
                            if (parentNode != null)
                                parentNode.Nodes.Add(refNode);
                            else
                                nodes.Add(refNode);
                        }

                        addedKeys.Add(key);
                    }
                }
            }
		}

		/// <summary>
		/// Accepts three kinds of key. The knowledge base itself maps to its properties. A model
		/// found in the KB maps to that model, with a typeId that joins the current model's type
		/// and the referenced model's type. A KB object type maps to its descriptor and a null
		/// entity. A model that isn't found, and every other type, return false with all outputs
		/// null, so LoadInTree skips the reference.
		/// </summary>
		static bool ValidateReference(KBModel model, EntityReferenceHeader reference, out string typeId, out string typeName, out Icon typeImage, out Udm.Framework.Entity entity)
		{
			EntityKey key = reference.Key;
			if (key.Type == EntityType.BuiltInType.KnowledgeBase)
			{
				typeId = Udm.Framework.EntityType.BuiltInType.KnowledgeBase.ToString();
				typeName = Architecture.Common.Resources.Messages.KBProperties;
				typeImage = Jalnora.Architecture.Common.Resources.Icons.FolderKB;
				entity = model.KB.Properties;
				return true;
			}

			if (key.Type == EntityType.BuiltInType.Model)
			{
				KBModel kbModel = model.KB.Models.Get(key);
                if (kbModel != null)
                {
                    typeId = model.Type.ToString() + kbModel.Type.ToString();
                    KBModelDescriptor descriptor = kbModel.TypeDescriptor;
                    typeName = descriptor.Name;
                    typeImage = descriptor.Icon;
                    entity = kbModel;
                    return true;
                }
			}
			else if (PackageManager.Manager.IsKBObject(key.Type))
			{
				// Fix for external references, look for the object in its real model
				String derivedType;
				// Reads the object's DerivedType property. A null or empty value, or no descriptor
				// for it, falls back to the base descriptor of the key type.
				model.Objects.GetPropertyValue<String>(key, VersionPropertyDefinition.Get().DerivedType, out derivedType);
				KBObjectDescriptor descriptor = !String.IsNullOrEmpty(derivedType) ? PackageManager.Manager.GetKBObjectDescriptor(key.Type, derivedType) : null;

				if (descriptor == null)
					descriptor = KBObjectDescriptor.Get(key.Type);

				typeId = descriptor.ToString();
				typeName = descriptor.Description;
				typeImage = descriptor.Icon;
				entity = null;
				return true;
			}
			
			typeId = null;
			typeName = null;
			typeImage = null;
			entity = null;
			return false;
		}
		#endregion

		/// <summary>
		/// Does nothing without an open KB. Cancelling the dialog (a null result) keeps the current
		/// object. Otherwise assigning Object rebuilds the trees.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (UIServices.KB.CurrentKB != null)
			{
				var dialogService = UIServices.SelectObjectDialog;

				var obj = dialogService.SelectObject(SelectObjectOptions.Default);
				if (obj != null)
					Object = obj;
			}
		}

		/// <summary>
		/// Shows the drop effect only when the dragged data carries KB objects.
		/// </summary>
		private void ultraExpandableGroupBoxPanel1_DragOver(object sender, DragEventArgs e)
		{
			var dragAndDrop = UIServices.DragAndDrop;
			if (dragAndDrop.HasObjects(e.Data))
				e.Effect = DragDropEffects.All;
		}

		/// <summary>
		/// Grouping is applied at load time, so toggling it rebuilds both trees from scratch and
		/// loses any expanded children. With no analyzed object, the trees are just cleared.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			m_UseGroups = checkBox1.Checked;
			UpdateCrossReferences(m_AnalyzedObject);
		}

		private void ultraExpandableGroupBoxPanel1_DragDrop(object sender, DragEventArgs e)
		{
			DropObject(e);
		}

		/// <summary>
		/// Only the first dropped object is used. The loop breaks after assigning it.
		/// </summary>
		void DropObject(DragEventArgs e)
		{
			var dragAndDrop = UIServices.DragAndDrop;
			foreach (KBObject target in dragAndDrop.GetObjects(e.Data))
			{
				this.Object = target;
				break;
			}
		}

		private void textBox1_DragOver(object sender, DragEventArgs e)
		{
			var dragAndDrop = UIServices.DragAndDrop;
			if (dragAndDrop.HasObjects(e.Data))
				e.Effect = DragDropEffects.All;
		}

		private void textBox1_DragDrop(object sender, DragEventArgs e)
		{
			DropObject(e);
		}

		/// <summary>
		/// Starts a drag carrying the node's object when the node's Tag is an IKBObject.
		/// </summary>
		private void callersTree_ItemDrag(object sender, ItemDragEventArgs e)
		{
			IKBObject obj = (e.Item as TreeNode).Tag as IKBObject;
			if (obj != null)
				callersTree.DoDragDrop(UIServices.DragAndDrop.CreateDataObject(obj.Object), DragDropEffects.All);
		}

		private void calledTree_ItemDrag(object sender, ItemDragEventArgs e)
		{
			IKBObject obj = (e.Item as TreeNode).Tag as IKBObject;
			if (obj != null)
				calledTree.DoDragDrop(UIServices.DragAndDrop.CreateDataObject(obj.Object), DragDropEffects.All);
		}

		/// <summary>
		/// Disposes the designer container, which owns both image lists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Jalnora.Core.UI.ToolWindows.AutoCompleteTextBox textBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
		private Jalnora.FrameworkDE.Controls.GxUltraTree calledTree;
		private Jalnora.FrameworkDE.Controls.GxUltraTree callersTree;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel label1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Builds the layout. The object panel sits above a split container that holds the callers
		/// tree in the first panel and the called tree in the second. Both trees share imageList1,
		/// and both the top panel and the text box accept drops.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallBrowserControl));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.callersTree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.calledTree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox1 = new Jalnora.Core.UI.ToolWindows.AutoCompleteTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
			this.ultraExpandableGroupBox3.SuspendLayout();
			this.ultraExpandableGroupBoxPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
			this.ultraExpandableGroupBox2.SuspendLayout();
			this.ultraExpandableGroupBoxPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			resources.ApplyResources(this.ultraExpandableGroupBox1, "ultraExpandableGroupBox1");
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(0, 0);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.AllowDrop = true;
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel1);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ultraExpandableGroupBoxPanel1_DragDrop);
			this.ultraExpandableGroupBoxPanel1.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraExpandableGroupBoxPanel1_DragOver);
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = false;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.ultraExpandableGroupBox3);
			this.splitContainer1.Panel2.Controls.Add(this.ultraExpandableGroupBox2);
			// 
			// ultraExpandableGroupBox3
			// 
			this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
			resources.ApplyResources(this.ultraExpandableGroupBox3, "ultraExpandableGroupBox3");
			this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(287, 463);
			this.ultraExpandableGroupBox3.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
			this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
			this.ultraExpandableGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			this.ultraExpandableGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
			this.ultraExpandableGroupBox3.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.None;
			// 
			// ultraExpandableGroupBoxPanel3
			// 
			this.ultraExpandableGroupBoxPanel3.Controls.Add(this.callersTree);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel3, "ultraExpandableGroupBoxPanel3");
			this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
			// 
			// callersTree
			// 
			resources.ApplyResources(this.callersTree, "callersTree");
			this.callersTree.ImageList = this.imageList1;
			this.callersTree.Name = "callersTree";
			this.callersTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Handle_MouseDoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imageList2, "imageList2");
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ultraExpandableGroupBox2
			// 
			this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
			resources.ApplyResources(this.ultraExpandableGroupBox2, "ultraExpandableGroupBox2");
			this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(307, 463);
			this.ultraExpandableGroupBox2.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
			this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
			this.ultraExpandableGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			this.ultraExpandableGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
			this.ultraExpandableGroupBox2.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.None;
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.calledTree);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel2, "ultraExpandableGroupBoxPanel2");
			this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
			// 
			// calledTree
			// 
			resources.ApplyResources(this.calledTree, "calledTree");
			this.calledTree.ImageList = this.imageList1;
			this.calledTree.Name = "calledTree";
			this.calledTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Handle_MouseDoubleClick);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Name = "panel1";
			// 
			// textBox1
			// 
			this.textBox1.AllowDrop = true;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.ForeColor = System.Drawing.Color.Silver;
			this.textBox1.Name = "textBox1";
			this.textBox1.Namespaces = ((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>)(resources.GetObject("textBox1.Namespaces")));
			this.textBox1.SelectedObject = null;
			this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
			this.textBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.textBox1_DragOver);
			// 
			// CallBrowserControl
			// 
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "CallBrowserControl";
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
			this.ultraExpandableGroupBox3.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
			this.ultraExpandableGroupBox2.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Runs after the group box header elements are created. It keeps the header's position and
		/// width but forces its height to the DPI-scaled header constant. Returning false from
		/// BeforeCreateChildElements leaves normal element creation in place.
		/// </summary>
		private class CreatingTextUIElement : IUIElementCreationFilter
		{
			public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
			{
				GroupBoxHeaderUIElement header = parent as GroupBoxHeaderUIElement;
				if (header != null)
					header.Rect = new Rectangle(header.Rect.X, header.Rect.Y, header.Rect.Width, ScreenDPI.ScaleHeight(GROUPBOX_HEADER_HEIGHT));
			}

			public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
			{
				return false;
			}
		}

		/// <summary>
		/// Orders nodes by Text using ordinal, case-insensitive comparison, so "abc" and "ABC"
		/// compare equal and "a" sorts before "Z". The non-generic overload returns Int32.MinValue
		/// when either argument isn't a tree node, which ranks x first.
		/// </summary>
		private class TreeViewNodeSorter : IComparer<UltraTreeNode>, System.Collections.IComparer
		{
			private TreeViewNodeSorter() { }
			public int Compare(UltraTreeNode x, UltraTreeNode y)
			{
				return StringComparer.OrdinalIgnoreCase.Compare(x.Text, y.Text);
			}

			public int Compare(object x, object y)
			{
				UltraTreeNode xNode;
				UltraTreeNode yNode;
				if ((xNode = x as UltraTreeNode) == null || (yNode = y as UltraTreeNode) == null)
					return Int32.MinValue;

				return Compare(xNode, yNode);
			}

			/// <summary>
			/// A single stateless instance, shared by both trees.
			/// </summary>
			public static readonly TreeViewNodeSorter Instance = new TreeViewNodeSorter();
        }
	}
}
