/*
 * Name cell for a data view index that reads and writes IndexData.Name directly. Only CanRead is
 * overridden here, so NameCell decides whether the cell is writable.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;

using RMessages = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class IndexNameCell : NameCell<IndexItem>
    {
        public IndexNameCell(IndexItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override bool CanRead()
        {
            return true;
        }

        public override object Value
        {
            get
            {
                if (this.Item != null && this.Item.IndexData != null)
                {
                    return this.Item.IndexData.Name;
                }
                return null;
            }
            set
            {
                // The getter returns null in this case, but a write fails with the invalid value
                // message when the item or its index data is missing.
                if (this.Item == null || this.Item.IndexData == null)
                {
                    throw new GxException(RMessages.InvalidValue);
                }
                // The text is stored exactly as given, without trimming.
                this.Item.IndexData.Name = value.ToString();
            }
        }
    }
}
