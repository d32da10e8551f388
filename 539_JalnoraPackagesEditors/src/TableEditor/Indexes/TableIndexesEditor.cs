/*
 * Tree editor for a table's indexes part: it loads the part into a root item holding index items,
 * each holding its member items, then writes the tree back into the part on save. System-sourced
 * indexes are protected: deleting them, adding or deleting their members, and moving their members
 * are all cancelled. New indexes get a generated name unused in the editor and across all tables
 * in the current model. Commands act on the single selected item, and a selected member stands for
 * its parent index where an index is needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;

using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;

using Jalnora.Common.Framework.Commands;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Editors.Common;


using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;




using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors;
using Jalnora.Packages.Editors.TableEditor.Indexes.Providers;
using Jalnora.Packages.Editors.TableEditor.Commands;


using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Images = Jalnora.Elderen.UI.Resources.Images;

namespace Jalnora.Packages.Editors.TableEditor.Indexes
{
	public class TableIndexesEditor : StructPartEditor
	{
		public TableIndexesEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Empty override, so no per-cell appearance changes are made.
		/// </summary>
		protected override void CustomizeCellDraw(StructItem item, StructCell cell, AppearanceObject appearance)
		{
		}

		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);
			// Reordering is enabled but indenting is not, matching CanIndent and CanUnindent, so
			// the tree keeps its root, index and member levels.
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

			// These three column names must match the switch cases in the item classes' CreateCell
			// methods.
			StructColumn nameColumn = columns.Add("Name", Messages.AttributeColumnDescription, true, true, 100);
			nameColumn.IsValueRequired = true;
			nameColumn.IsValueUniqueAmongKindredSiblings = true;

			columns.Add("Order", Messages.OrderColumnDescription, true, true, 100);

			columns.Add("Description", Messages.DescriptionColumnDescription, true, true, 100);
		}

		protected override void DefineCommands(Jalnora.Architecture.UI.Framework.Helper.CommandDelegator commands)
		{
			base.DefineCommands(commands);
			// Each command pairs an executor with a query handler that sets its enabled state.
			commands.AddCommand(CommandKeys.InsertIndex, new ExecHandler(ExecuteInsertIndex), new QueryHandler(QueryExecuteInsertIndex));
			commands.AddCommand(CommandKeys.RemoveIndex, new ExecHandler(ExecuteRemoveIndex), new QueryHandler(QueryExecuteRemoveIndex));

			commands.AddCommand(CommandKeys.InsertIndexMember, new ExecHandler(ExecuteInsertIndexMember), new QueryHandler(QueryExecuteInsertIndexMember));
			commands.AddCommand(CommandKeys.RemoveIndexMember, new ExecHandler(ExecuteRemoveIndexMember), new QueryHandler(QueryExecuteRemoveIndexMember));
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemImage.Root, Images.IndexesRoot);
			icons.Add(ItemImage.Index, Images.Index);
			icons.Add(ItemImage.IndexMember, Images.StructureItem);
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);
			// Editors are keyed by item kind and column; members get no Description editor.
			itemEditors.Add(ItemKind.Index, "Name", new AutocompleteItemEditor(this));
			itemEditors.Add(ItemKind.Index, "Order", new IndexTypeItemEditor(this));

			itemEditors.Add(ItemKind.Index, "Description", new TextItemEditor(this));

			TableAttributeProvider tableAttProvider = new TableAttributeProvider(this, "Name");
			itemEditors.Add(ItemKind.IndexMember, "Name", new AutocompleteItemEditor<Jalnora.Elderen.Common.Objects.Attribute>(this, tableAttProvider));
			itemEditors.Add(ItemKind.IndexMember, "Order", new IndexMemberOrderItemEditor(this));
		}

		internal Table Table
		{
			// Null when the part's owning object is not a Table.
			get { return this.TableIndexes.KBObject as Table; }
		}

		internal TableIndexesPart TableIndexes
		{
			get { return this.DocumentPart.GetData() as TableIndexesPart; }
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			// Items made here start without data; OnBeforeInsertItem attaches a new Index or
			// IndexMember.
			if (kind == ItemKind.Index)
				return new IndexItem(this);

			if (kind == ItemKind.IndexMember)
				return new IndexMemberItem(this);

			return base.CreateItem(kind);
		}

		protected override bool InitializeItemData(StructItem item)
		{
			// Reports success without filling data, since OnBeforeInsertItem supplies it.
			if (item.Kind == ItemKind.Index)
			{
				return true;
			}
			else if (item.Kind == ItemKind.IndexMember)
			{
				return true;
			}

			return base.InitializeItemData(item);
		}

		protected override void LoadFromPart()
		{
			LoadStructure(this.TableIndexes);
		}

		private void LoadStructure(TableIndexesPart structure)
		{
			// The whole tree is built detached and then inserted once at the root.
			StructItem rootItem = new RootItem(this, this.Table);

			foreach (TableIndex tableIndex in structure.Indexes)
			{
				StructItem indexItem = new IndexItem(this, tableIndex.Index);
				rootItem.Items.Add(indexItem);

				foreach (IndexMember indexMember in tableIndex.Index.IndexStructure.Members)
				{
					StructItem indexMemberItem = new IndexMemberItem(this, indexMember);
					indexItem.Items.Add(indexMemberItem);
				}
			}

			InsertItem(StructPosition.Root(), rootItem);
		}

		private void UnloadStructure(TableIndexesPart structure)
		{
			// Clearing and rebuilding makes the part match the tree, so removed items drop out and
			// tree order becomes stored order.
			structure.Indexes.Clear();

			foreach (IndexItem indexItem in this.GetRootItem().GetItems(ItemKind.Index))
			{
				structure.Indexes.Add(new TableIndex(structure, indexItem.IndexData));

				// Members are cleared and re-added in child order, which is how a member reorder
				// is saved.
				indexItem.IndexData.IndexStructure.Members.Clear();
				foreach (IndexMemberItem indexMemberItem in indexItem.GetItems(ItemKind.IndexMember))
				{
					indexItem.IndexData.IndexStructure.Members.Add(indexMemberItem.IndexMemberData);
				}
			}
		}

		protected override void SaveToPart()
		{
			UnloadStructure(this.TableIndexes);
		}

		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			// Menus are chosen by clicked item kind: members get their own menu, while root and
			// index rows share one; clicks on no item go to the base.
			if (args.ClickedItem != null)
			{
				packageId = Package.My.Id;
				if (args.ClickedItem.Kind == ItemKind.IndexMember)
					menuId = "TableIndexesEditorIndexMember";
				else
					menuId = "TableIndexesEditorContext";

				return menuId != null;
			}

			return base.GetContextMenu(args, out packageId, out menuId);
		}
		/// <summary>
		/// Only the User source counts; a null item, null data or any other source gives false.
		/// </summary>
		private static bool IsUserIndexItem(IndexItem indexItem)
		{
			return (indexItem != null && indexItem.IndexData != null && indexItem.IndexData.Source == IndexSource.User);
		}
		private static bool IsUserIndexMember(IndexMemberItem indexMemberItem)
		{
			return (indexMemberItem != null && IsUserIndexItem(indexMemberItem.Parent as IndexItem));
		}

		/// <summary>
		/// Case-insensitive, culture-invariant comparison over each table's indexes part; the first
		/// match returns true. Each table must have a TableIndexes part for the cast.
		/// </summary>
		private static bool ExistIndex(string indexName, IEnumerable<Table> tables)
		{
			foreach (Table table in tables)
			{
				foreach (TableIndex ti in ((TableIndexesPart)table.Parts[PartType.TableIndexes]).Indexes)
				{
					Index index = ti.Index;
					if (StringComparer.InvariantCultureIgnoreCase.Compare(index.Name, indexName) == 0)
						return true;
				}
			}

			return false;
		}

		private string GetNewIndexName(IndexSource indexSource)
		{
			List<string> usedNames = new List<string>();
			// Names come from the editor tree, so unsaved new or renamed indexes are counted.
			foreach (IndexItem indexItem in this.GetRootItem().GetItems(ItemKind.Index))
				usedNames.Add(indexItem.IndexData.Name);

			int nameIndex = 1;
			char indexTypeChar = indexSource == IndexSource.User ? 'U' : 'I'; //SystemIndices are Table + "I" (prefijo de la tabla).  Userindices are Table + "U" (user).

			string tableName = this.Table.Name;
			// The first candidate uses an empty counter, then 1, 2 and so on.
			string name = string.Format(
				CultureInfo.CurrentCulture,
				Messages.NewIndexDefaultName,
				indexTypeChar,
				tableName,
				string.Empty
				);

			// Fetched once; ExistIndex then walks this sequence on each loop pass.
			IEnumerable<Table> tables = Table.GetAll(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel);
			// The editor-tree check is a case-sensitive list lookup, while the model check ignores
			// case. For example, if the empty-counter name and the one with 1 are taken, nameIndex
			// is 2 when the third candidate is tried and that name is returned.
			while (usedNames.Contains(name) || ExistIndex(name, tables))
			{
				name = string.Format(
					CultureInfo.CurrentCulture,
					Messages.NewIndexDefaultName,
					indexTypeChar,
					tableName,
					nameIndex++);
			}

			return name;
		}

		protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
		{
			if (args.Item.Kind == ItemKind.Index)
			{
				(args.Item as IndexItem).IndexData = new Index(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel);
				(args.Item as IndexItem).IndexData.Name = GetNewIndexName(IndexSource.User);
				(args.Item as IndexItem).IndexData.IndexType = IndexType.Unique;
				(args.Item as IndexItem).IndexData.Source = IndexSource.User;
			}
			else if (args.Item.Kind == ItemKind.IndexMember)
			{
				// A member may only go under an index item that is not system-sourced; elsewhere
				// the insert is cancelled. A new member is built on the parent's index structure
				// with ascending order.
				if (args.Position.GetParent() != null && args.Position.GetParent() is IndexItem && ((args.Position.GetParent()) as IndexItem).IndexData.Source != IndexSource.System)
				{
					(args.Item as IndexMemberItem).IndexMemberData = new IndexMember((args.Position.GetParent() as IndexItem).IndexData.IndexStructure);
					(args.Item as IndexMemberItem).IndexMemberData.Order = IndexOrder.Ascending; // default
				}
				else
				{
					args.Cancel = true;
				}
			}
			// The base handler runs even after a cancel.
			base.OnBeforeInsertItem(args);
		}

		private bool ExecuteInsertIndex(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.Index, StructPosition.LastChildOf(GetRootItem()), true);
		}

		/// <summary>
		/// Adding an index is always enabled, whatever is selected.
		/// </summary>
		private static bool QueryExecuteInsertIndex(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(true);
			return true;
		}

		private bool ExecuteInsertIndexMember(CommandData commandData)
		{
			// A selected user index, or the user index owning a selected member, receives the new
			// member as its last child; otherwise nothing is inserted and false is returned.
			IndexItem indexItem = GetSingleSelectedItem<IndexItem>();
			if (indexItem != null && IsUserIndexItem(indexItem))
				return ExecuteInsertKind(ItemKind.IndexMember, StructPosition.LastChildOf(indexItem), true);

			IndexMemberItem tableItem = GetSingleSelectedItem<IndexMemberItem>();
			if (tableItem != null)
			{
				indexItem = tableItem.Parent as IndexItem;
				if (IsUserIndexItem(indexItem))
					return ExecuteInsertKind(ItemKind.IndexMember, StructPosition.LastChildOf(indexItem), true);
			}

			return false;
		}

		private bool QueryExecuteInsertIndexMember(CommandData commandData, ref CommandStatus status)
		{
			// The query follows the same selection rules as ExecuteInsertIndexMember and enables
			// the command only for user indexes.
			IndexItem indexItem = GetSingleSelectedItem<IndexItem>();
			if (indexItem != null)
			{
				status.Enable(IsUserIndexItem(indexItem));
				return true;
			}

			IndexMemberItem tableItem = GetSingleSelectedItem<IndexMemberItem>();
			if (tableItem != null)
			{
				indexItem = tableItem.Parent as IndexItem;
				status.Enable(IsUserIndexItem(indexItem));
				return true;
			}

			status.Enable(false);
			return true;
		}

		protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
		{
			// Deleting a system index, or a member whose parent index is system, is cancelled
			// without calling the base handler.
			if (args.Item.Kind == ItemKind.Index && (args.Item as IndexItem).IndexData.Source == IndexSource.System)
			{
				args.Cancel = true;
				return;
			}
			else if (args.Item.Kind == ItemKind.IndexMember && args.Position.GetParent() != null && (args.Position.GetParent() as IndexItem).IndexData.Source == IndexSource.System)
			{
				args.Cancel = true;
				return;
			}

			base.OnBeforeDeleteItem(args);
		}

		private bool ExecuteRemoveIndex(CommandData commandData)
		{
			IndexItem indexItem = GetSingleSelectedItem<IndexItem>();
			if (indexItem != null && IsUserIndexItem(indexItem))
				return ExecuteDeleteItem(indexItem);

			// With a member selected, its whole parent index is deleted, not just the member.
			IndexMemberItem indexMemberItem = GetSingleSelectedItem<IndexMemberItem>();
			if (indexMemberItem != null && IsUserIndexItem(indexMemberItem.Parent as IndexItem))
				return ExecuteDeleteItem(indexMemberItem.Parent);

			return false;
		}

		private bool QueryExecuteRemoveIndex(CommandData commandData, ref CommandStatus status)
		{
			IndexItem indexItem = GetSingleSelectedItem<IndexItem>();
			if (indexItem != null)
			{
				status.Enable(IsUserIndexItem(indexItem));
				return true;
			}

			// A selected member enables Remove Index when its parent index is user-sourced.
			IndexMemberItem tableItem = GetSingleSelectedItem<IndexMemberItem>();
			if (tableItem != null)
			{
				indexItem = tableItem.Parent as IndexItem;
				status.Enable(IsUserIndexItem(indexItem));
				return true;
			}

			status.Enable(false);
			return true;
		}

		private bool ExecuteRemoveIndexMember(CommandData commandData)
		{
			IndexMemberItem indexMemberItem = GetSingleSelectedItem<IndexMemberItem>();
			// Short-circuit order means the delete runs only after both checks pass.
			return (indexMemberItem != null && IsUserIndexItem(indexMemberItem.Parent as IndexItem) && ExecuteDeleteItem(indexMemberItem));
		}

		private bool QueryExecuteRemoveIndexMember(CommandData commandData, ref CommandStatus status)
		{
			IndexMemberItem indexMemberItem = GetSingleSelectedItem<IndexMemberItem>();
			if (indexMemberItem != null)
			{
				IndexItem indexItem = indexMemberItem.Parent as IndexItem;
				status.Enable(IsUserIndexItem(indexItem));
				return true;
			}

			status.Enable(false);
			return true;
		}

		protected override void OnBeforeRepositionItem(StructItemCancelableEventArgs args)
		{
			// Indexes and the root can never be moved; only members of user indexes can. The base
			// handler is not called.
			args.Cancel = !(args.Item.Kind == ItemKind.IndexMember && IsUserIndexMember(args.Item as IndexMemberItem));
		}

		protected override bool CanIndent(StructItem item)
		{
			return false;
		}

		protected override bool CanUnindent(StructItem item)
		{
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the container made in InitializeComponent, only on an explicit dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new Container();
		}
	}
}
