/*
 * Turns token lists of a query language into QueryElement, QueryFilterGroup, QueryRange and
 * QueryValue objects attached to one QueryStructurePart. The Parse overloads pick a path from the
 * ParserType set at construction: element expressions with optional Sum/Average/Count aggregation
 * and where-filters, single filter conditions, value lists, or ranges. Compound boolean filters
 * are split at top-level "and"/"or" into numbered subconditions. The split is checked and shaped
 * by ConditionParser on a placeholder string, then rebuilt as nested filter groups whose leaves
 * are parsed as single filters by QueryLanguageParser instances. ContainsTokens finds short token
 * sequences while tracking parenthesis and bracket nesting, and GetDeepToken splits a list around
 * its first balanced parenthesised group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.Helpers;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.Parser
{

    /// <summary>
    /// Holds settings fixed at construction (structure, parser type, two placement flags, optional
    /// parent element) and reads them while building query objects. Nested QueryLanguageParser
    /// instances are created with the same settings where subexpressions must be parsed.
    /// </summary>
    public class StructureBasedParser
    {

        /// <summary>
        /// Passed to every new QueryElement, QueryRange, QueryValue and QueryFilterGroup; its Model
        /// resolves attribute names and ExistParameter checks "&amp;" parameters.
        /// </summary>
        private readonly QueryStructurePart m_Structure;
        /// <summary>
        /// Selects the branch in the Parse overloads and is handed on to the QueryLanguageParser
        /// instances those overloads create.
        /// </summary>
        private ParserType m_parsertype;
        /// <summary>
        /// Copied into IsNodeChildOfFiltersNode of the aggregations and attribute elements that
        /// ParseQueryElement builds.
        /// </summary>
        private bool m_ischiildoffiltergroup;
        /// <summary>
        /// Used inverted: when true, elements built by ParseQueryElement get IsTreeFirstLevel =
        /// false.
        /// </summary>
        private bool m_ischildofaggitemorvalues;
        /// <summary>
        /// When null, a filter's left-hand side is always parsed from its tokens; when set, an
        /// empty left-hand side means "this element" and a filter-free clone of it is used instead.
        /// </summary>
        private QueryElement m_parent_element; // used to parse the filter

        /// <summary>
        /// Sets every field from the arguments; parentElement may be null, which gives the same
        /// behaviour as the four-argument overload.
        /// </summary>
        public StructureBasedParser(QueryStructurePart structure, ParserType parsertype, bool ischildfiltergroup, bool ischildofaggitemorvalues, QueryElement parentElement)
        {
            m_Structure = structure;

            m_parsertype = parsertype;
            m_ischiildoffiltergroup = ischildfiltergroup;
            m_ischildofaggitemorvalues = ischildofaggitemorvalues;
            m_parent_element = parentElement;
        }

        /// <summary>
        /// Same as the full constructor with no parent element, so GetQueryQueryElement parses each
        /// filter's left side from its own tokens.
        /// </summary>
        public StructureBasedParser(QueryStructurePart structure, ParserType parsertype, bool ischildfiltergroup, bool ischildofaggitemorvalues)
        {
            m_Structure = structure;

            m_parsertype = parsertype;
            m_ischiildoffiltergroup = ischildfiltergroup;
            m_ischildofaggitemorvalues = ischildofaggitemorvalues;
            m_parent_element = null;
        }

        /// <summary>
        /// The two flags keep their default false, so built elements count as first level and not
        /// under a filters node.
        /// </summary>
        public StructureBasedParser(QueryStructurePart structure, ParserType parsertype)
        {
            m_Structure = structure;

            m_parsertype = parsertype;
            m_parent_element = null;
        }

        /// <summary>
        /// Sets up a parser for conditions attached to qelement: the type is Filter, the element is
        /// not in a filter group, and it is a child of an aggregation item or values, so built
        /// elements are not first level.
        /// </summary>
        public StructureBasedParser(QueryStructurePart structure, ParserType parsertype, QueryElement qelement)
        {
            m_Structure = structure;

            m_parsertype = ParserType.Filter;
            m_ischiildoffiltergroup = false;
            m_ischildofaggitemorvalues = true;
            m_parent_element = qelement;
        }

        /// <summary>
        /// Parses either an aggregation such as Sum ( x ) by ( y ) where ( ... ) or an attribute
        /// name with an optional where ( ... ) filter. It recurses for the aggregated body. When
        /// isorderby is true, filters are not parsed and the flag is passed to each new element.
        /// </summary>
        public QueryElement ParseQueryElement(List<string> tokens, bool isorderby)
        {
            // Strips outer parentheses in place, so the caller's list is changed too; an empty
            // list throws ArgumentOutOfRangeException on tokens[0].
            TrimParenthesis(tokens);

            String keyword;

            // The aggregation branch is taken only when the keyword is directly followed by "(" at
            // nesting depth zero; a Sum ( ... ) inside parentheses does not trigger it.
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "Sum", "(" }) ||
                ContainsTokensOutsideParenthesis(tokens, new List<string> { "Average", "(" }) ||
                ContainsTokensOutsideParenthesis(tokens, new List<string> { "Count", "(" }))
            {
                List<string> tokenshead, tokensbody, tokenstail;
                // For Sum ( Amount ) by ( Customer ): head is [Sum], body is [Amount], and tail is
                // [by, (, Customer, )], i.e. everything after the first balanced group.
                GetDeepToken(tokens, out tokenshead, out tokensbody, out tokenstail);
                // The keyword is the head's first token, so an input like x Sum ( y ) yields head
                // [x, Sum] and falls into the default case below.
                keyword = tokenshead[0];

                // Built with the aggregation type name rather than an attribute; AggregationType
                // is filled from the keyword next.
                QueryElement agg = new QueryElement(m_Structure, QueryElementType.Aggregation.ToString(), true, isorderby);
                switch (keyword)
                {
                    case "Sum":
                        agg.AggregationType = QueryElementAggregationType.Sum;
                        break;
                    case "Average":
                        agg.AggregationType = QueryElementAggregationType.Average;
                        break;
                    case "Count":
                        agg.AggregationType = QueryElementAggregationType.Count;
                        break;
                    default:
                        throw new Exception(Messages.InvalidExpression);
                }

                // Recursive, so the body can itself be an aggregation or carry its own
                // where-filter; the body is then marked as not first level and parented to agg.
                QueryElement body = ParseQueryElement(tokensbody, isorderby);
                body.IsTreeFirstLevel = false;

                agg.AggregatedQueryElement = body;
                // A Count result keeps the aggregate's own format, while Sum and Average inherit
                // the display picture of the element they aggregate.
                if (keyword != "Count")
                    agg.Format.Picture = body.Format.Picture;

                agg.IsNameDefault = true;
                agg.IsDescriptionDefault = true;
                body.Parent = agg;
                agg.IsNodeChildOfFiltersNode = m_ischiildoffiltergroup;
                agg.IsTreeFirstLevel = !m_ischildofaggitemorvalues;

                int wherePos;

                // Get Aggregated By And COmputedFilters
                if (ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "by" }) ||
                    ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "DefinedBy" }))
                {
                    // INVALID SYNTAX SUM(values(), att1) DEFINEDBY(ATT1)
                    if (ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "DefinedBy" }) && keyword != "Count")
                        throw new Exception(Messages.InvalidExpression);

                    List<string> aggregatedby;
                    // The grouping part ends where a top-level "where" begins, so the filter
                    // tokens are not passed to ParseAgregatedBy.
                    if (ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "where" }, out wherePos))
                        aggregatedby = tokenstail.GetRange(0, wherePos);
                    else
                        aggregatedby = tokenstail.GetRange(0, tokenstail.Count);

                    // Parsed Aggregated By
                    agg.AggregatedBy = ParseAgregatedBy(aggregatedby);

                    // Get if is Defined By or By
                    if (ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "DefinedBy" }))
                        agg.AggregatedByIsDefinedBy = true;
                    else
                        agg.AggregatedByIsDefinedBy = false;

                    // Example: Sum over Amount grouped by Customer and Region gives the name Sum
                    // (Amount) BY (Customer,Region); the description uses the body's Description
                    // in the same pattern.
                    string name = agg.AggregationType.ToString() + " (" + agg.AggregatedQueryElement.Name + ") " +
                                  "BY (" + ConvertAggregatedByToString(agg.AggregatedBy) + ")";
                    string desc = agg.AggregationType.ToString() + " (" + agg.AggregatedQueryElement.Description + ") " +
                                  "BY (" + ConvertAggregatedByToString(agg.AggregatedBy) + ")";
                    agg.Name = name;
                    agg.Description = desc;
                }
                else
                {
                    agg.Name = agg.AggregationType.ToString() + " (" + agg.AggregatedQueryElement.Name + ")";
                    agg.Description = agg.AggregationType.ToString() + " (" + agg.AggregatedQueryElement.Description + ")";
                }
                // The defaults are recorded after the name and description are final, so they
                // match the generated text in both the grouped and ungrouped cases.
                agg.DefaultDescription = agg.Description;
                agg.DefaultName = agg.Name;

                // IF CONTAINS FILTERS
                if (ContainsTokensOutsideParenthesis(tokenstail, new List<string> { "where" }, out wherePos) && !isorderby)
                {
                    List<string> tokensH, tokensfilters, tokensT;
                    // Passes the slice from "where" to the end, so GetDeepToken returns head
                    // [where] and the contents of the first parenthesised group as the filter
                    // tokens.
                    GetDeepToken(tokenstail.GetRange(wherePos, tokenstail.Count - wherePos), out tokensH, out tokensfilters, out tokensT);
                    agg.FilterGroup = ParseBooleanConditionBinaryFilterTree(agg, tokensfilters);
                }

                return agg;
            }
            else
            {
                // Attribute branch: the first significant token must name an attribute in the
                // model, otherwise AttNotExistInKB is thrown with tokens[0].
                Attribute att = null;
                QueryElement qe = null;

                bool hasfilters = false;
                List<string> tokensHead, tokensToParse, tokensTail;
                // With a where clause the attribute name is the head before the first "(", e.g.
                // Customer where ( Amount > 10 ) gives head [Customer, where] and filter tokens
                // [Amount, >, 10].
                if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "where" }) && !isorderby)
                {
                    hasfilters = true;
                    GetDeepToken(tokens, out tokensHead, out tokensToParse, out tokensTail);
                    att = QueryLanguageParser.GetAttribute(m_Structure.Model, tokensHead[0]);
                }
                else
                {
                    tokensToParse = new List<string>();
                    // Without a where clause only the first token is looked up and any later
                    // tokens are not read.
                    att = QueryLanguageParser.GetAttribute(m_Structure.Model, tokens[0]);
                }

                if (att != null)
                {
                    // Name and description come from the attribute and are marked as defaults, so
                    // they stay in step with the attribute.
                    qe = new QueryElement(m_Structure, att, true, isorderby);
                    qe.Name = att.Name;
                    qe.Description = att.Description;
                    qe.IsNameDefault = true;
                    qe.IsDescriptionDefault = true;
                    qe.DefaultName = att.Name;
                    qe.DefaultDescription = att.Description;
                    qe.IsNodeChildOfFiltersNode = m_ischiildoffiltergroup;
                    qe.IsTreeFirstLevel = !m_ischildofaggitemorvalues;

                    // Parse Filters
                    if (hasfilters && tokensToParse.Count > 0)
                        qe.FilterGroup = ParseBooleanConditionBinaryFilterTree(qe, tokensToParse);
                }
                else
                {
                    throw new Exception(String.Format(Messages.AttNotExistInKB, tokens[0]));
                }

                return qe;
            }
        }
        /// <summary>
        /// Parses one filter condition into a QueryElement carrying a range or a value list.
        /// Operators are tried in a fixed order and matched as whole tokens at nesting depth zero,
        /// and the first one found decides the split. Multi-word operators are tried before their
        /// shorter forms: "not in [" before "not in", "not like" before "like", "is not null"
        /// before "is null".
        /// </summary>
        public QueryElement ParseQueryFilter(List<string> tokens)
        {
            TrimParenthesis(tokens);
            List<String> tokensQueryElement = new List<string>();
            List<String> tokensOperators = new List<string>();
            List<String> tokensValue = new List<string>();
            List<String> operatorList = new List<string>();
            int posOperator;

            // Filter for values
            operatorList = new List<string> { "=" };
            // "=" is tried first; because matching compares whole tokens, a ">=" token is not
            // taken by the ">" search further down.
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter greater than
            operatorList = new List<string> { ">" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter less than
            operatorList = new List<string> { "<" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter gte
            operatorList = new List<string> { ">=" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter lte
            operatorList = new List<string> { "<=" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter NEQ
            operatorList = new List<string> { "<>" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter not in [ ]  OR not in [ something to something ]
            // in the fist case the ( singleConversion = true )
            operatorList = new List<string> { "not", "in", "[" };
            // The operator length is 2, so the operator is [not, in] and the value keeps the
            // leading "[" that ParseRangeInterval requires.
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 2, out tokensQueryElement, out tokensOperators, out tokensValue);

                List<string> containstoname = new List<string> { "to" };
                int postoexist;
                // A "to" anywhere in the value makes it an interval such as [ 1 to 10 ]; otherwise
                // it is a bracketed list of values.
                if (ContainsTokensAnywhere(tokensValue, containstoname, out postoexist))
                    return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
                else
                    return ParseQueryFilterListValues(tokensQueryElement, tokensOperators, tokensValue);
            }

            // filter not in 
            operatorList = new List<string> { "not", "in" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                // Without brackets the values follow "not in" directly and are always read as a
                // list.
                SplitTokens(tokens, posOperator, 2, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterListValues(tokensQueryElement, tokensOperators, tokensValue);
            }

            // filter in [ ] OR in [ something to something ]
            // in the fist case the ( singleConversion = true )
            operatorList = new List<string> { "in", "[" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                // Only "in" is taken as the operator, so the value starts at "[" for the interval
                // or list parsers.
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                List<string> containstoname = new List<string> { "to" };
                int postoexist;
                if (ContainsTokensAnywhere(tokensValue, containstoname, out postoexist))
                    return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
                else
                    return ParseQueryFilterListValues(tokensQueryElement, tokensOperators, tokensValue);
            }

            // filter in 
            operatorList = new List<string> { "in" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterListValues(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter not like
            operatorList = new List<string> { "not", "like" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                // The operator tokens include "not", which ParseRangeNotInterval turns into
                // IsNotCondition.
                SplitTokens(tokens, posOperator, 2, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter like
            operatorList = new List<string> { "like" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 1, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter is not null
            operatorList = new List<string> { "is", "not", "null" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                // The value list after "is not null" is normally empty, so the range ends up with
                // no LeftValue.
                SplitTokens(tokens, posOperator, 3, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Filter is null
            operatorList = new List<string> { "is", "null" };
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
            {
                SplitTokens(tokens, posOperator, 2, out tokensQueryElement, out tokensOperators, out tokensValue);

                return ParseQueryFilterRange(tokensQueryElement, tokensOperators, tokensValue);
            }

            // Generic Conditon Boolean condition
            operatorList = new List<string> { "where" };
            // Reached only when no comparison operator is at depth zero; a top-level "where" means
            // an element with its own filter, parsed as such.
            if (ContainsTokensOutsideParenthesis(tokens, operatorList, out posOperator))
                return GetQueryQueryElement(tokens);

            // No operator at all: the element is treated as a boolean-style condition and compared
            // with "=" to a default value chosen from its type below.
            QueryElement boolelem = GetQueryQueryElement(tokens);


            QueryRange boolean = (new QueryRange(m_Structure)
            {
                OperatorDescription = "=",
            });

            // Numeric elements are compared with 0.
            if (boolelem.IsNumericType())
            {
                boolean.LeftValue = new QueryValue(m_Structure)
                {
                    Id = "0",
                    Name = "0",
                    Type = QueryValueType.Numeric,
                };
            }
            else if (boolelem.Attribute != null)
            {
                switch (boolelem.Attribute.Type)
                {
                    // DATE and DATETIME attributes get the current time converted by
                    // DateTimeHelper, with the second argument differing between the two cases.
                    case eDBType.DATE:
                        boolean.LeftValue = new QueryValue(m_Structure)
                        {
                            Id = DateTimeHelper.ConvertToString(DateTime.Now, true),
                            Name = "true",
                            Type = QueryValueType.DateTime,
                        };
                        break;
                    case eDBType.DATETIME:
                        boolean.LeftValue = new QueryValue(m_Structure)
                        {
                            Id = DateTimeHelper.ConvertToString(DateTime.Now, false),
                            Name = "true",
                            Type = QueryValueType.DateTime,
                        };
                        break;
                    // Boolean attributes are compared with the literal true.
                    case eDBType.BOOLEAN:
                        boolean.LeftValue = new QueryValue(m_Structure)
                        {
                            Id = "true",
                            Name = "true",
                            Type = QueryValueType.Boolean,
                        };
                        break;
                    // Any other attribute type is compared with a String-typed value.
                    default:
                        boolean.LeftValue = new QueryValue(m_Structure)
                        {
                            Id = "\"\"",
                            Name = "\"\"",
                            Type = QueryValueType.String,
                        };
                        break;
                }
            }
            else
            {
                // An element that is neither numeric nor backed by an attribute cannot form a
                // default comparison.
                throw new Exception(@"Invalid filter ");
            }

            // The default range is added to the element's existing FilterRanges rather than
            // replacing them.
            boolelem.FilterRanges.Ranges.Add(boolean);

            return boolelem;
        }
        /// <summary>
        /// Parses by ( a , b ) into attributes. The list must contain "(" and ")" somewhere; the
        /// first two tokens and the last token are dropped and the rest is split at top-level
        /// commas. Each piece must be one token that names an attribute in the model, else
        /// InvalidExpression or AttNotExistInKB is thrown.
        /// </summary>
        private IList<Attribute> ParseAgregatedBy(List<string> expression)
        {
            if (expression.Contains("(") && expression.Contains(")"))
            {
                IList<Attribute> parsedexp = new List<Attribute>();
                // Works on a copy so removing the wrapper tokens leaves the caller's list intact.
                List<string> temp = expression.GetRange(0, expression.Count);
                temp.RemoveRange(0, 2);
                temp.RemoveAt(temp.Count - 1);

                foreach (List<string> valueExpression in ParseCommaSeparatedList(temp))
                {
                    if (valueExpression.Count != 1)
                        throw new Exception(Messages.InvalidExpression);

                    Attribute att = QueryLanguageParser.GetAttribute(m_Structure.Model, valueExpression[0]);

                    if (att == null)
                        throw new Exception(String.Format(Messages.AttNotExistInKB, valueExpression[0]));

                    parsedexp.Add(att as Attribute);
                }
                return parsedexp;
            }
            throw new Exception(Messages.InvalidExpression);
        }
        /// <summary>
        /// Repeats while the list starts with "(" and ends with ")", so ( ( a ) ) becomes a. The
        /// list itself is modified.
        /// </summary>
        private void TrimParenthesis(List<string> tokens)
        {
            while (tokens[0] == "(" && tokens[tokens.Count - 1] == ")")
            {
                tokens.RemoveAt(0);
                tokens.RemoveAt(tokens.Count - 1);
            }
        }
        /// <summary>
        /// Splits tokens around the first parenthesised group. Head is what precedes its "(", Expr
        /// is what lies inside it, and Tail is what follows its matching ")". Example: [Sum, (, x,
        /// ), by, (, y, )] gives head [Sum], expr [x], tail [by, (, y, )]. Unbalanced parentheses
        /// throw.
        /// </summary>
        private static void GetDeepToken(List<string> tokens, out List<string> tokensHead, out List<string> tokensExpr, out List<string> tokensTail)
        {
            int pos = -1, counterpart = 0, actualpos = 0;
            // Scans until the first "(" has been seen and its nesting count is back to zero; with
            // no "(" at all the scan runs to the end.
            while ((pos == -1 || counterpart != 0) && actualpos < tokens.Count)
            {
                string token = tokens[actualpos];

                if (token == "(")
                {
                    counterpart++;
                    if (pos == -1)
                        pos = actualpos;
                }
                else if (token == ")")
                {
                    counterpart--;
                }

                actualpos++;
            }

            // Invalid syntax
            if (counterpart != 0)
                throw new Exception("Invalid Expression");

            // Correct - no exception thrown!
            if (actualpos == tokens.Count)
                tokensTail = new List<string>();
            else
                tokensTail = tokens.GetRange(actualpos, tokens.Count - actualpos);

            // With no group, pos is -1 and head starts empty; it is rebuilt just below.
            tokensHead = tokens.GetRange(0, (pos == -1 ? 0 : pos));
            if (pos != -1)
            {
                // Counts the tokens between the group's "(" (pos) and its ")" (actualpos - 1); for
                // ( ) that is zero.
                int count = actualpos - 1 - (pos + 1) >= 0 ? actualpos - 1 - (pos + 1) : 0;
                tokensExpr = tokens.GetRange(pos + 1, count);
            }
            else
            {
                // Without parentheses a leading "where" becomes the head and the remainder the
                // expression, e.g. [where, a, =, 1] gives expr [a, =, 1].
                if (tokens[0] == "where")
                {
                    tokensHead = new List<string> { "where" };
                    tokensExpr = tokens.GetRange(0, tokens.Count);
                    tokensExpr.RemoveAt(0);
                }
                else
                {
                    tokensHead = new List<string>();
                    // The expression here is the caller's list object itself, not a copy.
                    tokensExpr = tokens;
                }
            }
        }

        /// <summary>
        /// Joins attribute names with commas, e.g. Customer and Region give "Customer,Region". The
        /// trailing comma is removed, and an empty collection gives an empty string.
        /// </summary>
        private string ConvertAggregatedByToString(IList<Attribute> collection)
        {
            string result = "";
            foreach (Attribute att in collection)
                result += att.Name + ",";

            result = result.Trim();

            if (result != "")
                result = result.Substring(0, result.Length - 1);

            return result;
        }

        /// <summary>
        /// Records, for each compound condition text, its parts split at top-level "and"/"or",
        /// keyed 0, 1, 2 in order, then recurses into every part. Example: a and b or c gives {0:
        /// a, 1: b, 2: c} for the whole text. The mixed operators are resolved later by
        /// ConditionParser on the placeholder string, not here.
        /// </summary>
        private void AddAllConditionstoDictionary(List<string> tokensCondition, ref IDictionary<string, IDictionary<int, List<string>>> conditions)
        {
            List<string> tokens = new List<string>();
            List<string> tokensLeft = new List<string>();
            List<string> tokensRight = new List<string>();
            bool or = false, and = false, isvalidbinarytree = false;

            // A copy is consumed, so tokensCondition keeps the full text used as the dictionary
            // key.
            tokens = tokensCondition.GetRange(0, tokensCondition.Count);

            IDictionary<int, List<string>> subconditions = new Dictionary<int, List<string>>();

            // Each pass cuts off the left operand at the earliest top-level "and" or "or" and
            // continues with the right side.
            while (ContainsTokensOutsideParenthesis(tokens, new List<string> { "or" }) ||
                   ContainsTokensOutsideParenthesis(tokens, new List<string> { "and" }))
            {
                or = false; and = false; isvalidbinarytree = true;

                int posOR, posAND;
                ContainsTokensOutsideParenthesis(tokens, new List<string> { "or" }, out posOR);
                ContainsTokensOutsideParenthesis(tokens, new List<string> { "and" }, out posAND);

                // When both occur the earlier one is split first; otherwise whichever was found is
                // used, so only one of or/and is true per pass.
                if (posOR != -1 && posAND != -1)
                {
                    if (posOR < posAND)
                        or = true;
                    else
                        and = true;
                }
                else
                {
                    or = (posOR != -1);
                    and = (posAND != -1);
                }

                if (or)
                {
                    tokensLeft = tokens.GetRange(0, posOR);
                    tokensRight = tokens.GetRange(posOR + 1, tokens.Count - (posOR + 1));
                    tokens = tokensRight.GetRange(0, tokensRight.Count);

                    bool isparenthesis = (tokensLeft[0] == "(") && (tokensLeft[tokensLeft.Count - 1] == ")");
                    // One pair of outer parentheses is removed from an operand, e.g. ( a = 1 ) is
                    // stored as a = 1.
                    subconditions.Add(subconditions.Count, tokensLeft.GetRange(isparenthesis ? 1 : 0, tokensLeft.Count - (isparenthesis ? 2 : 0)));

                    // The right side is stored only when it holds no further top-level operator;
                    // otherwise the next pass splits it again.
                    if (!ContainsTokensOutsideParenthesis(tokens, new List<string> { "or" }))
                        if (!ContainsTokensOutsideParenthesis(tokens, new List<string> { "and" }))
                        {
                            isparenthesis = (tokensRight[0] == "(") && (tokensRight[tokensRight.Count - 1] == ")");
                            subconditions.Add(subconditions.Count, tokensRight.GetRange(isparenthesis ? 1 : 0, tokensRight.Count - (isparenthesis ? 2 : 0)));
                        }
                }
                if (and)
                {
                    tokensLeft = tokens.GetRange(0, posAND);
                    tokensRight = tokens.GetRange(posAND + 1, tokens.Count - (posAND + 1));
                    tokens = tokensRight.GetRange(0, tokensRight.Count);

                    bool isparenthesis = (tokensLeft[0] == "(") && (tokensLeft[tokensLeft.Count - 1] == ")");
                    subconditions.Add(subconditions.Count, tokensLeft.GetRange(isparenthesis ? 1 : 0, tokensLeft.Count - (isparenthesis ? 2 : 0)));

                    if (!ContainsTokensOutsideParenthesis(tokens, new List<string> { "or" }))
                        if (!ContainsTokensOutsideParenthesis(tokens, new List<string> { "and" }))
                        {
                            isparenthesis = (tokensRight[0] == "(") && (tokensRight[tokensRight.Count - 1] == ")");
                            subconditions.Add(subconditions.Count, tokensRight.GetRange(isparenthesis ? 1 : 0, tokensRight.Count - (isparenthesis ? 2 : 0)));
                        }
                }
            }

            String text = TokensToString(tokensCondition);

            // Simple conditions with no top-level operator are not added, which is how
            // CreateRealTree and IsValidCondition recognise leaves. Duplicate texts keep their
            // first entry.
            if (isvalidbinarytree && !conditions.ContainsKey(text))
                conditions.Add(text, subconditions);

            // Recursion covers every part; parts without operators add nothing.
            IEnumerator<KeyValuePair<int, List<string>>> t = subconditions.GetEnumerator();
            while (t.MoveNext())
                AddAllConditionstoDictionary(t.Current.Value, ref conditions);
        }
        /// <summary>
        /// Builds the filter group for a where-clause. It collects the subcondition dictionary,
        /// validates it, and converts it to a tree. A single leaf filter is wrapped in a new group
        /// as its only OtherFiltersChilds entry, so callers always receive a QueryFilterGroup.
        /// </summary>
        private QueryFilterGroup ParseBooleanConditionBinaryFilterTree(QueryElement parent, List<string> tokensCondition)
        {
            IDictionary<String, IDictionary<int, List<string>>> conditions = new Dictionary<String, IDictionary<int, List<string>>>();
            AddAllConditionstoDictionary(tokensCondition, ref conditions);

            // Validation fails the whole clause when any leaf does not parse or the operator
            // structure is rejected by ConditionParser.
            if (!IsValidCondition(parent, tokensCondition, conditions))
                throw new Exception("Invalid Filter Condition");

            // Create the LogicalFilterTree
            object obj = CreateRealTree(parent, tokensCondition, conditions);
            // A compound condition already yields a group; a leaf yields a QueryElement.
            if (obj is QueryFilterGroup)
                return obj as QueryFilterGroup;
            QueryFilterGroup fgroup = new QueryFilterGroup(m_Structure)
            {
                OtherFiltersChilds = { obj as QueryElement }
            };

            return fgroup;
        }

        /// <summary>
        /// Checks a condition against the dictionary. Leaves are test-parsed as filters, compound
        /// parts are checked recursively, and ConditionParser parses the text with every part
        /// replaced by a numbered placeholder. A text not in the dictionary is a leaf and is
        /// reported valid here without parsing.
        /// </summary>
        private bool IsValidCondition(QueryElement parent, List<string> tokensCondition, IDictionary<String, IDictionary<int, List<string>>> conditions)
        {
            string user = TokensToString(tokensCondition), qlang = user;
            bool valid = true;
            if (conditions.ContainsKey(user) == false)
                return true;

            IEnumerator<KeyValuePair<int, List<string>>> t = conditions[user].GetEnumerator();
            while (t.MoveNext())
            {
                string replace = TokensToString(t.Current.Value);
                // Each part's text is replaced by key=key, so a and b or c becomes 0=0 and 1=1 or
                // 2=2, which ConditionParser can parse without knowing the attributes.
                qlang = qlang.Replace(replace, t.Current.Key.ToString().Trim() + "=" + t.Current.Key.ToString().Trim());

                // A part is treated as compound if it contains an "or" or "and" token at any
                // depth; list Contains does not look at nesting.
                if (t.Current.Value.Contains("or") || t.Current.Value.Contains("and"))
                {
                    if (valid)
                        valid = IsValidCondition(parent, t.Current.Value, conditions);
                }
                else if (valid)
                    try
                    {
                        // A leaf counts as valid when a filter parser on the same parent parses it
                        // without throwing; any exception only sets valid to false.
                        QueryLanguageParser parse = new QueryLanguageParser(m_Structure, ParserType.Filter, parent);
                        parse.ParseQueryFilter(t.Current.Value);
                    }
                    catch (Exception)
                    {
                        valid = false;
                    }
            }

            OutputMessages messages = null;

            ConditionParser condparser = new ConditionParser(m_Structure.Model);

            // The placeholder text is terminated with ";" and ConditionParser's result is combined
            // with the leaf checks.
            return condparser.Parse(qlang + ";", messages) && valid;
        }

        /// <summary>
        /// Walks ConditionParser's syntax tree for condition. An and/or node becomes a
        /// QueryFilterGroup with its operator text, and a variable node is looked up by its
        /// placeholder number and rebuilt through CreateRealTree. Any other node type gives null.
        /// </summary>
        private object CreateQueryTree(QueryElement parent, Jalnora.GXplorer.Parser.CSimpleNode tree, String condition, IDictionary<String, IDictionary<int, List<string>>> conditions)
        {
            if (tree.ConditionType == Jalnora.GXplorer.Parser.DQTokenType.TOK_VARNAME)
            {
                // The variable node's left child holds the placeholder number, e.g. 1 for 1=1,
                // which is the key in the part dictionary.
                int key = Convert.ToInt32(tree.LeftNode.ConditionObject.ToString().Trim());

                List<string> tokensCondition = conditions[condition][key];
                return CreateRealTree(parent, tokensCondition, conditions);
            }
            else if (tree.ConditionType == Jalnora.GXplorer.Parser.DQTokenType.TOK_ANDOP || tree.ConditionType == Jalnora.GXplorer.Parser.DQTokenType.TOK_OR)
            {
                QueryFilterGroup fgroup = new QueryFilterGroup(m_Structure);

                if (tree.ConditionType == Jalnora.GXplorer.Parser.DQTokenType.TOK_OR)
                    fgroup.OperatorDescription = "OR";
                else
                    fgroup.OperatorDescription = "AND";

                object l_r, r_r;
                l_r = CreateQueryTree(parent, tree.LeftNode, condition, conditions);
                r_r = CreateQueryTree(parent, tree.RightNode, condition, conditions);

                // Child groups and child elements go into separate collections; a null child
                // matches neither test and is left out.
                if (l_r is QueryFilterGroup)
                    fgroup.FilterGroupChilds.Add(l_r as QueryFilterGroup);
                else if (l_r is QueryElement)
                    fgroup.OtherFiltersChilds.Add(l_r as QueryElement);

                if (r_r is QueryFilterGroup)
                    fgroup.FilterGroupChilds.Add(r_r as QueryFilterGroup);
                else if (r_r is QueryElement)
                    fgroup.OtherFiltersChilds.Add(r_r as QueryElement);

                return fgroup;
            }

            return null;
        }
        /// <summary>
        /// Converts a condition to a filter tree. A leaf text is parsed directly as one filter; a
        /// compound text gets the same placeholder replacement as IsValidCondition, is parsed by
        /// ConditionParser, and its syntax tree is handed to CreateQueryTree with the text as the
        /// dictionary key.
        /// </summary>
        private object CreateRealTree(QueryElement parent, List<string> tokensCondition, IDictionary<String, IDictionary<int, List<string>>> conditions)
        {
            string j = TokensToString(tokensCondition);
            if (conditions.ContainsKey(j) == false)
            {
                QueryLanguageParser parse = new QueryLanguageParser(m_Structure, ParserType.Filter, parent);
                return parse.ParseQueryFilter(tokensCondition);
            }

            IDictionary<int, List<string>> curcondition = conditions[j];
            string qlang = j;

            IEnumerator<KeyValuePair<int, List<string>>> t = curcondition.GetEnumerator();
            while (t.MoveNext())
            {
                string replace = TokensToString(t.Current.Value);
                qlang = qlang.Replace(replace, t.Current.Key.ToString().Trim() + "=" + t.Current.Key.ToString().Trim());
            }

            OutputMessages messages = null;
            ConditionParser condparser = new ConditionParser(m_Structure.Model);
            // The parse result is not checked here because IsValidCondition has already run the
            // same input.
            condparser.Parse(qlang + ";", messages);

            Jalnora.GXplorer.Parser.CSimpleNode tree =
                condparser.GetSyntacticTree() as Jalnora.GXplorer.Parser.CSimpleNode;

            return CreateQueryTree(parent, tree, j, conditions);
        }

        /// <summary>
        /// Splits tokens into left-hand element, operator and value around posOperator;
        /// operatorLength is the number of operator tokens, e.g. 2 for [not, like]. A negative
        /// position puts all tokens on the left.
        /// </summary>
        private void SplitTokens(List<string> tokens, int posOperator, int operatorLength,
                                    out List<string> tokensQueryElement,
                                    out List<string> tokensOperator, out List<string> tokensValue)
        {
            if (posOperator >= 0)
            {
                tokensQueryElement = tokens.GetRange(0, posOperator);
                tokensOperator = tokens.GetRange(posOperator, operatorLength);
                tokensValue = tokens.GetRange(posOperator + operatorLength, tokens.Count - (posOperator + operatorLength));
            }
            else
            {
                tokensQueryElement = tokens.GetRange(0, tokens.Count);
                tokensOperator = new List<string>();
                tokensValue = new List<string>();
            }
        }

        /// <summary>
        /// Gives the left-hand element of a filter and marks it IsFilter. With a parent element and
        /// no left tokens (as in = 5), a filter-free clone of the parent is used; otherwise the
        /// tokens are parsed as an element.
        /// </summary>
        private QueryElement GetQueryQueryElement(List<string> tokens)
        {
            QueryElement qe = null;

            // if m_parent_element is null; in this case, the filter is parsed isolated
            if (m_parent_element == null)
            {
                qe = ParseQueryElement(tokens, false);
            }
            // normal case
            else
            {
                if (tokens.Count == 0) { 
                    // Clone without filter [ its not isolated ]
                    qe = m_parent_element.CloneWithOutFilters();
                } 
                else {
                    qe = ParseQueryElement(tokens, false);
                }
            }

            qe.IsFilter = true;

            return qe;
        }

        /// <summary>
        /// Builds the left element and adds one range parsed from the operator and value, using the
        /// element's attribute for type checks on constants.
        /// </summary>
        private QueryElement ParseQueryFilterRange(List<string> tokensQueryElement, List<string> tokensOperator, List<string> tokensValue)
        {
            QueryElement qe = GetQueryQueryElement(tokensQueryElement);
            QueryRange range = this.ParseQueryRange(tokensOperator, tokensValue, qe.Attribute);

            qe.FilterRanges.Ranges.Add(range);

            return qe;
        }

        private QueryElement ParseQueryFilterListValues(List<string> tokensQueryElement, List<string> tokensOperator, List<string> tokensValue)
        {
            QueryElement qe = GetQueryQueryElement(tokensQueryElement);

            // Rebuilds an operator-plus-value list prefixed with "values", e.g. [values, not, in,
            // [, 1, ,, 2, ]], which is the form ParseConditionForValue accepts.
            List<string> tokens = tokensOperator.GetRange(0, tokensOperator.Count);
            tokens.AddRange(tokensValue);
            tokens.Insert(0, "values");

            IList<object> innervalues = ParseConditionForValue(tokens, qe.Attribute);
            qe.FilterListValues = innervalues;

            // FilterlistvaluesWithIN is changed only for "not in"; for "in" it keeps whatever
            // value the element already had.
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "not", "in" }))
                qe.FilterlistvaluesWithIN = false; // False == NOT IN; True == IN
            
            return qe;
        }

        /// <summary>
        /// These wrappers differ only in whether matches inside parentheses or brackets are allowed
        /// and whether the match position is returned; the position is -1 when nothing is found.
        /// </summary>
        private bool ContainsTokensAnywhere(List<string> tokens, List<string> tokensToFind, out int posToken)
        {
            return ContainsTokens(tokens, tokensToFind, false, out posToken);
        }
        internal bool ContainsTokensAnywhere(List<string> tokens, List<string> tokensToFind)
        {
            int pos;
            return ContainsTokens(tokens, tokensToFind, false, out pos);
        }
        internal bool ContainsTokensOutsideParenthesis(List<string> tokens, List<string> tokensToFind, out int posToken)
        {
            return ContainsTokens(tokens, tokensToFind, true, out posToken);
        }
        internal bool ContainsTokensOutsideParenthesis(List<string> tokens, List<string> tokensToFind)
        {
            int pos;
            return ContainsTokensOutsideParenthesis(tokens, tokensToFind, out pos);
        }

        // Feature de Return the position of token in tokens - CONTAINS
        private bool ContainsTokens(List<string> tokens, List<string> tokensToFind, Boolean careAboutParenthesis, out int posToken)
        {
            // Up to four search tokens are used; absent ones become empty strings, which act as
            // wildcards in the comparison below.
            string token = tokensToFind.Count > 0 ? tokensToFind[0] : "";
            string token1 = tokensToFind.Count > 1 ? tokensToFind[1] : "";
            string token2 = tokensToFind.Count > 2 ? tokensToFind[2] : "";
            string token3 = tokensToFind.Count > 3 ? tokensToFind[3] : "";

            return ContainsTokens(tokens, token, token1, token2, token3, careAboutParenthesis, out posToken);
        }
        /// <summary>
        /// Finds the first position where token is followed by token1..token3. Open "(" and "["
        /// push the expected closer and a matching closer pops it. With careAboutParenthesis true,
        /// only positions at depth zero match. Bracket tokens themselves never match because the
        /// nesting branches take them first.
        /// </summary>
        private bool ContainsTokens(List<string> tokens, string token, string token1, string token2, string token3, Boolean careAboutParenthesis, out int posToken)
        {
            List<string> closing = new List<string>();
            posToken = -1;

            // Quick exit when the first search token is absent anywhere in the list.
            if (tokens.Contains(token) == false)
                return false;

            for (int i = 0; i < tokens.Count; i++)
            {
                string curtoken = tokens[i];
                // Lookahead positions past the end read as empty strings, so they match only
                // wildcard search tokens.
                string curtoken1 = (i + 1 < tokens.Count ? tokens[i + 1] : "");
                string curtoken2 = (i + 2 < tokens.Count ? tokens[i + 2] : "");
                string curtoken3 = (i + 3 < tokens.Count ? tokens[i + 3] : "");

                if (curtoken == "(")
                    closing.Insert(0, ")");
                else if (curtoken == "[")
                    closing.Insert(0, "]");
                else if (closing.Count > 0 && curtoken == closing[0])
                    closing.RemoveAt(0);
                else if (closing.Count == 0 || careAboutParenthesis == false)
                    if (curtoken == token)
                        if (curtoken1 == token1 || (token1 == ""))
                            if (curtoken2 == token2 || (token2 == ""))
                                if (curtoken3 == token3 || (token3 == ""))
                                {
                                    posToken = i;
                                    return true;
                                }

            }

            return false;
        }

        /// <summary>
        /// Turns one value expression into a QueryValue or QueryElement. Checks run in this order:
        /// &amp; parameter, true/false, quoted string, #date#, attribute name, number. Anything
        /// else is wrapped in double quotes and retried as a string. When att is given, a constant
        /// of the wrong type throws. Example: abc becomes string value abc.
        /// </summary>
        private object CreateValue(List<string> tokensValue, Attribute att)
        {
            if (tokensValue.Count == 1)
            {
                double res;
                string value = tokensValue[0];
                // If is a parameter
                if (value.StartsWith("&"))
                {
                    // Drops the "&"; the name must exist as a parameter of the structure or
                    // QueryParamNotExist is thrown.
                    string id = value.Substring(1, (value.Length - 1));

                    // Verify if exists
                    if (!m_Structure.ExistParameter(id))
                        throw new Exception(String.Format(Messages.QueryParamNotExist, id));

                    QueryValue paramvalue = new QueryValue(m_Structure)
                    {
                        Id = id,
                        Name = id,
                        Type = QueryValueType.Parameter
                    };

                    return paramvalue;
                }
                // Is a Boolean
                else if (value.ToLower() == "true" || value.ToLower() == "false")
                {
                    // Constants are checked against att only when one is given; with att null any
                    // type is accepted.
                    if (att != null)
                        if (att.Type != eDBType.BOOLEAN)
                            throw new GxException(String.Format(Messages.ConstantBooleInvalid, att.Name));
                    QueryValue boolvalue = new QueryValue(m_Structure)
                    {
                        Id = value.ToLower(),
                        Name = value.ToLower(),
                        Type = QueryValueType.Boolean
                    };
                    return boolvalue;
                }
                // Is a string
                else if (value.StartsWith("\"") && value.EndsWith("\"") || value.StartsWith("'") && value.EndsWith("'"))
                {
                    // Valid if att is null or if att is a string

                    if (att != null)
                        if (att.Type != eDBType.VARCHAR && att.Type != eDBType.CHARACTER && att.Type != eDBType.LONGVARCHAR)
                            throw new GxException(String.Format(Messages.ConstantStringInvalid, att.Name));

                    // The surrounding quotes are removed; a lone quote character, which both
                    // starts and ends with a quote, yields an empty Id.
                    QueryValue stringvalue = new QueryValue(m_Structure)
                    {
                        Id = value.Length >= 2 ? value.Substring(1, (value.Length - 2)) : ""
                    };
                    stringvalue.Id = stringvalue.Id;
                    stringvalue.Name = stringvalue.Id;
                    stringvalue.Type = QueryValueType.String;
                    return stringvalue;
                }
                // Is a datetime
                else if (value.StartsWith("#") && value.EndsWith("#"))
                {
                    // A colon inside the #...# literal selects the DATETIME check, otherwise DATE.
                    if (value.Contains(":")) // is datetime
                    {
                        if (att != null)
                            if (att.Type != eDBType.DATETIME)
                                throw new GxException(String.Format(Messages.ConstantDateTimeInvalid, att.Name));
                    }
                    else
                    {
                        if (att != null)
                            if (att.Type != eDBType.DATE)
                                throw new GxException(String.Format(Messages.ConstantDateInvalid, att.Name));
                    }

                    // The text is validated without its # delimiters and the stored Id also
                    // excludes them.
                    if (DateTimeHelper.IsValid(value.Replace("#", "")))
                    {
                        QueryValue datevalue = new QueryValue(m_Structure)
                        {
                            Id = value.Substring(1, (value.Length - 2))
                        };
                        datevalue.Name = datevalue.Id;
                        datevalue.Type = QueryValueType.DateTime;
                        return datevalue;
                    }
                    else
                    {
                        throw new GxException(String.Format(Messages.InvalidDateFormat, value));
                    }
                }
                else if (QueryLanguageParser.GetAttribute(m_Structure.Model, value) != null)
                {
                    // A token naming an attribute becomes an element, so attribute names take
                    // precedence over the numeric check below.
                    return ParseQueryElement(tokensValue, false);
                }
                else if (Double.TryParse(value, out res))
                {
                    // Double.TryParse uses the current culture; the original text, not the parsed
                    // number, is stored as Id.
                    if (att != null)
                        if (att.Type != eDBType.NUMERIC && att.Type != eDBType.INT)
                            throw new GxException(String.Format(Messages.ConstantNumericInvalid, att.Name));
                    QueryValue number = new QueryValue(m_Structure)
                    {
                        Id = value
                    };
                    number.Name = number.Id;
                    number.Type = QueryValueType.Numeric;

                    return number;
                }

                // unknown value 

                return CreateValue(new List<string> { "\"" + value + "\"" }, att);
            }
            else
            {
                // Multi-token values are parsed as element expressions, e.g. an aggregation.
                return ParseQueryElement(tokensValue, false);
            }
        }

        /// <summary>
        /// Splits at commas at depth zero, e.g. a , f ( b , c ) gives [a] and [f, (, b, ,, c, )]. A
        /// trailing comma adds no empty piece; an empty input gives an empty result.
        /// </summary>
        private List<List<String>> ParseCommaSeparatedList(List<string> tokens)
        {
            List<List<String>> result = new List<List<String>>();
            List<string> temp = tokens.GetRange(0, tokens.Count);
            int pos;

            do
            {
                List<string> pond = new List<string> { "," };
                ContainsTokensOutsideParenthesis(temp, pond, out pos);

                if (pos >= 0)
                {
                    result.Add(temp.GetRange(0, pos));
                    temp.RemoveRange(0, pos + 1);
                }
            } while (pos >= 0);

            if (temp.Count > 0)
                result.Add(temp);

            return result;
        }
        /// <summary>
        /// Converts each comma-separated piece with CreateValue, keeping input order and applying
        /// the same attribute type checks to every piece.
        /// </summary>
        private IList<object> ParseValuesList(List<string> tokens, Attribute att)
        {
            IList<object> values = new List<object>();
            foreach (List<string> valueExpression in ParseCommaSeparatedList(tokens))
            {
                // Parse queryelement value and add to query

                object qv = CreateValue(valueExpression, att);

                values.Add(qv);
            }
            return values;
        }

        /// <summary>
        /// Requires the list to begin with values in or values not in and returns the parsed values
        /// between the brackets, if present.
        /// </summary>
        private IList<object> ParseConditionForValue(List<string> tokens, Attribute att)
        {
            // Checks if uses diferent way of getting values, that IS NOT a condition
            if (!ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "in" }) &&
                !ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "not", "in" }))
                throw new GxException(String.Format(CultureInfo.CurrentCulture, Messages.InvValuesformat));
            int start;
            List<string> tokensvalues = new List<string>();
            // Offsets assume "values" is at index 0: for [values, in, [, a, ,, b, ]], start 0
            // gives GetRange(3, 7 - 4 = 3) = [a, ,, b], dropping the closing bracket.
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "not", "in", "[" }, out start))
                tokensvalues = tokens.GetRange(start + 4, tokens.Count - 5);
            else if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "in", "[" }, out start))
                tokensvalues = tokens.GetRange(start + 3, tokens.Count - 4);
            else if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "not", "in" }, out start))
                tokensvalues = tokens.GetRange(start + 3, tokens.Count - 3);
            else if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "values", "in" }, out start))
                tokensvalues = tokens.GetRange(start + 2, tokens.Count - 2);
            return ParseValuesList(tokensvalues, att);
        }

        // Used when parsing the INNER values of values in 
        public IList<object> Parse(List<string> tokens, bool isorderbynode)
        {
            // Parses an element with a parser built on this parser's settings and returns it as a
            // one-item list.
            List<object> parsedexpressions = new List<object>();
            QueryLanguageParser parser = new QueryLanguageParser(m_Structure, m_parsertype, m_ischiildoffiltergroup, m_ischildofaggitemorvalues, m_parent_element);

            List<string> tokensH, tokensT, tokensBody;
            QueryElement element = parser.ParseQueryElement(tokens, isorderbynode);

            // The filter tree is reduced by CreateFilterGroupReducingTree only when the first
            // parenthesised group holds no "where" token.
            GetDeepToken(tokens, out tokensH, out tokensBody, out tokensT);

            // Reduce the expressions
            if(element.FilterGroup != null && !tokensBody.Contains("where"))
                element.FilterGroup = element.FilterGroup.CreateFilterGroupReducingTree();

            parsedexpressions.Add(element);

            return parsedexpressions;
        }

        /// <summary>
        /// Parses with a known attribute so constants are type-checked. Values, Condition and Range
        /// are handled; other parser types return null. Null or empty tokens throw InvRangeFormat.
        /// </summary>
        public IList<object> Parse(List<string> tokens, Attribute attribute)
        {
            if (tokens == null || tokens.Count == 0)
            {
                throw new GxException(Messages.InvRangeFormat);
            }

            switch (m_parsertype)
            {
                case ParserType.Values:
                    return ParseConditionForValue(tokens, attribute);

                // Range (or Interval)
                case ParserType.Condition:
                    // Condition parsing reads the tokens as a plain comma-separated value list.
                    return ParseValuesList(tokens, attribute);

                case ParserType.Range:

                    List<object> parsedexpressions = new List<object>();
                    List<string> tokensOperator, tokensValue;

                    GetOperatorAndValue(tokens, out tokensOperator, out tokensValue);
                    // Range input has no left-hand element: tokens before the operator are not
                    // used and the rest becomes one QueryRange.
                    parsedexpressions.Add(ParseQueryRange(tokensOperator, tokensValue, attribute));
                    return parsedexpressions;
            }

            return null;
        }

        /// <summary>
        /// Like the attribute overload but with no type checks on constants, adding QueryElement
        /// and Filter parsing. Null or empty tokens throw InvRangeFormat; other parser types return
        /// null.
        /// </summary>
        public IList<object> Parse(List<string> tokens)
        {
            if (tokens == null || tokens.Count == 0)
            {
                throw new GxException(Messages.InvRangeFormat);
            }

            switch (m_parsertype)
            {
                case ParserType.Values:
                    return ParseConditionForValue(tokens, null);

                // Query Element (think as a predicate)
                case ParserType.QueryElement:

                    List<object> parsedexpressions = new List<object>();
                    QueryLanguageParser parser = new QueryLanguageParser(m_Structure, m_parsertype, m_ischiildoffiltergroup, m_ischildofaggitemorvalues, m_parent_element);

                    List<string> tokensH, tokensT, tokensBody;
                    QueryElement element = parser.ParseQueryElement(tokens, false);

                    // Same reduction rule as the order-by overload: skipped when the first
                    // parenthesised group contains "where".
                    GetDeepToken(tokens, out tokensH, out tokensBody, out tokensT);

                    // Reduce the expressions
                    if (element.FilterGroup != null && !tokensBody.Contains("where"))
                        element.FilterGroup = element.FilterGroup.CreateFilterGroupReducingTree();

                    parsedexpressions.Add(element);

                    return parsedexpressions;

                // Range (ou Interval)
                case ParserType.Condition:
                    return ParseValuesList(tokens, null);

                case ParserType.Range:

                    List<object> parsedexpressions1 = new List<object>();
                    List<string> tokensOperator, tokensValue;

                    GetOperatorAndValue(tokens, out tokensOperator, out tokensValue);
                    parsedexpressions1.Add(ParseQueryRange(tokensOperator, tokensValue, null));
                    return parsedexpressions1;

                // FILTERS
                case ParserType.Filter:
                    {
                        List<object> paramsexpressions = new List<object>();
                        QueryLanguageParser paramsparser = new QueryLanguageParser(m_Structure, m_parsertype, m_ischiildoffiltergroup, m_ischildofaggitemorvalues, m_parent_element);
                        // The filter is parsed by a parser with the same settings and the result
                        // is marked as a filter before being returned.
                        QueryElement queryelement = paramsparser.ParseQueryFilter(tokens);
                        queryelement.IsFilter = true;
                        paramsexpressions.Add(queryelement);
                        return paramsexpressions;
                    }
            }

            return null;
        }

        /// <summary>
        /// Parses [ left to right ] into an interval range. The list must start with "[" and end
        /// with its last "]". The first "to" is replaced by a comma and exactly two values must
        /// result, e.g. [ 1 to 10 ] gives 1 and 10; anything else throws InvRangeFormat.
        /// </summary>
        private QueryRange ParseRangeInterval(List<string> tokens, Attribute attribute)
        {
            List<string> values;
            int start = tokens.IndexOf("[");
            int end = tokens.LastIndexOf("]");
            if (start != 0 || end != tokens.Count - 1)
            {
                throw new Exception(Messages.InvRangeFormat);
            }

            int posto;
            // Keeps only the tokens inside the outer brackets.
            values = tokens.GetRange(1, tokens.Count - 2);

            // Change to , 
            ContainsTokensAnywhere(values, new List<string> { "to" }, out posto);

            // Verifica se não possui o To a separar os valores do intervalo
            if (posto > 0)
            {
                // A "to" at index 0 has no left value and is rejected together with a missing
                // "to".
                values.RemoveAt(posto);
                values.Insert(posto, ",");
            }
            else
            {
                throw new Exception(Messages.InvRangeFormat);
            }

            // Verifica se os valores a serem separados em duas partes (LEFT AND RIGHT)
            IList<object> intervalValues = ParseValuesList(values, attribute);

            if (intervalValues.Count != 2)
            {
                throw new Exception(Messages.InvRangeFormat);
            }

            // Parses Interval Value For  any type of Att
            return new QueryRange(m_Structure)
            {
                Operator = "id_INTERVAL4",
                LeftValue = intervalValues[0],
                RightValue = intervalValues[1]
            };
        }


        /// <summary>
        /// Finds the first operator in the same order as ParseQueryFilter, without the in forms,
        /// and returns the operator and everything after it, e.g. &gt; 5 gives [&gt;] and [5].
        /// Tokens before the operator are discarded; no operator throws InvRangeFormat.
        /// </summary>
        private void GetOperatorAndValue(List<string> tokens, out List<string> tokensOperator, out List<string> tokensValue)
        {
            tokensOperator = new List<string>();
            tokensValue = new List<string>();

            int posOperator;

            // Filter for values
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "=" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter greater than
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { ">" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter less than
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "<" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter gte
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { ">=" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter lte
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "<=" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter NEQ
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "<>" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter not like
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "not", "like" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 2);
                tokensValue = tokens.GetRange(posOperator + 2, tokens.Count - (posOperator + 2));
                return;
            }

            // Filter like
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "like" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 1);
                tokensValue = tokens.GetRange(posOperator + 1, tokens.Count - (posOperator + 1));
                return;
            }

            // Filter is not null
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "is", "not", "null" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 3);
                tokensValue = tokens.GetRange(posOperator + 3, tokens.Count - (posOperator + 3));
                return;
            }

            // Filter is null
            if (ContainsTokensOutsideParenthesis(tokens, new List<string> { "is", "null" }, out posOperator))
            {
                tokensOperator = tokens.GetRange(posOperator, 2);
                tokensValue = tokens.GetRange(posOperator + 2, tokens.Count - (posOperator + 2));
                return;
            }
            throw new Exception(Messages.InvRangeFormat);

        }

        /// <summary>
        /// Builds a comparison range whose operator text comes from the operator tokens. "not"
        /// among them sets IsNotCondition, and an empty value, as for is null, leaves LeftValue
        /// unset.
        /// </summary>
        private QueryRange ParseRangeNotInterval(List<string> tokensOperator, List<string> tokensValue, Attribute attribute)
        {
            QueryRange qrange = new QueryRange(m_Structure)
            {
                OperatorDescription = TokensToString(tokensOperator)
            };

            if (tokensOperator.Contains("not"))
            {
                qrange.IsNotCondition = true;
            }

            // Parse the QueryElement to Value
            if (tokensValue.Count > 0)
                qrange.LeftValue = this.CreateValue(tokensValue, attribute);


            return qrange;

        }
        /// <summary>
        /// An "in" operator means an interval range, with "not" setting IsNotCondition; every other
        /// operator goes to ParseRangeNotInterval.
        /// </summary>
        public QueryRange ParseQueryRange(List<string> tokensOperator, List<string> tokensValue, Attribute attribute)
        {
            if (tokensOperator.Contains("in"))
            {
                QueryRange qr = this.ParseRangeInterval(tokensValue, attribute);
                qr.IsNotCondition = tokensOperator.Contains("not");

                return qr;
            }
            else
            {
                QueryRange qr = this.ParseRangeNotInterval(tokensOperator, tokensValue, attribute);

                return qr;
            }

        }

        /// <summary>
        /// Text form of a token list, also used as the key of the subcondition dictionary, so every
        /// method that builds or looks up keys goes through this one conversion.
        /// </summary>
        private string TokensToString(List<string> tokens)
        {
            TokensBasedParser parse = new TokensBasedParser(m_Structure);
            return parse.TokensToString(tokens);
        }
    }
}
