/*
 * Top-level platforms row that can never be deleted, is shown with the platforms image, and is
 * created without any data.
 */
using System;

using Jalnora.Common.Controls.Editors;

using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Common.Cells;
using Jalnora.Editors.Common;

namespace Jalnora.Packages.Editors.DataViewEditor.Common.Items
{
    internal class PlatformsItem : StructItem, ITypedItem
    {
        public PlatformsItem(StructPartEditor editor)
            : base(editor, ItemKind.Platforms)
        {
        }
        public override String GetImageKey()
        {
            return ItemImage.Platforms;
        }
        /// <summary>
        /// Both the structure editor's internal name column and a column named Name get the
        /// fixed-text PlatformsNameCell; other columns fall back to the base cell.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            switch (column.Name)
            {
                case DataViewEditor.Structure.EditorColumn.InternalName:
                case "Name":
                    return new PlatformsNameCell(this, column);
            }
            return base.CreateCell(column);
        }
        public override bool CanDelete()
        {
            return false;
        }

        /// <summary>
        /// Always null; this row has no backing typed object.
        /// </summary>
        public Jalnora.Elderen.Common.ITypedObject TypedObject
        {
            get { return null; }
        }
    }
}
