// Stand-in for the ANTLR-generated parser of the query language (QueryObject.g4) of
// 691_JalnoraGXplorerCommon, which is not in the tree, nor is the grammar to generate it from (691
// holds the listener and visitor interfaces generated beside it, and the listeners that read its
// tree). The context classes hold only the accessors those listeners call, reading the parse tree
// (child contexts, terminal nodes); the entry rules, which would parse, fail saying so.
using System;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Jalnora.GXplorer.Common.Parser
{
	public class QueryObjectParser : Antlr4.Runtime.Parser
	{
		// Token types of the terminals the accessors read; the generated numbering is not in the tree.
		public const int
			AND=1, AVG=2, CNT=3, DATE=4, DATETIME=5, DIV=6, EQ=7, FALSE_VALUE=8, FND=9, GE=10, GT=11, IN=12, LE=13, LT=14, MAX=15, MIN=16, MINUS=17, MUL=18, NEQ=19, NOT=20, NUMBER=21, OPEN_BRACKET=22, OPEN_PAREN=23, OR=24, OTHERWISE=25, PLUS=26, SUM=27, String_literal=28, TRUE_VALUE=29, Variable_ref=30, WHEN=31;

		public QueryObjectParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "QueryObject.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public QueryContext query()
		{
			throw new NotSupportedException("The query language's generated parser is not in this build");
		}

		public Qry_dataContext qry_data()
		{
			throw new NotSupportedException("The query language's generated parser is not in this build");
		}

		public Qry_filterContext qry_filter()
		{
			throw new NotSupportedException("The query language's generated parser is not in this build");
		}

		public Qry_orderContext qry_order()
		{
			throw new NotSupportedException("The query language's generated parser is not in this build");
		}

		public Gxqry_udaContext gxqry_uda()
		{
			throw new NotSupportedException("The query language's generated parser is not in this build");
		}

		public class Additive_expressionContext : ParserRuleContext
		{
		}

		public class ArgumentContext : ParserRuleContext
		{
		}

		public class Argument_expression_listContext : ParserRuleContext
		{
		}

		public class Arguments_expressionContext : ParserRuleContext
		{
		}

		public class Assignment_expressionContext : ParserRuleContext
		{
		}

		public class Assignment_operatorContext : ParserRuleContext
		{
		}

		public class Attribute_listContext : ParserRuleContext
		{
		}

		public class Base_trn_listContext : ParserRuleContext
		{
		}

		public class Blocking_groupContext : ParserRuleContext
		{
		}

		public class CallContext : ParserRuleContext
		{
		}

		public class Condition_listContext : ParserRuleContext
		{
		}

		public class Conditional_expressionContext : ParserRuleContext
		{
		}

		public class Conditional_formulaContext : ParserRuleContext
		{
		}

		public class Conditions_sectionContext : ParserRuleContext
		{
		}

		public class Do_case_bodyContext : ParserRuleContext
		{
		}

		public class Do_case_body_itemContext : ParserRuleContext
		{
		}

		public class Equality_expressionContext : ParserRuleContext
		{
		}

		public class EventContext : ParserRuleContext
		{
		}

		public class Event_nameContext : ParserRuleContext
		{
		}

		public class Events_sectionContext : ParserRuleContext
		{
		}

		public class Events_section_contentContext : ParserRuleContext
		{
		}

		public class ExpressionContext : ParserRuleContext
		{
		}

		public class Expression_statementContext : ParserRuleContext
		{
		}

		public class For_eachContext : ParserRuleContext
		{
		}

		public class For_each_bodyContext : ParserRuleContext
		{
		}

		public class For_each_headContext : ParserRuleContext
		{
		}

		public class FormulaContext : ParserRuleContext
		{
		}

		public class Gx_identifierContext : ParserRuleContext
		{
		}

		public class Gx_ruleContext : ParserRuleContext
		{
		}

		public class Gxqry_udaContext : ParserRuleContext
		{
			public ITerminalNode AVG() { return GetToken(QueryObjectParser.AVG, 0); }
			public ITerminalNode CNT() { return GetToken(QueryObjectParser.CNT, 0); }
			public ITerminalNode FND() { return GetToken(QueryObjectParser.FND, 0); }
			public ITerminalNode MAX() { return GetToken(QueryObjectParser.MAX, 0); }
			public ITerminalNode MIN() { return GetToken(QueryObjectParser.MIN, 0); }
			public ITerminalNode SUM() { return GetToken(QueryObjectParser.SUM, 0); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
			public Qry_attribute_refContext qry_attribute_ref() { return GetRuleContext<Qry_attribute_refContext>(0); }
			public Qry_cond_arithmetic_exprContext qry_cond_arithmetic_expr() { return GetRuleContext<Qry_cond_arithmetic_exprContext>(0); }
		}

		public class Identifier_or_keywordContext : ParserRuleContext
		{
		}

		public class In_clauseContext : ParserRuleContext
		{
		}

		public class Iteration_statementContext : ParserRuleContext
		{
		}

		public class Kb_object_refContext : ParserRuleContext
		{
		}

		public class Logical_and_expressionContext : ParserRuleContext
		{
		}

		public class Logical_or_expressionContext : ParserRuleContext
		{
		}

		public class Matrix_item_accessContext : ParserRuleContext
		{
		}

		public class Member_accessContext : ParserRuleContext
		{
		}

		public class Member_access_headContext : ParserRuleContext
		{
		}

		public class Member_access_partContext : ParserRuleContext
		{
		}

		public class Method_accessContext : ParserRuleContext
		{
		}

		public class Multiplicative_expressionContext : ParserRuleContext
		{
		}

		public class Numerical_expressionContext : ParserRuleContext
		{
		}

		public class Order_clauseContext : ParserRuleContext
		{
		}

		public class Order_listContext : ParserRuleContext
		{
		}

		public class Postfix_expressionContext : ParserRuleContext
		{
		}

		public class PrefixContext : ParserRuleContext
		{
		}

		public class Pridania_blockContext : ParserRuleContext
		{
		}

		public class Pridania_lineContext : ParserRuleContext
		{
		}

		public class PrimaryExpressionContext : ParserRuleContext
		{
		}

		public class PropertiesContext : ParserRuleContext
		{
			public Property_listContext property_list() { return GetRuleContext<Property_listContext>(0); }
		}

		public class PropertyContext : ParserRuleContext
		{
			public Property_nameContext property_name() { return GetRuleContext<Property_nameContext>(0); }
			public Property_valueContext property_value() { return GetRuleContext<Property_valueContext>(0); }
		}

		public class Property_listContext : ParserRuleContext
		{
			public PropertyContext[] property() { return GetRuleContexts<PropertyContext>(); }
			public PropertyContext property(int i) { return GetRuleContext<PropertyContext>(i); }
		}

		public class Property_nameContext : ParserRuleContext
		{
		}

		public class Property_valueContext : ParserRuleContext
		{
		}

		public class Qry_adv_arithmetic_exprContext : ParserRuleContext
		{
			public ITerminalNode MINUS() { return GetToken(QueryObjectParser.MINUS, 0); }
			public ITerminalNode OPEN_PAREN() { return GetToken(QueryObjectParser.OPEN_PAREN, 0); }
			public Qry_adv_arithmetic_exprContext[] qry_adv_arithmetic_expr() { return GetRuleContexts<Qry_adv_arithmetic_exprContext>(); }
			public Qry_adv_arithmetic_exprContext qry_adv_arithmetic_expr(int i) { return GetRuleContext<Qry_adv_arithmetic_exprContext>(i); }
			public Qry_arithmetic_operator_higher_precedenceContext qry_arithmetic_operator_higher_precedence() { return GetRuleContext<Qry_arithmetic_operator_higher_precedenceContext>(0); }
			public Qry_arithmetic_operator_lower_precedenceContext qry_arithmetic_operator_lower_precedence() { return GetRuleContext<Qry_arithmetic_operator_lower_precedenceContext>(0); }
			public Qry_cond_expressionContext qry_cond_expression() { return GetRuleContext<Qry_cond_expressionContext>(0); }
		}

		public class Qry_aggregation_exprContext : ParserRuleContext
		{
			public ITerminalNode AVG() { return GetToken(QueryObjectParser.AVG, 0); }
			public ITerminalNode CNT() { return GetToken(QueryObjectParser.CNT, 0); }
			public ITerminalNode MAX() { return GetToken(QueryObjectParser.MAX, 0); }
			public ITerminalNode MIN() { return GetToken(QueryObjectParser.MIN, 0); }
			public ITerminalNode SUM() { return GetToken(QueryObjectParser.SUM, 0); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
			public Qry_by_clauseContext qry_by_clause() { return GetRuleContext<Qry_by_clauseContext>(0); }
			public Qry_defined_by_clauseContext qry_defined_by_clause() { return GetRuleContext<Qry_defined_by_clauseContext>(0); }
			public Qry_weighted_by_clauseContext qry_weighted_by_clause() { return GetRuleContext<Qry_weighted_by_clauseContext>(0); }
		}

		public class Qry_argumentContext : ParserRuleContext
		{
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
			public Qry_logical_exprContext qry_logical_expr() { return GetRuleContext<Qry_logical_exprContext>(0); }
		}

		public class Qry_arguments_listContext : ParserRuleContext
		{
			public Qry_argumentContext[] qry_argument() { return GetRuleContexts<Qry_argumentContext>(); }
			public Qry_argumentContext qry_argument(int i) { return GetRuleContext<Qry_argumentContext>(i); }
		}

		public class Qry_arithmetic_exprContext : ParserRuleContext
		{
			public ITerminalNode MINUS() { return GetToken(QueryObjectParser.MINUS, 0); }
			public ITerminalNode OPEN_PAREN() { return GetToken(QueryObjectParser.OPEN_PAREN, 0); }
			public Qry_arithmetic_exprContext[] qry_arithmetic_expr() { return GetRuleContexts<Qry_arithmetic_exprContext>(); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr(int i) { return GetRuleContext<Qry_arithmetic_exprContext>(i); }
			public Qry_arithmetic_operandContext qry_arithmetic_operand() { return GetRuleContext<Qry_arithmetic_operandContext>(0); }
			public Qry_arithmetic_operator_higher_precedenceContext qry_arithmetic_operator_higher_precedence() { return GetRuleContext<Qry_arithmetic_operator_higher_precedenceContext>(0); }
			public Qry_arithmetic_operator_lower_precedenceContext qry_arithmetic_operator_lower_precedence() { return GetRuleContext<Qry_arithmetic_operator_lower_precedenceContext>(0); }
		}

		public class Qry_arithmetic_operandContext : ParserRuleContext
		{
			public Qry_aggregation_exprContext qry_aggregation_expr() { return GetRuleContext<Qry_aggregation_exprContext>(0); }
			public Qry_attribute_refContext qry_attribute_ref() { return GetRuleContext<Qry_attribute_refContext>(0); }
			public Qry_constantContext qry_constant() { return GetRuleContext<Qry_constantContext>(0); }
			public Qry_function_callContext qry_function_call() { return GetRuleContext<Qry_function_callContext>(0); }
			public Qry_method_callContext qry_method_call() { return GetRuleContext<Qry_method_callContext>(0); }
			public Qry_property_callContext qry_property_call() { return GetRuleContext<Qry_property_callContext>(0); }
		}

		public class Qry_arithmetic_operator_higher_precedenceContext : ParserRuleContext
		{
			public ITerminalNode DIV() { return GetToken(QueryObjectParser.DIV, 0); }
			public ITerminalNode MUL() { return GetToken(QueryObjectParser.MUL, 0); }
		}

		public class Qry_arithmetic_operator_lower_precedenceContext : ParserRuleContext
		{
			public ITerminalNode MINUS() { return GetToken(QueryObjectParser.MINUS, 0); }
			public ITerminalNode PLUS() { return GetToken(QueryObjectParser.PLUS, 0); }
		}

		public class Qry_attribute_refContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
		}

		public class Qry_boolean_constantContext : ParserRuleContext
		{
			public ITerminalNode FALSE_VALUE() { return GetToken(QueryObjectParser.FALSE_VALUE, 0); }
			public ITerminalNode TRUE_VALUE() { return GetToken(QueryObjectParser.TRUE_VALUE, 0); }
		}

		public class Qry_by_clauseContext : ParserRuleContext
		{
			public Qry_arguments_listContext qry_arguments_list() { return GetRuleContext<Qry_arguments_listContext>(0); }
		}

		public class Qry_cond_arithmetic_exprContext : ParserRuleContext
		{
			public ITerminalNode OTHERWISE() { return GetToken(QueryObjectParser.OTHERWISE, 0); }
			public Qry_arithmetic_exprContext[] qry_arithmetic_expr() { return GetRuleContexts<Qry_arithmetic_exprContext>(); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr(int i) { return GetRuleContext<Qry_arithmetic_exprContext>(i); }
			public Qry_logical_exprContext[] qry_logical_expr() { return GetRuleContexts<Qry_logical_exprContext>(); }
			public Qry_logical_exprContext qry_logical_expr(int i) { return GetRuleContext<Qry_logical_exprContext>(i); }
		}

		public class Qry_cond_expressionContext : ParserRuleContext
		{
			public Qry_cond_arithmetic_exprContext qry_cond_arithmetic_expr() { return GetRuleContext<Qry_cond_arithmetic_exprContext>(0); }
			public Qry_where_clauseContext[] qry_where_clause() { return GetRuleContexts<Qry_where_clauseContext>(); }
			public Qry_where_clauseContext qry_where_clause(int i) { return GetRuleContext<Qry_where_clauseContext>(i); }
		}

		public class Qry_constantContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public Qry_arguments_listContext qry_arguments_list() { return GetRuleContext<Qry_arguments_listContext>(0); }
			public Qry_boolean_constantContext qry_boolean_constant() { return GetRuleContext<Qry_boolean_constantContext>(0); }
			public Qry_date_constantContext qry_date_constant() { return GetRuleContext<Qry_date_constantContext>(0); }
			public Qry_datetime_constantContext qry_datetime_constant() { return GetRuleContext<Qry_datetime_constantContext>(0); }
			public Qry_enumerated_domain_refContext qry_enumerated_domain_ref() { return GetRuleContext<Qry_enumerated_domain_refContext>(0); }
			public Qry_number_constantContext qry_number_constant() { return GetRuleContext<Qry_number_constantContext>(0); }
			public Qry_parameter_refContext qry_parameter_ref() { return GetRuleContext<Qry_parameter_refContext>(0); }
			public Qry_translatable_string_constantContext qry_translatable_string_constant() { return GetRuleContext<Qry_translatable_string_constantContext>(0); }
			public Qry_untranslatable_string_constantContext qry_untranslatable_string_constant() { return GetRuleContext<Qry_untranslatable_string_constantContext>(0); }
		}

		public class Qry_dataContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public PropertiesContext properties() { return GetRuleContext<PropertiesContext>(0); }
			public Qry_adv_arithmetic_exprContext qry_adv_arithmetic_expr() { return GetRuleContext<Qry_adv_arithmetic_exprContext>(0); }
			public Qry_for_each_clauseContext qry_for_each_clause() { return GetRuleContext<Qry_for_each_clauseContext>(0); }
		}

		public class Qry_data_sectionContext : ParserRuleContext
		{
			public Qry_dataContext[] qry_data() { return GetRuleContexts<Qry_dataContext>(); }
			public Qry_dataContext qry_data(int i) { return GetRuleContext<Qry_dataContext>(i); }
		}

		public class Qry_date_constantContext : ParserRuleContext
		{
			public ITerminalNode DATE() { return GetToken(QueryObjectParser.DATE, 0); }
		}

		public class Qry_datetime_constantContext : ParserRuleContext
		{
			public ITerminalNode DATETIME() { return GetToken(QueryObjectParser.DATETIME, 0); }
		}

		public class Qry_defined_by_clauseContext : ParserRuleContext
		{
			public Qry_arguments_listContext qry_arguments_list() { return GetRuleContext<Qry_arguments_listContext>(0); }
		}

		public class Qry_enumerated_domain_refContext : ParserRuleContext
		{
			public Gx_identifierContext[] gx_identifier() { return GetRuleContexts<Gx_identifierContext>(); }
			public Gx_identifierContext gx_identifier(int i) { return GetRuleContext<Gx_identifierContext>(i); }
		}

		public class Qry_filterContext : ParserRuleContext
		{
			public ITerminalNode WHEN() { return GetToken(QueryObjectParser.WHEN, 0); }
			public Qry_logical_exprContext[] qry_logical_expr() { return GetRuleContexts<Qry_logical_exprContext>(); }
			public Qry_logical_exprContext qry_logical_expr(int i) { return GetRuleContext<Qry_logical_exprContext>(i); }
		}

		public class Qry_filters_sectionContext : ParserRuleContext
		{
			public Qry_filterContext[] qry_filter() { return GetRuleContexts<Qry_filterContext>(); }
			public Qry_filterContext qry_filter(int i) { return GetRuleContext<Qry_filterContext>(i); }
		}

		public class Qry_for_each_clauseContext : ParserRuleContext
		{
			public Qry_argumentContext qry_argument() { return GetRuleContext<Qry_argumentContext>(0); }
		}

		public class Qry_function_callContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public Qry_arguments_listContext qry_arguments_list() { return GetRuleContext<Qry_arguments_listContext>(0); }
		}

		public class Qry_in_exprContext : ParserRuleContext
		{
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
			public Qry_in_values_listContext qry_in_values_list() { return GetRuleContext<Qry_in_values_listContext>(0); }
		}

		public class Qry_in_valueContext : ParserRuleContext
		{
			public Qry_constantContext qry_constant() { return GetRuleContext<Qry_constantContext>(0); }
			public Qry_possible_subqueryContext qry_possible_subquery() { return GetRuleContext<Qry_possible_subqueryContext>(0); }
		}

		public class Qry_in_values_listContext : ParserRuleContext
		{
			public ITerminalNode OPEN_BRACKET() { return GetToken(QueryObjectParser.OPEN_BRACKET, 0); }
			public ITerminalNode OPEN_PAREN() { return GetToken(QueryObjectParser.OPEN_PAREN, 0); }
			public Qry_in_valueContext[] qry_in_value() { return GetRuleContexts<Qry_in_valueContext>(); }
			public Qry_in_valueContext qry_in_value(int i) { return GetRuleContext<Qry_in_valueContext>(i); }
			public Qry_parameter_refContext qry_parameter_ref() { return GetRuleContext<Qry_parameter_refContext>(0); }
		}

		public class Qry_like_exprContext : ParserRuleContext
		{
			public Qry_arithmetic_exprContext[] qry_arithmetic_expr() { return GetRuleContexts<Qry_arithmetic_exprContext>(); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr(int i) { return GetRuleContext<Qry_arithmetic_exprContext>(i); }
		}

		public class Qry_logical_exprContext : ParserRuleContext
		{
			public ITerminalNode AND() { return GetToken(QueryObjectParser.AND, 0); }
			public ITerminalNode NOT() { return GetToken(QueryObjectParser.NOT, 0); }
			public ITerminalNode OPEN_PAREN() { return GetToken(QueryObjectParser.OPEN_PAREN, 0); }
			public ITerminalNode OR() { return GetToken(QueryObjectParser.OR, 0); }
			public Qry_logical_exprContext[] qry_logical_expr() { return GetRuleContexts<Qry_logical_exprContext>(); }
			public Qry_logical_exprContext qry_logical_expr(int i) { return GetRuleContext<Qry_logical_exprContext>(i); }
			public Qry_logical_operandContext qry_logical_operand() { return GetRuleContext<Qry_logical_operandContext>(0); }
		}

		public class Qry_logical_operandContext : ParserRuleContext
		{
			public Qry_attribute_refContext qry_attribute_ref() { return GetRuleContext<Qry_attribute_refContext>(0); }
			public Qry_boolean_constantContext qry_boolean_constant() { return GetRuleContext<Qry_boolean_constantContext>(0); }
			public Qry_function_callContext qry_function_call() { return GetRuleContext<Qry_function_callContext>(0); }
			public Qry_in_exprContext qry_in_expr() { return GetRuleContext<Qry_in_exprContext>(0); }
			public Qry_like_exprContext qry_like_expr() { return GetRuleContext<Qry_like_exprContext>(0); }
			public Qry_method_callContext qry_method_call() { return GetRuleContext<Qry_method_callContext>(0); }
			public Qry_relational_exprContext qry_relational_expr() { return GetRuleContext<Qry_relational_exprContext>(0); }
		}

		public class Qry_method_callContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public Qry_arguments_listContext qry_arguments_list() { return GetRuleContext<Qry_arguments_listContext>(0); }
			public Qry_attribute_refContext qry_attribute_ref() { return GetRuleContext<Qry_attribute_refContext>(0); }
			public Qry_parameter_refContext qry_parameter_ref() { return GetRuleContext<Qry_parameter_refContext>(0); }
			public Qry_static_refContext qry_static_ref() { return GetRuleContext<Qry_static_refContext>(0); }
		}

		public class Qry_number_constantContext : ParserRuleContext
		{
			public ITerminalNode NUMBER() { return GetToken(QueryObjectParser.NUMBER, 0); }
		}

		public class Qry_orderContext : ParserRuleContext
		{
			public PropertiesContext properties() { return GetRuleContext<PropertiesContext>(0); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
		}

		public class Qry_orders_sectionContext : ParserRuleContext
		{
			public Qry_orderContext[] qry_order() { return GetRuleContexts<Qry_orderContext>(); }
			public Qry_orderContext qry_order(int i) { return GetRuleContext<Qry_orderContext>(i); }
		}

		public class Qry_parameterContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public PropertiesContext properties() { return GetRuleContext<PropertiesContext>(0); }
		}

		public class Qry_parameter_refContext : ParserRuleContext
		{
			public ITerminalNode Variable_ref() { return GetToken(QueryObjectParser.Variable_ref, 0); }
		}

		public class Qry_parameters_sectionContext : ParserRuleContext
		{
			public Qry_parameterContext[] qry_parameter() { return GetRuleContexts<Qry_parameterContext>(); }
			public Qry_parameterContext qry_parameter(int i) { return GetRuleContext<Qry_parameterContext>(i); }
		}

		public class Qry_possible_subqueryContext : ParserRuleContext
		{
			public Qry_arithmetic_exprContext qry_arithmetic_expr() { return GetRuleContext<Qry_arithmetic_exprContext>(0); }
			public Qry_possible_subqueryContext qry_possible_subquery() { return GetRuleContext<Qry_possible_subqueryContext>(0); }
			public Qry_where_clauseContext[] qry_where_clause() { return GetRuleContexts<Qry_where_clauseContext>(); }
			public Qry_where_clauseContext qry_where_clause(int i) { return GetRuleContext<Qry_where_clauseContext>(i); }
		}

		public class Qry_property_callContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public Qry_parameter_refContext qry_parameter_ref() { return GetRuleContext<Qry_parameter_refContext>(0); }
		}

		public class Qry_relational_exprContext : ParserRuleContext
		{
			public ITerminalNode IN() { return GetToken(QueryObjectParser.IN, 0); }
			public Qry_arithmetic_exprContext[] qry_arithmetic_expr() { return GetRuleContexts<Qry_arithmetic_exprContext>(); }
			public Qry_arithmetic_exprContext qry_arithmetic_expr(int i) { return GetRuleContext<Qry_arithmetic_exprContext>(i); }
			public Qry_possible_subqueryContext qry_possible_subquery() { return GetRuleContext<Qry_possible_subqueryContext>(0); }
			public Qry_relational_exprContext qry_relational_expr() { return GetRuleContext<Qry_relational_exprContext>(0); }
			public Qry_relational_operatorContext qry_relational_operator() { return GetRuleContext<Qry_relational_operatorContext>(0); }
		}

		public class Qry_relational_operatorContext : ParserRuleContext
		{
			public ITerminalNode EQ() { return GetToken(QueryObjectParser.EQ, 0); }
			public ITerminalNode GE() { return GetToken(QueryObjectParser.GE, 0); }
			public ITerminalNode GT() { return GetToken(QueryObjectParser.GT, 0); }
			public ITerminalNode LE() { return GetToken(QueryObjectParser.LE, 0); }
			public ITerminalNode LT() { return GetToken(QueryObjectParser.LT, 0); }
			public ITerminalNode NEQ() { return GetToken(QueryObjectParser.NEQ, 0); }
		}

		public class Qry_static_refContext : ParserRuleContext
		{
		}

		public class Qry_translatable_string_constantContext : ParserRuleContext
		{
			public ITerminalNode String_literal() { return GetToken(QueryObjectParser.String_literal, 0); }
		}

		public class Qry_untranslatable_string_constantContext : ParserRuleContext
		{
			public ITerminalNode String_literal() { return GetToken(QueryObjectParser.String_literal, 0); }
		}

		public class Qry_weighted_by_clauseContext : ParserRuleContext
		{
			public Qry_argumentContext qry_argument() { return GetRuleContext<Qry_argumentContext>(0); }
		}

		public class Qry_where_clauseContext : ParserRuleContext
		{
			public Qry_filterContext qry_filter() { return GetRuleContext<Qry_filterContext>(0); }
		}

		public class QueryContext : ParserRuleContext
		{
			public Gx_identifierContext gx_identifier() { return GetRuleContext<Gx_identifierContext>(0); }
			public PropertiesContext properties() { return GetRuleContext<PropertiesContext>(0); }
			public Qry_data_sectionContext qry_data_section() { return GetRuleContext<Qry_data_sectionContext>(0); }
			public Qry_filters_sectionContext qry_filters_section() { return GetRuleContext<Qry_filters_sectionContext>(0); }
			public Qry_orders_sectionContext qry_orders_section() { return GetRuleContext<Qry_orders_sectionContext>(0); }
			public Qry_parameters_sectionContext qry_parameters_section() { return GetRuleContext<Qry_parameters_sectionContext>(0); }
		}

		public class Relational_expressionContext : ParserRuleContext
		{
		}

		public class Rule_conditionContext : ParserRuleContext
		{
		}

		public class Rule_event_listContext : ParserRuleContext
		{
		}

		public class Rule_headContext : ParserRuleContext
		{
		}

		public class Rule_levelContext : ParserRuleContext
		{
		}

		public class Rule_on_eventContext : ParserRuleContext
		{
		}

		public class Rules_listContext : ParserRuleContext
		{
		}

		public class Rules_sectionContext : ParserRuleContext
		{
		}

		public class Selection_statementContext : ParserRuleContext
		{
		}

		public class Simple_formulaContext : ParserRuleContext
		{
		}

		public class StatementContext : ParserRuleContext
		{
		}

		public class Structure_atomContext : ParserRuleContext
		{
		}

		public class Structure_itemContext : ParserRuleContext
		{
		}

		public class Structure_item_shortcutContext : ParserRuleContext
		{
		}

		public class Structure_item_shortcutsContext : ParserRuleContext
		{
		}

		public class Structure_levelContext : ParserRuleContext
		{
		}

		public class Structure_level_bodyContext : ParserRuleContext
		{
		}

		public class Structure_level_item_listContext : ParserRuleContext
		{
		}

		public class SubContext : ParserRuleContext
		{
		}

		public class Sub_nameContext : ParserRuleContext
		{
		}

		public class UnaryOperatorContext : ParserRuleContext
		{
		}

		public class Unary_expressionContext : ParserRuleContext
		{
		}

		public class Unique_attribute_listContext : ParserRuleContext
		{
		}

		public class Using_data_selectorContext : ParserRuleContext
		{
		}

		public class ValueContext : ParserRuleContext
		{
		}

		public class Variable_listContext : ParserRuleContext
		{
		}

		public class Variables_sectionContext : ParserRuleContext
		{
		}

		public class When_clauseContext : ParserRuleContext
		{
		}

		public class When_duplicate_clauseContext : ParserRuleContext
		{
		}

		public class When_none_clauseContext : ParserRuleContext
		{
		}

		public class Where_clauseContext : ParserRuleContext
		{
		}

	}
}
