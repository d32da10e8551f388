/*
 * Edits a data view's structure part as a tree: a root item with two children, a
 * composition-attributes group holding one item per attribute and a platforms group holding one
 * item per platform. LoadFromPart builds the tree from the part, and SaveToPart rewrites the
 * part's attribute and platform lists from the tree. Commands insert attributes through a
 * selection dialog and add or remove attributes and platforms. OnBeforeInsertItem rejects inserts
 * under the wrong group. ItemKind fixes the allowed parent-child kinds, and ItemImage holds the
 * icon keys registered in DefineIcons.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Controls.Commands;
using Jalnora.Editors.Common;
using Jalnora.Architecture.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using  Jalnora.Architecture.UI.Framework.Skins;
using Jalnora.Architecture.UI.Navigation;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Expressions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Editors.TableEditor.Commands;
using Jalnora.Packages.Editors.DataView.Common.Providers;
using Jalnora.Packages.Editors.DataViewEditor.Structure.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Structure.Items;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Providers;
using DataViewResources = Jalnora.Packages.Editors.DataView.Resources;
using TableEditorCommandKeys = Jalnora.Packages.Editors.TableEditor.Commands.CommandKeys;
using CommonCommandKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys;
using TableEditorResources = Jalnora.Packages.Editors.TableEditor.Resources;

namespace Jalnora.Packages.Editors.DataViewEditor.Structure
{
	using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
	using DataView = Jalnora.Elderen.Common.Objects.DataView;

	public class DataViewStructureEditor  : StructPartEditor
	{
		/// <summary>
		/// Set in DefineItemEditors and reused by OnBeforeInsertItem to initialize new platform
		/// items, so item editors must be defined before any platform is inserted.
		/// </summary>
		private PlatformItemEditor m_PlatformItemEditor;
		/// <summary>
		/// Holds components created in InitializeComponent; disposed in Dispose.
		/// </summary>
		private IContainer components;

		public DataViewStructureEditor()
		{
			InitializeComponent();
		}

		protected override void CustomizeCellDraw(StructItem item, StructCell cell, DevExpress.Utils.AppearanceObject appearance)
		{
		}

		/// <summary>
		/// Enables editing, reordering, undo/redo and copy. Disables indenting, drag, drop and
		/// paste. Deletes must be confirmed, and Enter does not start editing.
		/// </summary>
		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.SupportEdit = true;

			settings.SupportIndent = false;

			settings.SupportReorder = true;

			settings.SupportUndoRedo = true;

			settings.SupportDrag = false;

			settings.SupportDrop = false;

			settings.SupportCopy = true;

			settings.SupportPaste = false;

			settings.ConfirmDelete = true;

			settings.EditOnEnter = false;
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			// These column names are string keys also used by DefineItemEditors and by the items'
			// CreateCell switches, so a rename must be made everywhere at once.
			columns.Add("Internal Name", Messages.InternalNameColumnDescription, true, true, 100);
			columns.Add("External Name", Messages.ExternalNameColumnDescription, false, true, 80);
			columns.Add("Description", Messages.DescriptionColumnDescription, false, true, 100);
		}

		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			// Attribute selection is enabled only while the editor is not read-only; see
			// QueryReadOnly.
			commands.AddCommand(CommonCommandKeys.IxroRen.SelectAttributes, new ExecHandler(InsertAttributes), new QueryHandler(QueryReadOnly));

			// Inserting a composition attribute is always enabled, while removing one requires a
			// selected attribute item.
			commands.AddCommand(TableEditorCommandKeys.InsertCompositionAttribute, new ExecHandler(ExecuteInsertCompositionAttribute), new QueryHandler(QueryExecuteInsertCompositionAttribute));
			commands.AddCommand(TableEditorCommandKeys.RemoveCompositionAttribute, new ExecHandler(ExecuteRemoveCompositionAttribute), new QueryHandler(QueryExecuteRemoveCompositionAttribute));
			commands.AddCommand(TableEditorCommandKeys.InsertDatastore, new ExecHandler(ExecuteInsertPlatform),
				new QueryHandler(QueryExecuteInsertPlatform));
			commands.AddCommand(TableEditorCommandKeys.RemoveDatastore, new ExecHandler(ExecuteRemovePlatform),
				new QueryHandler(QueryExecuteRemovePlatform));
		}

		protected override void DefineCommandShortcuts(Dictionary<System.Windows.Forms.Keys, CommandKey> commandShortcuts)
		{
			// Empties the shortcut dictionary passed in, so this mapping leaves the editor with no
			// keyboard shortcuts.
			commandShortcuts.Clear();
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			icons.Add(ItemImage.Root, Elderen.Common.Resources.Images.DataView);

			icons.Add(ItemImage.CompositionAttributes, Elderen.UI.Resources.Images.CompositionAttributes);
			icons.Add(ItemImage.DataViewAttribute, Elderen.UI.Resources.Images.StructureItem);
			icons.Add(ItemImage.DataViewAttributeFormula, Elderen.UI.Resources.Images.TableAttributeFormula);

			icons.Add(ItemImage.Platforms, Elderen.UI.Resources.Images.GenericPlatforms);
			icons.Add(ItemImage.Platform, Elderen.UI.Resources.Images.GenericPlatform);

			// Registers one icon per DBMS, keyed by the platform key followed by the DBMS's
			// integer value; for example, DBMS value 3 gives Platform + "3".
			foreach (PlatformValue pv in PlatformValue.PlatformValues)
			{
				icons.Add(ItemImage.Platform + ((int)pv.DBMS).ToString(), GxDataStore.GetIcon((int)pv.DBMS));
			}
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			// The Internal Name column autocompletes from attribute objects, External Name uses
			// plain autocomplete and Description is read-only.
			KBObjectOptionProvider<Attribute> os = new KBObjectOptionProvider<Attribute>();
			itemEditors.Add(ItemKind.DataViewAttribute, "Internal Name", new AutocompleteItemEditor<IKBObject>(this, os, AutocompleteItemEditor.AutocompleteParentBehavior.AfterSelectingText, (AutocompleteItemEditor.AutocompletePreviousBehavior.DontSelectText | AutocompleteItemEditor.AutocompletePreviousBehavior.DontMoveCursor)));
			itemEditors.Add(ItemKind.DataViewAttribute, "External Name", new AutocompleteItemEditor(this, AutocompleteItemEditor.AutocompleteParentBehavior.AfterSelectingText, AutocompleteItemEditor.AutocompletePreviousBehavior.DontSelectText | AutocompleteItemEditor.AutocompletePreviousBehavior.DontMoveCursor));
			itemEditors.Add(ItemKind.DataViewAttribute, "Description", new ReadOnlyTextItemEditor(this));
			m_PlatformItemEditor = new PlatformItemEditor(this);
			itemEditors.Add(ItemKind.Platform, "Internal Name", m_PlatformItemEditor);
		}

		internal DataView DataView
		{
			// Null when the part's KBObject is not a DataView.
			get { return DataViewStructure.KBObject as DataView; }
		}

		internal DataViewStructurePart DataViewStructure
		{
			get { return DocumentPart.GetData() as DataViewStructurePart; }
		}

		/// <summary>
		/// A new attribute item starts with a DataViewAttribute that has no attribute. The
		/// attribute is assigned afterwards, by InsertAttributes or through the internal-name cell.
		/// </summary>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.DataViewAttribute)
				return new DataViewAttributeItem(this, new DataViewAttribute(this.DataViewStructure, (Attribute)null));
			if (kind == ItemKind.Platform)
				return new PlatformItem(this);

			return base.CreateItem(kind);
		}

		protected override void LoadFromPart()
		{
			LoadStructure(DataViewStructure);
		}


		/// <summary>
		/// Builds the root with the composition group first and the platforms group second.
		/// RootItem.GetInsertPositionFor relies on this order and on there being exactly two
		/// children. The whole tree is inserted as one root item.
		/// </summary>
		private void LoadStructure(DataViewStructurePart structure)
		{
			StructItem root = new RootItem(this, DataView);

			StructItem compositionAttributes = new CompositionAttributesItem(this);

			foreach (DataViewAttribute attribute in structure.Attributes)
			{
				StructItem item = new DataViewAttributeItem(this, attribute);
				compositionAttributes.Items.Add(item);
			}

			PlatformsItem platforms = new PlatformsItem(this);
			foreach (DataViewStructurePlatform platform in structure.Platforms)
			{
				StructItem item = new PlatformItem(this, platform);
				platforms.Items.Add(item);
			}
			
			root.Items.Add(compositionAttributes);
			root.Items.Add(platforms);

			InsertItem(StructPosition.Root(), root);
		}

		/// <summary>
		/// Clears both lists and refills them in tree order, so reordering items in the tree
		/// changes the order saved in the part.
		/// </summary>
		protected override void SaveToPart()
		{
			DataViewStructure.Attributes.Clear();

			foreach (DataViewAttributeItem item in GetAllItems(ItemKind.DataViewAttribute))
				DataViewStructure.Attributes.Add(item.DataViewAttributeData);
			DataViewStructure.Platforms.Clear();
			foreach (PlatformItem item in GetAllItems(ItemKind.Platform))
				DataViewStructure.Platforms.Add(item.PlatformData);
		}

		/// <summary>
		/// For any clicked item, menus come from the table editor package: the member menu for
		/// attributes and platforms, and the context menu for the root and groups. Clicks on no
		/// item fall back to the base behavior.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem != null)
			{
				packageId = TableEditor.Package.My.Id;
				if (args.ClickedItem.Kind == ItemKind.DataViewAttribute || args.ClickedItem.Kind == ItemKind.Platform)
					menuId = "DataViewStructureEditorMember";
				else
					menuId = "DataViewStructureEditorContext";
				return true;
			}

			return base.GetContextMenu(args, out packageId, out menuId);
		}

		/// <summary>
		/// Cancels an attribute insert whose parent is not the composition group, and a platform
		/// insert whose parent is not the platforms group. A valid platform insert gets fresh
		/// platform data and is cancelled if the platform editor's initItem returns false. The base
		/// handler runs in every case, including after a cancel.
		/// </summary>
		protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
		{
			if (args.Item.Kind == ItemKind.DataViewAttribute)
			{
				if (args.Position.GetParent() == null || !(args.Position.GetParent() is CompositionAttributesItem))
					args.Cancel = true;
			}
			else  if (args.Item.Kind == ItemKind.Platform)
			{

				if (args.Position.GetParent() == null || !(args.Position.GetParent() is PlatformsItem))
				{
					args.Cancel = true;
				}
				else
				{
					PlatformItem platformItem = (PlatformItem)args.Item;
					platformItem.PlatformData = new DataViewStructurePlatform(this.DataView.Model);
					if (!m_PlatformItemEditor.initItem(platformItem, args.Position, "Internal Name"))
					{
						args.Cancel = true;
					}
				}
			}
			base.OnBeforeInsertItem(args);
		}

		/// <summary>
		/// Opens a multi-select dialog filtered to attributes and appends each selected Attribute
		/// as a new item at the end of the composition group. Results that are not Attributes are
		/// skipped, and an empty selection changes nothing. Always returns true.
		/// </summary>
		private bool InsertAttributes(CommandData commandData)
		{
			AttributeVariableDialogInfo dialogInfo = new AttributeVariableDialogInfo();
			dialogInfo.Object = this.DataView;
			dialogInfo.Document = Document;
			dialogInfo.DialogTitle = TableEditorResources.Messages.InsertAttribute;
			dialogInfo.DialogAction = TableEditorResources.Messages.AddCompositionAttribute;
			dialogInfo.Filter = TypedObjectKind.Attribute;
			dialogInfo.MultiSelection = true;

			IList<object> result = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(dialogInfo);
			if (result.Count > 0)
			{
				StructPosition position = StructPosition.LastChildOf(GetCompositionAttributesItem());

				// All inserts run inside one macro command, so a single undo removes the whole
				// batch.
				this.BeginUpdateAndMacroCommand(Messages.InsertObjects);
				try
				{
					foreach (object o in result)
					{
						Attribute attribute = o as Attribute;
						if (attribute != null)
						{
							// Create the item
							StructItem item = CreateItem(ItemKind.DataViewAttribute, true);

							if (item != null)
							{
								(item.Data as DataViewAttribute).Attribute = attribute;
								ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(position, item));
							}
						}
					}
				}
				finally
				{
					// Runs even if an insert throws, so the update and macro command are always
					// closed.
					this.EndUpdateAndMacroCommand();
				}
			}

			return true;
		}

		/// <summary>
		/// Enables the command when the editor is not read only.
		/// </summary>
		/// <param name="commandData"></param>
		/// <param name="status"></param>
		/// <returns>Allways true</returns>
		public bool QueryReadOnly(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(!this.ReadOnly);

			return true;
		}

		private bool ExecuteInsertCompositionAttribute(CommandData cmdData)
		{

			CompositionAttributesItem compositionItem = GetCompositionAttributesItem();
			// Appends a new attribute item at the end of the composition group.
			return this.ExecuteInsertKind(ItemKind.DataViewAttribute, StructPosition.LastChildOf(compositionItem), true);
		}

		/// <summary>
		/// Returns the root's first CompositionAttributes child, or null if there is none.
		/// </summary>
		private CompositionAttributesItem GetCompositionAttributesItem()
		{
			CompositionAttributesItem result = null;
			foreach (StructItem item in this.GetRootItem().GetItems(ItemKind.CompositionAttributes))
			{
				result = item as CompositionAttributesItem;
				break;
			}
			return result;
		}

		private static bool QueryExecuteInsertCompositionAttribute(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(true);
			return true;
		}

		private static bool QueryExecuteInsertPlatform(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(true);
			return true;
		}

		private bool ExecuteInsertPlatform(CommandData cmdData)
		{
			PlatformsItem platformsData = null;
			// Takes the root's first Platforms child; if there is none, null is passed as the
			// parent.
			foreach (StructItem item in this.GetRootItem().GetItems(ItemKind.Platforms))
			{
				platformsData = item as PlatformsItem;
				break;
			}

			return this.ExecuteInsertKind(ItemKind.Platform, StructPosition.LastChildOf(platformsData), false);
		}

		private bool QueryExecuteRemoveCompositionAttribute(CommandData commandData, ref CommandStatus status)
		{
			// Enabled only when GetSingleSelectedItem returns an attribute item.
			DataViewAttributeItem selected = this.GetSingleSelectedItem<DataViewAttributeItem>();
			status.Enable(selected != null);
			return true;
		}

		private bool ExecuteRemoveCompositionAttribute(CommandData commandData)
		{
			DataViewAttributeItem selected = this.GetSingleSelectedItem<DataViewAttributeItem>();
			// Returns false without deleting when no attribute item is selected.
			return selected != null && ExecuteDeleteItem(selected);
		}

		private bool QueryExecuteRemovePlatform(CommandData cmdData, ref CommandStatus status)
		{
			PlatformItem selected = this.GetSingleSelectedItem<PlatformItem>();
			status.Enable(selected != null);
			return true;
		}

		private bool ExecuteRemovePlatform(CommandData cmdData)
		{
			// Returns false without deleting when no platform item is selected.
			PlatformItem selected = this.GetSingleSelectedItem<PlatformItem>();
			return selected != null && ExecuteDeleteItem(selected);
		}

		protected override bool CanIndent(StructItem item)
		{
			return false; // We don't support indent so more intuitive (user shouldn't be surprised)
		}

		protected override bool CanUnindent(StructItem item)
		{
			return false; // We don't support indent so more intuitive (user shouldn't be surprised)
		}

		protected override void Dispose(bool disposing)
		{
			// The component container is released only on explicit disposal.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}

	/// <summary>
	/// Icon keys used by DefineIcons and the items' GetImageKey. The root key is "Structure"
	/// followed by the root kind's id, and the formula key is the attribute key followed by
	/// "Formula".
	/// </summary>
	internal static class ItemImage
	{
		public static readonly string Root = "Structure" + ItemKind.Root.Id;
		public static readonly string CompositionAttributes = ItemKind.CompositionAttributes.Id;
		public static readonly string DataViewAttribute = ItemKind.DataViewAttribute.Id;
		public static readonly string DataViewAttributeFormula = ItemImage.DataViewAttribute + "Formula";
		public readonly static string Platforms = Editors.DataViewEditor.Common.ItemImage.Platforms;
		public readonly static string Platform = Editors.DataViewEditor.Common.ItemImage.Platform;
	}

	/// <summary>
	/// Item kinds and their allowed children. Root may hold CompositionAttributes and Platforms,
	/// and CompositionAttributes may hold DataViewAttribute. Platforms and Platform are the shared
	/// kinds from the DataViewEditor.Common namespace.
	/// </summary>
	internal static class ItemKind
	{
		private static readonly StructItemKind m_root = new StructItemKind("Root");
		private static readonly StructItemKind m_compositionAttributes = new StructItemKind("CompositionAttributes");
		private static readonly StructItemKind m_dataViewAttribute = new StructItemKind("DataViewAttribute");

		static ItemKind()
		{
			m_root.Children.Add(m_compositionAttributes);
			// Platforms is added through the property because that kind is defined in the shared
			// namespace, not in a field here.
			m_root.Children.Add(ItemKind.Platforms);

			m_compositionAttributes.Children.Add(m_dataViewAttribute);

		}

		public static StructItemKind Root
		{
			get { return m_root; }
		}

		public static StructItemKind CompositionAttributes
		{
			get { return m_compositionAttributes; }
		}

		public static StructItemKind DataViewAttribute
		{
			get { return m_dataViewAttribute; }
		}

		public static StructItemKind Platforms
		{
			get { return Editors.DataViewEditor.Common.ItemKind.Platforms; }
		}

		public static StructItemKind Platform
		{
			get { return Editors.DataViewEditor.Common.ItemKind.Platform; }
		}
	}
}
