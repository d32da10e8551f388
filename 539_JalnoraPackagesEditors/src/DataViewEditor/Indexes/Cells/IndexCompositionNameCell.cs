/*
 * Read-only name cell for the index composition row. It always shows the localized index
 * composition label, CanWrite reports false, and the setter drops any value assigned to it.
 */
using Rt = Jalnora.Elderen.UI.Resources.Messages;

using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class IndexCompositionNameCell : NameCell<IndexCompositionItem>
    {
        public IndexCompositionNameCell(IndexCompositionItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override bool CanRead()
        {
            return true;
        }
        public override bool CanWrite()
        {
            return false;
        }
        public override object Value
        {
            get
            {
                // The value never depends on the item, so it is the same for every row.
                return Rt.IndexComposition;
            }
            set
            {
            }
        }
    }
}
