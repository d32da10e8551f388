/*
 * Group node of the external object tree that holds the event items, built from ItemKind.Events
 * and its child kinds.
 */
using Jalnora.Packages.Editors.Items;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class EventsRootItem : VirtualItem<ExternalObjectStructureEditor>
    {
        public EventsRootItem(StructEditor editor)
            : base(editor, ItemKind.Events.Id, ItemKind.Events.Children)
        {
        }
    }
}
