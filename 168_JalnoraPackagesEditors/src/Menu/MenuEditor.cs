/*
 * Grid editor for a menu part. Loading places the part's options under a virtual root row and
 * expands options that reference other menus into nested rows; saving writes back only the root's
 * direct children. New options come from object selection, autocomplete in the Name column, drag
 * and drop, and paste. Each of these paths appends MenuOptionItem rows as last children of the
 * root through insert commands. Deleted rows are disposed so that their event subscriptions are
 * released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Items;
using Jalnora.Editors.Common;
using menus = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Udm.Framework;
using Genexus = Jalnora.Elderen;

// ReSharper disable once CheckNamespace
namespace Jalnora.Packages.Editors.Menu
{
	public class MenuEditor : StructPartEditor
	{
		/// <summary>
		/// Object types an option may reference; a new array is built on each access. These types
		/// drive icons, autocomplete, object selection and the drop and paste checks. Including the
		/// MissingKBObject GUID gives options without a resolvable object an icon.
		/// </summary>
		internal static Guid[] AllowedOptionTypes
		{
			get
			{
				return new[]
				{
					ObjClass.Menu,
					ObjClass.Transaction,
					ObjClass.Procedure,
					ObjClass.Report,
					ObjClass.WorkPanel,
					typeof(MissingKBObject).GUID
				};
			}
		}

		#region Editor structure

		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.EditOnEnter = true;
			settings.SupportIndent = false;
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			// The Name column is shown through MenuOptionNameCell and edited by the autocomplete
			// editor that DefineItemEditors registers.
			StructColumn nameColumn = columns.Add("Name", menus.MMName, true, true, 100);
			nameColumn.IsValueRequired = true;
			columns.Add("idMenuOptionDescription", menus.MMDescription, false, true, 100);
			columns.Add("idMenuOptionCallType", menus.MMCallType, false, true, 60);
			nameColumn.IsValueRequired = true;
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			// Icon keys are the type GUID strings that MenuOptionItem.GetImageKey returns. Types
			// without a descriptor get no icon, and the Menu icon is reused for the root row.
			foreach (Guid optionType in AllowedOptionTypes)
			{
				KBObjectDescriptor d = KBObjectDescriptor.Get(optionType);
				if (d != null)
				{
					icons.Add(optionType.ToString(), d.Icon);
					if (optionType == ObjClass.Menu)
					{
						icons.Add(ItemImage.Root, d.Icon);
					}
				}
			}
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			// Typing in an option's Name cell offers only objects of the allowed types.
			itemEditors.Add(
				ItemKind.Option,
				"Name",
				new AutocompleteItemEditor<IKBObject>(
					this,
					new KBObjectsOptionProvider(AllowedOptionTypes),
					AutocompleteItemEditor.AutocompleteParentBehavior.None,
					AutocompleteItemEditor.AutocompletePreviousBehavior.OptionAsDefault)
				);
		}

		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			commands.AddCommand(CommandKeys.IxroRen.SelectObjects, ExecuteSelectObjects);
			commands.AddCommand(CommandKeys.Core.References, ExecuteReferences, QueryExecuteReferences);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Both properties are read fresh on each access: the part data comes from DocumentPart,
		/// and the menu is the object that owns that part.
		/// </summary>
		internal Genexus.Common.Objects.Menu Menu => Structure.KBObject as Genexus.Common.Objects.Menu;

		internal MenuPart Structure => DocumentPart.GetData() as MenuPart;

		#endregion

		#region Load & Save

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Option)
			{
				return new Items.MenuOptionItem(this);
			}

			return base.CreateItem(kind);
		}

		/// <summary>
		/// Numbers a new option one past the last top-level option's code, so a last code of 4
		/// gives 5. If the root is empty or its last child is not an option, the base
		/// initialization applies instead.
		/// </summary>
		protected override bool InitializeItemData(StructItem item)
		{
			Items.MenuOptionItem option = item as Items.MenuOptionItem;
			if (option != null)
			{
				StructItem root = GetRootItem();
				Items.MenuOptionItem lastSibling = root.Items.Count > 0 ? root.Items[root.Items.Count - 1] as Items.MenuOptionItem : null;
				if (lastSibling != null)
				{
					option.MenuOption.SilentSetPropertyValue("idMenuOptionCode", lastSibling.MenuOption.OptionCode + 1);
					return true;
				}
			}
			return base.InitializeItemData(item);
		}
		/// <summary>
		/// The whole tree is built, with the root row passed as parent for the cycle check, and
		/// then inserted in a single call.
		/// </summary>
		protected override void LoadFromPart()
		{
			VirtualItem<MenuEditor> rootItem = new VirtualItem<MenuEditor>(this, ItemKind.Root.Id, "Menu", ItemKind.Option, Menu);
			foreach (MenuOption option in Structure.Options)
			{
				Items.MenuOptionItem optionItem = new Items.MenuOptionItem(this, option);

				rootItem.Items.Add(optionItem);
				foreach (StructItem childItem in optionItem.CreateChildItems(rootItem))
				{
					optionItem.Items.Add(childItem);
				}
			}
			InsertItem(StructPosition.Root(), rootItem);
		}

		/// <summary>
		/// Only direct children of the root are written back. Expanded rows belong to referenced
		/// menus and never reach this part.
		/// </summary>
		protected override void SaveToPart()
		{
			Structure.Options.Clear();

			foreach (Items.MenuOptionItem item in GetRootItem().Items)
			{
				Structure.Options.Add(item.MenuOption);
			}
		}

		#endregion

		#region Options

		/// <summary>
		/// Lets the user pick objects and appends each one as a top-level option. lastChild moves
		/// forward after each successful insert, so codes keep growing: with a last code of 3,
		/// three picked objects get 4, 5 and 6. A failed insert disposes the unused row to drop its
		/// subscription, and the last inserted option is selected at the end.
		/// </summary>
		private bool ExecuteSelectObjects(CommandData commandData)
		{
			SelectObjectOptions options = SelectObjectOptions.Default;
			options.OptionsNameIdentifier = "MenuEditor";
			foreach (Guid optionType in AllowedOptionTypes)
			{
				options.ObjectTypes.Add(KBObjectDescriptor.Get(optionType));
			}

			StructItem root = GetRootItem();
			Items.MenuOptionItem lastChild = root.Items.Count > 0 ? root.Items[root.Items.Count - 1] as Items.MenuOptionItem : null;

			bool anyInserted = false;
			bool changed = ExecuteInsertObjects(options, (KBObject obj) =>
				{
					MenuOption newItem = new MenuOption(Menu);
					newItem.ElderenObject = new KBObjectReference(obj);
					if (lastChild != null)
					{
						newItem.OptionCode = lastChild.MenuOption.OptionCode + 1;
					}

					Items.MenuOptionItem option = new Items.MenuOptionItem(this, newItem);

					// Children are built with the root as parent, matching where the option is
					// inserted.
					foreach (StructItem childItem in option.CreateChildItems(root))
					{
						option.Items.Add(childItem);
					}

					// ReSharper disable once AccessToModifiedClosure
					if (ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(root), option)))
					{
						lastChild = option;
						anyInserted = true;
					}
					else
					{
						option.Dispose();
					}
				}
			);

			if (anyInserted && lastChild != null)
			{
				SelectItem(lastChild);
			}

			return changed;
		}

		/// <summary>
		/// Only editable, top-level rows may move. The target is redirected to the new parent's
		/// insert position, which for an option means after its top-level ancestor.
		/// </summary>
		protected override bool CanReparentTo(StructItem item, StructItem newParent, ref StructPosition newPosition)
		{
			if (newParent != null && item.CanEdit())
			{
				newPosition = newParent.GetInsertPositionFor(item.Kind);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Clones of the dragged options travel with the drag, so the drop side works on copies. A
		/// single option is stored on its own, and several are stored as a list.
		/// </summary>
		protected override void DragItems(IDataObject dataObject, List<StructItem> list)
		{
			base.DragItems(dataObject, list);

			List<MenuOption> options = new List<MenuOption>();
			foreach (Items.MenuOptionItem option in list.FindAll(item => item.Kind == ItemKind.Option))
			{
				options.Add(option.MenuOption.Clone() as MenuOption);
			}

			if (options.Count > 1)
			{
				UIServices.DragAndDrop.AddData(dataObject, options);
			}
			else if (options.Count == 1)
			{
				UIServices.DragAndDrop.AddData(dataObject, options[0]);
			}
		}

		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			if (UIServices.DragAndDrop.HasData<MenuOption>(data))
			{
				return ItemKind.Option;
			}

			if (UIServices.DragAndDrop.HasObjects(data, AllowedOptionTypes))
			{
				return ItemKind.Option;
			}

			return base.GetDraggedDataKind(data);
		}

		/// <summary>
		/// The base handler runs first. If it declines and the editor is writable, dropped options
		/// or allowed objects are appended under the root.
		/// </summary>
		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			if (base.DropData(dropOver, data))
			{
				return true;
			}

			if (!ReadOnly)
			{
				if (UIServices.DragAndDrop.HasData<MenuOption>(data))
				{
					InsertObjects(UIServices.DragAndDrop.GetData<MenuOption>(data), "Drop options");
					return true;
				}

				if (UIServices.DragAndDrop.HasObjects(data, AllowedOptionTypes))
				{
					InsertObjects(UIServices.DragAndDrop.GetObjects(data), "Drop objects");
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Accepts a mix of MenuOptions and KBObjects. An option is attached to this menu; an
		/// object becomes a new option only if its type is allowed; anything else is skipped. All
		/// inserts run inside one update and macro command, which the finally block ends even if an
		/// insert throws. Option codes are not recomputed here.
		/// </summary>
		private void InsertObjects(IEnumerable objects, string macroName)
		{
			BeginUpdateAndMacroCommand(macroName);
			try
			{
				foreach (object objectOrOption in objects)
				{
					MenuOption newOption = objectOrOption as MenuOption;
					if (newOption == null)
					{
						KBObject obj = objectOrOption as KBObject;
						if (obj != null)
						{
							foreach (Guid optionType in AllowedOptionTypes)
							{
								if (obj.Type == optionType)
								{
									newOption = new MenuOption(Menu);
									newOption.ElderenObject = new KBObjectReference(obj);
									break;
								}
							}
						}
					}
					else
					{
						newOption.Menu = Menu;
					}
					if (newOption != null)
					{
						ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(GetRootItem()), new Items.MenuOptionItem(this, newOption)));
					}
				}
			}
			finally
			{
				EndUpdateAndMacroCommand();
			}
		}

		protected override bool ExecuteCopy(CommandData commandData)
		{
			bool handled = base.ExecuteCopy(commandData);

			// Puts clones of the selected options on the clipboard, one on its own or several as a
			// list. The copy counts as handled even when the base copy did not handle it.
			List<StructItem> items = RemoveDescendants(GetSelectedItems(ItemKind.Option));
			if (items.Count > 0)
			{
				if (items.Count == 1)
				{
					MenuOption option = ((Items.MenuOptionItem)items[0]).MenuOption.Clone() as MenuOption;
					UIServices.Clipboard.AddData(option);
				}
				else
				{
					List<MenuOption> options = new List<MenuOption>(items.Count);
					foreach (Items.MenuOptionItem item in items)
					{
						options.Add(item.MenuOption.Clone() as MenuOption);
					}
					UIServices.Clipboard.AddData(options);
				}
				handled = true;
			}

			return handled;
		}

		protected override bool ExecutePaste(CommandData commandData)
		{
			if (UIServices.Clipboard.HasData<MenuOption>())
			{
				InsertObjects(UIServices.Clipboard.GetData<MenuOption>(), "Paste options");
				return true;
			}

			if (UIServices.Clipboard.HasObjects(AllowedOptionTypes))
			{
				InsertObjects(UIServices.Clipboard.GetObjects(), "Paste objects");
				return true;
			}

			return base.ExecutePaste(commandData);
		}

		protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			// While a cell is being edited, the query reports not handled instead of setting a
			// status.
			if (IsEditing())
			{
				return false;
			}

			status.Enable(!ReadOnly && Settings.SupportPaste && (UIServices.Clipboard.HasData<MenuOption>() || UIServices.Clipboard.HasObjects(AllowedOptionTypes)));
			return true;
		}

		// ReSharper disable once InconsistentNaming
		private bool QueryExecuteReferences(CommandData commandData, ref CommandStatus status)
		{
			// References is enabled only when exactly one option row is selected and that option
			// references an object.
			Items.MenuOptionItem item = GetSingleSelectedItem<Items.MenuOptionItem>();
			if (item != null)
			{
				status.Enable(item.MenuOption.ElderenObject != null);
				return true;
			}
			return false;
		}

		// ReSharper disable once InconsistentNaming
		private bool ExecuteReferences(CommandData commandData)
		{
			Items.MenuOptionItem item = GetSingleSelectedItem<Items.MenuOptionItem>();
			if (item != null && item.MenuOption.ElderenObject != null)
			{
				// The reference is resolved in the edited menu's model. If it cannot be resolved,
				// the command stays unhandled.
				KBObject obj = item.MenuOption.ElderenObject.GetKBObject(Menu.Model);
				if (obj != null)
				{
					UIServices.CallBrowser.ShowObjectReferences(obj);
					return true;
				}
			}
			return false;
        }
        #endregion

        #region Events

        protected override void OnAfterDeleteItem(StructItemEventArgs args)
        {
            base.OnAfterDeleteItem(args);

			// Since we don't clear the edited structure but we can delete any item from it we need to dispose the option, otherwise the reference count will accumulate and we'll make a memory leak.
			IDisposable disposable = args.Item as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		#endregion

		/// <summary>
		/// Rebuilds the expanded children of one option after its referenced object changes. The
		/// old children are deleted, then new ones are created from the referenced menu and
		/// inserted as last children. Errors are logged instead of thrown, and EndUpdate always
		/// runs.
		/// </summary>
		internal void ReloadItems(Items.MenuOptionItem item)
		{
			BeginUpdate();
			try
			{
				// Remove the children
				if (item.Items.Count > 0)
				{
					// The loop iterates over a copy because deleting a child changes item.Items.
					foreach (StructItem child in new List<StructItem>(item.Items))
					{
						DeleteItem(child);
					}
				}

				// The option's own parent is passed so that the cycle check starts from this row's
				// real ancestors.
				StructItem parentItem = item.Parent;
				// Insert the children created from the menu of the object.
				foreach (StructItem childItem in item.CreateChildItems(parentItem))
				{
					InsertItem(StructPosition.LastChildOf(item), childItem);
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
			finally
			{
				EndUpdate();
			}
		}
	}
}
