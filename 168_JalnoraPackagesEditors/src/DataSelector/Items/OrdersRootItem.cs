/*
 * Virtual grouping node under which the root item places order items; its id and allowed children
 * come from ItemKind.Orders.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class OrdersRootItem: VirtualItem<DataSelectorStructureEditor>
	{
		public OrdersRootItem(DataSelectorStructureEditor editor)
			: base(editor, ItemKind.Orders.Id, ItemKind.Orders.Children)
		{ }
	}
}
