/*
 * Tree item for a single property of an external object, shown with the property image.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class PropertyItem : ExternalObjectItem
    {
        public PropertyItem(StructEditor editor, INotifyPropertyValueChanged data)
            : base(editor, ItemKind.Property, data)
        {
        }

        public override string GetImageKey()
        {
            return ItemImage.Property;
        }
    }
}
