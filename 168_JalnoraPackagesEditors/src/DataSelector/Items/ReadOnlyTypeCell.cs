/*
 * Wraps a typed struct item and its column in a type cell that always reports itself as not
 * writable.
 */
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
    internal class ReadOnlyTypeCell<TItem> : TypeCell<TItem> where TItem : StructItem, ITypedItem
    {
        public ReadOnlyTypeCell(TItem item, StructColumn column)
            :base(item,column)
        {
        }

        /// <summary>
        /// Overrides the base answer unconditionally, so no item or column can make this cell
        /// writable.
        /// </summary>
        public override bool CanWrite()
        {
            return false;
        }
    }
}
