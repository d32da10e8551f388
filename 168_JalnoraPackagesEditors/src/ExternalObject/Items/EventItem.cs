/*
 * Tree item for a single event of an external object, shown with the event image.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class EventItem : ExternalObjectItem
    {
        public EventItem(StructEditor editor, INotifyPropertyValueChanged data)
            : base(editor, ItemKind.Event, data)
        {
        }

        public override string GetImageKey()
        {
            return ItemImage.Event;
        }
    }
}
