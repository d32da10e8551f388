/*
 * Hosts an editable tree view of a pattern instance's elements and routes editor commands, context
 * menus, drag and drop, keyboard reordering and find requests to operations on those elements.
 * Command keys are mapped to private Execute and QueryExecute handlers through a command
 * delegator, and the public QueryState and Exec methods forward to it. Menu item clicks do not act
 * directly: they dispatch the same command keys, so menus and other command sources share one
 * execution path. Initialize must run before most handlers, because they read the site and
 * instance it stores. The context menu is rebuilt on each right-click and its dynamic items are
 * tracked so they can be removed later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.FindReplace;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.UI.Dialogs;
using Jalnora.Packages.Patterns.UI.Resources;
using Infragistics.Win.UltraWinTree;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	public class InstanceEditorControl : UserControl, IPatternEditor, ICommandTarget, IPositionable
	{
		/// <summary>
		/// Host editor, set by Initialize. Its ReadOnly flag gates every editing query, and
		/// selection changes are pushed to it.
		/// </summary>
		private BaseEditor m_Site;

		/// <summary>
		/// Instance shown in the tree. It stays null until Initialize, and CurrentPosition uses
		/// that to decide whether to defer a requested position.
		/// </summary>
		private PatternBase m_Instance;

		/// <summary>
		/// Maps command keys to the Execute and QueryExecute handlers registered in
		/// RegisterCommands.
		/// </summary>
		private readonly CommandDelegator m_CommandDelegator;

		/// <summary>
		/// Helper chosen per instance in InitializeEditorHelper. It supplies custom commands and
		/// initializes newly added elements.
		/// </summary>
		private IPatternEditorHelper m_CustomEditorHelper;

		/// <summary>
		/// Every menu item created while building the context menu, kept so ReleaseContextMenuItems
		/// can remove the items and detach their click handlers.
		/// </summary>
		private List<ToolbarItem> m_DynamicMenuItems = new List<ToolbarItem>();

		/// <summary>
		/// Name of the context menu shown by this editor.
		/// </summary>
		private const string CONTEXT_MENU = "InstanceEditor";

		private readonly string m_Caption;

		private FindReplaceOptions m_FindOptions;

		/// <summary>
		/// Element where the next find pass begins. PerformFind moves it past each match so that
		/// repeated finds advance.
		/// </summary>
		private PatternInstanceElement m_StartSearchOffset;

		/// <summary>
		/// Position requested before Initialize ran. Initialize applies it once the tree exists and
		/// then clears it.
		/// </summary>
		private IPosition m_SetCurrentPositionAfterInitialize;

		private IContainer components = null;

		private InstanceTreeView treeEditor;

		public InstanceEditorControl() 
			: this(null)
		{
		}

		/// <summary>
		/// A null caption falls back to the default instance editor name from the resources. The
		/// tree is created before commands are registered.
		/// </summary>
		public InstanceEditorControl(string caption)
		{
			m_Caption = caption ?? Messages.InstanceEditorName;
			InitializeComponent();
			m_CommandDelegator = new CommandDelegator();
			RegisterCommands();
		}

		/// <summary>
		/// Cleanup runs only when disposing and the designer container exists. The tree and the
		/// dynamic menu items are released, and references are dropped, before the container is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				if (treeEditor != null)
				{
					treeEditor.Release();
				}
				ReleaseContextMenuItems();
				m_CommandDelegator.Release();
				m_CustomEditorHelper = null;
				m_Instance = null;
				m_Site = null;
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The site must be a BaseEditor, or the cast throws. The order matters: the tree is built
		/// and expanded before a pending position is applied, so that the target node exists when
		/// it is selected.
		/// </summary>
		public void Initialize(Control site, PatternBase instance, IPatternElementFactory factory)
		{
			m_Site = (BaseEditor)site;
			m_Instance = instance;
			LoadDocument(m_Instance);
			InitializeEditorHelper(m_Instance);
			treeEditor.ExpandAll();
			if (m_SetCurrentPositionAfterInitialize != null)
			{
				CurrentPosition = m_SetCurrentPositionAfterInitialize;
				m_SetCurrentPositionAfterInitialize = null;
			}
		}

		public void LoadDocument(PatternBase instance)
		{
			treeEditor.GenerateTree(instance);
		}

		/// <summary>
		/// The helper depends on the instance, so it is replaced each time Initialize runs.
		/// </summary>
		private void InitializeEditorHelper(PatternBase patternBase)
		{
			m_CustomEditorHelper = CustomEditorHelper.HelperFor(patternBase);
		}

		private PatternInstanceElement GetNodeData(UltraTreeNode node)
		{
			if (node == null)
			{
				return null;
			}
			return treeEditor.GetNodeData(node);
		}

		/// <summary>
		/// Returns an empty collection rather than null when the tree has been released.
		/// </summary>
		private PatternInstanceElementCollection GetSelectedElements()
		{
			PatternInstanceElementCollection patternInstanceElementCollection = new PatternInstanceElementCollection();
			if (treeEditor != null)
			{
				patternInstanceElementCollection.AddRange(treeEditor.GetSelectedNodesData());
			}
			return patternInstanceElementCollection;
		}

		/// <summary>
		/// A null start means a full rebuild. When the tree holds exactly one top node and it is
		/// the instance's root element, only that root's subtree is regenerated instead. Otherwise
		/// the whole tree is regenerated and expanded again.
		/// </summary>
		public void RefreshView(PatternInstanceElement from)
		{
			if (from == null && m_Instance != null && treeEditor.Nodes.Count == 1 && GetNodeData(treeEditor.Nodes[0]) == m_Instance.PatternPart.RootElement)
			{
				from = m_Instance.PatternPart.RootElement;
			}
			if (from == null)
			{
				treeEditor.GenerateTree(m_Instance);
				treeEditor.ExpandAll();
				return;
			}
			treeEditor.RegenerateSubtree(from, true);
		}

		/// <summary>
		/// Only Delete, Copy, Cut and Paste register a query handler, so only their enabled state
		/// is computed here.
		/// </summary>
		private void RegisterCommands()
		{
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.AddElement, (CommandData cmdData) => ExecuteAddElement(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.AddElementFromDefault, (CommandData cmdData) => ExecuteAddElementFromDefault(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.AddElementSelectObjects, (CommandData cmdData) => ExecuteAddElementSelectObjects(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.AddElementDropObjects, (CommandData cmdData) => ExecuteAddElementDropObjects(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Delete, (CommandData cmdData) => ExecuteDelete(cmdData), (CommandData cmdData, ref CommandStatus status) => QueryExecuteDelete(cmdData, ref status));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.CustomCommand, (CommandData cmdData) => ExecuteCustomCommand(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.ExpandAllNodes, (CommandData cmdData) => ExecuteExpandAll(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.CollapseAllNodes, (CommandData cmdData) => ExecuteCollapseAll(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Copy, (CommandData cmdData) => ExecuteCopy(cmdData), (CommandData cmdData, ref CommandStatus status) => QueryExecuteCopy(cmdData, ref status));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Cut, (CommandData cmdData) => ExecuteCut(cmdData), (CommandData cmdData, ref CommandStatus status) => QueryExecuteCut(cmdData, ref status));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Paste, (CommandData cmdData) => ExecutePaste(cmdData), (CommandData cmdData, ref CommandStatus status) => QueryExecutePaste(cmdData, ref status));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Find, (CommandData cmdData) => ExecuteFind(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Core.FindNext, (CommandData cmdData) => ExecuteFindNext(cmdData));
			m_CommandDelegator.AddCommand(CommandKeys.Patterns.OpenGeneratedObject, (CommandData cmdData) => ExecuteOpenGeneratedObject(cmdData));
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_CommandDelegator.QueryState(cmdKey, commandData, ref status);
		}

		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_CommandDelegator.Exec(cmdKey, commandData);
		}

		/// <summary>
		/// A right-click on a node outside the current selection makes that node the only
		/// selection, so the context menu acts on it. A right-click inside a multi-selection keeps
		/// the whole selection.
		/// </summary>
		private void treEditor_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && treeEditor.GetNodeFromPoint(e.X, e.Y) != null)
			{
				UltraTreeNode nodeFromPoint = treeEditor.GetNodeFromPoint(e.X, e.Y);
				if (!treeEditor.SelectedNodes.Contains(nodeFromPoint))
				{
					treeEditor.SingleSelectedNode = nodeFromPoint;
				}
			}
		}

		private void treEditor_MouseClick(object sender, MouseEventArgs e)
		{
			// The menu is shown only when no modifier keys are held.
			if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
			{
				ShowContextMenu(e.Location);
			}
		}

		/// <summary>
		/// The menu contents are rebuilt for the current single selection before it is shown.
		/// </summary>
		private void ShowContextMenu(Point pt)
		{
			UpdateContextMenu();
			UIServices.Menu.ShowContextMenu(Package.My.Id, "InstanceEditor", this.PointToScreen(pt));
		}

		private void UpdateContextMenu()
		{
			UpdateContextMenu(treeEditor.SingleSelectedElement);
		}

		/// <summary>
		/// Items from the previous build are removed first, so repeated right-clicks do not
		/// accumulate entries. The add-from-default submenu is filled only for a PatternInstance
		/// that has a default; otherwise it is emptied and hidden.
		/// </summary>
		private void UpdateContextMenu(PatternInstanceElement selectedElement)
		{
			ReleaseContextMenuItems();
			IMenuList menuList = UIServices.Menu.GetMenuItem(Package.My.Id, "MenuAddElement") as IMenuList;
			UpdateContextMenuItem(menuList, selectedElement, CommandKeys.Patterns.AddElement, AddElement_ItemClick);
			IMenuList menuList2 = UIServices.Menu.GetMenuItem(Package.My.Id, "MenuAddElementFromDefault") as IMenuList;
			if (m_Instance is PatternInstance && ((PatternInstance)(object)m_Instance).HasDefault())
			{
				UpdateContextMenuItem(menuList2, selectedElement, CommandKeys.Patterns.AddElementFromDefault, AddElementFromDefault_ItemClick);
			}
			else
			{
				menuList2.Clear();
				menuList2.Visible = false;
			}
			IMenuList menuList3 = UIServices.Menu.GetMenuItem(Package.My.Id, "MenuOpenGeneratedObject") as IMenuList;
			UpdateOpenGeneratedObjectsMenu(menuList3, selectedElement);
			// Custom commands are inserted at the placeholder item. Invisible commands are
			// skipped, and only the first visible one gets a separator before it.
			if (selectedElement != null && m_CustomEditorHelper != null)
			{
				IMenuList obj = UIServices.Menu.GetMenuItem(Package.My.Id, "InstanceEditor") as IMenuList;
				bool insertSeparator = true;
				int num = 0;
				foreach (IPatternEditorCommand command in m_CustomEditorHelper.GetCommands(selectedElement))
				{
					CommandStatus commandStatus = QueryCustomCommand(command);
					if ((commandStatus.State & CommandState.Invisible) == 0)
					{
						// Keys take the form prefix:type name:counter. The counter rises only for
						// visible commands, so two visible commands of the same type get ":1" and
						// ":2" and their keys stay distinct.
						string key = CommandKeys.Patterns.CustomCommand.ToString() + ":" + command.GetType().FullName + ":" + ++num;
						ToolbarItem toolbarItem = new ToolbarItem(key, commandStatus.Text, command, insertSeparator);
						toolbarItem.ItemClick += CustomCommand_ItemClick;
						toolbarItem.Enabled = (commandStatus.State & CommandState.Disabled) == 0;
						m_DynamicMenuItems.Add(toolbarItem);
						obj.InsertItem(toolbarItem, CommandKeys.Patterns.CustomPlaceholder.Name);
						insertSeparator = false;
					}
				}
			}
		}

		/// <summary>
		/// Starts as enabled with the command's own text and image. The command's Query may then
		/// change the state, text or image.
		/// </summary>
		private CommandStatus QueryCustomCommand(IPatternEditorCommand command)
		{
			CommandStatus commandStatus = new CommandStatus(CommandState.Enabled);
			commandStatus.Text = command.Text;
			commandStatus.Image = command.Image;
			command.Query(CommandData.Empty, commandStatus);
			return commandStatus;
		}

		/// <summary>
		/// A missing menu is treated as an error. Entries are added only when a site exists, it is
		/// not read-only and an element is selected, and only for child kinds whose collection can
		/// be modified. The menu is visible only if at least one entry was added.
		/// </summary>
		private void UpdateContextMenuItem(IMenuList menu, PatternInstanceElement selectedElement, CommandKey baseCommand, EventHandler itemHandler)
		{
			if (menu == null)
			{
				throw new GxException(Messages.MissingContextMenu);
			}
			menu.Clear();
			bool flag = false;
			if (m_Site != null && !m_Site.ReadOnly && selectedElement != null)
			{
				foreach (SpecificationChildElement childElementsToAdd in selectedElement.Children.GetChildElementsToAdd())
				{
					if (childElementsToAdd.CanModifyCollection)
					{
						// The key joins the command key text and the child name, so each child
						// kind gets its own key. The child element travels in the Tag for the
						// click handler.
						ToolbarItem toolbarItem = new ToolbarItem(baseCommand.ToString() + childElementsToAdd.Name, childElementsToAdd.Description, childElementsToAdd);
						toolbarItem.ItemClick += itemHandler;
						toolbarItem.Image = GdiHelper.ToBitmap(childElementsToAdd.SpecificationType.Icon);
						m_DynamicMenuItems.Add(toolbarItem);
						menu.AddItem(toolbarItem);
						flag = true;
					}
				}
			}
			menu.Visible = flag;
		}

		/// <summary>
		/// Lists one entry per generated object of the selected element, and only when the instance
		/// is a PatternInstance. Each key includes the object's Guid so that keys are unique.
		/// </summary>
		private void UpdateOpenGeneratedObjectsMenu(IMenuList menu, PatternInstanceElement selectedElement)
		{
			if (menu == null)
			{
				throw new GxException(Messages.MissingContextMenu);
			}
			menu.Clear();
			bool flag = false;
			if (selectedElement != null && m_Instance is PatternInstance)
			{
				foreach (KeyValuePair<PatternObject, KBObject> @object in selectedElement.Objects)
				{
					KBObject value = @object.Value;
					string key = CommandKeys.Patterns.OpenGeneratedObject.ToString() + value.Guid.ToString();
					string text = value.GetFullName();
					ToolbarItem toolbarItem = new ToolbarItem(key, text, value);
					toolbarItem.ItemClick += OpenGeneratedObject_ItemClick;
					toolbarItem.Image = value.TypeDescriptor.Bitmap;
					m_DynamicMenuItems.Add(toolbarItem);
					menu.AddItem(toolbarItem);
					flag = true;
				}
			}
			menu.Visible = flag;
		}

		/// <summary>
		/// Removes the tracked items from the InstanceEditor menu by key. It then also removes any
		/// remaining item whose key carries the custom command prefix.
		/// </summary>
		private void ReleaseContextMenuItems()
		{
			IMenuList menuList = UIServices.Menu.GetMenuItem(Package.My.Id, "InstanceEditor") as IMenuList;
			if (menuList != null)
			{
				foreach (ToolbarItem dynamicMenuItem in m_DynamicMenuItems)
				{
					menuList.RemoveItem(dynamicMenuItem.Key);
				}
				foreach (IMenuListItem item in menuList.Items.OfType<IMenuListItem>().ToList())
				{
					if (item.Key.StartsWith(CommandKeys.Patterns.CustomCommand.ToString() + ":"))
					{
						menuList.RemoveItem(item.Key);
					}
				}
			}
			// Every handler is detached from every item, whichever one it was given. Removing a
			// handler that is not attached has no effect.
			m_DynamicMenuItems.ForEach(delegate(ToolbarItem item)
			{
				item.ItemClick -= AddElement_ItemClick;
			});
			m_DynamicMenuItems.ForEach(delegate(ToolbarItem item)
			{
				item.ItemClick -= AddElementFromDefault_ItemClick;
			});
			m_DynamicMenuItems.ForEach(delegate(ToolbarItem item)
			{
				item.ItemClick -= OpenGeneratedObject_ItemClick;
			});
			m_DynamicMenuItems.ForEach(delegate(ToolbarItem item)
			{
				item.ItemClick -= CustomCommand_ItemClick;
			});
			m_DynamicMenuItems.Clear();
		}

		/// <summary>
		/// Each click handler re-dispatches its Tag as command data, and an unexpected Tag type is
		/// ignored.
		/// </summary>
		private void AddElement_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem toolbarItem = sender as ToolbarItem;
			if (toolbarItem != null && toolbarItem.Tag != null && toolbarItem.Tag is SpecificationChildElement)
			{
				SpecificationChildElement specificationChildElement = toolbarItem.Tag as SpecificationChildElement;
				// A specification type with initialization entries is populated from selected
				// objects, so it goes through the select-objects command. All other types add an
				// empty element.
				CommandKey cmdKey = ((specificationChildElement.SpecificationType.Initialization.Length != 0) ? CommandKeys.Patterns.AddElementSelectObjects : CommandKeys.Patterns.AddElement);
				UIServices.CommandDispatcher.Dispatch(cmdKey, new CommandData(specificationChildElement));
			}
		}

		private void AddElementFromDefault_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem toolbarItem = sender as ToolbarItem;
			if (toolbarItem != null && toolbarItem.Tag != null && toolbarItem.Tag is SpecificationChildElement)
			{
				SpecificationChildElement data = toolbarItem.Tag as SpecificationChildElement;
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.AddElementFromDefault, new CommandData(data));
			}
		}

		private void OpenGeneratedObject_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem toolbarItem = sender as ToolbarItem;
			if (toolbarItem != null && toolbarItem.Tag != null && toolbarItem.Tag is KBObject)
			{
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.OpenGeneratedObject, new CommandData(toolbarItem.Tag));
			}
		}

		private void CustomCommand_ItemClick(object sender, EventArgs e)
		{
			ToolbarItem toolbarItem = sender as ToolbarItem;
			if (toolbarItem != null && toolbarItem.Tag != null && toolbarItem.Tag is IPatternEditorCommand)
			{
				IPatternEditorCommand data = (IPatternEditorCommand)toolbarItem.Tag;
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.CustomCommand, new CommandData(data));
			}
		}

		/// <summary>
		/// A left double-click runs the first command marked IsDefault for the clicked element. It
		/// runs only when that command's query reports it as neither invisible nor disabled.
		/// </summary>
		private void treEditor_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			PatternInstanceElement nodeData = GetNodeData(treeEditor.GetNodeFromPoint(e.X, e.Y));
			if (nodeData != null)
			{
				IPatternEditorCommand patternEditorCommand = m_CustomEditorHelper.GetCommands(nodeData).FirstOrDefault((IPatternEditorCommand c) => c.IsDefault);
				if (patternEditorCommand != null && (QueryCustomCommand(patternEditorCommand).State & (CommandState.Invisible | CommandState.Disabled)) == 0)
				{
					patternEditorCommand.Exec(CommandData.Empty);
				}
			}
		}

		/// <summary>
		/// Parameters must be an array with exactly one SpecificationChildElement, or GxException
		/// is thrown. The method returns false when there is no single selected element.
		/// </summary>
		private bool ExecuteAddElement(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 1 || !(((object[])commandData.Parameters)[0] is SpecificationChildElement))
			{
				throw new GxException(Messages.MissingParametersForAddCommand);
			}
			PatternInstanceElement singleSelectedElement = treeEditor.SingleSelectedElement;
			if (singleSelectedElement != null)
			{
				InternalAddElement(singleSelectedElement, ((SpecificationChildElement)((object[])commandData.Parameters)[0]).Name, null);
				return true;
			}
			return false;
		}

		private bool ExecuteAddElementFromDefault(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 1 || !(((object[])commandData.Parameters)[0] is SpecificationChildElement))
			{
				throw new GxException(Messages.MissingParametersForAddCommand);
			}
			PatternInstanceElement singleSelectedElement = treeEditor.SingleSelectedElement;
			if (m_Instance is PatternInstance && singleSelectedElement != null)
			{
				// Works on a new instance built from the current one and initialized to defaults.
				// The user picks from that instance, and the picked elements are cloned under the
				// selected element.
				PatternInstance patternInstance = new PatternInstance((PatternInstance)(object)m_Instance);
				try
				{
					patternInstance.InitializeDefault();
				}
				catch (Exception x)
				{
					// A failure to build the defaults is shown to the user, and the command still
					// counts as handled.
					StandardMessageBox.Error(x);
					return true;
				}
				SpecificationChildElement specificationChild = (SpecificationChildElement)((object[])commandData.Parameters)[0];
				PatternInstanceElementCollection patternInstanceElementCollection = SelectInstanceElementDialog.SelectElements(patternInstance, specificationChild, singleSelectedElement);
				// A null result means nothing was picked, so nothing is added.
				if (patternInstanceElementCollection != null)
				{
					foreach (PatternInstanceElement item in patternInstanceElementCollection)
					{
						PatternInstanceElement element = item.CreateClone(singleSelectedElement);
						singleSelectedElement.Children.AddElement(element);
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the object picker limited to the specification type's initialization types.
		/// Multiple selection follows the child's Multiple flag. One element is added per picked
		/// object.
		/// </summary>
		private bool ExecuteAddElementSelectObjects(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 1 || !(((object[])commandData.Parameters)[0] is SpecificationChildElement))
			{
				throw new GxException(Messages.MissingParametersForAddCommand);
			}
			PatternInstanceElement singleSelectedElement = treeEditor.SingleSelectedElement;
			if (singleSelectedElement != null)
			{
				SpecificationChildElement specificationChildElement = (SpecificationChildElement)((object[])commandData.Parameters)[0];
				SpecificationType specificationType = specificationChildElement.SpecificationType;
				SelectObjectOptions selectObjectOptions = new SelectObjectOptions
				{
					MultipleSelection = specificationChildElement.Multiple,
					OptionsNameIdentifier = "InstanceEditorControl"
				};
				foreach (SpecificationTypeInitialization item in specificationType.Initialization)
				{
					selectObjectOptions.ObjectTypes.Add(item.Type);
				}
				foreach (KBObject item2 in UIServices.SelectObjectDialog.SelectObjects(selectObjectOptions))
				{
					InternalAddElement(singleSelectedElement, ((SpecificationTypeMember)specificationChildElement).Name, item2);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// The new element is created from the source object, which may be null, and then passed to
		/// the custom helper for further initialization.
		/// </summary>
		private void InternalAddElement(PatternInstanceElement parent, string name, KBObject source)
		{
			PatternInstanceElement element = parent.Children.AddNewElement(name, source);
			m_CustomEditorHelper.InitializeElement(element, source);
		}

		/// <summary>
		/// Elements without a parent, such as the root, are skipped, so they are never removed.
		/// </summary>
		private bool ExecuteDelete(CommandData commandData)
		{
			foreach (PatternInstanceElement selectedElement in GetSelectedElements())
			{
				if (selectedElement.Parent != null)
				{
					selectedElement.Parent.Children.RemoveElement(selectedElement);
				}
			}
			return true;
		}

		/// <summary>
		/// Deletion is enabled only when the editor is writable and every selected element both
		/// allows deletion and belongs to a modifiable collection.
		/// </summary>
		private bool QueryExecuteDelete(CommandData commandData, ref CommandStatus status)
		{
			if (m_Site.ReadOnly)
			{
				status.Enable(false);
			}
			else
			{
				bool flag = GetSelectedElements().TrueForAll((PatternInstanceElement element) => element.CanBeDeleted() && element.ChildSpecification.CanModifyCollection);
				status.Enable(flag);
			}
			return true;
		}

		private bool ExecuteCustomCommand(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 1 || !(((object[])commandData.Parameters)[0] is IPatternEditorCommand))
			{
				throw new GxException(Messages.MissingParametersForCustomCommand);
			}
			((IPatternEditorCommand)((object[])commandData.Parameters)[0]).Exec(commandData);
			return true;
		}

		/// <summary>
		/// Parameters are the target element and the list of objects. Each object is added under
		/// the target if it fits there, otherwise under the target's parent. Objects that fit
		/// neither are skipped.
		/// </summary>
		private bool ExecuteAddElementDropObjects(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 2 || !(((object[])commandData.Parameters)[0] is PatternInstanceElement) || !(((object[])commandData.Parameters)[1] is IList<KBObject>))
			{
				throw new GxException(Messages.MissingParametersForDropCommand);
			}
			PatternInstanceElement patternInstanceElement = (PatternInstanceElement)((object[])commandData.Parameters)[0];
			foreach (KBObject item in (IList<KBObject>)((object[])commandData.Parameters)[1])
			{
				SpecificationChildElement childTypeForObject = GetChildTypeForObject(patternInstanceElement, item);
				if (childTypeForObject != null)
				{
					InternalAddElement(patternInstanceElement, ((SpecificationTypeMember)childTypeForObject).Name, item);
				}
				else if (patternInstanceElement.Parent != null)
				{
					childTypeForObject = GetChildTypeForObject(patternInstanceElement.Parent, item);
					if (childTypeForObject != null)
					{
						InternalAddElement(patternInstanceElement.Parent, ((SpecificationTypeMember)childTypeForObject).Name, item);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Only a single selected node that CanMove allows can start a drag, and the drag offers
		/// Move only.
		/// </summary>
		private void treEditor_SelectionDragStart(object sender, EventArgs e)
		{
			if (treeEditor.SingleSelectedNode != null && CanMove(treeEditor.SingleSelectedNode))
			{
				((Control)treeEditor).DoDragDrop(treeEditor.SingleSelectedNode, DragDropEffects.Move);
			}
		}

		/// <summary>
		/// The effect starts as None. A node dragged from this tree gets Move only when CanDropNode
		/// agrees, and it never falls through to the object check. External objects get Copy as
		/// soon as any one of them can be dropped on the node under the pointer.
		/// </summary>
		private void treEditor_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			UltraTreeNode nodeFromPoint = treeEditor.GetNodeFromPoint(((Control)treeEditor).PointToClient(new Point(e.X, e.Y)));
			if (nodeFromPoint != null)
			{
				UltraTreeNode ultraTreeNode = (UltraTreeNode)e.Data.GetData(typeof(UltraTreeNode));
				if (ultraTreeNode != null && ultraTreeNode.Control == treeEditor)
				{
					if (CanDropNode(ultraTreeNode, nodeFromPoint))
					{
						e.Effect = DragDropEffects.Move;
					}
					return;
				}
				foreach (KBObject @object in UIServices.DragAndDrop.GetObjects(e.Data))
				{
					if (CanDropObject(@object, nodeFromPoint))
					{
						e.Effect = DragDropEffects.Copy;
						break;
					}
				}
			}
		}

		private void treEditor_DragDrop(object sender, DragEventArgs e)
		{
			UltraTreeNode nodeFromPoint = treeEditor.GetNodeFromPoint(((Control)treeEditor).PointToClient(new Point(e.X, e.Y)));
			if (nodeFromPoint == null)
			{
				return;
			}
			UltraTreeNode ultraTreeNode = (UltraTreeNode)e.Data.GetData(typeof(UltraTreeNode));
			// For an internal move, the destination's parent subtree is regenerated so that the
			// new sibling order shows. Other dropped objects go through the drop command with this
			// control as the target.
			if (CanDropNode(ultraTreeNode, nodeFromPoint))
			{
				BaseEditorHelper.MoveElementTo(GetNodeData(ultraTreeNode), GetNodeData(nodeFromPoint));
				treeEditor.RegenerateSubtree(nodeFromPoint.Parent, false);
			}
			else if (UIServices.DragAndDrop.HasObjects(e.Data))
			{
				List<KBObject> objects = new List<KBObject>(UIServices.DragAndDrop.GetObjects(e.Data));
				UIServices.CommandDispatcher.Dispatch(this, CommandKeys.Patterns.AddElementDropObjects, new CommandData(GetNodeData(nodeFromPoint), objects));
			}
		}

		/// <summary>
		/// A node can move only when the editor is writable and its element can be reordered inside
		/// a modifiable collection.
		/// </summary>
		private bool CanMove(UltraTreeNode node)
		{
			if (m_Site.ReadOnly)
			{
				return false;
			}
			PatternInstanceElement nodeData = GetNodeData(node);
			return nodeData != null && nodeData.CanBeReordered() && nodeData.ChildSpecification.CanModifyCollection;
		}

		private bool CanDropNode(UltraTreeNode original, UltraTreeNode destination)
		{
			if (m_Site.ReadOnly)
			{
				return false;
			}
			// Moves are limited to reordering: the source and destination must be different nodes
			// of this tree with the same parent.
			return original != null && destination != null && original != destination && original.Control == treeEditor && original.Parent == destination.Parent && CanMove(original) && BaseEditorHelper.CanMoveElementTo(GetNodeData(original), GetNodeData(destination));
		}

		private bool CanDropObject(KBObject data, UltraTreeNode destination)
		{
			if (m_Site.ReadOnly)
			{
				return false;
			}
			PatternInstanceElement nodeData = GetNodeData(destination);
			// An object can be dropped when either the destination element or its parent accepts
			// it as a child, which matches the fallback in ExecuteAddElementDropObjects.
			return GetChildTypeForObject(nodeData, data) != null || (nodeData.Parent != null && GetChildTypeForObject(nodeData.Parent, data) != null);
		}

		/// <summary>
		/// Returns the first child kind that can still take a new element and that lists the
		/// object's type descriptor among its initialization types. The comparison is by reference.
		/// It returns null when no child kind matches.
		/// </summary>
		private SpecificationChildElement GetChildTypeForObject(PatternInstanceElement parentElement, KBObject childObject)
		{
			foreach (SpecificationChildElement childrenElement in parentElement.Specification.ChildrenElements)
			{
				if (!parentElement.Children.CanAddNewElement(((SpecificationTypeMember)childrenElement).Name))
				{
					continue;
				}
				foreach (SpecificationTypeInitialization initialization in childrenElement.SpecificationType.Initialization)
				{
					if ((object)initialization.Type == childObject.TypeDescriptor)
					{
						return childrenElement;
					}
				}
			}
			return null;
		}

		private bool ExecuteCopy(CommandData commandData)
		{
			InstanceEditorClipboard.StoreElements(new PatternInstanceElementCollection(treeEditor.GetSelectedNodesData()));
			return true;
		}

		private bool QueryExecuteCopy(CommandData commandData, ref CommandStatus status)
		{
			if (treeEditor != null)
			{
				status.Enable(treeEditor.SelectedNodes.Count > 0);
			}
			return true;
		}

		private bool ExecuteCut(CommandData commandData)
		{
			// ExecuteCopy always returns true, so a cut always copies the selection to the
			// clipboard and then deletes it.
			return ExecuteCopy(commandData) && ExecuteDelete(commandData);
		}

		private bool QueryExecuteCut(CommandData commandData, ref CommandStatus status)
		{
			// Both checks run against the same status object, the delete check after the copy
			// check.
			QueryExecuteCopy(commandData, ref status);
			QueryExecuteDelete(commandData, ref status);
			return true;
		}

		/// <summary>
		/// The clipboard content is loaded relative to the selected element, and each loaded
		/// element is then pasted under it.
		/// </summary>
		private bool ExecutePaste(CommandData commandData)
		{
			PatternInstanceElement singleSelectedElement = treeEditor.SingleSelectedElement;
			if (singleSelectedElement != null)
			{
				PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
				InstanceEditorClipboard.LoadElements(singleSelectedElement, elements);
				foreach (PatternInstanceElement item in elements)
				{
					InstanceEditorClipboard.PasteElement(singleSelectedElement, item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Paste is enabled when the editor is writable, exactly one element is selected and the
		/// clipboard can load as its children. It returns false once the tree has been released.
		/// </summary>
		private bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			if (treeEditor != null)
			{
				status.Enable(!m_Site.ReadOnly && treeEditor.SingleSelectedElement != null && InstanceEditorClipboard.CanLoadAsChildrenOf(treeEditor.SingleSelectedElement));
				return true;
			}
			return false;
		}

		private bool ExecuteExpandAll(CommandData commandData)
		{
			treeEditor.ExpandAll();
			return true;
		}

		private bool ExecuteCollapseAll(CommandData commandData)
		{
			treeEditor.CollapseAll();
			return true;
		}

		/// <summary>
		/// Created on first use. Only the Find action and normal or match-case searches are
		/// allowed, hidden text is always searched, and the user cannot change the bookmark,
		/// hidden-text or in-selection options.
		/// </summary>
		private FindReplaceOptions FindOptions
		{
			get
			{
				if (m_FindOptions == null)
				{
					m_FindOptions = new FindReplaceOptions();
					m_FindOptions.AllowedActionTypes = FindReplaceActionType.Find;
					m_FindOptions.AllowedSearchTypes = FindReplaceSearchType.Normal | FindReplaceSearchType.MatchCase;
					m_FindOptions.AllowChange_MarkWithBookmarks = false;
					m_FindOptions.AllowChange_SearchHiddenText = false;
					m_FindOptions.AllowChange_SearchInSelection = false;
					m_FindOptions.MarkWithBookmarks = false;
					m_FindOptions.SearchHiddenText = true;
					m_FindOptions.SearchInSelection = false;
				}
				return m_FindOptions;
			}
		}

		private bool ExecuteFind(CommandData commandData)
		{
			// A new find starts at the single selected element, or at the root when none is
			// selected. FindNext keeps the offset left by the previous match.
			m_StartSearchOffset = treeEditor.SingleSelectedElement ?? m_Instance.PatternPart.RootElement;
			UIServices.FindReplace.ExecuteFind(PerformFind, FindOptions);
			return true;
		}

		private bool ExecuteFindNext(CommandData commandData)
		{
			UIServices.FindReplace.Find(PerformFind, FindOptions);
			return true;
		}

		private IFindReplaceResult PerformFind(IFindReplaceOptions options, FindReplaceActionType actionType)
		{
			if (actionType != FindReplaceActionType.Find)
			{
				return new FindReplaceResult(0);
			}
			// The start point is reset to the selection or the root when none is stored, when the
			// options were changed, or when the stored element no longer has a node. The Modified
			// flag is cleared so the reset happens only once per change.
			if (m_StartSearchOffset == null || options.Modified || treeEditor.LocateNodeOfElement(m_StartSearchOffset) == null)
			{
				m_StartSearchOffset = treeEditor.SingleSelectedElement ?? m_Instance.PatternPart.RootElement;
				options.Modified = false;
			}
			List<PatternInstanceElement> elementsForFind = GetElementsForFind(options, m_StartSearchOffset);
			for (int i = 0; i < elementsForFind.Count; i++)
			{
				PatternInstanceElement patternInstanceElement = elementsForFind[i];
				if (FindInElement(options, patternInstanceElement))
				{
					treeEditor.SingleSelectedElement = patternInstanceElement;
					// The next search starts just after the match, so repeating FindNext advances.
					// If the match is the last element in the list, the next search starts on the
					// match itself. With the order C, D, A, B, a match at D sets the next start to
					// A.
					m_StartSearchOffset = ((i >= elementsForFind.Count - 1) ? patternInstanceElement : elementsForFind[i + 1]);
					return new FindReplaceResult(1);
				}
			}
			// No element matched, so a zero-count result is returned with its second flag set.
			return new FindReplaceResult(0, true);
		}

		/// <summary>
		/// Builds a wrap-around order: from the start to the end of the document, then from the
		/// root up to just before the start. Starting at C in A, B, C, D gives C, D, A, B.
		/// Searching up reverses this to B, A, D, C.
		/// </summary>
		private List<PatternInstanceElement> GetElementsForFind(IFindReplaceOptions options, PatternInstanceElement startAt)
		{
			List<PatternInstanceElement> list = new List<PatternInstanceElement>();
			for (PatternInstanceElement patternInstanceElement = startAt; patternInstanceElement != null; patternInstanceElement = patternInstanceElement.GetNextElement())
			{
				list.Add(patternInstanceElement);
			}
			for (PatternInstanceElement patternInstanceElement2 = startAt.InstancePart.RootElement; patternInstanceElement2 != null && patternInstanceElement2 != startAt; patternInstanceElement2 = patternInstanceElement2.GetNextElement())
			{
				list.Add(patternInstanceElement2);
			}
			if (options.SearchUp)
			{
				list.Reverse();
			}
			return list;
		}

		/// <summary>
		/// An element matches on its own text, or on the string value of any browsable attribute.
		/// Empty attribute values are skipped.
		/// </summary>
		private bool FindInElement(IFindReplaceOptions options, PatternInstanceElement element)
		{
			if (FindReplaceHelper.MatchText(((object)element).ToString(), options))
			{
				return true;
			}
			foreach (Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor propertiesDescriptor in element.Attributes.GetPropertiesDescriptors())
			{
				if (propertiesDescriptor.IsBrowsable)
				{
					string propertyValueString = element.Attributes.GetPropertyValueString(propertiesDescriptor.Name);
					if (!string.IsNullOrEmpty(propertyValueString) && FindReplaceHelper.MatchText(propertyValueString, options))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Anything other than a single KBObject parameter returns false instead of throwing. The
		/// object is opened at its current version.
		/// </summary>
		private bool ExecuteOpenGeneratedObject(CommandData commandData)
		{
			if (((object[])commandData.Parameters).Length != 1 || !(((object[])commandData.Parameters)[0] is KBObject))
			{
				return false;
			}
			UIServices.Objects.Open((KBObject)((object[])commandData.Parameters)[0], OpenDocumentOptions.CurrentVersion);
			return true;
		}

		[Browsable(false)]
		public IPosition CurrentPosition
		{
			get
			{
				// A position requested before Initialize is reported back as it was requested.
				// Otherwise the first selected element gives the position, or null when nothing is
				// selected.
				if (m_SetCurrentPositionAfterInitialize != null)
				{
					return m_SetCurrentPositionAfterInitialize;
				}
				PatternInstanceElementCollection selectedElements = GetSelectedElements();
				if (selectedElements.Count > 0)
				{
					return new PatternElementPosition(selectedElements[0]);
				}
				return null;
			}
			set
			{
				// Before Initialize, the value is stored for later use. After Initialize, only
				// IPatternPosition values that resolve to an element in this instance change the
				// selection; any other value is ignored.
				if (m_Instance == null)
				{
					m_SetCurrentPositionAfterInitialize = value;
					return;
				}
				IPatternPosition patternPosition = value as IPatternPosition;
				if (patternPosition != null)
				{
					PatternInstanceElement element = patternPosition.GetElement(m_Instance);
					if (element != null)
					{
						treeEditor.SingleSelectedElement = element;
					}
				}
			}
		}

		/// <summary>
		/// Each selected element's attributes have their resolver cache invalidated before they go
		/// to the site. In read-only mode each one is wrapped in ReadOnlyProperties.
		/// </summary>
		private void treEditor_AfterSelect(object sender, SelectEventArgs e)
		{
			List<PatternInstanceElementAttributes> list = new List<PatternInstanceElementAttributes>();
			foreach (PatternInstanceElement selectedNodesDatum in treeEditor.GetSelectedNodesData())
			{
				ResolversCache.Instance.InvalidateCache(selectedNodesDatum.Attributes);
				list.Add(selectedNodesDatum.Attributes);
			}
			ICollection collection;
			if (m_Site.ReadOnly)
			{
				collection = list.Select((PatternInstanceElementAttributes x) => new ReadOnlyProperties<PatternInstanceElementAttributes>(x)).ToList();
			}
			else
			{
				collection = list;
			}
			m_Site.SetSelection(collection, null);
		}

		private void treEditor_KeyDown(object sender, KeyEventArgs e)
		{
			PatternInstanceElement singleSelectedElement = treeEditor.SingleSelectedElement;
			// Ctrl+Up and Ctrl+Down move the single selected element among its siblings. The
			// parent subtree is regenerated, and the key is marked handled, only when the move
			// succeeded.
			if (singleSelectedElement != null && CanMove(treeEditor.SingleSelectedNode))
			{
				if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Control && singleSelectedElement.CanBeReordered())
				{
					if (BaseEditorHelper.MoveElementUp(singleSelectedElement))
					{
						treeEditor.RegenerateSubtree(treeEditor.SingleSelectedNode.Parent, false);
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control && singleSelectedElement.CanBeReordered() && BaseEditorHelper.MoveElementDown(singleSelectedElement))
				{
					treeEditor.RegenerateSubtree(treeEditor.SingleSelectedNode.Parent, false);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Detaches and releases the tree. Rebuilding the menu with no selection removes the
		/// dynamic items and leaves the add submenus empty and hidden. Afterwards treeEditor is
		/// null, which the null checks in the query handlers rely on.
		/// </summary>
		public void Release()
		{
			if (treeEditor != null)
			{
				GC.Collect();
				treeEditor.Release();
				treeEditor.Parent = null;
				UpdateContextMenu(null);
				treeEditor = null;
			}
		}

		public ICommandTarget CommandTarget => this;

		public Control EditorControl => this;

		/// <summary>
		/// No icon is supplied for this editor.
		/// </summary>
		public Icon Icon => null;

		public string Caption => m_Caption;

		/// <summary>
		/// Sets up a fill-docked tree that accepts drops and allows extended multi-selection, and
		/// wires all the tree event handlers defined above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override @override = new Infragistics.Win.UltraWinTree.Override();
			this.treeEditor = new Jalnora.Packages.Patterns.UI.Editor.InstanceTreeView(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeEditor)).BeginInit();
			this.SuspendLayout();
			this.treeEditor.AllowDrop = true;
			this.treeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeEditor.Location = new System.Drawing.Point(0, 0);
			this.treeEditor.Name = "treEditor";
			@override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
			this.treeEditor.Override = @override;
			this.treeEditor.Size = new System.Drawing.Size(482, 240);
			this.treeEditor.TabIndex = 0;
			this.treeEditor.HideSelection = false;
			this.treeEditor.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treEditor_AfterSelect);
			this.treeEditor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treEditor_MouseClick);
			this.treeEditor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treEditor_MouseDoubleClick);
			this.treeEditor.SelectionDragStart += new System.EventHandler(this.treEditor_SelectionDragStart);
			this.treeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treEditor_MouseDown);
			this.treeEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treEditor_KeyDown);
			this.treeEditor.DragOver += new System.Windows.Forms.DragEventHandler(this.treEditor_DragOver);
			this.treeEditor.DragDrop += new System.Windows.Forms.DragEventHandler(this.treEditor_DragDrop);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeEditor);
			this.Name = "InstanceEditor";
			this.Size = new System.Drawing.Size(482, 240);
			((System.ComponentModel.ISupportInitialize)(this.treeEditor)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
