/*
 * Root item of the DataSelector structure tree, wrapping the DataSelector taken from the editor
 * structure's KBObject. It sends each inserted item to a child group node: parameter attributes
 * and variables under ParametersRootItem, conditions under ConditionsRootItem, orders under
 * OrdersRootItem and attributes under DefinedByItem.
 */
using System;
using System.Drawing;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class DataSelectorRootItem: StructItem
	{
		#region Constructors

		public DataSelectorRootItem(DataSelectorStructureEditor editor)
			: base(editor, ItemKind.Root, editor.Structure.KBObject as Jalnora.Elderen.Common.Objects.DataSelector)
		{
		}

		#endregion

		#region Public properties

		public new DataSelectorStructureEditor Editor
		{
			get
			{
				return base.Editor as DataSelectorStructureEditor;
			}
		}

		public Jalnora.Elderen.Common.Objects.DataSelector DataSelector
		{
			get
			{
				return base.Data as Jalnora.Elderen.Common.Objects.DataSelector;
			}
		}

		public DataSelectorStructurePart Structure
		{
			get
			{
				// Data is null when the KBObject is not a DataSelector, and Structure is then null
				// as well.
				if (DataSelector == null) return null;
				return DataSelector.DataSelectorStructure;
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// New items default to the attribute kind, which GetInsertPositionFor places under
		/// DefinedByItem.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			return ItemKind.Attribute;
		}

		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			// Each branch looks only at direct children and uses the first matching group node. If
			// that node is missing, or the kind has no group, the position is undefined.
			if (kind == ItemKind.ParamAttribute || kind == ItemKind.ParamVariable)
			{
				foreach (StructItem item in Items)
				{
					if (item is ParametersRootItem)
						return StructPosition.LastChildOf(item);
				}

				return StructPosition.Undefined();
			}
			else if (kind == ItemKind.Condition)
			{
				foreach (StructItem item in Items)
				{
					if (item is ConditionsRootItem)
						return StructPosition.LastChildOf(item);
				}
				return StructPosition.Undefined();
			}
			else if (kind == ItemKind.Order)
			{
				foreach (StructItem item in Items)
				{
					if (item is OrdersRootItem)
						return StructPosition.LastChildOf(item);
				}
				return StructPosition.Undefined();
			}
			else if (kind == ItemKind.Attribute)
			{
				foreach (StructItem item in Items)
				{
					if (item is DefinedByItem)
						return StructPosition.LastChildOf(item);
				}
				return StructPosition.Undefined();
			}

			return StructPosition.Undefined();
		}

		#region Image

		public override string GetImageKey()
		{
			return ItemImage.Root;
		}

		#endregion

		#endregion
	}
}
