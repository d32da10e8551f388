/*
 * Name cell of a range collection node that always shows the fixed text "Ranges" and ignores
 * edits.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class RangeCollectionNameCell : StructCell
    {
        public RangeCollectionNameCell(RangeCollectionItem item, StructColumn column)
            : base(item, column)
        {
        }

        /// <summary>
        /// Item
        /// </summary>
        public new RangeCollectionItem Item
        {
            get { return (RangeCollectionItem)base.Item; }
        }

        public override object Value
        {
            get
            {
                return "Ranges";
            }
            // Edits are discarded, so the label cannot be changed from the grid.
            set
            {
            }
        }
    }
}
