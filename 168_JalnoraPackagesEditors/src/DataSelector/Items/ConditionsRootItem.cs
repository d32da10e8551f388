/*
 * Virtual grouping node whose id and allowed child kinds come from ItemKind.Conditions.
 */
namespace Jalnora.Packages.Editors.DataSelector.Items
{
    using global::Jalnora.Packages.Editors.Items;

    internal class ConditionsRootItem : VirtualItem<DataSelectorStructureEditor>
	{
		public ConditionsRootItem(DataSelectorStructureEditor editor)
			: base(editor, ItemKind.Conditions.Id, ItemKind.Conditions.Children)
		{
		}
	}
}
