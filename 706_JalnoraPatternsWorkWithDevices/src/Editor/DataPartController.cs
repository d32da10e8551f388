/*
 * Edits one part of a pattern instance, found by an XPath below a given parent element, and shows
 * it in a tree view that the controller loads, refreshes and handles events for. Subclasses supply
 * the element type, the child name and the work of adding elements. The base class finds or
 * creates the parent element, builds nodes through a TreeControlLoader and keeps the tree
 * expanded. Edits come from a right-click add menu, from drag and drop among siblings, and from
 * commands routed through a CommandTargetChain. Adding elements and the optional extra button both
 * dispatch a custom command carrying a callback, then select the node added last.
 */
#region Jalnora Usings
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;

using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Custom;
#endregion

#region using
using System;
using System.Resources;

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Acts both as the descriptor that TreeControlLoader is built with and as a command target.
	/// Subclasses decide which specification type the part uses (ElementType), which child path it
	/// lives under (ChildName) and what adding does (InternalAddElements).
	/// </summary>
	public abstract class DataPartController : ITreeDescriptor, ICommandTarget
	{
		/// <summary>
		/// When true, the tree has one root node for the part's parent element with its children
		/// below it. When false, the parent's children are the top-level nodes. Most tree methods
		/// branch on this flag.
		/// </summary>
		private readonly bool m_AddRootParent;
		private readonly PatternInstanceElement m_Parent;
		/// <summary>
		/// Path from m_Parent to this part's element: the constructor's xpath joined with
		/// ChildName.
		/// </summary>
		private readonly string m_XPath;

		private TreeControlLoader m_TreeLoader;

		protected readonly IPatternElementFactory m_Factory;
		protected readonly BaseEditor m_Site;
		protected GxTreeView m_TreeView;

		/// <summary>
		/// Set by AddNode. DoAddElements and DoAddExtra clear it before the subclass action and
		/// select it afterwards.
		/// </summary>
		private TreeNode m_LastAddedNode;

		protected abstract string ElementType { get; }
		protected abstract string ChildName { get; }
		protected abstract void InternalAddElements();

		private readonly CommandTargetChain m_Commands = new CommandTargetChain();

		public DataPartController(PatternInstanceElement parent, IPatternElementFactory factory, BaseEditor site, string xpath, bool addRootParent)
		{
			m_Parent = parent;
			m_Factory = factory;

			m_Site = site;
			m_AddRootParent = addRootParent;
			// ChildName is abstract and is read here in the base constructor, so a subclass
			// override runs before the subclass constructor body and cannot rely on fields that
			// body sets.
			m_XPath = CombineXPath(xpath, ChildName);
			InitializeCommands();
		}
		private void InitializeCommands()
		{
			m_Commands.AddCommand(CommandKeys.Patterns.AddElement, HandleAddElement);
			m_Commands.AddCommand(CommandKeys.Core.Delete, HandleDelete, QueryDelete);

			m_Commands.AddCommand(CommandKeys.Patterns.CustomCommand, HandleCustomCommand);
		}

		private bool HandleAddElement(CommandData commandData)
		{
			SpecificationChildElement specElem = ((object[])commandData.Parameters)[0] as SpecificationChildElement;
			// Any other first parameter is ignored, but the command is still reported as handled.
			if (specElem != null)
				AddToSelectedElement(specElem.Name);
			return true;
		}

		private bool HandleDelete(CommandData cmdData)
		{
			RemoveSelectedElement();
			return true;
		}
		private bool QueryDelete(CommandData cmdData, ref CommandStatus status)
		{
			// Delete is enabled only when the selected node holds an element whose CanBeDeleted is
			// true.
			status.State = CanRemoveSelectedElement() ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		public void DefaultAction(TreeNode node)
		{
		}

		private bool HandleCustomCommand(CommandData cmdData)
		{
			object[] parms = (object[])cmdData.Parameters;
			// Runs the callback only when the first parameter is DeviceCallbackExec and the second
			// is an Action, which is the shape DoOneAction sends. The command is reported as
			// handled either way.
			if (parms.Length >= 2)
			{
				if (PatternCustomCommand.DeviceCallbackExec.Equals(parms[0]))
				{
					Action action = parms[1] as Action;
					if (action != null)
						action();
				}
			}
			return true;
		}

		/// <summary>
		/// Joins two segments with one slash unless first is null or empty. ("a", "b") and ("a/",
		/// "b") both give "a/b", and (null, "b") gives "b".
		/// </summary>
		public static string CombineXPath(string first, string second)
		{
			if (first == null)
				first = string.Empty;
			else if (first.Length > 0 && first[first.Length - 1] != '/')
				first += "/";
			return first + second;
		}

		private SpecificationType SpecificationType
		{
			// Looked up by ElementType in the pattern's instance specification on every access.
			get { return WorkWithDevicesPattern.Definition.InstanceSpecification.FindSpecificationType(ElementType); }
		}
		/// <summary>
		/// Returns the element at m_XPath under m_Parent. When it is missing, the result is null if
		/// create is false; if create is true, the missing path is added.
		/// </summary>
		public PatternInstanceElement GetParent(bool create)
		{
			PatternInstanceElement parent = m_Parent.SelectSingleElement(m_XPath);
			if (create && parent == null)
				parent = CreatePath(m_Factory, m_Parent, m_XPath, true);
			return parent;
		}
		/// <summary>
		/// Unlike GetParent, this fills gaps with GetElementWeak instead of adding new elements.
		/// </summary>
		protected PatternInstanceElement GetDummyParent()
		{
			PatternInstanceElement dummy = m_Parent.SelectSingleElement(m_XPath);
			if (dummy == null)
				dummy = CreatePath(m_Factory, m_Parent, m_XPath, false);
			return dummy;
		}
		public static PatternInstanceElement CreatePath(IPatternElementFactory factory, PatternInstanceElement from, string elemPath, bool addElements)
		{
			// Walks the path one segment at a time, reusing an existing child or making one. For
			// "A/B" it finds or makes A under from, then B under A, and returns B.
			string[] pathElements = elemPath.Split('/');
			foreach (string element in pathElements)
			{
				PatternInstanceElement currentElem = from.SelectSingleElement(element);
				if (currentElem == null)
				{
					if(addElements)
						currentElem = factory.AddNewElement(from, element);
					else
						currentElem = factory.GetElementWeak(from, element);
				}
				from = currentElem;
			}
			return from;
		}

		public Icon Icon
		{
			get
			{
				return SpecificationType.Icon;
			}
		}

		public void LoadTree(GxTreeView treeView)
		{
			if (treeView != null)
				m_TreeView = treeView;
			if (m_TreeView == null)
				return;

			m_TreeLoader = new TreeControlLoader(m_TreeView, m_Factory, this);

			// Nodes are cleared and a fresh image list is installed on each load, so icons are
			// added again as needed.
			m_TreeView.Nodes.Clear();
			m_TreeView.ImageList = new ImageList();
			m_TreeView.ImageList.ImageSize = ScreenDPI.DefaultImageSize;

			// A missing parent element gives a single placeholder root when m_AddRootParent is
			// set, or an empty tree otherwise. An existing parent gives either one root node with
			// its subtree or its children as top-level nodes.
			PatternInstanceElement parentElem = GetParent(false);
			if (parentElem == null)
			{
				if (m_AddRootParent)
				{
					SpecificationType specType = SpecificationType;
					// The placeholder node has no Tag, so it cannot be deleted, dragged, dropped
					// on or added to.
					TreeNode node = m_TreeView.Nodes.Add(specType.CaptionFormat);
					string imageKey = specType.Name;
					if (!m_TreeView.ImageList.Images.ContainsKey(imageKey))
						m_TreeView.ImageList.Images.Add(imageKey, specType.Icon);
					node.ImageKey = node.SelectedImageKey = imageKey;
				}
			}
			else
			{
				if (m_AddRootParent)
				{
					AddNode(m_TreeView.Nodes, parentElem);
					// Clearing Tag makes the root behave like the placeholder: it cannot be
					// deleted, dragged, dropped on or added to through the selection.
					m_TreeView.Nodes[0].Tag = null;
				}
				else
				{
					foreach (PatternInstanceElement elem in parentElem.Children)
						AddNode(m_TreeView.Nodes, elem);
				}
			}

			m_TreeView.ExpandAll();
			AddTreeEvents();
		}

		/// <summary>
		/// Refreshes nodes in place. Returns false, without expanding, when m_AddRootParent is set
		/// and there is not exactly one root node, or when the loader's UpdateNodes fails.
		/// </summary>
		public bool UpdateTree()
		{
			if (m_TreeView == null)
				return false;
			PatternInstanceElement parentElem = GetParent(false);
			if (parentElem == null)
			{
				if (m_AddRootParent)
				{
					if (m_TreeView.Nodes.Count != 1)
						return false;
					// The part's element is gone, so the root is kept and emptied. Without
					// m_AddRootParent, the existing top-level nodes are left as they are.
					m_TreeView.Nodes[0].Nodes.Clear();
				}
			}
			else
			{
				if (m_AddRootParent)
				{
					if (m_TreeView.Nodes.Count != 1)
						return false;
					if (!UpdateNodes(m_TreeView.Nodes[0].Nodes, parentElem))
						return false;
				}
				else
				{
					if (!UpdateNodes(m_TreeView.Nodes, parentElem))
						return false;
				}
			}

			m_TreeView.ExpandAll();
			return true;
		}

		protected TreeNodeCollection RootNodes
		{
			get
			{
				if (!m_AddRootParent)
					return m_TreeView.Nodes;
				return m_TreeView.Nodes[0].Nodes;
			}
		}
		/// <summary>
		/// With no selection, or with the root selected under m_AddRootParent, returns the first
		/// top-level item, or null when there is none. Otherwise a node whose parent is below the
		/// root level yields that parent, and a top-level item yields itself.
		/// </summary>
		protected TreeNode GetCurrentNode()
		{
			TreeNode node = m_TreeView.SelectedNode;

			if (node == null || (m_AddRootParent && node.Parent == null))
			{
				if (RootNodes.Count == 0)
					return null;
				return RootNodes[0];
			}
			else if (m_AddRootParent)
			{
				if (node.Parent.Parent != null)
					return node.Parent;
				else
					return node;
			}
			else
			{
				if (node.Parent != null)
					return node.Parent;
				else
					return node;
			}
		}

		private void AddTreeEvents()
		{
			m_TreeView.BeforeCollapse += treeView_BeforeCollapse;

			m_TreeView.NodeMouseClick += treeView_NodeMouseClick;

			m_TreeView.AllowDrop = true;
			m_TreeView.ItemDrag += treeView_ItemDrag;
			m_TreeView.DragOver += treeView_DragOver;
			m_TreeView.DragDrop += treeView_DragDrop;
		}
		private void treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			// Collapsing is always cancelled, which keeps the tree fully expanded.
			e.Cancel = true;
		}

		private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.Node != null)
			{
				// The add menu is rebuilt for the clicked node's element before the node is
				// selected and the menu is shown at the click point.
				UpdateContextMenu(e.Node.Tag as PatternInstanceElement);
				m_TreeView.SelectedNode = e.Node;
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_AdvancedTree", m_TreeView.PointToScreen(e.Location));
			}
		}
		private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode node = e.Item as TreeNode;
			if (node != null && m_TreeView != null)
			{
				PatternInstanceElement elem = ((TreeNode)e.Item).Tag as PatternInstanceElement;
				// Only elements that allow reordering can be dragged. The node is selected before
				// the drag starts.
				if (elem != null && elem.CanBeReordered())
				{
					m_TreeView.SelectedNode = node;
					m_TreeView.DoDragDrop(elem, DragDropEffects.Move);
				}
			}
		}
		private void treeView_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_TreeView != null)
			{
				if (e.Data.GetDataPresent(typeof(PatternInstanceElement)))
				{
					Point pt = m_TreeView.PointToClient(new Point(e.X, e.Y));
					TreeNode node = m_TreeView.GetNodeAt(pt);
					if (node != null)
					{
						PatternInstanceElement elemTo = node.Tag as PatternInstanceElement;
						if (elemTo != null && elemTo.Parent != null)
						{
							PatternInstanceElement elem = (PatternInstanceElement)e.Data.GetData(typeof(PatternInstanceElement));
							// A move is allowed only onto a different element with the same
							// parent, so drag and drop only reorders siblings.
							if (elem.Parent == elemTo.Parent &&
								elem != elemTo)
							{
								e.Effect = DragDropEffects.Move;
							}
						}
					}
				}
			}
		}
		private void treeView_DragDrop(object sender, DragEventArgs e)
		{
			if (m_TreeView != null)
			{
				if (e.Data.GetDataPresent(typeof(PatternInstanceElement)))
				{
					Point pt = m_TreeView.PointToClient(new Point(e.X, e.Y));
					TreeNode node = m_TreeView.GetNodeAt(pt);
					PatternInstanceElement elemTo = node.Tag as PatternInstanceElement;

					PatternInstanceElement elem = (PatternInstanceElement)e.Data.GetData(typeof(PatternInstanceElement));
					// Moves the dragged element to the element under the drop point, then
					// UpdateTree brings the nodes in line with the model.
					BaseEditorHelper.MoveElementTo(elem, elemTo);

					UpdateTree();
				}
			}
		}

		private void AddElement_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem item = sender as ToolbarItem;
			if (item != null)
				UIServices.CommandDispatcher.Dispatch(this, CommandKeys.Patterns.AddElement, new CommandData(item.Tag));
		}

		private void UpdateContextMenu(PatternInstanceElement selectedElement)
		{
			IMenuList menu = UIServices.Menu.GetMenuItem(UIPackageGuid.IxroRen, "WWD_AddElement") as IMenuList;
			CommandKey commandKey = CommandKeys.Patterns.AddElement;
			EventHandler clickHandler = AddElement_ItemClick;

			// The menu is hidden and emptied first; AddItem makes it visible again. It therefore
			// shows only when at least one child type passes ValidTypeToInsert, and a null element
			// leaves it hidden.
			menu.Visible = false;
			menu.Clear();

			if(selectedElement != null)
			{
				foreach (SpecificationChildElement childElem in selectedElement.Children.GetChildElementsToAdd())
				{
					if (ValidTypeToInsert(childElem.SpecificationType.Name))
					{
						// Each item's id is the command key text followed by the child name.
						ToolbarItem childItem = new ToolbarItem(commandKey.ToString() + childElem.Name, childElem.Description, childElem);
						AddItem(childItem, clickHandler, childElem.SpecificationType, menu);
					}
				}
			}
		}

		/// <summary>
		/// The default rejects every type, so no add items appear unless a subclass overrides this.
		/// </summary>
		protected virtual bool ValidTypeToInsert(string type) { return false; }
		private void AddItem(ToolbarItem childItem, EventHandler itemHandler, SpecificationType specType, IMenuList menu)
		{
			childItem.ItemClick += itemHandler;
			childItem.Image = GdiHelper.ToBitmap(specType.Icon);
			menu.AddItem(childItem);
			menu.Visible = true;
		}

		public PatternInstanceElement TreeRootElement
		{
			get { return null; }
		}
		public string TreeRootChildName
		{
			get { return null; }
		}
		public string GetCaption(PatternInstanceElement elem)
		{
			return elem.Caption;
		}
		public System.Collections.Generic.IEnumerable<PatternInstanceElement> GetChildren(IPatternElementFactory factory, PatternInstanceElement elem)
		{
			// The ShowInTree filter runs lazily, as the sequence is enumerated.
			foreach (PatternInstanceElement child in elem.Children)
			{
				if (ShowInTree(child))
					yield return child;
			}
		}
		public bool ValidLayoutType(string type) { return true; }
		public string GetExtraType(PatternInstanceElement selectedElement) { return null; }
		public string GetExtraTypeChildName(string elemType) { return null; }
		public PatternInstanceElement GetExtraTypeParent(string elemType, PatternInstanceElement parent) { return parent; }

		public string GetContextMenuItemText(SpecificationType specType)
		{
			return specType.Name;
		}
		
		public PatternInstanceElement AddNewElement(IPatternElementFactory factory, PatternInstanceElement parent, string childName)
		{
			return factory.AddNewElement(parent, childName);
		}

		public bool ReadOnly
		{
			get { return m_Site.ReadOnly; }
		}

		private bool UpdateNodes(TreeNodeCollection parentNodes, PatternInstanceElement parent)
		{
			return m_TreeLoader.UpdateNodes(parentNodes, parent);
		}
		/// <summary>
		/// Adds the node and its whole subtree through the loader, expands from the node's parent
		/// (or from the node itself at the top level), and records the node in m_LastAddedNode.
		/// </summary>
		protected TreeNode AddNode(TreeNodeCollection parentNodes, PatternInstanceElement elem)
		{
			TreeNode node = m_TreeLoader.AddNode(parentNodes, elem);
			m_TreeLoader.AddNodes(node.Nodes, elem);
			if(node.Parent != null)
				node.Parent.ExpandAll();
			else
				node.ExpandAll();
			m_LastAddedNode = node;
			return node;
		}

		protected virtual bool ShowInTree(PatternInstanceElement child)
		{
			return true;
		}

		public void AddElements()
		{
			DoOneAction(DoAddElements);
		}
		/// <summary>
		/// Sends the action as a CustomCommand to this controller instead of calling it directly,
		/// so it passes through the command dispatcher. HandleCustomCommand then invokes it.
		/// </summary>
		protected void DoOneAction(Action action)
		{
			UIServices.CommandDispatcher.Dispatch(this, CommandKeys.Patterns.CustomCommand, new CommandData(PatternCustomCommand.DeviceCallbackExec, action));
		}
		private void DoAddElements()
		{
			m_LastAddedNode = null;

			InternalAddElements();

			if (m_LastAddedNode != null)
				m_TreeView.SelectedNode = m_LastAddedNode;
		}

		public void RemoveSelectedElement()
		{
			if (m_TreeView != null && m_TreeView.SelectedNode != null)
			{
				PatternInstanceElement selElem = m_TreeView.SelectedNode.Tag as PatternInstanceElement;
				if (selElem != null && selElem.CanBeDeleted())
				{
					// The element is removed from its parent's children in the model before its
					// node is removed from the tree.
					selElem.Parent.Children.RemoveElement(selElem);
					m_TreeView.SelectedNode.Remove();
				}
			}
		}

		public bool CanRemoveSelectedElement()
		{
			if (m_TreeView != null && m_TreeView.SelectedNode != null)
			{
				PatternInstanceElement selElem = m_TreeView.SelectedNode.Tag as PatternInstanceElement;
				if (selElem != null && selElem.CanBeDeleted())
					return true;
			}
			return false;
		}

		public void AddToSelectedElement(string childName)
		{
			if (m_TreeView != null && m_TreeView.SelectedNode != null)
			{
				PatternInstanceElement selElem = m_TreeView.SelectedNode.Tag as PatternInstanceElement;
				if(selElem != null)
				{
					// The new element goes under the selected element and its node under the
					// selected node. The selection itself does not change.
					PatternInstanceElement newElem = m_Factory.AddNewElement(selElem, childName);
					AddNode(m_TreeView.SelectedNode.Nodes, newElem);
				}
			}
		}


		protected virtual string GetExtraButtonText() { return null; }
		protected virtual void InternalAddExtra() { }

		/// <summary>
		/// Returns null when the subclass gives no text. Otherwise returns a new
		/// bottom-right-anchored button whose click runs InternalAddExtra through DoOneAction; each
		/// call creates another button.
		/// </summary>
		public Button GetExtraButton()
		{
			string extraButtonText = GetExtraButtonText();
			if (extraButtonText == null)
				return null;
			Button btn = new Button()
			{
				Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
				Name = "buttonExtra",
				Text = extraButtonText,
				UseVisualStyleBackColor = true
			};
			btn.Click += button_Click;
			return btn;
		}

		private void DoAddExtra()
		{
			m_LastAddedNode = null;

			InternalAddExtra();

			if (m_LastAddedNode != null)
				m_TreeView.SelectedNode = m_LastAddedNode;
		}

		private void button_Click(object sender, EventArgs e)
		{
			DoOneAction(DoAddExtra);
		}

		public virtual object GetProperties(PatternInstanceElement elem)
		{
			return elem.Attributes;
		}

		public static PatternInstanceElement GetSelectedElementFromSite(BaseEditor site)
		{
			// The site is cast to SimpleBaseEditor, so any other BaseEditor throws
			// InvalidCastException. A selection that is not element attributes gives null.
			PatternInstanceElementAttributes attr = ((SimpleBaseEditor)site).SelectedObject as PatternInstanceElementAttributes;
			if (attr != null)
				return attr.Element;
			return null;
		}

		/// <summary>
		/// Exec and QueryState both go to m_Commands, which holds the three commands registered in
		/// InitializeCommands.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return m_Commands.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return m_Commands.QueryState(cmdKey, cmdData, ref status);
		}
	}
}
