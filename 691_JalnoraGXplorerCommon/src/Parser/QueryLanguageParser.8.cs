/*
 * Turns the parse tree of a whole query object into a QueryParserResult holding its name,
 * properties, data elements, parameters, filters and orders. When the walker exits the query rule,
 * ExitQuery calls Process_Query, which descends through a chain of Process_ helpers, one per
 * grammar rule, each handing its piece back through out parameters. Expressions, filters and
 * for-each clauses are copied as raw source text sliced from m_stream by token offsets, while
 * names and property names come from the tokens' joined text. Each section is optional, and a
 * missing one leaves an empty list or a null name.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
    public partial class QueryLanguageParser
    {
        private partial class QueryListener : QueryObjectBaseListener
        {
            /// <summary>
            /// Working on exit means the full query subtree has already been visited, so the whole
            /// result is assembled in one call and assigned to Result.
            /// </summary>
            public override void ExitQuery([NotNull] QueryObjectParser.QueryContext context)
            {
                Process_Query(context,
                    out var name,
                    out var properties,
                    out var elements,
                    out var parameters,
                    out var filters,
                    out var orders);

                Result = new QueryParserResult(name, properties, elements, parameters, filters, orders);
            }

            private void Process_Query([NotNull] QueryObjectParser.QueryContext context,
                out string name,
                out List<ParsedProperty> properties,
                out List<ParsedElement> elements,
                out List<ParsedParameter> parameters,
                out List<ParsedFilter> filters,
                out List<ParsedOrder> orders)
            {
                // Every out value gets a default before any branch, both because C# requires outs
                // to be assigned on all paths and so that a query without, say, a filters section
                // still yields an empty list rather than null; only the name stays null when no
                // identifier is given.
                name = null;
                properties = new List<ParsedProperty>();
                elements = new List<ParsedElement>();
                parameters = new List<ParsedParameter>();
                filters = new List<ParsedFilter>();
                orders = new List<ParsedOrder>();

                if (context.gx_identifier() != null)
                    Process_Gx_identifier(context.gx_identifier(),
                        out name);

                if (context.properties() != null)
                    Process_Properties(context.properties(),
                        out properties);

                if (context.qry_data_section() != null)
                    Process_Qry_data_section(context.qry_data_section(),
                        out elements);

                if (context.qry_parameters_section() != null)
                    Process_Qry_parameters_section(context.qry_parameters_section(),
                        out parameters);

                if (context.qry_filters_section() != null)
                    Process_Qry_filters_section(context.qry_filters_section(),
                        out filters);

                if (context.qry_orders_section() != null)
                    Process_Qry_orders_section(context.qry_orders_section(),
                        out orders);
            }

            private void Process_Properties([NotNull] QueryObjectParser.PropertiesContext context,
                out List<ParsedProperty> properties)
            {
                // The empty list covers a properties block whose property_list is absent, which
                // would otherwise leave the out parameter unassigned.
                properties = new List<ParsedProperty>();

                if (context.property_list() != null)
                    Process_Property_list(context.property_list(),
                        out properties);
            }

            private void Process_Property_list([NotNull] QueryObjectParser.Property_listContext context,
                out List<ParsedProperty> properties)
            {
                properties = new List<ParsedProperty>();

                foreach (QueryObjectParser.PropertyContext propertyContext in context.property())
                {
                    // A property node lacking either its name or its value child is skipped
                    // without producing an entry.
                    if (propertyContext.property_name() == null || propertyContext.property_value() == null)
                        continue;

                    string propertyName = propertyContext.property_name().GetText();
                    // The value text still carries its surrounding quote characters; the next step
                    // drops the first and last character, so the five-character value "abc" with
                    // its quotes yields abc.
                    string propertyValue = propertyContext.property_value().GetText();
                    //remove string quotes char
                    ParsedProperty p = new ParsedProperty(propertyName, propertyValue.Substring(1, propertyValue.Length - 2));
                    properties.Add(p);
                }
            }

            private void Process_Qry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context,
                out List<ParsedElement> elements)
            {
                elements = new List<ParsedElement>();

                // Elements are added in source order, one per qry_data node, so list positions
                // mirror the order written in the data section.
                foreach (QueryObjectParser.Qry_dataContext data in context.qry_data())
                {
                    Process_Qry_data(data, out string dataName, out string dataExpression, out List<ParsedProperty> dataProperties);
                    elements.Add(new ParsedElement(dataName, dataExpression, dataProperties));
                }
            }

            private void Process_Qry_data([NotNull] QueryObjectParser.Qry_dataContext context,
                out string name,
                out string expression,
                out List<ParsedProperty> properties)
            {
                name = null;
                properties = new List<ParsedProperty>();

                if (context.gx_identifier() != null)
                    Process_Gx_identifier(context.gx_identifier(),
                        out name);

                // Unlike the optional name, for-each clause and properties, the expression is
                // taken unconditionally, so every data item is expected to have one.
                Process_Qry_adv_arithmetic_expr(context.qry_adv_arithmetic_expr(),
                    out expression);

                if (context.qry_for_each_clause() != null)
                {
                    Process_Qry_for_each_clause(context.qry_for_each_clause(),
                        out string forEachClause);
                    // The for-each clause is not stored separately: its raw text is appended after
                    // a single space, so expression text A and clause text B become "A B" in the
                    // element's expression.
                    expression += " " + forEachClause;
                }

                if (context.properties() != null)
                    Process_Properties(context.properties(),
                        out properties);
            }

            private void Process_Qry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context,
                out List<ParsedParameter> parameters)
            {
                parameters = new List<ParsedParameter>();

                // Parameters, like elements, keep source order; each carries its optional name and
                // properties.
                foreach (QueryObjectParser.Qry_parameterContext parameter in context.qry_parameter())
                {
                    Process_Qry_parameter(parameter, out string parameterName, out List<ParsedProperty> parameterProperties);
                    parameters.Add(new ParsedParameter(parameterName, parameterProperties));
                }
            }

            private void Process_Qry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context,
                out string name,
                out List<ParsedProperty> properties)
            {
                name = null;
                properties = new List<ParsedProperty>();

                if (context.gx_identifier() != null)
                    Process_Gx_identifier(context.gx_identifier(),
                        out name);

                if (context.properties() != null)
                    Process_Properties(context.properties(),
                        out properties);
            }

            private void Process_Qry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context,
                out List<ParsedFilter> filters)
            {
                filters = new List<ParsedFilter>();

                foreach (QueryObjectParser.Qry_filterContext filter in context.qry_filter())
                {
                    Process_Qry_filter(filter, out string filterExpression);
                    filters.Add(new ParsedFilter(filterExpression));
                }
            }

            private void Process_Qry_filter([NotNull] QueryObjectParser.Qry_filterContext context,
                out string expression)
            {
                // The filter keeps the full original text of the qry_filter node, whitespace
                // included, with no further breakdown into parts.
                expression = GetOriginalText(context);
            }

            private void Process_Qry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context,
                out List<ParsedOrder> orders)
            {
                orders = new List<ParsedOrder>();

                foreach (QueryObjectParser.Qry_orderContext order in context.qry_order())
                {
                    Process_Qry_order(order, out string orderExpression, out List<ParsedProperty> orderProperties);
                    orders.Add(new ParsedOrder(orderExpression, orderProperties));
                }
            }

            private void Process_Qry_order([NotNull] QueryObjectParser.Qry_orderContext context,
                out string expression,
                out List<ParsedProperty> properties)
            {
                properties = new List<ParsedProperty>();

                // Only the arithmetic expression becomes the order's text; properties attached to
                // the order go into the separate list.
                Process_Qry_arithmetic_expr(context.qry_arithmetic_expr(),
                    out expression);

                if (context.properties() != null)
                    Process_Properties(context.properties(),
                        out properties);
            }

            private void Process_Gx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context,
                out string gxIdentifier)
            {
                // GetText joins the text of the identifier's tokens and omits hidden-channel
                // content, unlike GetOriginalText, so any spacing inside the identifier is not
                // kept.
                gxIdentifier = context.GetText();
            }

            /// <summary>
            /// This helper and the two below slice the raw source, so operators, spacing and line
            /// breaks appear exactly as written.
            /// </summary>
            private void Process_Qry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context, out string arithmeticExpr)
            {
                arithmeticExpr = GetOriginalText(context);
            }

            private void Process_Qry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context, out string forEachClause)
            {
                forEachClause = GetOriginalText(context);
            }

            private void Process_Qry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context, out string arithmeticExpr)
            {
                arithmeticExpr = GetOriginalText(context);
            }

            /// <summary>
            /// Start and Stop are the rule's first and last tokens, their offsets index m_stream,
            /// and Interval includes both ends: a rule spanning offsets 10 to 24 gives 15
            /// characters.
            /// </summary>
            private string GetOriginalText(ParserRuleContext context)
            {
                int start = context.Start.StartIndex;
                int stop = context.Stop.StopIndex;
                Interval interval = new Interval(start, stop);
                return m_stream.GetText(interval);
            }
        }

        /// <summary>
        /// Each member is pinned to an explicit integer from 0 to 3, so reordering the declarations
        /// would not change the numbers.
        /// </summary>
        public enum MethodTargetType
        {
            Attribute = 0,
            Parameter = 1,
            DataType = 2,
            DoesNotApply = 3
        }
    }
}
