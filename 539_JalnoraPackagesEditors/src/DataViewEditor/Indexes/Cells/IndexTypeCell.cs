/*
 * Editable cell for an index's type: primary key, unique or duplicate. It exposes the type as an
 * IndexTypeItem so the combo box editor and the stored IndexType map to each other both ways.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.ItemEditors;
using RTItem = Jalnora.Packages.Editors.DataViewEditor.Indexes.Items.IndexItem;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class IndexTypeCell : StructCell
    {
        public IndexTypeCell(RTItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override bool CanRead()
        {
            return true;
        }
        public override bool CanWrite()
        {
            return true;
        }
        public override object Value
        {
            get
            {
                RTItem item = this.Item as RTItem;
                if (item == null)
                {
                    return null;
                }
                // Returns null when the stored type matches none of the three items.
                return IndexTypeItem.GetBy(item.IndexData.IndexType);
            }
            set
            {
                RTItem item = this.Item as RTItem;
                if (item == null)
                {
                    return;
                }
                // Accepts either an IndexTypeItem or a string equal to one item's description. Any
                // other value leaves the type unchanged and raises no error.
                IndexTypeItem indexTypeItem = value as IndexTypeItem;
                if (indexTypeItem == null)
                {
                    indexTypeItem = IndexTypeItem.GetBy(value as string);
                }
                if (indexTypeItem != null)
                {
                    item.IndexData.IndexType = indexTypeItem.IndexType;
                }
            }
        }
    }
}
