/*
 * Shows and edits the name of an order-by item. Reading gives the element's DefaultName, or an
 * empty string if that throws. Writing parses the trimmed text as an identifier and passes the
 * first result to the item's QueryElement setter, which hands it to the change event.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Errors;
using System.Windows.Forms;
using Jalnora.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    internal class OrderByNameCell : StructCell
    {
        private AttributeAccessor m_AttributeAccessor;

        public OrderByNameCell(OrderByItem item, StructColumn column) : base(item, column)
        {
            this.m_AttributeAccessor = new AttributeAccessor(false);
        }

        public OrderByItem Item
        {
            get => (OrderByItem)base.Item;
        }

        public override object Value
        {
            get
            {
                try
                {
                    return this.Item.QueryElement.DefaultName;
                }
                catch (Exception e) { return ""; }
            }
            set
            {
                // Null or blank text is ignored.
                if ((value != null) && (value.ToString().Trim() != ""))
                {
                    bool isChildOfFilterGroup = Item.Editor.IsItemChildOfFilterGroup(Item);
                    StructItem parent = Item.Editor.GetFirstParentFilterGroupValues(Item);
                    // The text is parsed as a single identifier; only the first parsed object is
                    // used, cast to QueryElement.
                    IList<object> result = new QueryLanguageParser(Item.Editor.Structure, ParserType.Identifier, false, false).Parse(value.ToString().Trim(), true);
                    QueryElement queryElem = result[0] as QueryElement;
                    // Type validation against parameters is skipped while the editor is loading.
                    if (!(Editor as QueryEditor).IsLoading)
                    {
                        queryElem.ValidateWithParameterType();
                    }
                    Item.QueryElement = queryElem;
                }
            }
        }
    }
}
