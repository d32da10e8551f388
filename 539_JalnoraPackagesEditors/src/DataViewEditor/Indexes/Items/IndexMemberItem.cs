/*
 * Row for one member of a data view index, built on the table editor's member row base. It can be
 * created with no data, and its Editor is null unless it is owned by a DataViewIndexesEditor.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Items
{
    internal class IndexMemberItem : TableEditor.Indexes.Items.IndexMemberItemBase
    {
        public IndexMemberItem(DataViewIndexesEditor editor) : this(editor, null)
        {
        }

        public IndexMemberItem(DataViewIndexesEditor editor, IndexMember data)
            : base(editor, data)
        {
        }

        public DataViewIndexesEditor Editor
        {
            get { return base.Editor as DataViewIndexesEditor; }
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            // On member rows the Name column edits the member's attribute and the Order column
            // edits its sort order.
            switch (column.Name)
            {
                case Indexes.EditorColumn.Name:
                    return new DataViewEditor.Indexes.Cells.IndexMemberAtributeCell(this, column);
                case Indexes.EditorColumn.Order:
                    return new DataViewEditor.Indexes.Cells.IndexMemberOrderCell(this, column);
                default:
                    return base.CreateCell(column);
            }
        }
    }
}
