/*
 * Type cells for member rows and collection-type rows that decide where the type column can be
 * read: on a member only when it is not a collection, and on a collection-type row only under a
 * member.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.SDT.Items
{
	internal class SDTSimpleItemTypeCell :  TypeCell<SDTSimpleItem>
	{
        public SDTSimpleItemTypeCell(SDTSimpleItem item,StructColumn column)
            : base(item,column)
		{
		}

        public override bool CanRead()
        {
            return Item.SDTItem != null && !Item.SDTItem.IsCollection;
        }

    }
	
	internal class SDTCollectionTypeItemTypeCell :  TypeCell<SDTCollectionTypeItem>
	{
        public SDTCollectionTypeItemTypeCell(SDTCollectionTypeItem item, StructColumn column)
            : base(item, column)
		{
		}

        public override bool CanRead()
        {
            // Under a collection level the collection-type row has no readable type.
            return Item.Parent != null && Item.Parent.Kind == ItemKind.Item;
        }
    }
	
}
