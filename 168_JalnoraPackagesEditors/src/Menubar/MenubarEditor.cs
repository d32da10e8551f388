/*
 * Tree editor for a menu bar object. LoadFromPart turns the part's Mainbar and Toolbar option
 * lists into a root node with two section nodes, and main bar options nest their commands.
 * SaveToPart walks that tree back, clearing and refilling both lists and each main bar option's
 * Commands. Drag-and-drop and copy/paste carry cloned options, and both end in
 * InsertMenuBarOptions, which groups the inserts into one macro command. Main bar nodes hold event
 * subscriptions on their options, so deleted nodes are disposed. ReloadItems rebuilds a node's
 * children when its separator flag changes.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Define;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Packages.Editors.Groups;
using Jalnora.Packages.Editors.Items;
using Jalnora.Packages.Editors.Menubar.Items;
using Jalnora.Elderen.UI.Resources;
using Commands = Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Packages.Editors.Menubar
{
	public class MenubarEditor : StructPartEditor
	{
		protected override void DefineColumns(Common.Controls.Editors.StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			// ID, Enable and Separator must have a value; Caption may be left empty.
			columns.Add("ID", Jalnora.Elderen.UI.Resources.Messages.MMId, true, true, 100).IsValueRequired = true;
			columns.Add("Caption", Jalnora.Elderen.UI.Resources.Messages.MMCaption, true, true, 100);
			columns.Add("Enable", Jalnora.Elderen.UI.Resources.Messages.MMEnable, false, true, 60).IsValueRequired = true;
			columns.Add("Separator", Jalnora.Elderen.UI.Resources.Messages.MMSeparator, false, true, 60).IsValueRequired = true;
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			KBObjectDescriptor generator = KBObjectDescriptor.Get(ObjClass.Menubar);
			// The root icon comes from the object descriptor and is skipped when no descriptor is
			// registered.
			if (generator != null)
				icons.Add(ItemImage.Root, generator.Icon);

			icons.Add(ItemImage.Mainbar, Jalnora.Elderen.UI.Resources.Images.Mainbar);
			icons.Add(ItemImage.Toolbar, Jalnora.Elderen.UI.Resources.Images.Toolbar);
			icons.Add(ItemImage.MainbarOption, Jalnora.Elderen.UI.Resources.Images.MainbarOption);
			// Toolbar options reuse the Toolbar section image.
			icons.Add(ItemImage.ToolbarOption, Jalnora.Elderen.UI.Resources.Images.Toolbar);
			icons.Add(ItemImage.Separator, Jalnora.Elderen.UI.Resources.Images.Separator);
		}

		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			// The insert commands reuse the transaction editor's command keys, bound here to
			// option insertion.
			commands.AddCommand(Commands.CommandKeys.TransactionEditor.InsertAttribute, new ExecHandler(ExecuteInsertMember), new QueryHandler(QueryExecuteInsertMember));
			commands.AddCommand(Commands.CommandKeys.TransactionEditor.InsertSiblingLevel, new ExecHandler(ExecuteInsertSiblingLevel), new QueryHandler(QueryExecuteInsertSiblingLevel));
		}

		#region GetData y Save

		internal Genexus.Common.Objects.Menubar Menubar
		{
		    // Null when the part's object is not of the menu bar type.
		    get { return Structure.KBObject as Genexus.Common.Objects.Menubar; }
		}

		internal MenubarPart Structure
		{
			// Evaluated on each access from the document part's viewed data; null when that data
			// is not a MenubarPart.
			get { return ((IViewed)DocumentPart).GetData() as MenubarPart; }
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			// New nodes wrap a fresh option bound to this editor's Menubar; other kinds go to the
			// base class.
			if (kind == ItemKind.MainbarOption)
				return new MainbarOptionItem(this);
			if (kind == ItemKind.ToolbarOption)
				return new ToolbarOptionItem(this);
			return base.CreateItem(kind);
		}

        protected override bool InitializeItemData(StructItem item)
		{
			MainbarOptionItem optionItem = item as MainbarOptionItem;
			if (optionItem != null)
			{
				// Main bar nodes get their command subtree before base initialisation runs.
				foreach (StructItem subItem in optionItem.CreateChildItems())
				{
                    optionItem.Items.Add(subItem);
				}
			}

			return base.InitializeItemData(item);
		}

		protected override void LoadFromPart()
		{
			// Builds root, then the Mainbar and Toolbar sections, then the options, and inserts
			// the finished tree once at the root position.
			VirtualItem<MenubarEditor> rootItem = new MenubarRootItem(this);
			VirtualItem<MenubarEditor> mainbarItem = new VirtualItem<MenubarEditor>(this, ItemKind.Mainbar.Id, "Mainbar", ItemKind.Mainbar.Children);
			VirtualItem<MenubarEditor> toolbarItem = new VirtualItem<MenubarEditor>(this, ItemKind.Toolbar.Id, "Toolbar", ItemKind.Toolbar.Children);

			foreach (MenuBarOption mainbarOption in Structure.Mainbar)
			{
                MainbarOptionItem optionItem = new MainbarOptionItem(this, mainbarOption);
				// Main bar options bring their nested commands; the toolbar options below are
				// added without children.
				foreach (StructItem commandItem in optionItem.CreateChildItems())
				{
				    optionItem.Items.Add(commandItem);
				}
				mainbarItem.Items.Add(optionItem);
			}
			rootItem.Items.Add(mainbarItem);

			foreach (MenuBarOption toolbarOption in Structure.Toolbar)
			{
                ToolbarOptionItem optionItem = new ToolbarOptionItem(this, toolbarOption);
                toolbarItem.Items.Add(optionItem);
			}
			rootItem.Items.Add(toolbarItem);
		
			base.InsertItem(StructPosition.Root(), rootItem);
		}

		protected override void SaveToPart()
		{
			BaseCollection<MenuBarOption> barOptions = Structure.Mainbar;
			// Both lists are cleared and rebuilt from the tree, so options removed in the editor
			// disappear from the part.
			barOptions.Clear();

			StructItem rootItem = GetRootItem();
			foreach (StructItem optionItem in rootItem.GetItems(ItemKind.Mainbar))
			{
				barOptions.AddRange(GetOptionsToSave(optionItem, ItemKind.MainbarOption));
				// Only the first Mainbar section under the root is read.
				break;
			}

			barOptions = Structure.Toolbar;
			barOptions.Clear();

			foreach (StructItem optionItem in rootItem.GetItems(ItemKind.Toolbar))
			{
				barOptions.AddRange(GetOptionsToSave(optionItem, ItemKind.ToolbarOption));
				break;
			}
		}

        private IEnumerable<MenuBarOption> GetOptionsToSave(StructItem lookIn, StructItemKind lookForKind)
        {
            // Lazy iterator: when the caller enumerates, each option's Commands is cleared and
            // refilled from its child nodes, recursing for main bar options. Example: A with child
            // B, and B with child C, gives A.Commands=[B] and B.Commands=[C].
            foreach (BaseMenubarOptionItem item in lookIn.GetItems(lookForKind))
            {
                MenuBarOption option = item.MenuBarOption;
                option.Commands.Clear();
                if (lookForKind == ItemKind.MainbarOption)
                    option.Commands.AddRange(this.GetOptionsToSave(item, lookForKind));
                yield return option;
            }
        }
		#endregion
		#region Menu

		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem != null)
			{
				// All three context menus come from this package; the clicked node chooses the
				// root, option or section menu.
				packageId = typeof(MainPackage).GUID;

				if (args.ClickedItem.IsRoot())
					menuId = "MenubarContextRoot";
				else if (args.ClickedItem.Kind == ItemKind.MainbarOption || args.ClickedItem.Kind == ItemKind.ToolbarOption)
					menuId = "MenubarContextItem";
				else
					menuId = "MenubarContextContainer";

				return true;
			}
			// With no clicked node, the base class decides.
			return base.GetContextMenu(args, out packageId, out menuId);
		}

		#endregion

		#region Handlers

		private bool ExecuteInsertMember(CommandData commandData)
		{
			// With nothing selected, insertion starts from the root, whose default kind is
			// MainbarOption.
			StructItem item = CurrentItem ?? GetRootItem();

			if (item == null)
				return false;

			return ExecuteInsertKind(item.GetDefaultInsertKind());
		}

		private bool QueryExecuteInsertMember(CommandData commandData, ref CommandStatus status)
		{
			// Enabled when either option kind passes CanExecuteInsertKind.
			bool enabled = CanExecuteInsertKind(ItemKind.MainbarOption) || CanExecuteInsertKind(ItemKind.ToolbarOption);
			status.Enable(enabled);
		    status.Text = Jalnora.Elderen.UI.Resources.Messages.MMInsertMember;
			return true;
		}

		private bool ExecuteInsertSiblingLevel(CommandData commandData)
		{
			if (CurrentItem != null && CurrentItem.Parent != null)
			{
				// Kind and position come from the parent, not the current item, so the insert
				// targets the parent's level.
				StructItemKind insertKind = CurrentItem.Parent.GetDefaultInsertKind();
				return ExecuteInsertKind(insertKind, CurrentItem.Parent.GetInsertPositionFor(insertKind), true);
			}
			return false;
		}

		private bool QueryExecuteInsertSiblingLevel(CommandData commandData, ref CommandStatus status)
		{
            status.Text = Jalnora.Elderen.UI.Resources.Messages.MMInsertSiblingMember;

			// Needs exactly one selected option node that has a parent and whose own default kind
			// is insertable.
			bool enabled = GetSelectedItems().Count == 1 && CurrentItem != null && CurrentItem.Parent != null &&
								(CurrentItem.Kind == ItemKind.MainbarOption || CurrentItem.Kind == ItemKind.ToolbarOption) &&
								CanExecuteInsertKind(CurrentItem.GetDefaultInsertKind());
			status.Enable(enabled);

			return true;
		}

		#endregion

		#region Drag & Drop

		protected override void DragItems(System.Windows.Forms.IDataObject dataObject, List<StructItem> list)
		{
			base.DragItems(dataObject, list);

			List<MenuBarOption> dataList = new List<MenuBarOption>();
			// Only option nodes are cloned into the drag data; section and root nodes add nothing
			// here.
			foreach (BaseMenubarOptionItem item in list.FindAll(delegate(StructItem item) { return item.Kind == ItemKind.MainbarOption || item.Kind == ItemKind.ToolbarOption; }))
			{
				dataList.Add(item.MenuBarOption.Clone() as MenuBarOption);
			}

			// Several options are stored as a list and a single one as an object; with none, no
			// option data is added.
			if (dataList.Count > 1)
				UIServices.DragAndDrop.AddData<MenuBarOption>(dataObject, dataList);
			else if (dataList.Count == 1)
				UIServices.DragAndDrop.AddData<MenuBarOption>(dataObject, dataList[0]);
		}

		protected override StructItemKind GetDraggedDataKind(System.Windows.Forms.IDataObject data)
		{
			if (UIServices.DragAndDrop.HasData<MenuBarOption>(data))
			{
				// Se asume que todos los objetos son del mismo tipo, sino habria que mirar item por item
				foreach (MenuBarOption menubarOption in UIServices.DragAndDrop.GetData<MenuBarOption>(data))
				{
					// The first option with a MainBar or ToolBar kind decides the kind for the
					// whole drag; other kinds fall through to the next option.
					switch (menubarOption.Kind)
					{
						case MBROPTION.Kind_Enum.MainBar:
							return ItemKind.MainbarOption;
						case MBROPTION.Kind_Enum.ToolBar:
							return ItemKind.ToolbarOption;
					}
				}
			}
			return base.GetDraggedDataKind(data);
		}

		protected override bool DropData(StructItem dropOver, System.Windows.Forms.IDataObject data)
		{
			// The base handler gets the first chance at the drop.
			if (base.DropData(dropOver, data))
				return true;

			if (!ReadOnly && dropOver != null && UIServices.DragAndDrop.HasData<MenuBarOption>(data))
			{
				foreach (MenuBarOption menubarOptions in UIServices.DragAndDrop.GetData<MenuBarOption>(data))
				{
					StructItemKind defaultKind = null;

					switch (menubarOptions.Kind)
					{
						case MBROPTION.Kind_Enum.MainBar:
							defaultKind = ItemKind.MainbarOption;
							break;
						case MBROPTION.Kind_Enum.ToolBar:
							defaultKind = ItemKind.ToolbarOption;
							break;
						default:
							continue;
					}

					// The first option whose kind the target accepts triggers insertion of all
					// dragged options as one macro.
					if (dropOver.Kind.Children.Contains(defaultKind))
					{
						InsertMenuBarOptions(dropOver, UIServices.DragAndDrop.GetData<MenuBarOption>(data), defaultKind, "Drop MenuBarOptions");
                        return true;
					}
				}
			}

			return false;
		}

		private void InsertMenuBarOptions(StructItem dropOver, IEnumerable<MenuBarOption> menubarOptions, StructItemKind kind, string macroName)
		{
			BeginUpdateAndMacroCommand(macroName);
			try
			{
				// With a null target (paste with no accepting selection), the first section node
				// matching the kind is used.
				if (dropOver == null)
				{
					StructItemKind sectionKind = null;
					if (kind == ItemKind.MainbarOption)
						sectionKind = ItemKind.Mainbar;
					else if (kind == ItemKind.ToolbarOption)
						sectionKind = ItemKind.Toolbar;

					foreach (StructItem rootItem in GetRootItem().GetItems(sectionKind))
					{
						dropOver = rootItem;
						break;
					}
				}

				foreach (MenuBarOption menubarOption in menubarOptions)
				{
					// Rebinds each option to this editor's menu bar before wrapping it in a node.
					menubarOption.Menubar = Menubar;

					switch (menubarOption.Kind)
					{
						case MBROPTION.Kind_Enum.MainBar:
							// The position is asked per option for its own kind, and each insert
							// runs through ExecuteCommand inside the macro opened above.
							ExecuteCommand(new CmdInsertItem(dropOver.GetInsertPositionFor(ItemKind.MainbarOption), new MainbarOptionItem(this, menubarOption)));
							break;
						case MBROPTION.Kind_Enum.ToolBar:
							ExecuteCommand(new CmdInsertItem(dropOver.GetInsertPositionFor(ItemKind.ToolbarOption), new ToolbarOptionItem(this, menubarOption)));
							break;
					}
				}
			}
			finally
			{
				// Closing the update and macro in finally keeps the editor from staying in update
				// mode if an insert throws.
				EndUpdateAndMacroCommand();
			}
		}

		#endregion
		#region Copy/Paste

		protected override bool ExecuteCopy(CommandData commandData)
		{
			// The base copy runs first; its result is kept unless option data is added below.
			bool copyDone = base.ExecuteCopy(commandData);
			// RemoveDescendants filters the selection so that only the top-most selected nodes are
			// cloned.
			List<StructItem> items = RemoveDescendants(GetSelectedItems());
			if (items.Count > 0)
			{
				List<MenuBarOption> data = new List<MenuBarOption>(items.Count);
                foreach (StructItem child in items)
                {
                    BaseMenubarOptionItem item = child as BaseMenubarOptionItem;
                    if (item != null)
                        data.Add(item.MenuBarOption.Clone() as MenuBarOption);
                }

                if (data.Count > 0)
				{
					UIServices.Clipboard.AddData<MenuBarOption>(data);
					copyDone = true;
				}
			}

			return copyDone;
		}

		protected override bool ExecutePaste(CommandData commandData)
		{
			if (UIServices.Clipboard.HasData<MenuBarOption>())
			{
				StructItemKind mainItemKind = null;
				// The first recognised kind is remembered as the fallback, and each option's kind
				// is checked against every selected node.
				foreach (MenuBarOption menubarOptions in UIServices.Clipboard.GetData<MenuBarOption>())
				{
					StructItemKind currentKind = null;
					switch (menubarOptions.Kind)
					{
						case MBROPTION.Kind_Enum.MainBar:
							currentKind = ItemKind.MainbarOption;
							break;
						case MBROPTION.Kind_Enum.ToolBar:
							currentKind = ItemKind.ToolbarOption;
							break;
						default:
							continue;
					}

					if (mainItemKind == null)
						mainItemKind = currentKind;

					foreach (StructItem item in GetSelectedItems())
					{
						if (item.Kind.Children.Contains(currentKind))
						{
							// The first selected node that accepts the kind receives the whole
							// clipboard content.
							InsertMenuBarOptions(item, UIServices.Clipboard.GetData<MenuBarOption>(), currentKind, "Paste MenuBarOptions");
                            return true;
						}
					}
				}
				if (mainItemKind != null)
				{
					// When no selected node accepts any option, the paste goes into the first
					// section of the first option's kind.
					InsertMenuBarOptions(null, UIServices.Clipboard.GetData<MenuBarOption>(), mainItemKind, "Paste MenuBarOptions");
					return true;
				}
			}
			return base.ExecutePaste(commandData);
		}

		protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			// While editing, returns false without setting the status.
			if (IsEditing())
				return false;

			status.Enable(!ReadOnly && Settings.SupportPaste && UIServices.Clipboard.HasData<MenuBarOption>());
			return true;
		}

		#endregion
		#region Events

		protected override void OnAfterDeleteItem(StructItemEventArgs args)
		{
			base.OnAfterDeleteItem(args);

			// Disposing a deleted main bar node detaches its option listener and those of its
			// children.
			IDisposable disposable = args.Item as IDisposable;
			if (disposable != null)
				disposable.Dispose();
		}

		#endregion

		internal void ReloadItems(MainbarOptionItem item)
		{
			BeginUpdate();
			try
			{
				if (item.Items.Count > 0)
				{
					// Iterates over a copy, since deleting changes item.Items.
					foreach (StructItem childItem in new List<StructItem>(item.Items))
					{
						this.DeleteItem(childItem);
					}
				}

				// Fresh children are built from the option's current data; for a separator none
				// are added.
				foreach (StructItem childItem in item.CreateChildItems())
				{
					this.InsertItem(StructPosition.LastChildOf(item), childItem);
				}
			}
			catch (Exception e)
			{
				// Failures are logged and swallowed, and EndUpdate still runs.
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
			}
			finally
			{
				EndUpdate();
			}
		}
	}
}
