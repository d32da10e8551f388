/*
 * Translates query formulas into a newer syntax, from either a structured QueryElement tree or a
 * free-text expression. Structured elements are rendered as they are: aggregations wrap their
 * inner element, by or defined by lists follow, and collected filter groups become where clauses
 * split into plain, aggregated and global filters. Free text goes through a token pipeline:
 * tokenise and normalise, lift by, weighted by, defined by, for each and where clauses into
 * placeholder pairs to reorder and move them, and reinsert them. It then rewrites brackets, not
 * in, is null, not like and string constants, and joins the tokens with spacing rules. The only
 * instance state is the model used for attribute lookups.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using System.Globalization;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.Parser
{
    /// <summary>
    /// Keeps only a model reference, used for attribute lookups; every other method works on its
    /// arguments and locals, so one instance can translate many formulas in turn.
    /// </summary>
    public class V2ToV3ExpressionsTranslator
    {
        /// <summary>
        /// Marker tokens that stand in for a lifted clause. ReplaceWithDummy always inserts each
        /// one right after a "+" token, and IsReplacement, ReorderClauses,
        /// GetWhereDepthsAndPositions, GetAssociatedWherePosition and ReinsertClauses all look for
        /// that two-token pair rather than for the marker alone.
        /// </summary>
        private class Replacements
        {
            public const string Where = "'%dummyWhere%'";
            public const string ForEach = "'%dummyForEach%'";
            public const string Expression = "'%dummyExpression%'";
            public const string WeightedBy = "'%dummyWeightedBy%'";
            public const string By = "'%dummyBy%'";
            public const string DefinedBy = "'%dummyDefinedBy%'";
            public const string Subquery = "'%dummySubquery%'";
        }

        /// <summary>
        /// Passed to Attribute.Get when tokens are normalised, so it decides which identifiers
        /// count as attributes and the spelling they get in the output.
        /// </summary>
        private KBModel m_model;

        #region Constructor & destructor

        /// <summary>
        /// Stores the model; the function, aggregation and method tables are static and shared by
        /// all instances.
        /// </summary>
        public V2ToV3ExpressionsTranslator(KBModel model)
        {
            m_model = model;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Returns the new formula for one query element and reports through existsWhere whether
        /// where text was appended. A non-empty Expression takes precedence over the structured
        /// fields. For a structured element, TranslateStructuredQueryElement builds the body and
        /// collects the filter groups of every aggregation level, and each group adds up to three
        /// kinds of where clause. Example: base element Sum over Amount whose group holds X = 1 and
        /// Sum(Amount) &gt; 5 gives "Sum(Amount) where X = 1 where Sum(Amount) &gt; 5".
        /// </summary>
        public string TranslateQueryElementFormula(QueryElement element, out bool existsWhere)
        {

            string newFormula = "";

            if (IsExpression(element))
            {
                newFormula = TranslateExpressionFormula(element.Expression);
                // The expression path does not inspect its output for where clauses, so the flag
                // is false even if the translated text contains one.
                existsWhere = false;
            }
            else
            {
                // Filled innermost aggregation level first, because
                // TranslateStructuredQueryElement recurses before adding its own level's group.
                List<QueryFilterGroup> filterGroups = new List<QueryFilterGroup>();
                newFormula = TranslateStructuredQueryElement(element, ref filterGroups);
                existsWhere = false;
                foreach (QueryFilterGroup filterGroup in filterGroups)
                {
                    // Receives aggregated filters that ToGlobalFilter sends outside the element's
                    // own conditions; they become separate where clauses after the group's own
                    // ones.
                    List<string> toGlobalFilters = new List<string>();
                    string strFilterNoAgg;
                    string strFilterAgg;
                    int nChildrenNoAgg;
                    int nChildrenAgg;
                    TranslateQueryFilterGroupFormula(element, filterGroup, out strFilterNoAgg, out nChildrenNoAgg, out strFilterAgg, out nChildrenAgg, ref toGlobalFilters);
                    existsWhere = strFilterNoAgg != "" || strFilterAgg != "" || toGlobalFilters.Count > 0;
                    // Plain, aggregated and global conditions each get their own where keyword, in
                    // that order, rather than being joined with and.
                    if (strFilterNoAgg != "")
                    {
                        newFormula = newFormula + " where " + strFilterNoAgg;
                    }

                    if (strFilterAgg != "")
                    {
                        newFormula = newFormula + " where " + strFilterAgg;
                    }
                    foreach (string toGlobalFilter in toGlobalFilters)
                    {
                        newFormula = newFormula + " where " + toGlobalFilter;
                    }
                }
            }

            return newFormula;
        }

        /// <summary>
        /// Turns one filter element into a condition string. Free text is translated as an
        /// expression; otherwise the left side comes from GetFilterNewFormula and the operator part
        /// from the list values or, if there are none, from the ranges. The result is empty when
        /// there is no left side or when neither list values nor ranges are present, and callers
        /// treat an empty string as no filter.
        /// </summary>
        public string TranslateQueryFilterFormula(QueryElement element)
        {
            string filter = "";

            if (IsExpression(element))
            {
                // A free-text filter is translated like any expression; the list and range fields
                // are not consulted.
                filter = TranslateExpressionFormula(element.Expression);
            }
            else
            {
                string filterNewFormula = GetFilterNewFormula(element);
                if (filterNewFormula != "")
                {
                    // List values take precedence over ranges when both are set.
                    if (element.FilterListValues != null && element.FilterListValues.Count > 0)
                    {
                        filter = GetListNewFormula(element, filterNewFormula);
                    }
                    else if (element.FilterRanges != null && element.FilterRanges.Ranges.Count > 0)
                    {
                        filter = GetRangeNewFormula(element, filterNewFormula);
                    }
                }
            }
            return filter;
        }

        /// <summary>
        /// Recursively flattens a filter group into two condition strings, one for filters without
        /// aggregation and one for aggregated filters, each joined with the group's lower-cased
        /// operator. The term counts are returned so the parent can tell whether a child string is
        /// compound and needs parentheses. Filters that ToGlobalFilter marks go into
        /// toGlobalFilters, one list shared across the whole recursion, and are left out of both
        /// strings.
        /// </summary>
        public void TranslateQueryFilterGroupFormula(QueryElement baseElement, QueryFilterGroup group, 
                                                    out string strFilterNoAgg, out int childrenCountNoAgg, 
                                                    out string strFilterAgg, out int childrenCountAgg, ref List<string> toGlobalFilters)
        {
            List<String> lstChildrenNoAgg = new List<string>();
            List<String> lstChildrenAgg = new List<string>();
            foreach (QueryFilterGroup childGroup in group.FilterGroupChilds)
            {
                string filterNoAgg;
                int nChildrenNoAgg;
                string filterAgg;
                int nChildrenAgg;
                TranslateQueryFilterGroupFormula(baseElement, childGroup, out filterNoAgg, out nChildrenNoAgg, out filterAgg, out nChildrenAgg, ref toGlobalFilters);
                if (filterNoAgg != "")
                {
                    // A child with two or more terms is wrapped only when its operator differs
                    // from this group's: an OR child "A = 1 or B = 2" inside an AND group becomes
                    // "(A = 1 or B = 2)", while an AND child inside an AND group is spliced in
                    // flat.
                    if (nChildrenNoAgg > 1 && group.Operator != childGroup.Operator)
                    {
                        filterNoAgg = "(" + filterNoAgg + ")";
                    }
                    lstChildrenNoAgg.Add(filterNoAgg);
                }
                if (filterAgg != "")
                {
                    if (nChildrenAgg > 1 && group.Operator != childGroup.Operator)
                    {
                        filterAgg = "(" + filterAgg + ")";
                    }
                    lstChildrenAgg.Add(filterAgg);
                }
            }

            // Direct filters are added after the child groups, so child-group conditions come
            // first in the joined string.
            foreach (QueryElement element in group.OtherFiltersChilds)
            {
                // Filters that translate to an empty string are dropped entirely, including from
                // the global list.
                string filter = TranslateQueryFilterFormula(element);

                if (filter != "")
                {
                    // Tested before the aggregation check; ToGlobalFilter returns false for any
                    // non-aggregated filter, so only aggregated filters can become global.
                    if (ToGlobalFilter(baseElement, element))
                    {
                        toGlobalFilters.Add(filter);
                    }
                    else if (element.AggregatedQueryElement == null)
                    {
                        lstChildrenNoAgg.Add(filter);
                    }
                    else
                    {
                        lstChildrenAgg.Add(filter);
                    }

                }
            }

            //No aggregated.
            childrenCountNoAgg = lstChildrenNoAgg.Count;
            // Zero terms give an empty string and one term is used bare; more are joined with the
            // lower-cased OperatorDescription, e.g. three terms under "AND" give "a and b and c".
            if (lstChildrenNoAgg.Count == 0)
            {
                strFilterNoAgg = "";
            }
            else if (lstChildrenNoAgg.Count == 1)
            {
                strFilterNoAgg = lstChildrenNoAgg[0];
            }
            else
            {
                strFilterNoAgg = "";
                foreach (string filter in lstChildrenNoAgg)
                {
                    // The separator is skipped while the accumulator is still empty, so the result
                    // has no leading operator.
                    strFilterNoAgg = strFilterNoAgg + (strFilterNoAgg == "" ? "" : " " + group.OperatorDescription.ToLower() + " ") + filter;
                }
            }

            //Aggregated.
            childrenCountAgg = lstChildrenAgg.Count;
            // Same joining rules as the non-aggregated terms, applied to the aggregated list.
            if (lstChildrenAgg.Count == 0)
            {
                strFilterAgg = "";
            }
            else if (lstChildrenAgg.Count == 1)
            {
                strFilterAgg = lstChildrenAgg[0];
            }
            else
            {
                strFilterAgg = "";
                foreach (string filter in lstChildrenAgg)
                {
                    strFilterAgg = strFilterAgg + (strFilterAgg == "" ? "" : " " + group.OperatorDescription.ToLower() + " ") + filter;
                }
            }
        }

        /// <summary>
        /// Runs the full token pipeline on a free-text formula. ProcessExpresionClauses comes first
        /// because it searches for the normalised where, by, WeightedBy, DefinedBy and ForEach
        /// tokens that StringToTokens produces. The Fix steps then rewrite syntax on the restored
        /// token list, the parenthesis removal strips one bracket pair after the first by and after
        /// the first WeightedBy, and TokensToNewSyntaxString expands the merged clause tokens back
        /// into two words.
        /// </summary>
        public string TranslateExpressionFormula(string expression)
        {
            List<string> tokens = StringToTokens(expression);
            ProcessExpresionClauses(ref tokens);
            FixSquareBrackets(ref tokens);
            FixNotInList(ref tokens);
            FixIsNull(ref tokens);
            FixNotLike(ref tokens);
            RemoveParenthesisFromClauseForNewFormula(ref tokens, "by");
            RemoveParenthesisFromClauseForNewFormula(ref tokens, "WeightedBy");
            FixNonTranslatableStrings(ref tokens);

            return TokensToNewSyntaxString(tokens);
        }

        #endregion

        #region Private methods - General
        
        /// <summary>
        /// A non-empty Expression marks the element as free text, and its structured fields are
        /// then ignored by both public translate methods.
        /// </summary>
        private bool IsExpression(QueryElement element)
        {
            return ((element.Expression != null) && (element.Expression != ""));
        }
        /// <summary>
        /// Builds the formula body recursively: each aggregation level wraps the inner one, so
        /// levels described Count and Sum over Amount give "Count(Sum(Amount))". Each level's
        /// filter group is appended after the recursive call, which puts inner groups before outer
        /// ones.
        /// </summary>
        private string TranslateStructuredQueryElement(QueryElement element, ref List<QueryFilterGroup> filterGroups)
        {
            string newFormula = "";
            if (element.AggregatedQueryElement != null)
            {
                newFormula = element.AggregationTypeDescription + "(" + TranslateStructuredQueryElement(element.AggregatedQueryElement, ref filterGroups) + ")";
                if (element.AggregatedBy.Count > 0)
                {
                    // AggregatedByIsDefinedBy picks the keyword: "defined by" when set, "by"
                    // otherwise, e.g. "Sum(Amount) by Year, Month".
                    newFormula = newFormula + " " + (element.AggregatedByIsDefinedBy ? "defined by" : "by") + " " + GetAggregatedByNewFormula(element);
                }
            }
            else
            {
                // Precondition: an element with no aggregated element carries an Attribute on this
                // path.
                newFormula = element.Attribute.Name;
            }

            if (element.FilterGroup != null)
            {
                filterGroups.Add(element.FilterGroup);
            }
            
            return newFormula;
        }

        /// <summary>
        /// Decides whether an aggregated filter must become a separate where clause instead of
        /// joining the element's own aggregated conditions. It stays local only when the base
        /// element aggregates the same attribute (compared with ==) with the same aggregation type
        /// and neither side has a by list. Example: base Sum(Amount) with filter Sum(Amount) &gt;
        /// 100 stays local, while Count(Amount) &gt; 3 or Sum(Amount) by Year &gt; 100 is global.
        /// </summary>
        private bool ToGlobalFilter(QueryElement baseElement, QueryElement filter)
        {
            if (filter.AggregatedQueryElement == null)
            {
                return false;
            }

            if ((baseElement != null) && (baseElement.AggregatedQueryElement != null) &&
                (baseElement.AggregatedQueryElement.Attribute == filter.AggregatedQueryElement.Attribute) &&
                (baseElement.AggregationType == filter.AggregationType) &&
                ((baseElement.AggregatedBy.Count == 0) && (filter.AggregatedBy.Count == 0)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes one bracket pair after the first occurrence of startToken: the first ")" after
        /// the keyword and the "(" seen closest before it. Tokens by ( A , B ) become by A , B. The
        /// match on startToken is exact and case-sensitive, which works because NormalizeToken has
        /// already fixed the spelling.
        /// </summary>
        private void RemoveParenthesisFromClauseForNewFormula(ref List<string> tokens, string startToken)
        {
            bool found = false;
            int parenthesisPos = -1;
            int closePos = -1;
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (token == startToken)
                {
                    found = true;
                }
                if ((token == "(") && found)
                {
                    parenthesisPos = i;
                }
                if ((token == ")") && found)
                {
                    closePos = i;
                    break;
                }
            }
            // The ")" is removed first because it sits at the higher index, so removing it does
            // not shift parenthesisPos.
            if (closePos != -1)
            {
                tokens.RemoveAt(closePos);
            }
            if (parenthesisPos != -1)
            { 
                tokens.RemoveAt(parenthesisPos);
            }
        }

        /// <summary>
        /// Renders the left side of a filter the same way TranslateStructuredQueryElement renders a
        /// body, but collects no filter groups and returns an empty string for a leaf without an
        /// Attribute, which makes TranslateQueryFilterFormula produce no filter.
        /// </summary>
        private string GetFilterNewFormula(QueryElement filter)
        {
            if (filter.AggregatedQueryElement != null)
            {
                string formula = filter.AggregationTypeDescription + "(" + GetFilterNewFormula(filter.AggregatedQueryElement) + ")";
                if (filter.AggregatedBy.Count > 0)
                {
                    formula = formula + " " + (filter.AggregatedByIsDefinedBy ? "defined by" : "by") + " " + 
                                GetAggregatedByNewFormula(filter);
                }
                return formula;
            }
            else
            {
                if (filter.Attribute != null)
                {
                    return filter.Attribute.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Builds an in or not in condition from the list values, each rendered by
        /// GetValueNewFormula with the element's type so constants are formatted consistently. For
        /// a character attribute Country with values UY and AR and FilterlistvaluesWithIN set, the
        /// result is Country in (!"UY", !"AR"); with the flag clear it is not Country in (!"UY",
        /// !"AR").
        /// </summary>
        private string GetListNewFormula(QueryElement element, string filterNewFormula)
        {
            string filter = "";

            GeneXusType elementType = GetElementTypeNewFormula(element);

            foreach (object val in element.FilterListValues)
            {
                string strVal = GetValueNewFormula(val, elementType, true);
                if (filter != "")
                {
                    filter = filter + ", ";
                }
                filter = filter + strVal;
            }

            // A single parameter value whose parameter is a collection is written without
            // parentheses, e.g. Country in &Countries; a single non-collection parameter still
            // gets them.
            bool isParameterCollection = false;
            if ((element.FilterListValues.Count == 1) && (element.FilterListValues[0] is QueryValue))
            {
                QueryValue parm = element.FilterListValues[0] as QueryValue;
                if (parm.Type == QueryValueType.Parameter)
                {
                    isParameterCollection = element.QueryStructurePart.GetParameter(parm.Id).IsCollection;
                }
            }
            // The not prefix goes before the whole left side, the same form FixNotInList produces
            // on the expression path.
            return (element.FilterlistvaluesWithIN ? "" : "not ") + filterNewFormula + " in " +
                (isParameterCollection ? "" : "(") + filter + (isParameterCollection ? "" : ")");
        }

        /// <summary>
        /// Uses only the first range. Single-value operators read LeftValue only; the interval
        /// codes use both ends, so Year with 2000 and 2010 gives Year in (2000 to 2010); id_isnull
        /// ignores the values. IsNotCondition adds a leading not only for like, intervals and
        /// isnull. An unrecognised operator code yields an empty string, so the filter is dropped.
        /// </summary>
        private string GetRangeNewFormula(QueryElement element, string filterNewFormula)
        {
            QueryRange range = element.FilterRanges.Ranges[0];
            GeneXusType elementType = GetElementTypeNewFormula(element);

            switch (range.Operator)
            {
                // Each comparison code maps directly onto one of =, <, >, <=, >= and <>.
                case "id_EQ":
                    return filterNewFormula + " = " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_LT":
                    return filterNewFormula + " < " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_GT":
                    return filterNewFormula + " > " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_LE":
                    return filterNewFormula + " <= " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_GE":
                    return filterNewFormula + " >= " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_NE":
                    return filterNewFormula + " <> " + GetValueNewFormula(range.LeftValue, elementType, false);
                case "id_Like":
                    return (range.IsNotCondition ? "not " : "") + filterNewFormula + " like " + GetValueNewFormula(range.LeftValue, elementType, false);
                // All four interval codes render the same "in (low to high)" form.
                case "id_INTERVAL1":
                case "id_INTERVAL2":
                case "id_INTERVAL3":
                case "id_INTERVAL4":
                    return (range.IsNotCondition ? "not " : "") + filterNewFormula + " in (" + 
                                GetValueNewFormula(range.LeftValue, elementType, false) + " to " + 
                                GetValueNewFormula(range.RightValue, elementType, false) + ")";
                // The null test uses the method form, e.g. not Name.IsNull() when IsNotCondition
                // is set.
                case "id_isnull":
                    return (range.IsNotCondition ? "not " : "") + filterNewFormula + ".IsNull()";

            }
            return "";
        }

        /// <summary>
        /// Comma-separated attribute names in list order, e.g. "Year, Month"; empty for an empty
        /// list.
        /// </summary>
        private string GetAggregatedByNewFormula(QueryElement element)
        {
            string aggregatedBy = "";
            foreach (Attribute attr in element.AggregatedBy)
            {
                aggregatedBy = aggregatedBy + (aggregatedBy == "" ? "" : ", ") + attr.Name;
            }
            return aggregatedBy;
        }

        /// <summary>
        /// Renders one filter operand. A nested QueryElement is translated as a whole formula,
        /// which makes this method and TranslateQueryElementFormula mutually recursive. A parameter
        /// value keeps its converted text without the first character and gets an &amp; prefix;
        /// other constants are formatted for the target type by CheckConstantNewFormula. Any other
        /// object yields an empty string.
        /// </summary>
        private string GetValueNewFormula(object obj, GeneXusType parentType, bool isINValue)
        {
            if (obj is QueryElement)
            {
                bool existsWhere;
                string sValue = TranslateQueryElementFormula(obj as QueryElement, out existsWhere);
                // A nested formula with where clauses is bracketed so its where does not attach to
                // the outer condition; inside an in list the list's own parentheses and commas
                // already separate it.
                if (existsWhere && !isINValue)
                {
                    sValue = "(" + sValue + ")";
                }
                return sValue;
            }
            else if (obj is QueryValue)
            {
                QueryValue parm = obj as QueryValue;
                string val = parm.ConvertToString();
                if (parm.IsParameter())
                {
                    return "&" + val.Substring(1);
                }
                else
                {
                    return CheckConstantNewFormula(val, parentType);
                }
            }
            return "";
        }

        /// <summary>
        /// Picks the type used to format constants compared with the element. A plain attribute
        /// uses its data type and a missing attribute defaults to Character. Percentages and
        /// averages are Real and counts are Integer; other aggregations such as Sum, Max or Min
        /// take the type of what they aggregate, so Count(Sum(Amount)) is Integer while Max over an
        /// attribute takes that attribute's type.
        /// </summary>
        private GeneXusType GetElementTypeNewFormula(QueryElement element)
        {
            if (element.AggregatedQueryElement == null)
            {
                if (element.Attribute != null)
                {
                    return GenericHelper.GetAttributeDataType(element.Attribute);
                }
                else
                {
                    return GeneXusType.Character;
                }
            }
            else
            {
                if (element.Percentage)
                {
                    return GeneXusType.Real;
                }
                else
                {
                    switch (element.AggregationType)
                    {
                        case QueryElementAggregationType.Average:
                            return GeneXusType.Real;
                        case QueryElementAggregationType.Count:
                            return GeneXusType.Integer;
                        default:
                            return GetElementTypeNewFormula(element.AggregatedQueryElement);
                    }
                }
            }
        }
        
        /// <summary>
        /// Formats a literal for the new syntax according to the type it is compared with; types
        /// not listed pass the value through unchanged.
        /// </summary>
        private string CheckConstantNewFormula(string value, GeneXusType parentType)
        {
            switch (parentType)
            {
                case GeneXusType.Integer:
                case GeneXusType.Real:

                    decimal d;
                    // Numbers are reparsed with the invariant culture and written back in
                    // canonical form, e.g. "007.50" becomes 7.50. A failed parse leaves d at zero,
                    // so non-numeric text is written as 0.
                    decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                    return d.ToString(CultureInfo.InvariantCulture);

                case GeneXusType.Character:
                    string text;

                    // Character values are quoted unless already quoted and then prefixed with !:
                    // empty gives !"", a single character a gives !"a", and abc gives !"abc".
                    if (string.IsNullOrEmpty(value))
                    {
                        text = "\"\"";
                    }
                    else if (value.Length == 1)
                    {
                        text = "\"" + value + "\"";
                    }
                    else if (value.StartsWith("''") && value.EndsWith("''"))
                    {
                        text = value.Substring(1, value.Length - 2);
                    }
                    else if ((value.StartsWith("\"") && value.EndsWith("\"")) || (value.StartsWith("'") && value.EndsWith("'")))
                    {
                        text = value;
                    }
                    else
                    {
                        text = "\"" + value + "\"";
                    }

                    // The ! marker is the same one FixNonTranslatableStrings adds to quoted tokens
                    // on the expression path.
                    return '!' + text;


                case GeneXusType.Date:
                case GeneXusType.DateTime:

                    // Empty and one-character values give an empty string rather than a date
                    // literal.
                    if (string.IsNullOrEmpty(value) || value.Length == 1)
                    {
                        return string.Empty;
                    }

                    // Any other value v becomes #v#, unless it is already wrapped in #.
                    if (value.StartsWith("#") && value.EndsWith("#"))
                    {
                        return value;
                    }

                    return '#' + value + '#';

                default: return value;
            }
        }

        #endregion

        #region Private methods - To tokens


        /// <summary>
        /// Tokenises and normalises an expression in four passes: raw split, merging of fixed
        /// keyword sequences, re-joining of decimal points and minus signs with their numbers, and
        /// per-token normalisation of keywords, numbers and names.
        /// </summary>
        private List<string> StringToTokens(string expression)
        {
            // Trimming keeps SplitInTokens from emitting trailing whitespace as a final token.
            List<string> tokens = SplitInTokens(expression.Trim());

            // Dotted operators such as .and., .or. and .not., in any case, collapse to the plain
            // keyword, and for followed by each becomes the single ForEach token that clause
            // lifting later searches for.
            JoinTokens(tokens, new List<String>() { ".", "and", "." }, new List<string>() { "and" });
            JoinTokens(tokens, new List<String>() { ".", "or", "." }, new List<string>() { "or" });
            JoinTokens(tokens, new List<String>() { ".", "not", "." }, new List<string>() { "not" });
            JoinTokens(tokens, new List<String>() { "for", "each" }, new List<string>() { "ForEach" });

            // Slides a window of previous, current and next token along the list. When the current
            // token is "." or "-", the window goes to JoinTokensByDecimalPoint or
            // JoinTokensByMinusSign; a position whose next token is the sign is skipped so the
            // sign is handled when it becomes the current token. Examples: 3 . 5 becomes 3.5, and
            // = - 2 becomes = -2.
            for (int i = 0; i < tokens.Count; i++)
            {
                string t0 = ((i - 1) >= 0) ? tokens[i - 1] : "";
                string t1 = tokens[i];
                string t2 = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";

                if ((t1 == ".") || (t1 == "-") || (t2 == ".") || (t2 == "-"))
                {
                    if (!((t2 == ".") || (t2 == "-")))
                    {
                        List<string> auxTokens;
                        if (t1 == ".")
                        {
                            auxTokens = JoinTokensByDecimalPoint(t0, t1, t2);
                        }
                        else
                        {
                            auxTokens = JoinTokensByMinusSign(t0, t1, t2);
                        }
                        // Fewer than three tokens back means the window shrank or had an empty
                        // end, so it is replaced. Removal goes from the right end of the window so
                        // lower indices stay valid, and the new tokens go where the window began,
                        // index 0 when there was no previous token.
                        if (auxTokens.Count < 3)
                        {
                            if ((i + 1) < tokens.Count)
                            {
                                tokens.RemoveAt(i + 1);
                            }
                            tokens.RemoveAt(i);
                            if ((i - 1) >= 0)
                            {
                                tokens.RemoveAt(i - 1);
                            }
                            tokens.InsertRange(((i - 1) > 0) ? i - 1 : 0, auxTokens);
                        }
                    }
                }
            }

            // Replaces each token with its canonical spelling; the next token is passed along so
            // null followed by "(" is left for the function table.
            for (int i = 0; i < tokens.Count; i++)
            {
                string t1 = tokens[i];
                string t2 = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";

                string normalizedToken = NormalizeToken(t1, t2);
                if (t1 != normalizedToken)
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, normalizedToken);
                }
            }

            return tokens;
        }

        /// <summary>
        /// Character-level state machine. At most one mode flag is set at a time, and the mode
        /// decides whether the next character extends the current token or closes it. Whitespace is
        /// dropped, and any character outside a mode becomes a one-character token. An unterminated
        /// constant runs to the end of the input. Example: Amount&gt;=10 and Name = 'x y' gives
        /// Amount, &gt;=, 10, and, Name, =, 'x y'.
        /// </summary>
        private List<string> SplitInTokens(string expression)
        {
            List<string> tokens = new List<string>();
            char currentDelimiter = ' ';
            bool withinSpace = false;
            bool withinConstant = false;
            bool withinName = false;
            bool withinNumber = false;
            bool withinRelationalOperator = false;
            string currentToken = "";
            foreach (char chr in expression.ToCharArray())
            {
                if (withinSpace)
                {
                    // The whitespace character that opened this mode is discarded here: the first
                    // non-space character replaces currentToken instead of being appended.
                    if (!char.IsWhiteSpace(chr))
                    {
                        withinSpace = false;
                        currentToken = chr.ToString();
                        setFlags(chr, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinConstant)
                {

                    if (chr == currentDelimiter) //Cierre de constante
                    {
                        withinConstant = false;
                        // The closing delimiter is kept, so later checks such as IsValidConstant
                        // still see a fully quoted token.
                        currentToken = currentToken + chr.ToString();
                        if (currentToken != "")
                        {
                            tokens.Add(currentToken);
                        }
                        currentToken = "";
                        // Resetting with '\0' puts the machine in the neutral state, so the
                        // character after a closing delimiter starts a new token.
                        setFlags('\0', out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                    else
                    {
                        currentToken = currentToken + chr.ToString();
                    }


                }
                else if (withinNumber)
                {
                    // Only digits extend a number; a decimal point ends it, and StringToTokens
                    // merges it back later.
                    if (char.IsDigit(chr)) //same token
                    {
                        currentToken = currentToken + chr.ToString();
                    }
                    else //New token
                    {
                        // The character that ended the number becomes the start of the next token,
                        // and its class sets the new mode; the name and operator branches below do
                        // the same.
                        withinNumber = false;
                        if (currentToken != "")
                        {
                            tokens.Add(currentToken);
                        }
                        currentToken = chr.ToString();

                        setFlags(chr, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinName)
                {
                    // After the first character a name may contain letters, digits and
                    // underscores; & is accepted only as the first character.
                    if ((char.IsLetter(chr) || char.IsNumber(chr) || (chr == '_'))) //same token
                    {
                        currentToken = currentToken + chr.ToString();
                    }
                    else //New token
                    {
                        withinName = false;
                        if (currentToken != "")
                        {
                            tokens.Add(currentToken);
                        }
                        currentToken = chr.ToString();

                        setFlags(chr, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinRelationalOperator)
                {
                    // Only <, > and = extend an operator that began with < or >, so <=, >= and <>
                    // come out as single tokens.
                    if ((chr == '>') || (chr == '<') || (chr == '='))//same token
                    {
                        currentToken = currentToken + chr.ToString();
                    }
                    else
                    {
                        withinRelationalOperator = false;
                        if (currentToken != "")
                        {
                            tokens.Add(currentToken);
                        }
                        currentToken = chr.ToString();

                        setFlags(chr, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);

                    }
                }
                else //outside other tokens
                {
                    // Neutral state: the pending one-character token, if any, is emitted and the
                    // current character starts a new one.
                    if (currentToken != "")
                    {
                        tokens.Add(currentToken);
                    }
                    currentToken = chr.ToString();
                    setFlags(chr, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                }

                
            }

            // Flushes the last token still being built when the input ends.
            if (currentToken != "")
            {
                tokens.Add(currentToken);
            }

            return tokens;
        }

        /// <summary>
        /// Classifies the first character of a new token and sets the mode flags, with at most one
        /// set. A double quote, single quote or # also records the closing delimiter; letters, _
        /// and &amp; begin a name, numeric characters a number, and &lt; or &gt; a relational
        /// operator. Every other character, including = and '\0', leaves all flags clear, so it is
        /// emitted as a one-character token.
        /// </summary>
        private void setFlags(char c, out bool withinSpace, out bool withinConstant, out bool withinName, 
                                out bool withinNumber, out bool withinRelationalOperator, out char currentDelimiter)
        {
            if (char.IsWhiteSpace(c))//New token within spaces
            {
                withinSpace = true;
                withinConstant = false;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = '\0';
            }
            else if (c == '\"')//New token Constant
            {
                withinSpace = false;
                withinConstant = true;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = c;

            }
            else if (c == '\'')//New token Constant
            {
                withinSpace = false;
                withinConstant = true;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = c;

            }
            else if (c == '#')//New token Constant
            {
                withinSpace = false;
                withinConstant = true;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = c;

            }
            else if ((char.IsLetter(c)) || (c == '_') || (c == '&')) //New token Name
            {
                withinSpace = false;
                withinConstant = false;
                withinName = true;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = '\0';
            }
            else if (char.IsNumber(c)) //New token Number
            {
                withinSpace = false;
                withinConstant = false;
                withinName = false;
                withinNumber = true;
                withinRelationalOperator = false;
                currentDelimiter = '\0';
            }
            else if ((c == '>') || (c == '<')) //New token Relational operator
            {
                withinSpace = false;
                withinConstant = false;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = true;
                currentDelimiter = '\0';
            }
            else
            {
                withinSpace = false;
                withinConstant = false;
                withinName = false;
                withinNumber = false;
                withinRelationalOperator = false;
                currentDelimiter = '\0';
            }
        }

        /// <summary>
        /// Replaces each case-insensitive occurrence of the searchTokens sequence with
        /// replaceTokens, scanning left to right; e.g. the tokens for and EACH become the single
        /// token ForEach.
        /// </summary>
        private void JoinTokens(List<string> tokens, List<string> searchTokens, List<string> replaceTokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                bool found = true;
                for (int j = 0; j < searchTokens.Count; j++)
                {
                    if (tokens[i + j].ToUpper() != searchTokens[j].ToUpper())
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    tokens.RemoveRange(i, searchTokens.Count);
                    tokens.InsertRange(i, replaceTokens);
                }
            }
        }

        /// <summary>
        /// Given the tokens around a ".", joins them into a number when the right side parses as a
        /// long. With an integer or missing left side the result is one token: 3 . 25 gives 3.25
        /// and . 5 gives .5. With a non-numeric left side the dot attaches to the right side, so A
        /// . 5 gives A and .5. Otherwise the tokens come back unchanged, without empty ends.
        /// </summary>
        private List<string> JoinTokensByDecimalPoint(string tokenLeft, string tokenMiddle, string tokenRight)
        {
            List<string> res = new List<string>();

            bool rightTokenIsNumer = false;

            if (tokenMiddle == ".")
            {
                long auxiliar;
                rightTokenIsNumer = long.TryParse(tokenRight, out auxiliar);
            }

            if (rightTokenIsNumer)
            {
                long auxiliar;
                if ((long.TryParse(tokenLeft, out auxiliar)) || (tokenLeft == ""))
                {
                    res.Add(tokenLeft + tokenMiddle + tokenRight);
                }
                else
                {
                    if (tokenLeft != "")
                    {
                        res.Add(tokenLeft);
                    }
                    res.Add(tokenMiddle + tokenRight);
                }
            }
            else
            {
                if (tokenLeft != "")
                {
                    res.Add(tokenLeft);
                }
                res.Add(tokenMiddle);
                if (tokenRight != "")
                {
                    res.Add(tokenRight);
                }
            }
                return res;
        }

        /// <summary>
        /// Treats "-" as a sign and joins it to a following long literal only after nothing, a
        /// comparison operator, a comma or "(", e.g. = - 2 gives = and -2, and ( - 2 gives ( and
        /// -2. After a name or number it stays a separate operator, so A - 2 comes back as three
        /// tokens and the caller leaves it alone.
        /// </summary>
        private List<string> JoinTokensByMinusSign(string tokenLeft, string tokenMiddle, string tokenRight)
        {
            List<string> res = new List<string>();

            bool rightTokenIsNumer = false;

            if (tokenMiddle == "-")
            {
                long auxiliar;
                rightTokenIsNumer = long.TryParse(tokenRight, out auxiliar);
            }

            if (rightTokenIsNumer)
            {
                if ((tokenLeft == "") || 
                    (tokenLeft == "=") || (tokenLeft == ">") || (tokenLeft == "<") || (tokenLeft == ">=") || (tokenLeft == "<=") || (tokenLeft == "<>") || (tokenLeft == ",") || (tokenLeft == "("))
                {
                    if (tokenLeft != "")
                    {
                        res.Add(tokenLeft);
                    }
                    res.Add(tokenMiddle + tokenRight);
                }
                else
                {
                    if (tokenLeft != "")
                    {
                        res.Add(tokenLeft);
                    }
                    res.Add(tokenMiddle);
                    if (tokenRight != "")
                    {
                        res.Add(tokenRight);
                    }
                }
            }
            else
            {
                if (tokenLeft != "")
                {
                    res.Add(tokenLeft);
                }
                res.Add(tokenMiddle);
                if (tokenRight != "")
                {
                    res.Add(tokenRight);
                }
            }

            return res;
        }

        /// <summary>
        /// Maps a token to its canonical spelling; the first match wins. Keywords are lower-cased,
        /// except DefinedBy, WeightedBy and ForEach, which keep their mixed case. Quoted and
        /// #-delimited constants pass through, numbers are rewritten in invariant form, and then
        /// function, aggregation and method names, attribute names from the model and &amp;
        /// parameters are tried in that order. Anything else is returned unchanged. null counts as
        /// a keyword only when not followed by "(", so Null( resolves through the function table.
        /// </summary>
        private string NormalizeToken(string token, string nextToken)
        {
            //Pass.
            if (token.ToUpper() == "DefinedBy".ToUpper())
            {
                return "DefinedBy";
            }
            if (token.ToUpper() == "WeightedBy".ToUpper())
            {
                return "WeightedBy";
            }
            if (token.ToUpper() == "ForEach".ToUpper())
            {
                return "ForEach";
            }
            if (token.ToUpper() == "where".ToUpper())
            {
                return "where";
            }
            if (token.ToUpper() == "when".ToUpper())
            {
                return "when";
            }
            if (token.ToUpper() == "by".ToUpper())
            {
                return "by";
            }
            if (token.ToUpper() == "in".ToUpper())
            {
                return "in";
            }
            if (token.ToUpper() == "is".ToUpper())
            {
                return "is";
            }
            if ((token.ToUpper() == "null".ToUpper()) && (nextToken != "("))
            {
                return "null";
            }
            if (token.ToUpper() == "like".ToUpper())
            {
                return "like";
            }
            if (token.ToUpper() == "not".ToUpper())
            {
                return "not";
            }
            if (token.ToUpper() == "and".ToUpper())
            {
                return "and";
            }
            if (token.ToUpper() == "or".ToUpper())
            {
                return "or";
            }
            if (token.ToUpper() == "true".ToUpper())
            {
                return "true";
            }
            if (token.ToUpper() == "false".ToUpper())
            {
                return "false";
            }

            //Pass.
            if (IsValidConstant(token))
            {
                return token;
            }

            string res;

            //Number.
            if (IsValidNumber(token, out res))
            {
                return res;
            }

            //Function
            if (IsValidFunction(token, out res))
            {
                return res;
            }

            //Aggregation
            if (IsValidAggregation(token, out res))
            {
                return res;
            }

            //Method
            if (IsValidMethod(token, out res))
            {
                return res;
            }

            //Attribute
            if (IsValidAttribute(token, out res))
            {
                return res;
            }

            //Parameter
            if (IsValidParameter(token, out res))
            {
                return res;
            }

            return token;

        }


        /// <summary>
        /// Recognises literals by matching first and last characters (double quote, single quote or
        /// #), plus the words true and false in any case.
        /// </summary>
        private bool IsValidConstant(string s) //"Hola" y demás es constante válida?
        {
            if ((s.Substring(0, 1) == "\"") && (s.Substring(s.Length - 1, 1) == "\""))
            {
                return true;
            }
            if ((s.Substring(0, 1) == "'") && (s.Substring(s.Length - 1, 1) == "'"))
            {
                return true;
            }
            if ((s.Substring(0, 1) == "#") && (s.Substring(s.Length - 1, 1) == "#"))
            {
                return true;
            }
            if (s.ToLower() == "true")
            {
                return true;
            }
            if (s.ToLower() == "false")
            {
                return true;
            }

            return false;

        }


        /// <summary>
        /// Parses with NumberStyles.Any and the invariant culture; on success the token is replaced
        /// by the decimal's invariant text, so 1E3 becomes 1000 and 2.50 stays 2.50.
        /// TokensToStringMain also calls this only as a test and discards the text.
        /// </summary>
        private bool IsValidNumber(string token, out string normalizedToken)
        {
            bool res;
            decimal d;
            res = decimal.TryParse(token, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            normalizedToken = (res) ? d.ToString(CultureInfo.InvariantCulture) : "";
            return res;
        }

        /// <summary>
        /// Used for spacing decisions: a leading &amp; is stripped before
        /// GenericHelper.ValidGXIdentifier is asked, so &amp;Name and Name are judged alike; an
        /// empty string is rejected.
        /// </summary>
        private bool IsValidNameOrParameter(string s)
        {
            if (s != "")
            {
                if (s.Substring(0, 1) != "&")
                {
                    return GenericHelper.ValidGXIdentifier(s);
                }
                else
                {
                    return GenericHelper.ValidGXIdentifier(s.Substring(1, s.Length - 1));
                }
            }
            return false;
        }

        /// <summary>
        /// Case-insensitive lookup in validFunctions that returns the table's spelling; the
        /// aggregation and method lookups below work the same way on their own tables.
        /// </summary>
        private bool IsValidFunction(string s, out string normalizedName)
        {
            foreach (string us_f in validFunctions)
            {
                if (us_f.ToUpper() == s.ToUpper())
                {
                    normalizedName = us_f;
                    return true;
                }

            }
            normalizedName = "";
            return false;
        }

        private bool IsValidAggregation(string s, out string normalizedName)
        {
            foreach (string us_al in validAggregations)
            {
                if (us_al.ToUpper() == s.ToUpper())
                {
                    normalizedName = us_al;
                    return true;
                }

            }
            normalizedName = "";
            return false;
        }

        private bool IsValidMethod(string s, out string normalizedName)
        {
            foreach (string us_m in validMethods)
            {
                if (us_m.ToUpper() == s.ToUpper())
                {
                    normalizedName = us_m;
                    return true;
                }

            }
            normalizedName = "";
            return false;
        }

        /// <summary>
        /// Succeeds when the model has an attribute for the name, and returns the name as stored on
        /// the attribute found rather than as typed.
        /// </summary>
        private bool IsValidAttribute(string s, out string normalizedName)
        {
            string result = FixAttributeName(s);
            if (result != "")
            {
                normalizedName = result;
                return true;
            }

            normalizedName = "";
            return false;
        }

        /// <summary>
        /// Any token starting with &amp; is kept unchanged as a parameter; this is the last test in
        /// NormalizeToken.
        /// </summary>
        private bool IsValidParameter(string s, out string normalizedName)
        {
            if (s.StartsWith("&"))
            {
                normalizedName = s;
                return true;
            }
            normalizedName = "";
            return false;
        }

        private string FixAttributeName(string name)
        {
            Attribute attr = GetAttribute(name);
            if (attr != null)
            {
                return attr.Name;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A lone "." is not looked up; any other name goes to Attribute.Get, and a null result
        /// means no attribute.
        /// </summary>
        private Attribute GetAttribute(string name)
        {
            if (name != ".")
            {
                return Attribute.Get(m_model, name);
            }
            return null;
        }
        #endregion 

        #region Private methods - Expression process
        /// <summary>
        /// Lifts each clause out of the token list and leaves a + placeholder pair behind, so
        /// clauses can be reordered and moved without their contents getting in the way. where and
        /// for each are lifted last, so their open-ended scan can stop at placeholders already left
        /// by by, weighted by and defined by. After reordering and the where fixes, each saved
        /// token list goes back in place of a matching placeholder.
        /// </summary>
        private void ProcessExpresionClauses(ref List<string> tokens)
        {
            List<List<string>> tokensToReplaceBy;
            List<List<string>> tokensToReplaceDefinedBy;
            List<List<string>> tokensToReplaceWhere;
            List<List<string>> tokensToReplaceForEach;
            List<List<string>> tokensToReplaceWeightedBy;

            tokens = ReplaceWeightedByWithDummy(tokens, out tokensToReplaceWeightedBy);
            tokens = ReplaceByWithDummy(tokens, out tokensToReplaceBy);            
            tokens = ReplaceDefinedByWithDummy(tokens, out tokensToReplaceDefinedBy);
            tokens = ReplaceForEachWithDummy(tokens, out tokensToReplaceForEach);
            tokens = ReplaceWhereWithDummy(tokens, out tokensToReplaceWhere);

            ReorderClauses(ref tokens);

            // Where targets are read while placeholders still sit at their reordered positions,
            // before FixWhereInsideAggregation moves where pairs out of aggregation calls.
            FixSelfReferences(ref tokens, tokensToReplaceWhere);
            FixWhereInsideAggregation(ref tokens, tokensToReplaceWhere);

            // Each clause type is reinserted into the main list; a list returns only when a
            // matching placeholder pair is found there.
            ReinsertClauses(ref tokens, Replacements.By, tokensToReplaceBy);
            ReinsertClauses(ref tokens, Replacements.WeightedBy, tokensToReplaceWeightedBy);
            ReinsertClauses(ref tokens, Replacements.DefinedBy, tokensToReplaceDefinedBy);
            ReinsertClauses(ref tokens, Replacements.Where, tokensToReplaceWhere);
            ReinsertClauses(ref tokens, Replacements.ForEach, tokensToReplaceForEach);
            
        }

        private List<string> ReplaceWeightedByWithDummy(List<String> expression, out List<List<string>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "WeightedBy", false, Replacements.WeightedBy, out lstReplacements);
        }

        private List<string> ReplaceByWithDummy(List<String> expression, out List<List<string>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "by", false, Replacements.By, out lstReplacements);
        }

        private List<string> ReplaceDefinedByWithDummy(List<String> expression, out List<List<string>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "DefinedBy", false, Replacements.DefinedBy, out lstReplacements);
        }

        /// <summary>
        /// for each and where read to the end of their condition (keepReading); by, weighted by and
        /// defined by take a single operand.
        /// </summary>
        private List<string> ReplaceForEachWithDummy(List<String> expression, out List<List<string>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "ForEach", true, Replacements.ForEach, out lstReplacements);
        }

        private List<string> ReplaceWhereWithDummy(List<String> expression, out List<List<string>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "where", true, Replacements.Where, out lstReplacements);
        }

        /// <summary>
        /// Collapses every clause that starts with firstToken into the pair "+" and the replacement
        /// marker. The removed token lists come back in lstReplacements in order of discovery, each
        /// starting with the keyword.
        /// </summary>
        private List<string> ReplaceWithDummy(List<String> expression, string firstToken, bool keepReading, string replacement, out List<List<string>> lstReplacements)
        {
            List<string> subListReplacement = new List<string>() { "+", replacement };
            lstReplacements = new List<List<string>>();
            expression = ReplaceSubListOfTokens(expression, firstToken, "", keepReading, subListReplacement, ref lstReplacements);

            return expression;
        }

        /// <summary>
        /// Repeats search and replace until no clause is left. Each pass searches from the start,
        /// which works because a replaced clause no longer contains its keyword at that spot. If a
        /// search reports the same position as the previous pass, the loop stops instead of
        /// rewriting the same place again.
        /// </summary>
        private List<string> ReplaceSubListOfTokens(List<string> tokens, string firstToken, string secondToken, bool keepReading, List<string> replaceSubList, ref List<List<string>> lstReplacements)
        {
            bool end = false;
            int lastposFound = -1;
            while (!end)
            {
                List<string> subList;
                int posFound = SearchSubListOfTokens(tokens, firstToken, secondToken, keepReading, out subList);
                if (posFound != lastposFound)
                {
                    if (posFound < 0)
                    {
                        end = true;
                    }
                    else
                    {
                        tokens.RemoveRange(posFound, subList.Count);
                        tokens.InsertRange(posFound, replaceSubList);

                        lstReplacements.Add(subList);
                    }
                    lastposFound = posFound;
                }
                else
                {
                    end = true;
                }

            }
            return tokens;
        }

        /// <summary>
        /// Finds the first token equal to firstToken, case-insensitive and optionally followed by
        /// secondToken, and collects the clause starting there, returning its index or -1. Without
        /// keepReading the clause is the keyword plus one operand: a single token or a whole
        /// bracketed group, as in by A or by ( A , B ). With keepReading, collection stops at a ")"
        /// closing a bracket opened before the clause, or at depth zero at a placeholder pair or a
        /// token TokensHelper.IsSpecialToken flags; the stopping token is excluded.
        /// </summary>
        private int SearchSubListOfTokens(List<string> tokens, string firstToken, string secondToken, bool keepReading, out List<string> subList)
        {
            int posFound = -1;
            int roundBrackets = 0;

            subList = new List<string>();

            for (int i = 0; i < tokens.Count; i++)
            {
                string previousToken = tokens[i];
                string actualToken = (i + 1 < tokens.Count) ? tokens[i + 1] : "";

                if ((posFound < 0) && previousToken.ToUpper() == firstToken.ToUpper())
                {
                    if ((secondToken == "") ||
                        actualToken.ToUpper() == secondToken.ToUpper())
                    {
                        posFound = i;
                        subList.Add(previousToken);
                        // Skips the bracket bookkeeping for the keyword itself.
                        continue;
                    }
                }
                else if (posFound >= 0)
                {
                    if (previousToken == "(")
                    {
                        roundBrackets++;
                    }
                    if (previousToken == ")")
                    {
                        roundBrackets--;
                    }

                    if ((((roundBrackets == -1) && keepReading)) || //If brackets close into the sublist, stop reading. 
                        ((roundBrackets == 0) && (keepReading) && (IsReplacement(previousToken, actualToken) || TokensHelper.IsSpecialToken(previousToken))))
                    {
                        break;
                    }
                    else
                    {
                        subList.Add(previousToken);
                        if ((roundBrackets == 0) && (!keepReading))
                        {
                            break;
                        }
                    }
                }
            }
            return posFound;
        }

        /// <summary>
        /// True when a token and the one after it form a placeholder pair: "+" followed by one of
        /// the five clause markers.
        /// </summary>
        private bool IsReplacement(string firstToken, string secondToken)
        {
            return ((firstToken == "+") && 
                ((secondToken == Replacements.By) || 
                 (secondToken == Replacements.DefinedBy) || 
                 (secondToken == Replacements.WeightedBy) || 
                 (secondToken == Replacements.ForEach) || 
                 (secondToken == Replacements.Where)));
        }

        /// <summary>
        /// Bubble-sorts adjacent placeholder pairs by ReplacementOrder. When + X + Y has X ranked
        /// above Y, the two markers swap and the scan restarts from the start; it ends after a pass
        /// with no swap. Example: + where + by becomes + by + where. Only pairs directly next to
        /// each other are compared, so any token between two placeholders keeps them apart.
        /// </summary>
        private void ReorderClauses(ref List<string> tokens)
        {
            bool reordered;
            do
            {
                reordered = false;
                for (int i = 0; i < tokens.Count; i++)
                {
                    string token = tokens[i];
                    string actualToken = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";
                    string nextToken = ((i + 2) < tokens.Count) ? tokens[i + 2] : "";
                    string afterNext = ((i + 3) < tokens.Count) ? tokens[i + 3] : "";

                    if (token == "+" && nextToken == "+")
                    {
                        if (ReplacementOrder(actualToken) > ReplacementOrder(afterNext))
                        {
                            tokens.RemoveAt(i + 3);
                            tokens.RemoveAt(i + 1);
                            tokens.Insert(i + 1, afterNext);
                            tokens.Insert(i + 3, actualToken);
                            reordered = true;
                            break;
                        }
                    }
                }
            } while (reordered);
        }

        /// <summary>
        /// Sort key for ReorderClauses: by, weighted by, defined by, where, for each; any other
        /// token ranks 0.
        /// </summary>
        private int ReplacementOrder(string replacement)
        {
            switch (replacement)
            {
                case Replacements.By:
                    return 1;
                case Replacements.WeightedBy:
                    return 2;
                case Replacements.DefinedBy:
                    return 3;
                case Replacements.Where:
                    return 4;
                case Replacements.ForEach:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A where condition may begin with an operator that refers back to the where's target, as
        /// in A where = 4. For each lifted where list, the i-th target expression found in the
        /// token list is copied in before each such operator, giving A where A = 4. Positions are
        /// searched without the keyword, hence the +1, and insertion runs from the last position
        /// back so earlier indices stay valid.
        /// </summary>
        private void FixSelfReferences(ref List<string> tokens, List<List<string>> lstReplacementsWhere)
        {
            List<List<string>> lstExpressions = GetTargetWhereExpressions(tokens);

            for (int i = 0; i < lstReplacementsWhere.Count; i++)
            {
                List<int> positions = GetSelfTokenPositions(lstReplacementsWhere[i].GetRange(1, lstReplacementsWhere[i].Count - 1));
                for (int j = positions.Count - 1; j >= 0; j--)
                {
                    lstReplacementsWhere[i].InsertRange(positions[j] + 1, lstExpressions[i]);
                }
            }
        }

        /// <summary>
        /// For each where placeholder, in order, takes the expression just before it by walking
        /// back with SearchExpressionStartPoint from the token before the "+". The copy is stripped
        /// of other placeholder pairs, so Sum ( A ) + by + where yields the target Sum ( A ).
        /// </summary>
        private List<List<string>> GetTargetWhereExpressions(List<string> tokens)
        {
            List<List<string>> expressions = new List<List<string>>();

            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                string actualToken = (i + 1 < tokens.Count) ? tokens[i + 1] : "";

                if (token == "+" && actualToken == Replacements.Where)
                {
                    int pos = SearchExpressionStartPoint(tokens, i - 1);
                    // GetRange copies the tokens, so stripping placeholders affects only the
                    // target copy and not the main list.
                    List<string> expression = tokens.GetRange(pos, i - pos);
                    RemoveReplacementesFromExpression(ref expression);
                    expressions.Add(expression);
                }
            }
            return expressions;
        }

        private int SearchExpressionStartPoint(List<string> tokens, int startPoint)
        {
            return SearchExpressionEndOrStartPoint(tokens, startPoint, true);
        }
        
        /// <summary>
        /// Walks one token at a time from startPoint, backward when reverse is set, counting
        /// brackets in the walking direction. It stops at a bracket that closes past the start or,
        /// at depth zero, at a logical or comparison operator, in, a comma, where or when. The
        /// returned index is the last token inside the expression; e.g. walking back from B in A =
        /// B stops at = and returns the index of B. Reaching either end of the list returns the
        /// first or last index.
        /// </summary>
        private int SearchExpressionEndOrStartPoint(List<string> tokens, int startPoint, bool reverse)
        {
            //Used to get the beginning section of a Where expression, as the expression included in a "Replaces" of the old language ( a for each < @att1 = 4 > end).
            //Also used to get the end section of an expression included in a "Replaces" of the old language. Used in FixWhereInsideAggregation

            int i = startPoint;
            int roundBrackets = 0;
            do
            {
                string token = tokens[i];
                //Counts the brackets
                if (((token == "(") && (!reverse)) || ((token == ")") && (reverse)))
                {
                    roundBrackets++;
                }
                else if (((token == ")") && (!reverse)) || ((token == "(") && (reverse)))
                {
                    roundBrackets--;
                }

                //The expression ended. Found an operator that doesn't allow more expression. Comma, brackets.
                if ((roundBrackets < 0) || ((roundBrackets == 0) &&
                                 ((token == "and") || (token == "or") || (token == "not") || (token == ">") || (token == "<") || (token == ">=")
                                  || (token == "<=") || (token == "=") || (token == "<>") || (token == "in") ||
                                  (token == ",") || (token == "where") || (token == "when"))))
                {
                    break;
                }
                i = i + ((reverse) ? -1 : 1);

            }
            while ((i < tokens.Count) && (i >= 0));
            return i + (reverse ? 1 : -1);
        }

        private void RemoveReplacementesFromExpression(ref List<string> tokens)
        {
            //Remove clause replacements from the target Where expression before adding it to the original tokens. 
            //Multiple clauses can be associated to the Where. Example: count(posts.*) defined by posId WhenPostsCountGrOne. WhenPostsCountGrOne has a for each and where inside.

            for (int i = tokens.Count - 1; i >= 0; i--)
            {
                string token = tokens[i];
                string actualToken = ((i + 1 < tokens.Count)) ? tokens[i + 1] : "";

                // The scan runs backward, so removing the pair at i and i+1 leaves the lower
                // indices still to be checked in place; the two RemoveAt(i) calls delete the "+"
                // and then the marker that slid into its slot.
                if (IsReplacement(token, actualToken))
                {
                    tokens.RemoveAt(i);
                    tokens.RemoveAt(i);
                }
            }
        }

        private List<int> GetSelfTokenPositions(List<string> filter)
        {
            //Search at the beginning of the Where that contains reference to it self. Example:  for each @pstYear = {PstYr} &Passengers where {carId} = &parkedCarId.

            List<int> positions = new List<int>();
            // A position qualifies when an operator sits where an operand should begin: at index
            // 0, right after an opening "(" at index 0, or right after and or or. The last token
            // is not checked.
            for (int i = 0; i <= filter.Count - 2; i++)
            {
                if (((i == 0) && TokenMatchOperator(filter[i])) || ((i == 1) && (filter[i - 1] == "(") && (TokenMatchOperator(filter[i]))) ||
                    ((i > 1) && (filter[i - 1] == "and" || filter[i - 1] == "or") && (TokenMatchOperator(filter[i]))))
                {
                    positions.Add(i);
                }
            }

            return positions;
        }

        /// <summary>
        /// Operators that can open a self-referencing condition: the comparisons plus like, in and
        /// is.
        /// </summary>
        private bool TokenMatchOperator(string token)
        {
            return ((token == "=") || (token == ">") || (token == "<") ||
                                           (token == ">=") || (token == "<=") || (token == "<>") || (token == "like") || 
                                           (token == "in") || (token == "is"));
        }

        private void FixWhereInsideAggregation(ref List<string> tokens, List<List<string>> lstReplacementsWhere)
        {
            //Generate a new formula as close to the new language as possible

            List<int> depths; //Depth count
            List<int> positions; //Start positions
            // Each where placeholder's depth is the number of aggregation calls around it. Each
            // step moves one placeholder pair just outside the first ")" after it, to the spot
            // GetAssociatedWherePosition returns, and lowers its depth by one, until all depths
            // are zero. Example: Count ( A + where ) becomes Count ( A ) + where.
            GetWhereDepthsAndPositions(tokens, out depths, out positions);

            bool end = false;
            do
            {
                end = true;
                for (int i = 0; i < depths.Count; i++)
                {
                    if (depths[i] > 0)
                    {
                        end = false;
                        bool whereFound;
                        int wherePosition;
                        GetAssociatedWherePosition(tokens, positions[i], out whereFound, out wherePosition);
                        tokens.RemoveAt(positions[i]);
                        tokens.RemoveAt(positions[i]);
                        // The -2 in both insert indices accounts for the "+" and marker just
                        // removed from before wherePosition.
                        tokens.Insert(wherePosition - 2, "+");
                        tokens.Insert(wherePosition - 1, Replacements.Where);

                        depths[i]--;
                        // The moved pair now begins at wherePosition - 2, so the next step for
                        // this placeholder searches from there.
                        positions[i] = wherePosition - 2;
                        break;
                    }
                }
            }
            while (!end);
        }

        /// <summary>
        /// Single pass tracking open aggregation calls: an aggregation name followed by "(" raises
        /// the depth, and a ")" while the depth is positive lowers it. Each where placeholder
        /// records the current depth and the index of its "+".
        /// </summary>
        private void GetWhereDepthsAndPositions(List<string> tokens, out List<int> depths, out List<int> positions)
        {
            depths = new List<int>();
            positions = new List<int>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                string previousToken = ((i - 1) >= 0) ? tokens[i - 1] : "";
                string token = tokens[i];
                string nextToken = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";

                if ((IsAggregation(previousToken, token)))
                {
                    depth++;
                }
                else if ((token == ")") && (depth > 0))
                {
                    depth--;
                }
                else if ((token == "+") && (nextToken == Replacements.Where))
                {
                    depths.Add(depth);
                    positions.Add(i);
                }

            }
        }
        
        /// <summary>
        /// Matches only the spellings Sum, Average, Count, Max and Min that NormalizeToken
        /// produces, directly followed by "(".
        /// </summary>
        private bool IsAggregation(string firstToken, string secondToken)
        {
            //Sumatoria(movements.&Balance) where <...>
            /*  Example:
                    attribute: &AmAgetMinimum   
                    SELECT count(balanceYear.age) WHERE &averageMinimum<balanceYear.age , AmAgetMinimum = age

             */

            return (((firstToken == "Sum") || (firstToken == "Average") || (firstToken == "Count") ||
                   (firstToken == "Max") || (firstToken == "Min"))
                   && (secondToken == "("));
        }

        /// <summary>
        /// Finds where a where placeholder should land after leaving its enclosing call. Scanning
        /// from the token after the first ")" following startPosition, placeholder pairs for other
        /// clauses are stepped over two tokens at a time. The result is the index of the first
        /// ordinary token, of the next where or for each pair, or the list's length. In Count ( A +
        /// where ) + by + where, it is the index of the second where's "+", and whereFound is set.
        /// </summary>
        private void GetAssociatedWherePosition(List<string> tokens, int startPosition, out bool whereFound, out int wherePosition)
        {

            int endPos = tokens.IndexOf(")", startPosition);
            whereFound = false;
            wherePosition = tokens.Count;

            bool pass = false;

            for (int i = endPos + 1; i < tokens.Count; i++)
            {
                //It' possible to have multiple clauses. Example: A for each cat Where {dogId} = &Dog_Family Where <expression> -> {dogId} = &Dog_Family is associated with cat.
                if (!pass)
                {
                    string token = tokens[i];
                    string actualToken = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";

                    if (IsReplacement(token, actualToken))
                    {
                        pass = true;
                        if (actualToken == Replacements.Where)
                        {
                            whereFound = true;
                            wherePosition = i;
                            return;
                        }
                        else if (actualToken == Replacements.ForEach)
                        {
                            wherePosition = i;
                            return;
                        }
                    }
                    else
                    {
                        wherePosition = i;
                        return;
                    }
                }
                else
                {
                    // The marker token of a skipped placeholder pair is passed over here.
                    pass = false;
                }
            }
        }

        /// <summary>
        /// Puts saved clause lists back one at a time: the i-th list replaces the first remaining
        /// pair of "+" and replacementToken in the main list. Each replaced pair is gone
        /// afterwards, so the next search finds the following placeholder.
        /// </summary>
        private void ReinsertClauses(ref List<string> tokens, string replacementToken, List<List<string>> lstReplacements)
        {
            for (int i = 0; i < lstReplacements.Count; i++)
            {
                for (int j = 0; j < tokens.Count; j++)
                {
                    string previousToken = tokens[j];
                    string actualToken = ((j + 1) < tokens.Count) ? tokens[j + 1] : "";
                    if (previousToken == "+" && actualToken == replacementToken)
                    {
                        tokens.RemoveAt(j);
                        tokens.RemoveAt(j);
                        tokens.InsertRange(j, lstReplacements[i]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Square brackets become round ones token by token; a quoted constant is a single token,
        /// so brackets inside it are left untouched.
        /// </summary>
        private void FixSquareBrackets(ref List<string> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                string t1 = tokens[i];
                if (t1 == "[")
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, "(");
                }
                else if (t1 == "]")
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, ")");
                }
            }
        }

        /// <summary>
        /// Moves not before the left operand: A not in (1, 2) becomes not A in (1, 2). Only the
        /// single token before not is moved, and a not with nothing before it is left alone.
        /// </summary>
        private void FixNotInList(ref List<string> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "in")
                {
                    string t1 = ((i - 1) >= 0) ? tokens[i - 1] : "";
                    string t0 = ((i - 2) >= 0) ? tokens[i - 2] : "";

                    if ((t1 == "not") && (t0 != ""))
                    {
                        List<string> newTokens = new List<string>();
                        newTokens.Add("not");
                        newTokens.Add(t0);
                        tokens.RemoveRange(i - 2, 2);
                        tokens.InsertRange(i - 2, newTokens);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites A is null as A.IsNull() and A is not null as not A.IsNull(), taking the single
        /// token before is as the operand. Tokens Name, is, not, null become not, Name, ., IsNull,
        /// (, ). The keywords compared are the lower-case forms from NormalizeToken.
        /// </summary>
        private void FixIsNull(ref List<string> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "is")
                {
                    string t0 = ((i - 1) >= 0) ? tokens[i - 1] : "";
                    string t1 = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";
                    string t2 = ((i + 2) < tokens.Count) ? tokens[i + 2] : "";

                    if ((t1 == "null") || (t2 == "null"))
                    {
                        // The token right after is tells is not null apart from is null; in that
                        // case null sits one further on and is removed separately before the
                        // three-token block.
                        bool not = (t1 == "not");

                        List<string> newTokens = new List<string>();
                        if (not)
                        {
                            newTokens.Add("not");
                        }
                        newTokens.Add(t0);
                        newTokens.Add(".");
                        newTokens.Add("IsNull");
                        newTokens.Add("(");
                        newTokens.Add(")");
                        if (not)
                        {
                            tokens.RemoveAt(i + 2);
                        }
                        tokens.RemoveRange(i - 1, 3);
                        tokens.InsertRange(i - 1, newTokens);
                    }
                }
            }
        }

        /// <summary>
        /// Same reordering as FixNotInList but for like: the four tokens operand, not, like and
        /// pattern are replaced together, so A not like 'x%' becomes not A like 'x%'.
        /// </summary>
        private void FixNotLike(ref List<string> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "like")
                {
                    string t1 = ((i - 1) >= 0) ? tokens[i - 1] : "";
                    string t0 = ((i - 2) >= 0) ? tokens[i - 2] : "";
                    string t2 = ((i + 1) < tokens.Count) ? tokens[i + 1] : "";

                    if (t1 == "not")
                    {
                        List<string> newTokens = new List<string>();
                        newTokens.Add("not");
                        newTokens.Add(t0);
                        newTokens.Add("like");
                        newTokens.Add(t2);
                        tokens.RemoveRange(i - 2, 4);
                        tokens.InsertRange(i - 2, newTokens);
                    }
                }
            }
        }

        /// <summary>
        /// Prefixes each token wrapped in double or single quotes with !, so "abc" becomes !"abc",
        /// the same marker CheckConstantNewFormula gives character constants on the structured
        /// path.
        /// </summary>
        private void FixNonTranslatableStrings(ref List<string> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                string t = tokens[i];

                //String delimited by double quotes not allowed in new expression language
                if ((t.StartsWith("\"") && t.EndsWith("\"")) || 
                    (t.StartsWith("'") && t.EndsWith("'")))
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, '!' + t);
                }
            }
        }

        private string TokensToNewSyntaxString(List<string> tokens)
        {
            return TokensToStringMain(tokens, true);
        }

        /// <summary>
        /// Joins the tokens, adding one space only where the previous and current tokens match a
        /// rule and gluing everything else, so Sum ( A ) comes out as Sum(A). Spaces go between two
        /// operands (numbers, names, parameters, constants), around not, and and or, and between a
        /// closing bracket and an operand. They also go between in, where, when or ForEach and an
        /// opening bracket, after a comma, and around arithmetic and comparison operators.
        /// previousToken keeps the raw token, so ForEach still matches after ExpandToken turns it
        /// into two words.
        /// </summary>
        private string TokensToStringMain(List<string> tokens, bool newSyntax)
        {
            string res = "";
            string previousToken = "";
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (res == "")
                {
                    res = ExpandToken(token, newSyntax);
                }
                else
                {
                    if ((IsValidNumber(token, out string r) || IsValidNameOrParameter(token) || IsValidConstant(token))
                     && (IsValidNumber(previousToken, out r) || IsValidNameOrParameter(previousToken) ||
                       IsValidConstant(previousToken)) ||

                        (token == "not" || token == "and" || token == "or" || previousToken == "not" || previousToken == "and" ||
                       previousToken == "or") ||

                       (((previousToken == ")") || (previousToken == "]")) &&
                      (IsValidNameOrParameter(token) || IsValidNumber(token, out r) || IsValidConstant(token))) ||
                      (((previousToken == "in") || (previousToken == "where") || (previousToken == "when") || (previousToken == "ForEach")) && ((token == "(") || (token == "["))) ||

                      ((previousToken == ",") || (token == "+") || (token == "-") || (token == "*") || (token == "/") || (previousToken == "+") || (previousToken == "-") || (previousToken == "*") || (previousToken == "/")) ||

                      ((token == "=") || (token == "<") || (token == "<=") || (token == ">") || (token == ">=") || (token == "<>")) || ((previousToken == "=") || (previousToken == "<") || (previousToken == "<=") ||
                        (previousToken == ">") || (previousToken == ">=") || (previousToken == "<>")))
                    {
                        res = res + " ";
                    }
                    res = res + ExpandToken(token, newSyntax);
                }
                previousToken = token;
            }
            return res;
        }

        /// <summary>
        /// Turns the merged clause tokens back into two words; ForEach is expanded whatever
        /// newSyntax is, WeightedBy and DefinedBy only for the new syntax.
        /// </summary>
        private string ExpandToken(string token, bool newSyntax)
        {
            switch (token)
            {
                case "ForEach":
                    return "for each";

                case "WeightedBy":
                    return (newSyntax) ? "weighted by" : token;

                case "DefinedBy":
                    return (newSyntax) ? "defined by" : token;

                default: return token;
            }
        }

        #endregion
        #region Private attributes
        /// <summary>
        /// Canonical spellings used by IsValidFunction. Functions are tried before aggregations and
        /// methods in NormalizeToken, so names in several tables, such as Max, Trim or Year, take
        /// this table's spelling.
        /// </summary>
        private static string[] validFunctions = new string[]{ "Max", "Min", "AddMth", "AddYr",
                                "EoM", "ServerNow", "ServerDate", "TAdd", "YMDHMStoT",
                                "YMDtoD", "IsNull", "Null", "Lower", "LTrim",
                                "PadL", "PadR", "RTrim", "Str", "StrReplace",
                                "SubStr", "Trim", "Upper", "Age", "Asc",
                                "Day", "DoW", "Hour", "Int", "Len",
                                "Minute", "Month", "Second", "StrSearch", "StrSearchRev",
                                "TDiff", "Year", "Round", "Trunc",
                                "Val", "CMonth", "CDoW", "Iif" };
        /// <summary>
        /// Checked after functions, so Max and Min resolve through validFunctions first;
        /// IsAggregation tests the same five names separately.
        /// </summary>
        private static string[] validAggregations = new string[]{"Sum", "Average", "Count",
                                                                "Max", "Min"};
        /// <summary>
        /// Method names given their canonical spelling; tried after functions and aggregations, so
        /// shared names such as IsNull, Trim and Round keep the function table's entry.
        /// </summary>
        private static string[] validMethods = new string[] { "AddMonths", "AddSeconds", "AddYears", "EndOfMonth",
                                "IsEmpty", "IsNull", "PadLeft", "PadRight", "Replace", "Substring",
                                "ToLower", "ToString", "ToUpper", "Trim", "TrimEnd",
                                "TrimStart", "Age", "Day", "DayOfWeek", "Difference", "Hour",
                                "IndexOf", "Integer", "LastIndexOf", "Length", "Minute", "Month",
                                "Second", "Year", "Round", "Truncate", "ToNumeric"};

        #endregion
    }
}
