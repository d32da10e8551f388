/*
 * Row for one data view index, built on the table editor's index row base. It exposes its data as
 * a DataViewIndex, which is null when no data was given or the data is another type. It picks the
 * name cell for the Name column and the index type cell for the Order column.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Items
{
    internal class IndexItem : TableEditor.Indexes.Items.IndexItemBase
    {
        public IndexItem(DataViewIndexesEditor editor) : this(editor, null)
        {
        }

        public IndexItem(DataViewIndexesEditor editor, DataViewIndex data)
            : base(editor, data)
        {
        }

        public DataViewIndex IndexData
        {
            get { return this.Data as DataViewIndex; }
            set { this.Data = value; }
        }

        public DataViewIndexesEditor Editor
        {
            get { return base.Editor as DataViewIndexesEditor; }
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            switch (column.Name)
            {
                case Indexes.EditorColumn.Name:
                    return new DataViewEditor.Indexes.Cells.IndexNameCell(this, column);
                // On index rows the Order column holds the index type, not a sort order.
                case Indexes.EditorColumn.Order:
                    return new DataViewEditor.Indexes.Cells.IndexTypeCell(this, column);
                default:
                    return base.CreateCell(column);
            }
        }
    }
}
