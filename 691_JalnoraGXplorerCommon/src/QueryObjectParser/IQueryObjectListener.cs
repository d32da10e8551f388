namespace Jalnora.GXplorer.Common.Parser {
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="QueryObjectParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public interface IQueryObjectListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.query"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQuery([NotNull] QueryObjectParser.QueryContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.query"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQuery([NotNull] QueryObjectParser.QueryContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_data_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_data_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameters_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameters_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_filters_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_filters_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_orders_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_orders_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_data"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_data([NotNull] QueryObjectParser.Qry_dataContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_data"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_data([NotNull] QueryObjectParser.Qry_dataContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_filter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_filter([NotNull] QueryObjectParser.Qry_filterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_filter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_filter([NotNull] QueryObjectParser.Qry_filterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_order"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_order([NotNull] QueryObjectParser.Qry_orderContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_order"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_order([NotNull] QueryObjectParser.Qry_orderContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_cond_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_cond_expression([NotNull] QueryObjectParser.Qry_cond_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_cond_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_cond_expression([NotNull] QueryObjectParser.Qry_cond_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_aggregation_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_aggregation_expr([NotNull] QueryObjectParser.Qry_aggregation_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_aggregation_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_aggregation_expr([NotNull] QueryObjectParser.Qry_aggregation_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_where_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_where_clause([NotNull] QueryObjectParser.Qry_where_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_where_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_where_clause([NotNull] QueryObjectParser.Qry_where_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_by_clause([NotNull] QueryObjectParser.Qry_by_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_by_clause([NotNull] QueryObjectParser.Qry_by_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_defined_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_defined_by_clause([NotNull] QueryObjectParser.Qry_defined_by_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_defined_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_defined_by_clause([NotNull] QueryObjectParser.Qry_defined_by_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_weighted_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_weighted_by_clause([NotNull] QueryObjectParser.Qry_weighted_by_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_weighted_by_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_weighted_by_clause([NotNull] QueryObjectParser.Qry_weighted_by_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_for_each_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_for_each_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_adv_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_adv_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_cond_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_cond_arithmetic_expr([NotNull] QueryObjectParser.Qry_cond_arithmetic_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_cond_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_cond_arithmetic_expr([NotNull] QueryObjectParser.Qry_cond_arithmetic_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_higher_precedence"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_arithmetic_operator_higher_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_higher_precedence"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_arithmetic_operator_higher_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_lower_precedence"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_arithmetic_operator_lower_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_lower_precedence"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_arithmetic_operator_lower_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operand"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_arithmetic_operand([NotNull] QueryObjectParser.Qry_arithmetic_operandContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operand"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_arithmetic_operand([NotNull] QueryObjectParser.Qry_arithmetic_operandContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_constant([NotNull] QueryObjectParser.Qry_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_constant([NotNull] QueryObjectParser.Qry_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_function_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_function_call([NotNull] QueryObjectParser.Qry_function_callContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_function_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_function_call([NotNull] QueryObjectParser.Qry_function_callContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_method_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_method_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arguments_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arguments_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_argument"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_argument([NotNull] QueryObjectParser.Qry_argumentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_argument"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_argument([NotNull] QueryObjectParser.Qry_argumentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_property_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_property_call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_attribute_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_attribute_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_static_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_static_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_number_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_number_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_untranslatable_string_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_untranslatable_string_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_translatable_string_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_translatable_string_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_date_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_date_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_datetime_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_datetime_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_boolean_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_boolean_constant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameter_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameter_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_enumerated_domain_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_enumerated_domain_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_logical_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_logical_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_logical_operand"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_logical_operand"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_relational_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_relational_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_relational_operator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_relational_operator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_possible_subquery"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_possible_subquery"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_like_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_like_expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_values_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_values_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gxqry_uda"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gxqry_uda"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.pridania_line"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGx_source_line([NotNull] QueryObjectParser.Pridania_lineContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.pridania_line"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGx_source_line([NotNull] QueryObjectParser.Pridania_lineContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.pridania_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGx_source_block([NotNull] QueryObjectParser.Pridania_blockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.pridania_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGx_source_block([NotNull] QueryObjectParser.Pridania_blockContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gx_identifier"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gx_identifier"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.prefix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPrefix([NotNull] QueryObjectParser.PrefixContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.prefix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPrefix([NotNull] QueryObjectParser.PrefixContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.kb_object_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterKb_object_ref([NotNull] QueryObjectParser.Kb_object_refContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.kb_object_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitKb_object_ref([NotNull] QueryObjectParser.Kb_object_refContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_item([NotNull] QueryObjectParser.Structure_itemContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_item([NotNull] QueryObjectParser.Structure_itemContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_atom"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_atom([NotNull] QueryObjectParser.Structure_atomContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_atom"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_atom([NotNull] QueryObjectParser.Structure_atomContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_level([NotNull] QueryObjectParser.Structure_levelContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_level([NotNull] QueryObjectParser.Structure_levelContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_level_body([NotNull] QueryObjectParser.Structure_level_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_level_body([NotNull] QueryObjectParser.Structure_level_bodyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level_item_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_level_item_list([NotNull] QueryObjectParser.Structure_level_item_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level_item_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_level_item_list([NotNull] QueryObjectParser.Structure_level_item_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcuts"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_item_shortcuts([NotNull] QueryObjectParser.Structure_item_shortcutsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcuts"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_item_shortcuts([NotNull] QueryObjectParser.Structure_item_shortcutsContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcut"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStructure_item_shortcut([NotNull] QueryObjectParser.Structure_item_shortcutContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcut"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStructure_item_shortcut([NotNull] QueryObjectParser.Structure_item_shortcutContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.properties"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperties([NotNull] QueryObjectParser.PropertiesContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.properties"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperties([NotNull] QueryObjectParser.PropertiesContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperty_list([NotNull] QueryObjectParser.Property_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperty_list([NotNull] QueryObjectParser.Property_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperty([NotNull] QueryObjectParser.PropertyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperty([NotNull] QueryObjectParser.PropertyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperty_name([NotNull] QueryObjectParser.Property_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperty_name([NotNull] QueryObjectParser.Property_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperty_value([NotNull] QueryObjectParser.Property_valueContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperty_value([NotNull] QueryObjectParser.Property_valueContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpression([NotNull] QueryObjectParser.ExpressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpression([NotNull] QueryObjectParser.ExpressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.assignment_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAssignment_expression([NotNull] QueryObjectParser.Assignment_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.assignment_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAssignment_expression([NotNull] QueryObjectParser.Assignment_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.assignment_operator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAssignment_operator([NotNull] QueryObjectParser.Assignment_operatorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.assignment_operator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAssignment_operator([NotNull] QueryObjectParser.Assignment_operatorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditional_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConditional_expression([NotNull] QueryObjectParser.Conditional_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditional_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConditional_expression([NotNull] QueryObjectParser.Conditional_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.logical_or_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLogical_or_expression([NotNull] QueryObjectParser.Logical_or_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.logical_or_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLogical_or_expression([NotNull] QueryObjectParser.Logical_or_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.logical_and_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLogical_and_expression([NotNull] QueryObjectParser.Logical_and_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.logical_and_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLogical_and_expression([NotNull] QueryObjectParser.Logical_and_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.equality_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterEquality_expression([NotNull] QueryObjectParser.Equality_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.equality_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitEquality_expression([NotNull] QueryObjectParser.Equality_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.relational_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRelational_expression([NotNull] QueryObjectParser.Relational_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.relational_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRelational_expression([NotNull] QueryObjectParser.Relational_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.numerical_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNumerical_expression([NotNull] QueryObjectParser.Numerical_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.numerical_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNumerical_expression([NotNull] QueryObjectParser.Numerical_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.additive_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAdditive_expression([NotNull] QueryObjectParser.Additive_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.additive_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAdditive_expression([NotNull] QueryObjectParser.Additive_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.multiplicative_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMultiplicative_expression([NotNull] QueryObjectParser.Multiplicative_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.multiplicative_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMultiplicative_expression([NotNull] QueryObjectParser.Multiplicative_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unary_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUnary_expression([NotNull] QueryObjectParser.Unary_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unary_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUnary_expression([NotNull] QueryObjectParser.Unary_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unaryOperator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUnaryOperator([NotNull] QueryObjectParser.UnaryOperatorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unaryOperator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUnaryOperator([NotNull] QueryObjectParser.UnaryOperatorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.arguments_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterArguments_expression([NotNull] QueryObjectParser.Arguments_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.arguments_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitArguments_expression([NotNull] QueryObjectParser.Arguments_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.argument_expression_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterArgument_expression_list([NotNull] QueryObjectParser.Argument_expression_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.argument_expression_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitArgument_expression_list([NotNull] QueryObjectParser.Argument_expression_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.argument"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterArgument([NotNull] QueryObjectParser.ArgumentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.argument"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitArgument([NotNull] QueryObjectParser.ArgumentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.postfix_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPostfix_expression([NotNull] QueryObjectParser.Postfix_expressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.postfix_expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPostfix_expression([NotNull] QueryObjectParser.Postfix_expressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMember_access([NotNull] QueryObjectParser.Member_accessContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMember_access([NotNull] QueryObjectParser.Member_accessContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMember_access_head([NotNull] QueryObjectParser.Member_access_headContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMember_access_head([NotNull] QueryObjectParser.Member_access_headContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access_part"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMember_access_part([NotNull] QueryObjectParser.Member_access_partContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access_part"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMember_access_part([NotNull] QueryObjectParser.Member_access_partContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCall([NotNull] QueryObjectParser.CallContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.call"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCall([NotNull] QueryObjectParser.CallContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.method_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMethod_access([NotNull] QueryObjectParser.Method_accessContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.method_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMethod_access([NotNull] QueryObjectParser.Method_accessContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.matrix_item_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMatrix_item_access([NotNull] QueryObjectParser.Matrix_item_accessContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.matrix_item_access"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMatrix_item_access([NotNull] QueryObjectParser.Matrix_item_accessContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.primaryExpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPrimaryExpression([NotNull] QueryObjectParser.PrimaryExpressionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.primaryExpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPrimaryExpression([NotNull] QueryObjectParser.PrimaryExpressionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement([NotNull] QueryObjectParser.StatementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement([NotNull] QueryObjectParser.StatementContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.expression_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpression_statement([NotNull] QueryObjectParser.Expression_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.expression_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpression_statement([NotNull] QueryObjectParser.Expression_statementContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.selection_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSelection_statement([NotNull] QueryObjectParser.Selection_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.selection_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSelection_statement([NotNull] QueryObjectParser.Selection_statementContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.do_case_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDo_case_body([NotNull] QueryObjectParser.Do_case_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.do_case_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDo_case_body([NotNull] QueryObjectParser.Do_case_bodyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.do_case_body_item"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDo_case_body_item([NotNull] QueryObjectParser.Do_case_body_itemContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.do_case_body_item"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDo_case_body_item([NotNull] QueryObjectParser.Do_case_body_itemContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.iteration_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterIteration_statement([NotNull] QueryObjectParser.Iteration_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.iteration_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitIteration_statement([NotNull] QueryObjectParser.Iteration_statementContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFor_each([NotNull] QueryObjectParser.For_eachContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFor_each([NotNull] QueryObjectParser.For_eachContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFor_each_head([NotNull] QueryObjectParser.For_each_headContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFor_each_head([NotNull] QueryObjectParser.For_each_headContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFor_each_body([NotNull] QueryObjectParser.For_each_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFor_each_body([NotNull] QueryObjectParser.For_each_bodyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.base_trn_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterBase_trn_list([NotNull] QueryObjectParser.Base_trn_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.base_trn_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitBase_trn_list([NotNull] QueryObjectParser.Base_trn_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.order_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterOrder_list([NotNull] QueryObjectParser.Order_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.order_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitOrder_list([NotNull] QueryObjectParser.Order_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.order_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterOrder_clause([NotNull] QueryObjectParser.Order_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.order_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitOrder_clause([NotNull] QueryObjectParser.Order_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterWhen_clause([NotNull] QueryObjectParser.When_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitWhen_clause([NotNull] QueryObjectParser.When_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.attribute_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttribute_list([NotNull] QueryObjectParser.Attribute_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.attribute_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttribute_list([NotNull] QueryObjectParser.Attribute_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.using_data_selector"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUsing_data_selector([NotNull] QueryObjectParser.Using_data_selectorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.using_data_selector"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUsing_data_selector([NotNull] QueryObjectParser.Using_data_selectorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unique_attribute_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUnique_attribute_list([NotNull] QueryObjectParser.Unique_attribute_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unique_attribute_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUnique_attribute_list([NotNull] QueryObjectParser.Unique_attribute_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.condition_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCondition_list([NotNull] QueryObjectParser.Condition_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.condition_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCondition_list([NotNull] QueryObjectParser.Condition_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.where_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterWhere_clause([NotNull] QueryObjectParser.Where_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.where_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitWhere_clause([NotNull] QueryObjectParser.Where_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.in_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterIn_clause([NotNull] QueryObjectParser.In_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.in_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitIn_clause([NotNull] QueryObjectParser.In_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.blocking_group"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterBlocking_group([NotNull] QueryObjectParser.Blocking_groupContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.blocking_group"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitBlocking_group([NotNull] QueryObjectParser.Blocking_groupContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_duplicate_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterWhen_duplicate_clause([NotNull] QueryObjectParser.When_duplicate_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_duplicate_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitWhen_duplicate_clause([NotNull] QueryObjectParser.When_duplicate_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_none_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterWhen_none_clause([NotNull] QueryObjectParser.When_none_clauseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_none_clause"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitWhen_none_clause([NotNull] QueryObjectParser.When_none_clauseContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gx_rule"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGx_rule([NotNull] QueryObjectParser.Gx_ruleContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gx_rule"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGx_rule([NotNull] QueryObjectParser.Gx_ruleContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRule_head([NotNull] QueryObjectParser.Rule_headContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRule_head([NotNull] QueryObjectParser.Rule_headContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRule_condition([NotNull] QueryObjectParser.Rule_conditionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRule_condition([NotNull] QueryObjectParser.Rule_conditionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_on_event"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRule_on_event([NotNull] QueryObjectParser.Rule_on_eventContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_on_event"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRule_on_event([NotNull] QueryObjectParser.Rule_on_eventContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_event_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRule_event_list([NotNull] QueryObjectParser.Rule_event_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_event_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRule_event_list([NotNull] QueryObjectParser.Rule_event_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_level"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRule_level([NotNull] QueryObjectParser.Rule_levelContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_level"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRule_level([NotNull] QueryObjectParser.Rule_levelContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFormula([NotNull] QueryObjectParser.FormulaContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFormula([NotNull] QueryObjectParser.FormulaContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.simple_formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSimple_formula([NotNull] QueryObjectParser.Simple_formulaContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.simple_formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSimple_formula([NotNull] QueryObjectParser.Simple_formulaContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditional_formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConditional_formula([NotNull] QueryObjectParser.Conditional_formulaContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditional_formula"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConditional_formula([NotNull] QueryObjectParser.Conditional_formulaContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterValue([NotNull] QueryObjectParser.ValueContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitValue([NotNull] QueryObjectParser.ValueContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditions_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConditions_section([NotNull] QueryObjectParser.Conditions_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditions_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConditions_section([NotNull] QueryObjectParser.Conditions_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rules_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRules_section([NotNull] QueryObjectParser.Rules_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rules_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRules_section([NotNull] QueryObjectParser.Rules_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rules_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRules_list([NotNull] QueryObjectParser.Rules_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rules_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRules_list([NotNull] QueryObjectParser.Rules_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.variables_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVariables_section([NotNull] QueryObjectParser.Variables_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.variables_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVariables_section([NotNull] QueryObjectParser.Variables_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.variable_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVariable_list([NotNull] QueryObjectParser.Variable_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.variable_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVariable_list([NotNull] QueryObjectParser.Variable_listContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.events_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterEvents_section([NotNull] QueryObjectParser.Events_sectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.events_section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitEvents_section([NotNull] QueryObjectParser.Events_sectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.events_section_content"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterEvents_section_content([NotNull] QueryObjectParser.Events_section_contentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.events_section_content"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitEvents_section_content([NotNull] QueryObjectParser.Events_section_contentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.event"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterEvent([NotNull] QueryObjectParser.EventContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.event"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitEvent([NotNull] QueryObjectParser.EventContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.event_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterEvent_name([NotNull] QueryObjectParser.Event_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.event_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitEvent_name([NotNull] QueryObjectParser.Event_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.sub"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSub([NotNull] QueryObjectParser.SubContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.sub"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSub([NotNull] QueryObjectParser.SubContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.sub_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSub_name([NotNull] QueryObjectParser.Sub_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.sub_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSub_name([NotNull] QueryObjectParser.Sub_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.identifier_or_keyword"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterIdentifier_or_keyword([NotNull] QueryObjectParser.Identifier_or_keywordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.identifier_or_keyword"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitIdentifier_or_keyword([NotNull] QueryObjectParser.Identifier_or_keywordContext context);
}
} // namespace Jalnora.GXplorer.Common.Parser
