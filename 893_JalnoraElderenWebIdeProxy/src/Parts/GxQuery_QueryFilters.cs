using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxQueryFilterGroup
    {
        private QueryFilterGroup m_filterGroup;
        private List<GxQueryFilter> m_items = new List<GxQueryFilter>();

        /// <summary>
        /// Builds one filter wrapper per existing child in the group's order, so Items mirrors the
        /// group's filters when the wrapper is created.
        /// </summary>
        internal GxQueryFilterGroup(QueryFilterGroup filterGroup)
        {
            m_filterGroup = filterGroup;
            foreach (QueryElement element in m_filterGroup.OtherFiltersChilds)
            {
                m_items.Add(new GxQueryFilter(element));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQueryFilterGroup"/> class.
        /// </summary>
        public GxQueryFilterGroup()
        {
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public List<GxQueryFilter> Items
        {
            get { return m_items; }
        }

        /// <summary>
        /// Creates a new query filter.
        /// </summary>
        /// <returns></returns>
        public GxQueryFilter NewQueryFilter()
        {
            // Creates the filter in the underlying group first and then tracks its wrapper,
            // keeping both lists in step.
            GxQueryFilter newfilter = new GxQueryFilter(m_filterGroup.NewFilter());
            m_items.Add(newfilter);
            return newfilter;            
        }

        /// <summary>
        /// Deletes the query filter.
        /// </summary>
        /// <param name="expression">The expression.</param>
        public void DeleteQueryFilter(String expression)
        {
            // Removes from the underlying group by expression text, then drops only the first
            // wrapper with an equal expression.
            m_filterGroup.RemoveFilter(expression);
            foreach(GxQueryFilter tfilter in Items)
            {
                if(tfilter.Expression==expression)
                {
                    Items.Remove(tfilter);
                    // The break ends the loop right after the removal, so the list is never
                    // enumerated again after it was changed.
                    break;
                }
            }

        }

        /// <summary>
        /// Deletes all query filters.
        /// </summary>
        public void DeleteAllQueryFilters()
        {
            // Clears both the underlying group and the wrappers so they stay in step.
            m_filterGroup.RemoveAllFilters();
            Items.Clear();
        }
    }

    public class GxQueryFilter
    {
        private QueryElement m_element;

        internal GxQueryFilter(QueryElement element)
        {
            this.m_element = element;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQueryFilter"/> class.
        /// </summary>
        public GxQueryFilter()
        {
        }

        /// <summary>
        /// Gets or sets the expression.
        /// </summary>
        /// <value>
        /// The expression.
        /// </value>
        public string Expression
        {
            get
            {
                return m_element.Expression;
            }
            // Private so external callers go through TrySetExpression, which reports errors as
            // text instead of throwing.
            private set
            {
                m_element.Expression = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Sets the expression.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public bool TrySetExpression(string expression, out string error)
        {
            // Any exception from assigning the expression is caught and returned through error;
            // true means it was accepted.
            try
            {
                Expression = expression;
                error = "";
                return true;

            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets a list of tokens.
        /// </summary>
        /// <value>
        /// The tokens.
        /// </value>
        public List<string> Tokens
        {
            get
            {
                List<string> tokens = new List<string>();
                // An invalid filter yields an empty token list.
                if (m_element.IsValid)
                {
                    KBModel model = m_element.QueryStructurePart.Model;
                    foreach (Token token in m_element.Tokens)
                    {
                        tokens.Add(token.ToString(model));
                    }
                }
                return tokens;
            }
        }


        /// <summary>
        /// Returns a list of the names of the attributes referred to by this formula.
        /// It considers all attributes in the expression.
        /// </summary>
        /// <returns>A <see cref="List{T}"/> of attribute names</returns>
        public List<String> GetReferencedAttributes()
        {
            List<string> referencedElements = new List<string>();
            foreach (EntityKey refKey in m_element.ReferencesTo())
            {
                KBObject object_refed = KBObject.Get(m_element.QueryStructurePart.Model, refKey);
                if (object_refed is Jalnora.Elderen.Common.Objects.Attribute)
                    referencedElements.Add(object_refed.Name);
            }
            return referencedElements;
        }


        /// <summary>
        /// Checks if this is a list filter.
        /// </summary>
        /// <param name="attName">Out param. The name of the filtered attribute</param>
        /// <param name="attDsc">Out param.  Teh description of the filtered attribute</param>
        /// <param name="gxType">Out param. The EldeRen data type of the filtered attribute</param>
        /// <param name="excludeValues">Out param. The exclude values</param>
        /// <param name="values">Out param. The values used to filter</param>
        /// <param name="valuesTypes">Out param. The value types, could be E (enumeration filter),  P (Parameter) or C (Constant)</param>
        /// <returns>true if this is a list filter (any else filter vod return false)</returns>
        public bool IsListFilter(out string attName, out string attDsc, out string gxType, out bool excludeValues, out List<string> values, out List<string> valuesTypes)
        {
            // The value lists are created before the type check, so callers always get non-null
            // lists, empty when this is not a list filter.
            GXqueryFilter filter = m_element.GXqueryFilter;
            values = new List<string>();
            valuesTypes = new List<string>();

            if (filter.Type == GXqueryFilterType.List)
            {
                // The attribute is resolved from the filter's attribute data in the structure
                // part's model; its data type is converted to the one-letter GXquery code.
                Jalnora.Elderen.Common.Objects.Attribute att = GenericHelper.GetAttribute(m_element.QueryStructurePart.Model, filter.Attribute.Data);
                attName = att.Name;
                attDsc = att.Description;
                gxType = GXqueryHelper.EldeRenTypeToGXqueryType(GenericHelper.GetAttributeDataType(att));
                excludeValues = filter.List.ExcludeValues;
                foreach (GXqueryFilterValue v in filter.List.Values)
                {
                    // The false argument to TokensToString differs from the true used for local
                    // filter text.
                    values.Add(Jalnora.GXplorer.Common.Parser.Token.TokensToString(m_element.QueryStructurePart.Model, v.Tokens, false));
                    valuesTypes.Add(GetValueType(v.Tokens));
                }
                return true;
            }
            // On a non-list filter the string outputs are null and excludeValues is false.
            attName = null;
            attDsc = null;
            gxType = null;
            excludeValues = false;
            return false;
        }

        /// <summary>
        /// Checks if this is a range filter.
        /// </summary>
        /// <param name="attName">Out param. The name of the filtered attribute</param>
        /// <param name="attDsc">Out param.  Teh description of the filtered attribute</param>
        /// <param name="gxType">Out param. The EldeRen data type of the filtered attribute</param>
        /// <param name="operatorLst">Out param. List of the operators in the filters. Posible values for each operator: GT (greather than), GE (greather than or egual to), LT (less than), LE (less than or equal to), EQ (equal to), NE (not equal to), IN (interval)</param>
        /// <param name="value1Lst">Out param. Filter values</param>
        /// <param name="valueType1Lst">Out param. Filter values type, could be E (enumeration filter),  P (Parameter) or C (Constant)</param>
        /// <param name="value2Lst">Out param. Filter intervals values, empty when the filter has no second value</param>
        /// <param name="valueType2Lst">Out param. Filter interval values type, could be E (enumeration filter),  P (Parameter) or C (Constant)</param>
        /// <returns>true if this is a range filter (any else filter vod return false)</returns>
        public bool IsRangesFilter(out string attName, out string attDsc, out string gxType, out List<string> operatorLst, out List<string> value1Lst, out List<string> valueType1Lst, out List<string> value2Lst, out List<string> valueType2Lst)
        {
            // All five lists are created up front, so they are non-null and empty when this is not
            // a ranges filter.
            GXqueryFilter filter = m_element.GXqueryFilter;
            operatorLst = new List<string>();
            value1Lst = new List<string>();
            valueType1Lst = new List<string>();
            value2Lst = new List<string>();
            valueType2Lst = new List<string>();

            if (filter.Type == GXqueryFilterType.Ranges)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = GenericHelper.GetAttribute(m_element.QueryStructurePart.Model, filter.Attribute.Data);
                attName = att.Name;
                attDsc = att.Description;
                gxType = GXqueryHelper.EldeRenTypeToGXqueryType(GenericHelper.GetAttributeDataType(att));
                foreach (GXqueryRangeFilter rangeFilter in filter.Ranges)
                {
                    // A range without an operator passes "", which maps to "", unless the range is
                    // an interval, which always yields "IN".
                    operatorLst.Add(OperatorToGXqueryOperator(rangeFilter.IsInterval, (rangeFilter.Operator != null) ? rangeFilter.Operator.Data : ""));
                    value1Lst.Add(Jalnora.GXplorer.Common.Parser.Token.TokensToString(m_element.QueryStructurePart.Model, rangeFilter.Value1.Tokens, false));
                    valueType1Lst.Add(GetValueType(rangeFilter.Value1.Tokens));
                    // Value2 is optional; a missing one gives "" in both second-value lists, so
                    // all five lists keep one entry per range.
                    value2Lst.Add((rangeFilter.Value2 != null) ? Jalnora.GXplorer.Common.Parser.Token.TokensToString(m_element.QueryStructurePart.Model, rangeFilter.Value2.Tokens, false) : "");
                    valueType2Lst.Add((rangeFilter.Value2 != null) ? GetValueType(rangeFilter.Value2.Tokens) : "");
                }
                return true;
            }
            attName = null;
            attDsc = null;
            gxType = null;
            return false;
        }

        /// <summary>
        /// Classifies a value by token shape: one Parameter token is "P"; the exact three-token
        /// sequence UserIdentifier, ExtendedMember, ExtendedMemberIdentifier is "E"; anything else,
        /// including an empty list, is "C".
        /// </summary>
        private string GetValueType(List<Token> tokens)
        {
            if ((tokens.Count == 1) && (tokens[0].Type == TokenType.Parameter))
                return "P";
            else if ((tokens.Count == 3) && (tokens[0].Type == TokenType.UserIdentifier) && (tokens[1].Type == TokenType.ExtendedMember) && (tokens[2].Type == TokenType.ExtendedMemberIdentifier))
                return "E";
            else
                return "C";
        }

        /// <summary>
        /// An interval overrides the operator text. Operators outside the six listed, including "",
        /// map to "".
        /// </summary>
        private string OperatorToGXqueryOperator(bool isInterval, string op)
        {
            if (isInterval)
                return "IN";
            switch (op)
            {
                case "=":
                    return "EQ";
                case "<":
                    return "LT";
                case ">":
                    return "GT";
                case "<=":
                    return "LE";
                case ">=":
                    return "GE";
                case "<>":
                    return "NE";

            }
            return "";
        }
    }
}
