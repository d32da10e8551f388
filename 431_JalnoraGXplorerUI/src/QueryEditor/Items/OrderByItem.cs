/*
 * Represents one ordering element of a query in the editor tree, wrapping a QueryElement as its
 * data. When the element reports a change to its function or aggregation type, the item
 * re-publishes it as a typed event and redraws its node. Setting QueryElement or Attribute also
 * raises events; the editor subscribes to them as soon as the item is constructed. The Name column
 * is edited through OrderByNameCell, and the icon reflects ascending or descending order.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Editors.Common.Items;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    internal class OrderByItem : QueryElementBaseItem, ITypedItem
    {
        #region EventHandlers
        public delegate void AttributeValueChanged(OrderByItem sender, Attribute attribute);
        public event AttributeValueChanged OnAttributeValueChanged;

        /// <summary>
        /// Raised by the QueryElement setter. That setter does not store the value itself, so the
        /// handlers attached by the editor decide what happens to the new element.
        /// </summary>
        public delegate void ChangeQueryElement(OrderByItem sender, QueryElement newqueryelement);
        public event ChangeQueryElement OnQueryElementChanged;

        public delegate void FunctionTypeChanged(OrderByItem sender, PropertyValueChangedArgs propertiesargs);
        public event FunctionTypeChanged OnFunctionTypeChanged;

        public delegate void AggregationTypeChanged(OrderByItem sender, PropertyValueChangedArgs propertiesargs);
        public event AggregationTypeChanged OnAggregationTypeChanged;

        #endregion

        /// <summary>
        /// Starts from a fresh QueryElement bound to the editor's structure.
        /// </summary>
        public OrderByItem(QueryEditor editor)
            : this(editor, new QueryElement(editor.Structure, false))
        {

        }

        public OrderByItem(QueryEditor editor, QueryElement data)
            : base(editor, ItemKind.OrderByItem, data)
        {
            // Subscribing here wires every order-by item to the editor's handlers from the moment
            // it exists.
            editor.SubscribeEvents(this);
        }

        protected override void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            // Only these two property names are forwarded as events; every change, forwarded or
            // not, ends by refreshing the node display.
            switch (e.Name)
            {
                case "QueryElementFunctionType":
                    if (OnFunctionTypeChanged != null)
                        OnFunctionTypeChanged(this, e);
                    break;
                case "QueryElementAggregationTypeEnum":
                    if (OnAggregationTypeChanged != null)
                        OnAggregationTypeChanged(this, e);
                    break;
            }
            base.UpdateNode();
        }

        public QueryElement QueryElement
        {
            get { return (QueryElement)Data; }
            // Nothing is raised for null or when no handler is attached, and Data is not replaced
            // here.
            set
            {
                if ((value != null) && (OnQueryElementChanged != null))
                    OnQueryElementChanged(this, value);
            }
        }

        public new QueryEditor Editor
        {
            get { return (QueryEditor)base.Editor; }
        }

        public Attribute Attribute
        {
            get { return QueryElement.Attribute; }
            // Unlike the QueryElement setter, this one writes into the current element first and
            // then notifies.
            set
            {
                QueryElement.Attribute = value;

                if (OnAttributeValueChanged != null)
                    OnAttributeValueChanged(this, value);

            }
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new OrderByNameCell(this, column);
            else
                return base.CreateCell(column);
        }

        public override string GetImageKey()
        {
            // Any Order value other than "ascending" (ignoring case and surrounding spaces) shows
            // the descending image.
            if ((this.Data as QueryElement).Order.Trim().ToLower() == "ascending") return ItemImage.OrderByItemAscending;
            else return ItemImage.OrderByItemDescending;

        }

        /// <summary>
        /// Offers the parent's default insert kind only when the parent would place that new item
        /// as its own child; otherwise nothing is offered.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            if (this.Parent != null)
            {
                StructItemKind kind = Parent.GetDefaultInsertKind();
                if (kind != StructItemKind.None)
                {
                    if (Parent.GetInsertPositionFor(kind).IsChildOf(Parent))
                        return kind;
                }
            }
            return StructItemKind.None;
        }
        #region ITypedItem Members

        /// <summary>
        /// The element's attribute serves as the item's typed object.
        /// </summary>
        public ITypedObject TypedObject
        {
            get { return Attribute; }
        }

        #endregion
    }
}
