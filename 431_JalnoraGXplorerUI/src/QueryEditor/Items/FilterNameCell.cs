/*
 * Shows and edits the text of a filter item in the query editor's Name column. Reading the cell
 * builds the item's filter text through CalculateTag. That text is built either relative to the
 * global filter or relative to the nearest enclosing aggregation, business-element or filter item.
 * Writing the cell first refreshes the structure's parameter list from the parameters root item.
 * It then parses the trimmed text as a filter operator and stores the first parsed QueryElement
 * back on the item, marking whether it is an "in" or a "not in" filter. Validation against
 * parameter types is skipped while the editor is loading.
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
    internal class FilterNameCell : StructCell
    {
        private AttributeAccessor m_AttributeAccessor;

        public FilterNameCell(FilterItem item, StructColumn column) : base(item, column)
        {
            this.m_AttributeAccessor = new AttributeAccessor(false);
        }

        public FilterItem Item
        {
            get => (FilterItem)base.Item;
        }

        public override object Value
        {
            get
            {
                // Any exception while building the text makes the cell show an empty string.
                try
                {
                    // A filter under the global filter is rendered with no parent, so its tag
                    // keeps its own element text. Otherwise the nearest enclosing item is passed,
                    // and CalculateTag drops the element prefix when it equals that parent's
                    // unfiltered tag.
                    if (this.Item.Editor.IsItemChildOfGlobalFilter(Item))
                        return this.Item.CalculateTag(null, true, true);
                    else
                        return this.Item.CalculateTag(Item.Editor.GetFirstParentAggItemBEItemOrFilterItem(Item.Parent) as QueryElementBaseItem, true, true);
                }
                catch (Exception e) { return ""; }
            }
            set
            {
                // Null, empty or whitespace-only text leaves the current QueryElement unchanged.
                if ((value != null) && (value.ToString().Trim() != ""))
                {
                    bool isItemChildOfGlobalFilter = this.Item.Editor.IsItemChildOfGlobalFilter(Item.Parent);
                    //Ver si value tiene parametros para completar el diccionario de parametros
                    QueryEditorAdapter adap = new QueryEditorAdapter(Editor as QueryEditor, this.Item.Editor.Structure);
                    // Parameters are rebuilt from the tree before parsing, so the parser sees the
                    // parameter set currently shown in the editor.
                    IList<QueryParameter> dic = adap.DeconstructParameters((QueryEditor.GetChildrenForChildrenType(typeof(ParametersRootItem), this.Editor.GetRootItem()) as ParametersRootItem));
                    this.Item.Editor.Structure.Parameters = dic;

                    QueryLanguageParser parser = null;
                    // Under the global filter the parser gets only the structure; elsewhere the
                    // first query element above the parent is also passed to it.
                    if (isItemChildOfGlobalFilter)
                    {
                        parser = new QueryLanguageParser(this.Item.Editor.Structure, ParserType.FilterOperator);
                    }
                    else
                    {
                        parser = new QueryLanguageParser(this.Item.Editor.Structure, ParserType.FilterOperator, this.Item.Editor.GetFirstQueryElementParent(this.Item.Parent));
                    }

                    // Only the first parsed object is used, cast to QueryElement.
                    IList<object> result = parser.Parse(value.ToString().Trim());

                    // Text that contains "not in [" or "not in &", as reported by
                    // ContainsOperatorEqualQuot, clears FilterlistvaluesWithIN; any other text
                    // sets it. For example, "Country in [1,2]" sets the flag and "Country not in
                    // [1,2]" clears it.
                    if ((!(QueryEditor.ContainsOperatorEqualQuot(value.ToString().Trim(), "not in [", true)))
                        && (!(QueryEditor.ContainsOperatorEqualQuot(value.ToString().Trim(), "not in &", true))))
                    {
                        QueryElement queryElem = result[0] as QueryElement;
                        queryElem.FilterlistvaluesWithIN = true;
                        // Type validation against parameters is skipped while the editor is
                        // loading.
                        if (!((QueryEditor)Editor).IsLoading)
                        {
                            queryElem.ValidateWithParameterType();
                        }
                        this.Item.QueryElement = queryElem;
                    }
                    else
                    {
                        QueryElement queryElem = result[0] as QueryElement;
                        if (!((QueryEditor)Editor).IsLoading)
                        {
                            queryElem.ValidateWithParameterType();
                        }
                        queryElem.FilterlistvaluesWithIN = false;
                        this.Item.QueryElement = queryElem;
                    }
                }
            }
        }
    }
}
