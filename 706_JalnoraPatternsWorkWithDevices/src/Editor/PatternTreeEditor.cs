/*
 * A tree editor for pattern instance elements. LoadTree must run before any other use: it stores
 * the factory and tree descriptor and fills the GxTreeView through TreeControlLoader. Most
 * handlers read the descriptor. It decides read-only mode, the root, which child types may be
 * added and the menu text for them. Selecting a node pushes that element's attributes to the
 * property view. Users reorder siblings by drag and drop or Ctrl+Up/Down, add elements from a
 * context menu that dispatches the AddElement command, and delete through the Delete command.
 * UpdateControl reloads the tree and restores the selection, preferring an element that was just
 * added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.FrameworkDE;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class PatternTreeEditor : SimpleBaseEditor, IEditorWithState, IEditorDelegatorChild
	{
		public event EventHandler EditorFocusChanged;

		/// <summary>
		/// Supplied by LoadTree and passed to the descriptor's AddNewElement; HandleAddElement adds
		/// nothing while it is null.
		/// </summary>
		IPatternElementFactory m_Factory;
		ITreeDescriptor m_TreeDescriptor;
		TreeControlLoader m_LayoutTreeLoader;
		GxTreeView layoutTree;

		public delegate void UpdateSelectionDelegate(object item);
		UpdateSelectionDelegate m_UpdateSelectionMethod;

		/// <summary>
		/// Set by HandleAddElement and consumed by UpdateControl, which selects the new node after
		/// the reload and then clears this field.
		/// </summary>
		PatternInstanceElement m_AddedElement = null;

		public PatternTreeEditor()
		{
			InitializeComponent();
			InitializeCommands();
		}

		public void LoadTree(IPatternElementFactory factory, ITreeDescriptor descriptor)
		{
			m_Factory = factory;
			m_TreeDescriptor = descriptor;
			// The loader fills this control's tree from the descriptor, and UpdateControl later
			// calls its Update to rebuild the nodes.
			m_LayoutTreeLoader = new TreeControlLoader(this.layoutTree, factory, descriptor);
			m_LayoutTreeLoader.Load();
		}

		#region Components Code
		void InitializeComponent()
		{
			layoutTree = new GxTreeView();
			this.SuspendLayout();

			this.layoutTree.AllowDrop = true;
			this.layoutTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.layoutTree.Dock = DockStyle.Fill;
			this.layoutTree.HideSelection = false;
			this.layoutTree.Name = "LayoutTree";
			this.layoutTree.ShowPlusMinus = false;
			this.layoutTree.ShowRootLines = true;
			this.layoutTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.layoutTree_AfterSelect);
			this.layoutTree.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.layoutTree_BeforeCollapse);
			this.layoutTree.DragDrop += new System.Windows.Forms.DragEventHandler(layoutTree_DragDrop);
			this.layoutTree.DragOver += new System.Windows.Forms.DragEventHandler(layoutTree_DragOver);
			this.layoutTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.layoutTree_ItemDrag);
			this.layoutTree.GiveFeedback += new GiveFeedbackEventHandler(layoutTree_GiveFeedback);
			this.layoutTree.GotFocus += new EventHandler(layoutTree_GotFocus);
			this.layoutTree.KeyDown += new KeyEventHandler(layoutTree_KeyDown);
			this.layoutTree.MouseClick += new MouseEventHandler(layoutTree_MouseClick);
			this.layoutTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(layoutTree_NodeMouseClick);

			this.Controls.Add(this.layoutTree);
			this.Name = "PatternTreeEditor";
			this.Dock = DockStyle.Fill;
			this.ResumeLayout(false);
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Both branches keep the default cursors, so the drag effect alone decides the cursor
		/// shown.
		/// </summary>
		void layoutTree_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{
			// Show move feedback if drag and drop.
			if (e.Effect == DragDropEffects.Move)
			{
				GxTreeView layoutTree = sender as GxTreeView;
				if (layoutTree != null)
				{
					PatternInstanceElement data = layoutTree.SelectedNode.Tag as PatternInstanceElement;
				}
				e.UseDefaultCursors = true;
			}
			else
				e.UseDefaultCursors = true;
		}

		void layoutTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			UpdateSelection();
		}

		void layoutTree_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			// Cancelling every collapse, together with ShowPlusMinus being off, keeps the whole
			// tree expanded.
			e.Cancel = true;
		}

		void layoutTree_DragDrop(object sender, DragEventArgs e)
		{
			// DragOver already allows Move only for a sibling the helper accepts; the element
			// under the drop point is the target handed to MoveElementTo.
			if (!m_TreeDescriptor.ReadOnly && e.Data.GetDataPresent(typeof(PatternInstanceElement)))
			{
				Point movePoint = layoutTree.PointToClient(new Point(e.X, e.Y));
				PatternInstanceElement element = layoutTree.GetNodeAt(movePoint).Tag as PatternInstanceElement;
				BaseEditorHelper.MoveElementTo((PatternInstanceElement)e.Data.GetData(typeof(PatternInstanceElement)), element);
			}
		}

		private void layoutTree_DragOver(object sender, DragEventArgs e)
		{
			// Starts from None so any failed check below leaves the drop refused.
			e.Effect = DragDropEffects.None;
			if (!m_TreeDescriptor.ReadOnly && e.Data.GetDataPresent(typeof(PatternInstanceElement)))
			{
				Point movePoint = layoutTree.PointToClient(new Point(e.X, e.Y));
				TreeNode dropNode = layoutTree.GetNodeAt(movePoint);
				if (dropNode != null)
				{
					PatternInstanceElement dropElement = dropNode.Tag as PatternInstanceElement;
					if (dropElement != null && dropElement.Parent != null)
					{
						PatternInstanceElement moveElement = (PatternInstanceElement)e.Data.GetData(typeof(PatternInstanceElement));
						// Only a move between siblings is allowed, never onto itself, and only
						// when BaseEditorHelper.CanMoveElementTo agrees; dropping onto another
						// parent's child is refused.
						if (moveElement.Parent == dropElement.Parent && moveElement != dropElement && BaseEditorHelper.CanMoveElementTo(moveElement, dropElement))
							e.Effect = DragDropEffects.Move;
					}
				}
			}
		}

		void layoutTree_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// Get the tree node at the drag point.
			PatternInstanceElement node = ((TreeNode)e.Item).Tag as PatternInstanceElement;

			// Nodes whose Tag is not a PatternInstanceElement, or which refuse reordering, cannot
			// be dragged, and nothing can be dragged when the descriptor is read-only.
			if (!m_TreeDescriptor.ReadOnly && node != null && node.CanBeReordered())
			{
				// Select the node.
				layoutTree.SelectedNode = ((TreeNode)e.Item);

				// Starts a drag and drop operation.
				DoDragDrop(node, DragDropEffects.Move);
			}
		}

		void layoutTree_GotFocus(object sender, EventArgs e)
		{
			TriggerEditorFocusChanged();
		}

		void layoutTree_KeyDown(object sender, KeyEventArgs e)
		{
			// Moving elements.
			if (!m_TreeDescriptor.ReadOnly && e.Modifiers == Keys.Control)
			{
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
				{
					TreeNode selected = layoutTree.SelectedNode;
					if (selected != null)
					{
						PatternInstanceElement element = selected.Tag as PatternInstanceElement;
						if (element != null && element.CanBeReordered())
						{
							if (e.KeyCode == Keys.Up)
							{
								BaseEditorHelper.MoveElementUp(element);
								// Marking the key handled keeps the tree from also moving the
								// selection with the arrow key.
								e.Handled = true;
							}
							else if (e.KeyCode == Keys.Down)
							{
								BaseEditorHelper.MoveElementDown(element);
								e.Handled = true;
							}
						}
					}
				}
			}
		}

		void layoutTree_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// A right-click on empty space clears the selection and builds the menu for no
				// element, so only an extra type from the descriptor, if any, can be offered.
				if (layoutTree.GetNodeAt(e.Location) == null)
				{
					UpdateContextMenu(null);
					layoutTree.SelectedNode = null;
					UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_AdvancedTree", layoutTree.PointToScreen(e.Location));
				}
			}
		}

		void layoutTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				if (e.Node != null)
				{
					// The menu is built for the clicked element and the node is selected before
					// showing it, because HandleAddElement and HandleDelete act on SelectedNode.
					UpdateContextMenu(e.Node.Tag as PatternInstanceElement);
					layoutTree.SelectedNode = e.Node;
					UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_AdvancedTree", layoutTree.PointToScreen(e.Location));
				}
			}
		}
		#endregion

		#region Context Menu

		/// <summary>
		/// Rebuilds the WWD_AddElement submenu from scratch on each right-click. It is hidden and
		/// emptied first, and AddItem shows it again only once an item is added, so a menu with
		/// nothing to add stays hidden. Each item's Tag is either a SpecificationChildElement or a
		/// SpecificationType, which is what HandleAddElement tells apart.
		/// </summary>
		private void UpdateContextMenu(PatternInstanceElement selectedElement)
		{
			Jalnora.Architecture.UI.Framework.Controls.IMenuList genexusAdd = UIServices.Menu.GetMenuItem(UIPackageGuid.IxroRen, "WWD_AddElement") as Jalnora.Architecture.UI.Framework.Controls.IMenuList;

			CommandKey addCommand = CommandKeys.Patterns.AddElement;
			EventHandler clickHandler = new EventHandler(AddElement_ItemClick);

			genexusAdd.Visible = false;
			genexusAdd.Clear();
			if (!m_TreeDescriptor.ReadOnly)
			{
				// Elements without Adornment.
				if (selectedElement != null)
				{
					foreach (SpecificationChildElement childElement in selectedElement.Children.GetChildElementsToAdd())
					{
						// Child elements whose type name the descriptor does not accept as a
						// layout type are left out.
						if (m_TreeDescriptor.ValidLayoutType(childElement.SpecificationType.Name))
						{
							ToolbarItem childItem = new ToolbarItem(addCommand.ToString() + childElement.Name, m_TreeDescriptor.GetContextMenuItemText(childElement.SpecificationType), childElement);
							AddItem(childItem, clickHandler, childElement.SpecificationType, genexusAdd);
						}
					}
				}

				// The descriptor may offer one extra type for the element, or for null when
				// nothing is selected; null means there is none.
				string extraType = m_TreeDescriptor.GetExtraType(selectedElement);

				if (extraType != null)
				{
					SpecificationType extraTypeSpec = WorkWithDevicesPattern.Definition.InstanceSpecification.FindSpecificationType(extraType);
					ToolbarItem extraContextMenuItem = new ToolbarItem(addCommand.ToString() + extraTypeSpec.Name, m_TreeDescriptor.GetContextMenuItemText(extraTypeSpec), extraTypeSpec);
					AddItem(extraContextMenuItem, clickHandler, extraTypeSpec, genexusAdd);
				}
			}
		}

		/// <summary>
		/// Passes the clicked item's Tag as the single command parameter to the AddElement command
		/// registered here with HandleAddElement.
		/// </summary>
		void AddElement_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem item = sender as ToolbarItem;
			if (item != null)
			{
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.AddElement, new CommandData(new object[] { item.Tag }));
			}
		}

		void AddItem(ToolbarItem childItem, EventHandler itemHandler, SpecificationType specType, Jalnora.Architecture.UI.Framework.Controls.IMenuList menu)
		{
			childItem.ItemClick += itemHandler;
			childItem.Image = GdiHelper.ToBitmap(specType.Icon);
			menu.AddItem(childItem);
			menu.Visible = true;
		}

		#endregion

		#region Misc
		public void SetUpdateSelectionMethod(UpdateSelectionDelegate updateSelectionMethod)
		{
			m_UpdateSelectionMethod = updateSelectionMethod;
		}

		/// <summary>
		/// Notifies the property browser the new selected node.
		/// </summary>
		void UpdateSelection(object item)
		{
			// A caller-supplied delegate takes precedence over the base SetSelection.
			if (m_UpdateSelectionMethod != null)
			{
				m_UpdateSelectionMethod(item);
			}
			else
			{
				this.SetSelection(item, null);
			}
		}

		void UpdateSelection()
		{
			TreeNode node = this.layoutTree.SelectedNode;
			if (node == null || node.Tag == null)
			{
				UpdateSelection(null);
			}
			else
			{
				PatternInstanceElement element = node.Tag as PatternInstanceElement;
				UpdateSelection(GetProperties(element));
			}
		}

		/// <summary>
		/// In read-only mode the attributes are wrapped in ReadOnlyProperties so the property view
		/// cannot change them.
		/// </summary>
		object GetProperties(PatternInstanceElement elem)
		{
			if (m_TreeDescriptor.ReadOnly)
			{
				return new ReadOnlyProperties<PatternInstanceElementAttributes>(elem.Attributes);
			}
			else
			{
				return elem.Attributes;
			}
		}

		/// <summary>
		/// Depth-first search. A node matches when its Tag equals the element; otherwise its
		/// subtree is searched, and only then is the node itself matched by equal Path. That lets
		/// an element resolve to a node tagged with a different object at the same Path. A null
		/// element always gives null.
		/// </summary>
		TreeNode GetNodeWithElement(TreeNodeCollection treeNodes, PatternInstanceElement elem)
		{
			if (elem != null)
			{
				foreach (TreeNode node in treeNodes)
				{
					if (elem.Equals(node.Tag))
						return node;
					TreeNode nested = GetNodeWithElement(node.Nodes, elem);
					if (nested != null)
						return nested;
					PatternInstanceElement actual = node.Tag as PatternInstanceElement;
					if (actual != null && elem.Path == actual.Path)
						return node;
				}
			}
			return null;
		}
		#endregion
		#region Commands
		private void InitializeCommands()
		{
			AddCommand(CommandKeys.Patterns.AddElement, new ExecHandler(HandleAddElement));
			AddCommand(CommandKeys.Core.Delete, new ExecHandler(HandleDelete), new QueryHandler(QueryDelete));
		}

		/// <summary>
		/// Without a selection the new element goes under the descriptor's root child property and
		/// the command parameter is ignored. With a selection, a SpecificationChildElement
		/// parameter names the property on the selected element, while a SpecificationType
		/// parameter (an extra type) lets the descriptor pick both the property name and the
		/// parent. Returns true whenever an add was attempted, even if AddNewElement returned null.
		/// </summary>
		bool HandleAddElement(CommandData commandData)
		{
			PatternInstanceElement parent = null;
			string propertyName = null;
			if (this.layoutTree.SelectedNode == null)
			{
				parent = m_TreeDescriptor.TreeRootElement;
				propertyName = m_TreeDescriptor.TreeRootChildName;
			}
			else
			{
				parent = this.layoutTree.SelectedNode.Tag as PatternInstanceElement;
				
				SpecificationChildElement childSpecElem = ((object[])commandData.Parameters)[0] as SpecificationChildElement;
				if (childSpecElem != null)
				{
					propertyName = childSpecElem.Name;
				}
				else
				{
					//"Extra" types...
					SpecificationType extraSpecType = ((object[])commandData.Parameters)[0] as SpecificationType;

					if (extraSpecType != null)
					{
						propertyName = m_TreeDescriptor.GetExtraTypeChildName(extraSpecType.Name);
						parent = m_TreeDescriptor.GetExtraTypeParent(extraSpecType.Name, parent);
					}
				}
			}
			if (m_Factory != null && parent != null && propertyName != null)
			{
				m_AddedElement = m_TreeDescriptor.AddNewElement(m_Factory, parent, propertyName);
				if (m_AddedElement != null)
					this.layoutTree.SelectedNode = null;
				
				return true;
			}
			return false;
		}

		bool HandleDelete(CommandData cmdData)
		{
			if (this.layoutTree.SelectedNode == null)
				return false;
			PatternInstanceElement element = this.layoutTree.SelectedNode.Tag as PatternInstanceElement;
			// The same conditions appear in QueryDelete; root elements, elements that refuse
			// deletion and elements with a negative Index are never removed.
			if (element == null || element.Parent == null || !element.CanBeDeleted() || element.Index < 0)
			{
				return false;
			}
			element.Parent.Children.RemoveElement(element);

			return true;
		}

		/// <summary>
		/// Read-only disables the command, no selection hides it, and otherwise it is enabled only
		/// when HandleDelete would accept the selected element.
		/// </summary>
		bool QueryDelete(CommandData cmdData, ref CommandStatus status)
		{
			if (m_TreeDescriptor.ReadOnly)
			{
				status.Enable(false);
			}
			else if (this.layoutTree.SelectedNode == null)
			{
				status.State = CommandState.Invisible;
			}
			else
			{
				PatternInstanceElement element = this.layoutTree.SelectedNode.Tag as PatternInstanceElement;
				if (element == null || element.Parent == null || !element.CanBeDeleted() || element.Index < 0)
				{
					status.State = CommandState.Disabled;
				}
				else
				{
					status.State = CommandState.Enabled;
				}
			}
			return true;
		}
		#endregion
		#region Public Properties
		public PatternInstanceElement RootElement
		{
			get
			{
				return m_TreeDescriptor.TreeRootElement;
			}
		}

		public PatternInstanceElement SelectedElement
		{
			get
			{
				TreeNode node = this.layoutTree.SelectedNode;
				if (node != null)
				{
					return node.Tag as PatternInstanceElement;
				}
				return null;
			}
			set
			{
				// A null or unmatched element clears the selection; UpdateSelection is then called
				// directly so the property view reflects the resolved node.
				this.layoutTree.SelectedNode = GetNodeWithElement(this.layoutTree.Nodes, value);
				UpdateSelection();
			}
		}
		#endregion
		#region IObjectModelSource Members
		/// <summary>
		/// Updates the state of a control.
		/// </summary>
		/// <param name="from">The instance that has requested the update</param>
		/// <returns>True if it was a success, false if not.</returns>
		/// <remarks>The "from" instance is to be used to avoid reentrancy situations.
		/// When we are updating the UI we are setting the values for the properties.
		/// This could cause the source of modification to "callback" and try to update the UI again,
		/// the "from" parameter is the means to know if what an instance of this class did is to update the UI or to update the source.</remarks>
		public bool UpdateControl(PatternInstanceElement from)
		{
			// The element to select is captured before the reload, because Update may rebuild the
			// nodes; a just-added element wins over the current selection.
			PatternInstanceElement toSelect = null;
			if (m_AddedElement != null)
				toSelect = m_AddedElement;
			else if (this.layoutTree.SelectedNode != null)
				toSelect = this.layoutTree.SelectedNode.Tag as PatternInstanceElement;
			m_LayoutTreeLoader.Update();

			if (toSelect != null)
			{
				TreeNode nodeToSelect = GetNodeWithElement(this.layoutTree.Nodes, toSelect);
				if (this.layoutTree.SelectedNode != nodeToSelect)
					this.layoutTree.SelectedNode = nodeToSelect;
				// Only after an add is the property view refreshed here, and the pending element
				// is cleared so later updates keep the user's selection.
				if (m_AddedElement != null)
				{
					m_AddedElement = null;
					UpdateSelection();
				}
			}
			return true;
		}

		#endregion	
		#region Miscelaneus

		void TriggerEditorFocusChanged()
		{
			if (EditorFocusChanged != null)
				EditorFocusChanged(this, EventArgs.Empty);
		}
		#endregion
	}

}
