/*
 * Editable cell for the sort order of an index member. It translates between the member's stored
 * Order and the text of an IndexMemberOrderItem. When the stored order has no matching item, reads
 * fall back to the default item's text. Writes accept only text that matches an item after
 * trimming.
 */
using System;

using Jalnora.Common.Controls.Editors;

using Jalnora.Packages.Editors.DataViewEditor.Indexes.ItemEditors;
using Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Common.Diagnostics;

using Messages = Jalnora.Elderen.UI.Resources.Messages;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class IndexMemberOrderCell : NameCell<IndexMemberItem>
    {
        public IndexMemberOrderCell(IndexMemberItem item, StructColumn column)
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
                IndexMemberOrderItem item = IndexMemberOrderItem.GetBy(this.Item.IndexMemberData.Order);
                if (item != null)
                {
                    return item.ToString();
                }
                else
                {
                    // An unknown stored order is shown as the default, but reading does not change
                    // the member data itself.
                    return IndexMemberOrderItem.Default.ToString();
                }
            }
            set
            {
                IndexMemberOrderItem item = IndexMemberOrderItem.GetBy(value.ToString().Trim());
                if (item == null)
                {
                    // Rejecting the text keeps the previous order in place.
                    throw new GxException(Messages.InvalidValue);
                }
                else
                {
                    this.Item.IndexMemberData.Order = item.Order;
                }
            }
        }
    }
}
