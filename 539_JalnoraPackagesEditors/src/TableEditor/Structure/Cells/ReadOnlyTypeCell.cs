/*
 * Wraps the shared type cell for typed struct items and only changes whether the cell accepts
 * writes.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
    internal class ReadOnlyTypeCell<TItem> : Editors.Common.Cells.TypeCell<TItem> where TItem: StructItem, ITypedItem
    {
        public ReadOnlyTypeCell(TItem item, StructColumn column)
            : base(item, column)
        {
        }

        public override bool CanWrite()
        {
            // Returns false for every item and column, so each instance refuses writes.
            return false;
        }

    }
}
