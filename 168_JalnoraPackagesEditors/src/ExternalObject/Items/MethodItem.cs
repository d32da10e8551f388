/*
 * Tree item for a single method of an external object, shown with the method image.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class MethodItem : ExternalObjectItem
    {
        public MethodItem(StructEditor editor, INotifyPropertyValueChanged data)
            : base(editor, ItemKind.Method, data)
        {
        }

        public override string GetImageKey()
        {
            return ItemImage.Method;
        }
    }
}
