/*
 * Base for tree items whose data is a QueryElement, turning the item and its children into the
 * query-language text shown in the editor. CalculateTag walks the tree: expressions print their
 * expression, and plain elements print their own tag. Aggregations wrap their first
 * business-element or aggregation child as "Type (child)", optionally followed by a By or
 * DefinedBy list and a where clause from a child filter group. When the text is requested as a
 * filter, list values and ranges are appended as "in [...]", "not in [...]" or a range string.
 * Subclasses handle the element's property changes through a handler hooked in the constructor.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    internal abstract class QueryElementBaseItem : StructItem
    {
        /// <summary>
        /// Each subclass reacts to property changes of its QueryElement; the constructor attaches
        /// this handler to the element's event.
        /// </summary>
        protected abstract void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e);

        public QueryElementBaseItem(QueryEditor editor, StructItemKind kind)
            : this(editor, kind, new QueryElement(editor.Structure, false))
        {

        }

        public QueryElementBaseItem(QueryEditor editor, StructItemKind kind, QueryElement data)
            : base(editor, kind, data)
        {
            // The event is subscribed without a null check, so data must be non-null.
            data.QueryElementPropertyValueChanged += new PropertyValueChangedHandler(data_PropertyValueChanged);
        }

        /// <summary>
        /// Joins the attribute names of business-element simple children under the aggregated-by
        /// root, comma-separated. Example: children A and B build ",A,B", and Substring(1) returns
        /// "A,B". With no root or no such children the result is "".
        /// </summary>
        private string CalculateAgregatedByTag()
        {
            string result = "";
            if (QueryEditor.ExistChildrenForChildrenType(typeof(AggregatedByRootItem), this))
            {
                AggregatedByRootItem aggregatebyrootitem = QueryEditor.GetChildrenForChildrenType(typeof(AggregatedByRootItem), this) as AggregatedByRootItem;

                // Children of other kinds are skipped.
                foreach (StructItem item in aggregatebyrootitem.Items)
                {
                    if (item is BusinessElementSimpleItem)
                        result = result + "," + ((Attribute)(item.Data as Attribute)).Name;
                }
                if (result != "")
                    return result.Substring(1, result.Length - 1);
                else return "";
            }
            else return result;
        }

        /// <summary>
        /// Same joining as CalculateAgregatedByTag, but over the defined-by root's children.
        /// </summary>
        private string CalculateDefinedByTag()
        {
            string result = "";
            if (QueryEditor.ExistChildrenForChildrenType(typeof(DefinedByRootItem), this))
            {
                DefinedByRootItem definedbyrootitem = QueryEditor.GetChildrenForChildrenType(typeof(DefinedByRootItem), this) as DefinedByRootItem;

                foreach (StructItem item in definedbyrootitem.Items)
                {
                    if (item is BusinessElementSimpleItem)
                        result = result + "," + ((Attribute)(item.Data as Attribute)).Name;
                }
                if (result != "")
                    return result.Substring(1, result.Length - 1);
                else return "";
            }
            else return result;
        }

        /// <summary>
        /// True only when the list holds exactly one QueryValue whose name matches, ignoring case,
        /// a collection parameter of the element's structure part. Callers then print the list
        /// without surrounding brackets.
        /// </summary>
        private bool ValueCollectionIsCollectionParameter(QueryElement prop)
        {
            IList<Object> listvalues = (prop as QueryElement).FilterListValues;
            if (listvalues.Count == 1)
            {
                QueryValue qvalue = listvalues[0] as QueryValue;
                if (qvalue != null)
                {
                    string valname = qvalue.Name;
                    // The first parameter with a matching name decides the result; no match gives
                    // false.
                    foreach (QueryParameter parameter in (prop as QueryElement).QueryStructurePart.Parameters)
                    {
                        if (parameter.Name.ToLower() == valname.ToLower())
                            return parameter.IsCollection;
                    }
                    return false;
                }
                return false;
            }
            else return false;
        }

        /// <summary>
        /// Builds the filter text when the item has at most one query-element child, using the
        /// stored values as they are. List values are checked before ranges. When the parent's
        /// unfiltered tag equals this item's unfiltered tag, the element prefix is left out and
        /// only the operator part is returned.
        /// </summary>
        private string CalculateTagQueryElementFilterForRangesAndListOnlyOneFilter(string queryelementtag, string queryelementtagwithoutfilters, QueryElementBaseItem parent, bool showattributename)
        {

            bool filterset = false;
            // A non-null but empty value list falls through to the range check.
            if (((this.Data as QueryElement).FilterListValues != null))
            {
                if ((this.Data as QueryElement).FilterListValues.Count > 0)
                {
                    bool collectionparameter = ValueCollectionIsCollectionParameter((this.Data as QueryElement));


                    filterset = true;
                    QueryValueCollection collection = new QueryValueCollection((Editor as QueryEditor).Structure, (this.Data as QueryElement).FilterListValues);
                    // Example: if both unfiltered tags are "Country", the result is " in [" +
                    // values + "]" rather than "Country in [" + values + "]".
                    if (((parent != null) && (parent.CalculateTag(showattributename, false) == queryelementtagwithoutfilters)))
                    {// Si es la random expresion en un List o un Expression list creada entre un aggregation_and_orders y un filter list value entonces aca no hay que poner el tag
                        // FilterlistvaluesWithIN chooses between "in" and "not in".
                        if ((this.Data as QueryElement).FilterlistvaluesWithIN)
                        {
                            return " in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");  // al string devuelto aca en los casos en que no es expresion hay que agregarle el "[ ]"
                        }
                        return " not in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                    }
                    else
                    {
                        if ((this.Data as QueryElement).FilterlistvaluesWithIN)
                            return queryelementtag + " in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                        return queryelementtag + " not in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                    }
                }
            }
            // Only the first range is printed.
            if (((this.Data as QueryElement).FilterRanges != null))
            {
                if (((this.Data as QueryElement).FilterRanges.Ranges.Count > 0))
                {
                    filterset = true;
                    if (((parent != null) && (parent.CalculateTag(showattributename, false) == queryelementtagwithoutfilters)))
                    {
                        return (this.Data as QueryElement).FilterRanges.Ranges[0].ConvertToString();
                    }
                    else
                    {
                        return queryelementtag + " " + (this.Data as QueryElement).FilterRanges.Ranges[0].ConvertToString();
                    }
                }
            }
            // Reached only when there are neither list values nor ranges; a non-empty tag gets an
            // empty " in []" unless it contains "where".
            if ((!filterset) && (queryelementtag.Trim() != "") && (!queryelementtag.Trim().ToLower().Contains("where")))
                return queryelementtag + " in []";
            else
                return queryelementtag;
        }

        /// <summary>
        /// Deconstructs each business-element or aggregation child into a QueryElement through
        /// QueryEditorAdapter, in tree order. After the first entry is dropped, the remaining
        /// entries line up with the query elements nested in the filter's values or range.
        /// </summary>
        private IList<QueryElement> GetQueryElementListFromInterface()
        {
            IList<QueryElement> lstQueryElement = new List<QueryElement>();

            QueryEditorAdapter adap = new QueryEditorAdapter(this.Editor as QueryEditor, (this.Editor as QueryEditor).Structure);
            foreach (StructItem item in Items)
            {
                if (item is BusinessElementItem || item is AggRootItem)
                    lstQueryElement.Add(adap.DeconstructQueryElement(item));
            }
            if (lstQueryElement.Count > 0)
                lstQueryElement.RemoveAt(0); //Remuevo el predicate que no va nunca 

            return lstQueryElement;

        }

        /// <summary>
        /// Rebuilds the list values by replacing each QueryElement entry with the next element
        /// deconstructed from the tree, keeping other entries as they are. Example: values [QE, 5,
        /// QE] with tree elements [E1, E2] become [E1, 5, E2]. The tree must supply at least as
        /// many elements as there are QueryElement entries.
        /// </summary>
        private QueryValueCollection CalculateNewValuesCollection()
        {
            IList<Object> lstObject = new List<object>();

            IList<QueryElement> lstQeLoaded = GetQueryElementListFromInterface();

            // index advances only for QueryElement entries, so tree elements are consumed in
            // order.
            int index = 0;
            if ((this.Data as QueryElement).FilterListValues.Count > 0)
            {
                foreach (object obj in (this.Data as QueryElement).FilterListValues)
                {
                    if (obj is QueryElement)
                    {
                        lstObject.Add((object)lstQeLoaded[index]);// me fijo que en la interface cargada tenga un querylement en este lugar y lo agrego
                        index++;
                    }
                    else lstObject.Add(obj);// si no es querylement lo agrgo el que estaba

                }
            }
            return new QueryValueCollection((Editor as QueryEditor).Structure, lstObject);
        }

        /// <summary>
        /// Rebuilds the first range the same way: the operator and not-flag are copied, and each
        /// side that is a QueryElement takes the next tree element, left side first. When IsRange
        /// is false, only the left side is rebuilt.
        /// </summary>
        private QueryRange CalculateNewQueryRange()
        {

            QueryRange rangeDefintion = (this.Data as QueryElement).FilterRanges.Ranges[0];

            IList<QueryElement> lstQeLoaded = GetQueryElementListFromInterface();
            QueryRange newrange = new QueryRange((Editor as QueryEditor).Structure);
            newrange.Operator = rangeDefintion.Operator;
            newrange.IsNotCondition = rangeDefintion.IsNotCondition;

            int index = 0;
            if (rangeDefintion.IsRange())
            {
                if (rangeDefintion.LeftValue is QueryElement)
                {
                    newrange.LeftValue = lstQeLoaded[index];// me fijo que en la interface cargada tenga un querylement en este lugar y lo agrego
                    index++;
                }
                else newrange.LeftValue = rangeDefintion.LeftValue;

                if (rangeDefintion.RightValue is QueryElement)
                {
                    newrange.RightValue = lstQeLoaded[index];// me fijo que en la interface cargada tenga un querylement en este lugar y lo agrego
                    index++;
                }
                else newrange.RightValue = rangeDefintion.RightValue;
            }
            else
            {
                if (rangeDefintion.LeftValue is QueryElement)
                {
                    newrange.LeftValue = lstQeLoaded[index];// me fijo que en la interface cargada tenga un querylement en este lugar y lo agrego
                    index++;
                }
                else newrange.LeftValue = rangeDefintion.LeftValue;
            }

            return newrange;
        }

        /// <summary>
        /// Variant for items with two or more query-element children. Values come from
        /// CalculateNewValuesCollection and CalculateNewQueryRange, so nested elements reflect the
        /// current tree. With no list values or ranges, the tag is returned unchanged, without the
        /// " in []" suffix.
        /// </summary>
        private string CalculateTagQueryElementFilterForRangesAndListOnlyTwoOrMoreFilter(string queryelementtag, string queryelementtagwithoutfilters, QueryElementBaseItem parent, bool showattributename)
        {

            if (((this.Data as QueryElement).FilterListValues != null))
            {
                if ((this.Data as QueryElement).FilterListValues.Count > 0)
                {

                    bool collectionparameter = ValueCollectionIsCollectionParameter((this.Data as QueryElement));
                    QueryValueCollection collection = CalculateNewValuesCollection();
                      if (((parent != null) && (parent.CalculateTag(showattributename, false) == queryelementtagwithoutfilters)))
                    {// Si es la random expresion en un List o un Expression list creada entre un aggregation_and_orders y un filter list value entonces aca no hay que poner el tag
                        if ((this.Data as QueryElement).FilterlistvaluesWithIN)
                        {
                            return " in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");  // al string devuelto aca en los casos en que no es expresion hay que agregarle el "[ ]"
                        }
                        return " not in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                    }
                    else
                    {
                        if ((this.Data as QueryElement).FilterlistvaluesWithIN)
                            return queryelementtag + " in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                        return queryelementtag + " not in " + (collectionparameter ? "" : "[") + collection.GetStrValues() + (collectionparameter ? "" : "]");
                    }
                }
            }
            if (((this.Data as QueryElement).FilterRanges != null))
            {
                if (((this.Data as QueryElement).FilterRanges.Ranges.Count > 0))
                {
                    QueryRange range=CalculateNewQueryRange();
                    if (((parent != null) && (parent.CalculateTag(showattributename, false) == queryelementtagwithoutfilters)))
                    {
                        return range.ConvertToString();
                    }
                    else
                    {
                        return queryelementtag + " " + range.ConvertToString();
                    }
                }
            }
            
            return queryelementtag;
                
        }

        /// <summary>
        /// Uses the rebuild-from-tree variant when more than one business-element or aggregation
        /// child exists.
        /// </summary>
        private string CalculateTagQueryElementFilterForRangesAndList(string queryelementtag, string queryelementtagwithoutfilters, QueryElementBaseItem parent, bool showattributename)
        {
            if (IsFilterItemWithTwoOreMoreQueryElements())
            {
                return CalculateTagQueryElementFilterForRangesAndListOnlyTwoOrMoreFilter(queryelementtag, queryelementtagwithoutfilters, parent, showattributename);
            }
            else
                return CalculateTagQueryElementFilterForRangesAndListOnlyOneFilter(queryelementtag, queryelementtagwithoutfilters, parent, showattributename);
        }

        private string CalculateTagQueryElementFilter(string queryelementtag, string queryelementtagwithoutfilters, QueryElementBaseItem parent, bool showattributename)
        {
            return CalculateTagQueryElementFilterForRangesAndList(queryelementtag, queryelementtagwithoutfilters, parent, showattributename);
        }


        /// <summary>
        /// Returns a description not already used by a top-level element, trying dsc, then "dsc
        /// (2)", "dsc (3)" and so on. Example: if "Sales" and "Sales (2)" are taken, the result is
        /// "Sales (3)".
        /// </summary>
        internal string ValidateDescription(string dsc)
        {
            string result;
            int i = 2;
            bool validated = this.ValidateDescription(dsc, i, out result);
            while (!validated)
            {
                validated = ValidateDescription(dsc + " (" + i + ")", i + 1, out result);
                i++;
            }
            return result;
        }

        /// <summary>
        /// Only business-element and aggregation items are checked; any other item accepts the
        /// description as given. The description is compared against the children of the root's
        /// first child, and for a business element the first comparison never counts as a match. On
        /// a clash, result gets a "(num)" suffix and false is returned, and the public overload
        /// then tries the next candidate.
        /// </summary>
        private bool ValidateDescription(string dsc, int num, out string result)
        {
            result = dsc;
            if (!((this is BusinessElementItem) || (this is AggRootItem)))
            {
                return true;
            }

            bool isclass = false;
            if (this is BusinessElementItem)
            {
                isclass = true;
            }

            IEnumerator<StructItem> enumerator = this.Editor.GetRootItem().Items[0].Items.GetEnumerator();
            bool found = false;
            int timesfornonrepeteddescription = 0;
            // The loop stops at the first match.
            while (enumerator.MoveNext() && !found)
            {
                found = (enumerator.Current.Data as QueryElement).Description == dsc;
                if (isclass && timesfornonrepeteddescription == 0)
                {
                    found = false; // Para asociarme a un atributo de una class no miro mi dsc porque la primer vez lo agrego es una no repeated description
                    timesfornonrepeteddescription++;
                }
            }
            if (found)
            {
                result = dsc + "(" + num + ")";
                return false;
            }
            else return true;
        }


        /// <summary>
        /// Public entry point that computes the tag both with and without the where clause.
        /// Expressions shown as filters return one of these two unchanged. Other elements shown as
        /// filters get their list or range text from
        /// CalculateTagQueryElementFilterForRangesAndList, with parent used to drop a repeated
        /// prefix. Otherwise, showattributename picks the filtered tag and its absence the
        /// unfiltered one.
        /// </summary>
        public string CalculateTag(QueryElementBaseItem parent, bool showattributename, bool showasfilter)
        {
            string result = "";
            string tag = CalculateTag(showattributename,true);
            string tagwithoutfilters = CalculateTag(showattributename, false);

            if (showasfilter)
            {
                if ((this.Data as QueryElement).IsExpression)
                {
                    if (showattributename)
                        return tag;
                    else
                        return tagwithoutfilters;
                }
                else
                {
                    result = CalculateTagQueryElementFilterForRangesAndList(tag, tagwithoutfilters, parent, showattributename);
                }
            }
            else
            {
                if (showattributename)
                    result = tag;
                else
                    result = tagwithoutfilters;
            }
            return result;
        }

        /// <summary>
        /// Builds " where ..." from a child filter group when the group reports children with
        /// results. Text containing OR or AND (checked case-insensitively as substrings) is wrapped
        /// in parentheses, e.g. "a = 1 and b = 2" becomes " where (a = 1 and b = 2)". With no
        /// group, or a group without results, the result is "".
        /// </summary>
        private string GetFilter()
        {
            if (QueryEditor.ExistChildrenForChildrenType(typeof(FilterGroupItem), this))
            {
                FilterGroupItem filterGroup = QueryEditor.GetChildrenForChildrenType(typeof(FilterGroupItem), this) as FilterGroupItem;
                bool hasChildrenWithResults = false;
                string value = filterGroup.CalculateTag(this, out hasChildrenWithResults);
                if (hasChildrenWithResults)
                {
                    if (value.ToUpper().Contains("OR") || value.ToUpper().Contains("AND"))
                        value = "(" + value + ")";
                    return " where " + value;
                }
                return "";// este else lo puse por el tema de que los filter_group_filter que esten en blanco no deben mostrar el where
            }
            return "";
        }

        /// <summary>
        /// Counts direct business-element and aggregation children; two or more returns true.
        /// </summary>
        public bool IsFilterItemWithTwoOreMoreQueryElements()
        {
            int count = 0;
            foreach (StructItem it in this.Items)
            {
                if (it is BusinessElementItem || it is AggRootItem)
                    count++;
            }
            return count > 1;
        }

        /// <summary>
        /// Builds this item's own text, recursing into children; withfilter appends the where
        /// clause from GetFilter.
        /// </summary>
        private string CalculateTag(bool showattributename, bool withfilter)
        {
            string filter = "";
            if(withfilter)
                filter=GetFilter();
            if ((this.Data is QueryElement) && (this.Data as QueryElement).IsExpression)
            {
                if(withfilter)
                    return (this.Data as QueryElement).Expression + filter;
                else 
                    return (this.Data as QueryElement).Expression;
                
            }
            else
            {
                // With no business-element or aggregation child, the element's own tag is printed.
                if ((!(QueryEditor.ExistChildrenForChildrenType(typeof(BusinessElementItem), this)))
                    && (!(QueryEditor.ExistChildrenForChildrenType(typeof(AggRootItem), this))))
                    return (this.Data as QueryElement).CalculateTag(showattributename, false) + filter;

                // For a filter item with several such children, only the first child is rendered;
                // the later ones feed the rebuilt list values or range.
                if (this is FilterItem && IsFilterItemWithTwoOreMoreQueryElements())// Si es Filteritem con el 2 o mas BusinessElementItem or AggRootItem tengo que tomar solo el primero                
                    return (this.Items[0] as QueryElementBaseItem).CalculateTag(showattributename, withfilter) + filter;
                string percentage = "";
                // The " in %" marker is added only when attribute names are hidden.
                if ((this.Data as QueryElement).Percentage && !showattributename)
                    percentage = " in %";

                // Without a By or DefinedBy root, the plain form applies: the aggregation type T
                // over child tag X gives "T (X)", then the where clause and percentage marker. A
                // business-element child is preferred over an aggregation child.
                if (((this.Data as QueryElement).AggregationType == QueryElementAggregationType.None) ||
                    ((!(QueryEditor.ExistChildrenForChildrenType(typeof(AggregatedByRootItem), this))) && (!(QueryEditor.ExistChildrenForChildrenType(typeof(DefinedByRootItem), this)))))
                {
                    if ((QueryEditor.ExistChildrenForChildrenType(typeof(BusinessElementItem), this)))
                        return (this.Data as QueryElement).AggregationType + " (" + (QueryEditor.GetChildrenForChildrenType(typeof(BusinessElementItem), this) as BusinessElementItem).CalculateTag(showattributename, withfilter) + ")" + filter + percentage;
                    return (this.Data as QueryElement).AggregationType + " (" + (QueryEditor.GetChildrenForChildrenType(typeof(AggRootItem), this) as AggRootItem).CalculateTag(showattributename, withfilter) + ")" + filter + percentage;
                }
                else // Aca entra cuando es aggregacion pero ademas es agregacion by o defined by
                {
                    // AggregatedByIsDefinedBy chooses the list, giving "T (X) DefinedBy (A,B)" or
                    // "T (X) By (A,B)" before the where clause.
                    string linkby;
                    string idByDefinedBy;
                    if ((this.Data as QueryElement).AggregatedByIsDefinedBy)
                    {
                        linkby = ") DefinedBy (";
                        idByDefinedBy = CalculateDefinedByTag();
                    }
                    else
                    {
                        linkby = ") By (";
                        idByDefinedBy = CalculateAgregatedByTag();
                    }
                    if ((QueryEditor.ExistChildrenForChildrenType(typeof(BusinessElementItem), this)))
                        return (this.Data as QueryElement).AggregationType + " (" + (QueryEditor.GetChildrenForChildrenType(typeof(BusinessElementItem), this) as BusinessElementItem).CalculateTag(showattributename, withfilter) + linkby + idByDefinedBy + ")" + filter + percentage;
                    return (this.Data as QueryElement).AggregationType + " (" + (QueryEditor.GetChildrenForChildrenType(typeof(AggRootItem), this) as AggRootItem).CalculateTag(showattributename, withfilter) + linkby + idByDefinedBy + ")" + filter + percentage;
                }
            }
        }
    }
}
