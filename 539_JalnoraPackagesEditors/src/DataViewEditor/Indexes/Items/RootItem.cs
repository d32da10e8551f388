/*
 * Root row of the data view indexes tree, holding the data view itself and reusing the table
 * editor's root item kind and image. Its Name column shows a caption built from the data view's
 * name, and it has no typed object.
 */
using Jalnora.Common.Controls.Editors;
using Rt = Jalnora.Packages.Editors.TableEditor.Indexes;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Items
{
    internal class RootItem : StructItem, ITypedItem
    {
        public RootItem(DataViewIndexesEditor editor, Genexus.Common.Objects.DataView data)
            :
            base(editor, Rt.ItemKind.Root, data)
        {
        }
        public DataViewIndexesEditor Editor
        {
            get { return base.Editor as DataViewIndexesEditor; }
        }
        /// <summary>
        /// Casts the stored data back to a data view; the result is null when the data is another
        /// type.
        /// </summary>
        public Genexus.Common.Objects.DataView DataViewData
        {
            get { return this.Data as Genexus.Common.Objects.DataView; }
        }
        public override string GetImageKey()
        {
            return Rt.ItemImage.Root;
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            switch (column.Name)
            {
                case Indexes.EditorColumn.Name:
                    return new DataViewEditor.Indexes.Cells.RootNameCell(this, column);
                default:
                    return base.CreateCell(column);
            }
        }

        public Genexus.Common.ITypedObject TypedObject
        {
            get { return null; }
        }
    }
}
