/*
 * Defines the tree nodes the structure editor builds. PlatformItem wraps a
 * DataViewStructurePlatform and supplies a DBMS-specific icon and a platform name cell.
 * CompositionAttributesItem is a data-less group node that cannot be deleted. RootItem carries the
 * DataView and sends default attribute inserts into the composition group. Each node creates its
 * Internal Name cell and leaves other columns to the base class.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Framework.Pictures.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Pictures;
using  Jalnora.Architecture.UI.Framework.Skins;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.ObjectLists;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Colors;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Databases.Resources;
using Jalnora.Common;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Structure.Cells;

namespace Jalnora.Packages.Editors.DataViewEditor.Structure.Items
{
	using DataView = Jalnora.Elderen.Common.Objects.DataView;

	internal class PlatformItem : PlatformItemBase
	{
		/// <summary>
		/// Starts with fresh platform data tied to the data view's model; OnBeforeInsertItem
		/// replaces it with new data again before a valid insert completes.
		/// </summary>
		public PlatformItem(DataViewStructureEditor editor)
			: this(editor, new DataViewStructurePlatform(editor.DataView.Model))
		{
		}

		public PlatformItem(DataViewStructureEditor editor, DataViewStructurePlatform data)
			: base(editor, data)
		{
		}

		public new DataViewStructureEditor Editor
		{
			get { return base.Editor as DataViewStructureEditor; }
		}

		public DataViewStructurePlatform PlatformData
		{
			get { return Data as DataViewStructurePlatform; }
			// Used by the editor to attach new platform data during insertion.
			internal set
			{
				Data = value;
			}
		}

		public override string GetImageKey()
		{
			// Appends the platform's Dbms value to the base key.
			return base.GetImageKey() + (Data as DataViewStructurePlatform).Dbms;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Internal Name")
				return new Common.Cells.PlatformNameCell(this, column);

			return base.CreateCell(column);
		}
	}

	internal class CompositionAttributesItem : StructItem, ITypedItem
	{
		public CompositionAttributesItem(DataViewStructureEditor editor)
			: base(editor, ItemKind.CompositionAttributes, null)
		{
		}

		public new DataViewStructureEditor Editor
		{
			get { return base.Editor as DataViewStructureEditor; }
		}

		public DataView DataViewData
		{
			get { return Data as DataView; }
		}

		public override string GetImageKey()
		{
			return ItemImage.CompositionAttributes;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			switch (column.Name)
			{
                case "Internal Name":
					return new CompiositionAttributesNameCell(this, column);
			}

			return base.CreateCell(column);
		}

		public override bool CanDelete()
		{
			// The group node itself can never be deleted.
			return false;
		}

		#region ITypedItem Members

		public Jalnora.Elderen.Common.ITypedObject TypedObject
		{
			// This item exposes no typed object.
			get { return null; }
		}

		#endregion
	}

	internal class RootItem : StructItem, ITypedItem
	{
		public RootItem(DataViewStructureEditor editor, DataView data)
			: base(editor, ItemKind.Root, data)
		{
		}

		public new DataViewStructureEditor Editor
		{
			get { return base.Editor as DataViewStructureEditor; }
		}

		public DataView DataViewData
		{
			get { return Data as DataView; }
		}

		public override StructItemKind GetDefaultInsertKind()
		{
			return ItemKind.DataViewAttribute;
		}

		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			// When the root has exactly two children and the composition group comes first, as
			// LoadStructure builds it, attribute inserts are redirected to the end of that group;
			// any other layout falls back to the base position.
			if (kind == ItemKind.DataViewAttribute && this.Items.Count == 2 && this.Items[0].Kind == ItemKind.CompositionAttributes)
			{
				return StructPosition.LastChildOf(this.Items[0]);
			}

			return base.GetInsertPositionFor(kind);
		}

		public override string GetImageKey()
		{
			return ItemImage.Root;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			switch (column.Name)
			{
                case "Internal Name":
					return new RootNameCell(this, column);
			}

			return base.CreateCell(column);
		}

		#region ITypedItem Members

		public Jalnora.Elderen.Common.ITypedObject TypedObject
		{
			// The root exposes no typed object.
			get { return null; }
		}

		#endregion
	}
}
