/*
 * Groups the order-by items of a query as a virtual node whose id and allowed children come from
 * ItemKind.OrderByItems.
 */
using Jalnora.Packages.Editors.Items;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class OrderByRootItem : VirtualItem<QueryEditor>
    {
        public OrderByRootItem(QueryEditor editor)
            : base(editor, ItemKind.OrderByItems.Id, ItemKind.OrderByItems.Children)
        {
        }
    }
}
