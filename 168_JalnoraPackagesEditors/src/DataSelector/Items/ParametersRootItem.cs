/*
 * Virtual grouping node under which the root item places parameter attributes and variables; its
 * id and allowed children come from ItemKind.Parameters.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ParametersRootItem: VirtualItem<DataSelectorStructureEditor>
	{
		public ParametersRootItem(DataSelectorStructureEditor editor)
			: base(editor, ItemKind.Parameters.Id, ItemKind.Parameters.Children)
		{
		}
	}
}
