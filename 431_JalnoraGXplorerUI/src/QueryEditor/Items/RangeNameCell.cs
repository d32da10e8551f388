/*
 * Name cell of a range item. Reading shows the range's ConvertToString text. Writing parses the
 * trimmed text as range values in the context of the nearest business-element or aggregation item
 * above the range collection, then passes the first result to the item's QueryRange setter.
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
using Jalnora.GXplorer.Common.CustomTypes;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    internal class RangeNameCell : StructCell
    {
        public RangeNameCell(RangeItem item, StructColumn column)
            : base(item, column)
        {
        }

        /// <summary>
        /// Item
        /// </summary>
        public new RangeItem Item
        {
            get { return (RangeItem)base.Item; }
        }

        public override object Value
        {
            get
            {
                return Item.QueryRange.ConvertToString();
            }
            set
            {
                // Only null is ignored; blank text is still handed to the parser.
                if (value != null)
                {
                    IList<object> result = new QueryLanguageParser(Item.Editor.Structure, ParserType.RangeValues, GetParentQueryElement()).Parse(value.ToString().Trim());
                    Item.QueryRange = result[0] as QueryRange;
                }
            }
        }

        /// <summary>
        /// Looks two levels up, past the range collection, for a business-element or aggregation
        /// item. If the grandparent is neither, QueryEditor.GetAggRootItemOrBusinessElementParent
        /// searches from it, and null is returned when nothing suitable is found.
        /// </summary>
        internal QueryElement GetParentQueryElement()
        {
            if (Item.Parent.Parent is BusinessElementItem || Item.Parent.Parent is AggRootItem)
                return (Item.Parent.Parent).Data as QueryElement;
            else
            {
                StructItem item = QueryEditor.GetAggRootItemOrBusinessElementParent(Item.Parent.Parent);
                if (item is BusinessElementItem || item is AggRootItem)
                    return (item).Data as QueryElement;
                else
                    return null;
            }
        }
    }
}
