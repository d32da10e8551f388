/*
 * Tree item for one generic type; when any property of it changes, the generic type definitions
 * across its structure are updated.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class GenericTypeItem : ExternalObjectItem
    {
        public GenericTypeItem(StructEditor editor, ExternalObjectGenericType data)
            : base(editor, ItemKind.GenericType, data)
        {
            if (data != null)
            {
                // This handler is added alongside the base handler that redraws the node, so a
                // single change runs both.
                data.PropertyValueChanged += new PropertyValueChangedHandler(Data_PropertyValueChanged);
            }
        }

        private void Data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            // Runs over the generic type's whole Structure, not just this item, on every property
            // change.
            ExternalObjectGenericTypesExtendProperties.ReplaceChangedDefinitionsExoItem((Data as ExternalObjectGenericType).Structure);
        }

        public override string GetImageKey()
        {
            return ItemImage.GenericType;
        }
    }
}
