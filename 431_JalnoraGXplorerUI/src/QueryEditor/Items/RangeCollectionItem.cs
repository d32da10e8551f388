/*
 * Tree node holding a QueryRangeCollection. Its Name cell shows a fixed label, its icon is the
 * ranges-collection image, and new items inserted under it default to range items.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;


namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class RangeCollectionItem : StructItem
    {
        public RangeCollectionItem(QueryEditor editor)
            : this(editor, new QueryRangeCollection(editor.Structure))
        {

        }

        public RangeCollectionItem(QueryEditor editor, QueryRangeCollection data)
            : base(editor, ItemKind.RangeCollectionItem, data)
        {

        }

        public new QueryEditor Editor
        {
            get { return (QueryEditor)base.Editor; }
        }

        /// <summary>
        /// Null assignments are ignored and leave the current collection in place.
        /// </summary>
        public QueryRangeCollection QueryRangeCollection
        {
            get { return (QueryRangeCollection)Data; }
            set
            {
                if (value != null)
                {
                    Data = value;
                }

            }
        }

        /// <summary>
        /// Only the Name column gets a custom cell; other columns use the base cell.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new RangeCollectionNameCell(this, column);
            else
                return base.CreateCell(column);
        }

        public override string GetImageKey()
        {
            return ItemImage.RangesCollectionItem;
        }

        /// <summary>
        /// The default insert kind is a range item, used for the children of this collection.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            return ItemKind.RangeItem;
        }
    }
}
