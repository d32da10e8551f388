/*
 * Group item under the external object root for properties, given the Properties kind's child
 * kinds.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;


namespace Jalnora.Packages.Editors.ExternalObject.Items
{
	internal class PropertiesRootItem : VirtualItem<ExternalObjectStructureEditor>
	{
		public PropertiesRootItem(StructEditor editor) : base(editor, ItemKind.Properties.Id, ItemKind.Properties.Children)
		{
		}
	}
}
