/*
 * Tree item types for the indexes editor: a root item wrapping the table, index items wrapping an
 * Index or DataViewIndex, and member items wrapping an IndexMember. Each item gives an image key
 * and builds its cells by column name, falling back to the base cell for any other column. Member
 * items expose the member's attribute as their typed object, while root and index items expose
 * none.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;

using Jalnora.Packages.Editors.Common.Items;

using Jalnora.Packages.Editors.TableEditor.Indexes.Cells;

using Messages = Jalnora.Elderen.UI.Resources.Messages;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Items
{
	internal class IndexItemBase : StructItem, ITypedItem
	{
		public IndexItemBase(StructPartEditor editor, Index data)
			: base(editor, ItemKind.Index, data)
		{
		}

		public IndexItemBase(StructPartEditor editor, DataViewIndex data)
			: base(editor, ItemKind.Index, data)
		{
		}

		public override string GetImageKey()
		{
			return ItemImage.Index;
		}

		public ITypedObject TypedObject
		{
			get { return null; }
		}
	}

	internal class IndexItem : IndexItemBase
	{
		public Index IndexData
		{
			get { return this.Data as Index; }
			set { this.Data = value; }
		}

		public IndexItem(TableIndexesEditor editor)
			: this(editor, null)
		{
		}

		public IndexItem(TableIndexesEditor editor, Index data)
			: base(editor, data)
		{
			// Every index item hooks its own BeforeEdit handler into the editor's pre-edit
			// validation.
			editor.BeforeEditItem += BeforeEdit;
		}

		public TableIndexesEditor Editor
		{
			get { return base.Editor as TableIndexesEditor; }
		}

		/// <summary>
		/// System-sourced indexes can never be deleted; every other source can.
		/// </summary>
		public override bool CanDelete()
		{
			return (this.Data as Index).Source != IndexSource.System;
		}

		private void BeforeEdit(object sender, StructItemValidateEditArgs args)
		{
			// Valid is AND-ed, so an earlier veto stays. A non-empty value passes; an empty one
			// passes only when this index is not system-sourced, e.g. an empty name on a System
			// index gives false.
			args.Valid &= !string.IsNullOrEmpty(args.Value.ToString()) ||
				((this.Data as Index).Source != IndexSource.System);
			// The error text is assigned whether or not the edit was vetoed.
			args.ErrorText = Messages.IndexNameCouldNotBeEmpty;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			// The column names match those defined in TableIndexesEditor.DefineColumns; on an
			// index row the Order column shows the index type and the Description column shows the
			// index source.
			switch (column.Name)
			{
				case "Name":
					return new IndexNameCell(this, column);
				case "Order":
					return new IndexTypeCell(this, column);
				case "Description":
					return new IndexSourceCell(this, column);

			}
			return base.CreateCell(column);
		}
	}

	internal abstract class IndexMemberItemBase : StructItem, ITypedItem
	{

		public IndexMemberItemBase(StructPartEditor editor)
			: this(editor, null)
		{
		}

		public IndexMemberItemBase(StructPartEditor editor, IndexMember data)
			: base(editor, ItemKind.IndexMember, data)
		{
		}

		public IndexMember IndexMemberData
		{
			get { return this.Data as IndexMember; }
			set { this.Data = value; }
		}

		public override string GetImageKey()
		{
			return ItemImage.IndexMember;
		}

		public ITypedObject TypedObject
		{
			// Reads through IndexMemberData, so the member's data must already be attached.
			get { return this.IndexMemberData.Attribute; }
		}

	}

	internal class IndexMemberItem : IndexMemberItemBase
	{
		public IndexMemberItem(TableIndexesEditor editor)
			: this(editor, null)
		{
		}

		public IndexMemberItem(TableIndexesEditor editor, IndexMember data)
			: base(editor, data)
		{
		}

		public TableIndexesEditor Editor
		{
			get { return base.Editor as TableIndexesEditor; }
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			// Member rows reuse the same three columns for attribute, sort order and description.
			switch (column.Name)
			{
				case "Name":
					return new IndexMemberAtributeCell(this, column);
				case "Order":
					return new IndexMemberOrderCell(this, column);
				case "Description":
					return new IndexMemberDescriptionCell(this, column);
			}
			return base.CreateCell(column);

		}
	}

	internal class RootItem : StructItem, ITypedItem
	{
		public RootItem(TableIndexesEditor editor, Table data)
			: base(editor, ItemKind.Root, data)
		{
		}

		public TableIndexesEditor Editor
		{
			get { return base.Editor as TableIndexesEditor; }
		}

		public Table TableData
		{
			get { return this.Data as Table; }
		}

		public override string GetImageKey()
		{
			return ItemImage.Root;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			string columnName = column.Name;
			// Only the Name column gets a root-specific cell.
			if (columnName == "Name")
			{
				return new RootNameCell(this, column);
			}
			return base.CreateCell(column);
		}

		public ITypedObject TypedObject
		{
			get { return null; }
		}

	}
}
