/*
 * Group item for generic types under the external object root, labelled with the MMGenericTypes
 * message and given the GenericTypes kind's child kinds.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    internal class GenericTypesRootItem : VirtualItem<ExternalObjectStructureEditor>
    {
        public GenericTypesRootItem(StructEditor editor) : base(editor, ItemKind.GenericTypes.Id, Messages.MMGenericTypes, ItemKind.GenericTypes.Children)
        {
        }
    }
}
