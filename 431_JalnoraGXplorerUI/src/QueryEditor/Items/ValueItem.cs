/*
 * Tree item for a single literal query value, with a Name cell that edits it. For its default
 * insert kind it borrows the parent's default kind, but only when the parent would place that kind
 * among its own children.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.UI.QueryEditor.Constants;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class ValueItem : StructItem
    {
        public ValueItem(QueryEditor editor)
            : this(editor, new QueryValue(editor.Structure))
        {
        }

        public ValueItem(QueryEditor editor, QueryValue data)
            :base(editor, ItemKind.ValueItem, data)
        {
        }

        public new QueryEditor Editor { get { return (QueryEditor)base.Editor; } }
        /// <summary>
        /// Assigning null is ignored, so Data keeps its previous value.
        /// </summary>
        public QueryValue Value { get { return (QueryValue)base.Data; } set { if (value != null) { base.Data = value; } } }

        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new ValueItemNameCell(this, column);

            return base.CreateCell(column);
        }

        public override string GetImageKey()
        {
            return ItemImage.ValueItem;
        }

        /// <summary>
        /// Example: a parent whose default is BusinessElement, with an insert position inside
        /// itself, makes this item also default to BusinessElement. Without a parent, or if the
        /// parent returns None or a position outside itself, the result is None.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            if (this.Parent != null)
            {
                StructItemKind parent_kind = Parent.GetDefaultInsertKind();

                if (parent_kind != StructItemKind.None && Parent.GetInsertPositionFor(parent_kind).IsChildOf(Parent))
                    return parent_kind;
            }
            return StructItemKind.None;
        }
    }

    class ValueItemNameCell : StructCell
    {
        public ValueItemNameCell(ValueItem item, StructColumn column)
            : base(item, column) { }

        public new ValueItem Item { get { return (ValueItem)base.Item; } }

        public override object Value
        {
            get
            {
                // An item with no value shows an empty name.
                if (Item.Value != null)
                    return Item.Value.Name;
                return string.Empty;
            }
            // A null write is ignored. Otherwise a QueryValue is created if missing, and both Id
            // and Name are set to the trimmed text.
            set
            {
                if (value != null)
                {
                    if (Item.Value == null)
                        Item.Value = new QueryValue(Item.Editor.Structure);

                    Item.Value.Id = value.ToString().Trim();
                    Item.Value.Name = value.ToString().Trim();
                }
            }
        }
    }
}
