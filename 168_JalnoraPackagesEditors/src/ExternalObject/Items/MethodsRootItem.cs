/*
 * Group item under the external object root for methods, given the Methods kind's child kinds.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;


namespace Jalnora.Packages.Editors.ExternalObject.Items
{
	internal class MethodsRootItem : VirtualItem<ExternalObjectStructureEditor>
	{
		public MethodsRootItem(StructEditor editor) : base(editor, ItemKind.Methods.Id, ItemKind.Methods.Children)
		{
		}
	}
}
