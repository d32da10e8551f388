/*
 * Virtual grouping node that the root item uses as the parent of attribute items, built from
 * ItemKind.DefinedBy.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class DefinedByItem: VirtualItem<DataSelectorStructureEditor>
	{
		public DefinedByItem(DataSelectorStructureEditor editor)
			: base(editor, ItemKind.DefinedBy.Id, ItemKind.DefinedBy.Children)
		{
		}
	}
}
