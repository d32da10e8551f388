/*
 * Fixed index composition row in the data view indexes editor. It cannot be deleted, has no typed
 * object, and uses the composition image.
 */
using Jalnora.Common.Controls.Editors;

using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Items
{
    internal class IndexCompositionItem : StructItem, ITypedItem
    {
        public IndexCompositionItem(DataViewIndexesEditor editor) : base(editor, ItemKind.IndexComposition)
        {
        }
        public override string GetImageKey()
        {
            return ItemImage.IndexComposition;
        }
        protected override StructCell CreateCell(StructColumn column)
        {
            // Only the Name column gets the fixed-label cell; every other column gets the base
            // cell.
            switch (column.Name)
            {
                case EditorColumn.Name:
                    return new Cells.IndexCompositionNameCell(this, column);
            }
            return base.CreateCell(column);
        }
        public override bool CanDelete()
        {
            return false;
        }
        public Genexus.Common.ITypedObject TypedObject
        {
            get { return null; }
        }
    }
}
