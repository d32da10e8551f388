using Jalnora.GXplorer.Common.Parser;
using System;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ANTLR4 = Antlr4.Runtime;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IQueryObjectListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class QueryObjectBaseListener : IQueryObjectListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.query"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQuery([NotNull] QueryObjectParser.QueryContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.query"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQuery([NotNull] QueryObjectParser.QueryContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_data_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_data_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameters_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameters_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_filters_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_filters_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_orders_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_orders_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_data([NotNull] QueryObjectParser.Qry_dataContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_data([NotNull] QueryObjectParser.Qry_dataContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_filter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_filter([NotNull] QueryObjectParser.Qry_filterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_filter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_filter([NotNull] QueryObjectParser.Qry_filterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_order"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_order([NotNull] QueryObjectParser.Qry_orderContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_order"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_order([NotNull] QueryObjectParser.Qry_orderContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_cond_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_cond_expression([NotNull] QueryObjectParser.Qry_cond_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_cond_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_cond_expression([NotNull] QueryObjectParser.Qry_cond_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_aggregation_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_aggregation_expr([NotNull] QueryObjectParser.Qry_aggregation_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_aggregation_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_aggregation_expr([NotNull] QueryObjectParser.Qry_aggregation_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_where_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_where_clause([NotNull] QueryObjectParser.Qry_where_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_where_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_where_clause([NotNull] QueryObjectParser.Qry_where_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_by_clause([NotNull] QueryObjectParser.Qry_by_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_by_clause([NotNull] QueryObjectParser.Qry_by_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_defined_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_defined_by_clause([NotNull] QueryObjectParser.Qry_defined_by_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_defined_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_defined_by_clause([NotNull] QueryObjectParser.Qry_defined_by_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_weighted_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_weighted_by_clause([NotNull] QueryObjectParser.Qry_weighted_by_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_weighted_by_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_weighted_by_clause([NotNull] QueryObjectParser.Qry_weighted_by_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_for_each_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_for_each_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_adv_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_adv_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_cond_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_cond_arithmetic_expr([NotNull] QueryObjectParser.Qry_cond_arithmetic_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_cond_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_cond_arithmetic_expr([NotNull] QueryObjectParser.Qry_cond_arithmetic_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_higher_precedence"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_arithmetic_operator_higher_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_higher_precedence"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_arithmetic_operator_higher_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_lower_precedence"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_arithmetic_operator_lower_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_lower_precedence"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_arithmetic_operator_lower_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operand"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_arithmetic_operand([NotNull] QueryObjectParser.Qry_arithmetic_operandContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operand"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_arithmetic_operand([NotNull] QueryObjectParser.Qry_arithmetic_operandContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_constant([NotNull] QueryObjectParser.Qry_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_constant([NotNull] QueryObjectParser.Qry_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_function_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_function_call([NotNull] QueryObjectParser.Qry_function_callContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_function_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_function_call([NotNull] QueryObjectParser.Qry_function_callContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_method_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_method_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_arguments_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_arguments_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_argument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_argument([NotNull] QueryObjectParser.Qry_argumentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_argument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_argument([NotNull] QueryObjectParser.Qry_argumentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_property_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_property_call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_attribute_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_attribute_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_static_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_static_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_number_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_number_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_untranslatable_string_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_untranslatable_string_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_translatable_string_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_translatable_string_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_date_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_date_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_datetime_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_datetime_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_boolean_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_boolean_constant"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_parameter_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_parameter_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_enumerated_domain_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_enumerated_domain_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_logical_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_logical_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_logical_operand"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_logical_operand"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_relational_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_relational_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_relational_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_relational_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_possible_subquery"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_possible_subquery"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_like_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_like_expr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_values_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_values_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.qry_in_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterQry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.qry_in_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitQry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gxqry_uda"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gxqry_uda"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.pridania_line"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGx_source_line([NotNull] QueryObjectParser.Pridania_lineContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.pridania_line"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGx_source_line([NotNull] QueryObjectParser.Pridania_lineContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.pridania_block"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGx_source_block([NotNull] QueryObjectParser.Pridania_blockContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.pridania_block"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGx_source_block([NotNull] QueryObjectParser.Pridania_blockContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gx_identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gx_identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.prefix"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPrefix([NotNull] QueryObjectParser.PrefixContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.prefix"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPrefix([NotNull] QueryObjectParser.PrefixContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.kb_object_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterKb_object_ref([NotNull] QueryObjectParser.Kb_object_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.kb_object_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitKb_object_ref([NotNull] QueryObjectParser.Kb_object_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_item([NotNull] QueryObjectParser.Structure_itemContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_item([NotNull] QueryObjectParser.Structure_itemContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_atom"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_atom([NotNull] QueryObjectParser.Structure_atomContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_atom"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_atom([NotNull] QueryObjectParser.Structure_atomContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_level([NotNull] QueryObjectParser.Structure_levelContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_level([NotNull] QueryObjectParser.Structure_levelContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_level_body([NotNull] QueryObjectParser.Structure_level_bodyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_level_body([NotNull] QueryObjectParser.Structure_level_bodyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_level_item_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_level_item_list([NotNull] QueryObjectParser.Structure_level_item_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_level_item_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_level_item_list([NotNull] QueryObjectParser.Structure_level_item_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcuts"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_item_shortcuts([NotNull] QueryObjectParser.Structure_item_shortcutsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcuts"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_item_shortcuts([NotNull] QueryObjectParser.Structure_item_shortcutsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcut"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStructure_item_shortcut([NotNull] QueryObjectParser.Structure_item_shortcutContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcut"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStructure_item_shortcut([NotNull] QueryObjectParser.Structure_item_shortcutContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.properties"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperties([NotNull] QueryObjectParser.PropertiesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.properties"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperties([NotNull] QueryObjectParser.PropertiesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperty_list([NotNull] QueryObjectParser.Property_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperty_list([NotNull] QueryObjectParser.Property_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperty([NotNull] QueryObjectParser.PropertyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperty([NotNull] QueryObjectParser.PropertyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperty_name([NotNull] QueryObjectParser.Property_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperty_name([NotNull] QueryObjectParser.Property_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.property_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperty_value([NotNull] QueryObjectParser.Property_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.property_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperty_value([NotNull] QueryObjectParser.Property_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExpression([NotNull] QueryObjectParser.ExpressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExpression([NotNull] QueryObjectParser.ExpressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.assignment_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAssignment_expression([NotNull] QueryObjectParser.Assignment_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.assignment_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAssignment_expression([NotNull] QueryObjectParser.Assignment_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.assignment_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAssignment_operator([NotNull] QueryObjectParser.Assignment_operatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.assignment_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAssignment_operator([NotNull] QueryObjectParser.Assignment_operatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditional_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterConditional_expression([NotNull] QueryObjectParser.Conditional_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditional_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitConditional_expression([NotNull] QueryObjectParser.Conditional_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.logical_or_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterLogical_or_expression([NotNull] QueryObjectParser.Logical_or_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.logical_or_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitLogical_or_expression([NotNull] QueryObjectParser.Logical_or_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.logical_and_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterLogical_and_expression([NotNull] QueryObjectParser.Logical_and_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.logical_and_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitLogical_and_expression([NotNull] QueryObjectParser.Logical_and_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.equality_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEquality_expression([NotNull] QueryObjectParser.Equality_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.equality_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEquality_expression([NotNull] QueryObjectParser.Equality_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.relational_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRelational_expression([NotNull] QueryObjectParser.Relational_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.relational_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRelational_expression([NotNull] QueryObjectParser.Relational_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.numerical_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNumerical_expression([NotNull] QueryObjectParser.Numerical_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.numerical_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNumerical_expression([NotNull] QueryObjectParser.Numerical_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.additive_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAdditive_expression([NotNull] QueryObjectParser.Additive_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.additive_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAdditive_expression([NotNull] QueryObjectParser.Additive_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.multiplicative_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMultiplicative_expression([NotNull] QueryObjectParser.Multiplicative_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.multiplicative_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMultiplicative_expression([NotNull] QueryObjectParser.Multiplicative_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unary_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUnary_expression([NotNull] QueryObjectParser.Unary_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unary_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUnary_expression([NotNull] QueryObjectParser.Unary_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unaryOperator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUnaryOperator([NotNull] QueryObjectParser.UnaryOperatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unaryOperator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUnaryOperator([NotNull] QueryObjectParser.UnaryOperatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.arguments_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterArguments_expression([NotNull] QueryObjectParser.Arguments_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.arguments_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitArguments_expression([NotNull] QueryObjectParser.Arguments_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.argument_expression_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterArgument_expression_list([NotNull] QueryObjectParser.Argument_expression_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.argument_expression_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitArgument_expression_list([NotNull] QueryObjectParser.Argument_expression_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.argument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterArgument([NotNull] QueryObjectParser.ArgumentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.argument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitArgument([NotNull] QueryObjectParser.ArgumentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.postfix_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPostfix_expression([NotNull] QueryObjectParser.Postfix_expressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.postfix_expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPostfix_expression([NotNull] QueryObjectParser.Postfix_expressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMember_access([NotNull] QueryObjectParser.Member_accessContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMember_access([NotNull] QueryObjectParser.Member_accessContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMember_access_head([NotNull] QueryObjectParser.Member_access_headContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMember_access_head([NotNull] QueryObjectParser.Member_access_headContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.member_access_part"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMember_access_part([NotNull] QueryObjectParser.Member_access_partContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.member_access_part"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMember_access_part([NotNull] QueryObjectParser.Member_access_partContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCall([NotNull] QueryObjectParser.CallContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.call"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCall([NotNull] QueryObjectParser.CallContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.method_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMethod_access([NotNull] QueryObjectParser.Method_accessContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.method_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMethod_access([NotNull] QueryObjectParser.Method_accessContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.matrix_item_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMatrix_item_access([NotNull] QueryObjectParser.Matrix_item_accessContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.matrix_item_access"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMatrix_item_access([NotNull] QueryObjectParser.Matrix_item_accessContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.primaryExpression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPrimaryExpression([NotNull] QueryObjectParser.PrimaryExpressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.primaryExpression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPrimaryExpression([NotNull] QueryObjectParser.PrimaryExpressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement([NotNull] QueryObjectParser.StatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement([NotNull] QueryObjectParser.StatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.expression_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExpression_statement([NotNull] QueryObjectParser.Expression_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.expression_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExpression_statement([NotNull] QueryObjectParser.Expression_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.selection_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSelection_statement([NotNull] QueryObjectParser.Selection_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.selection_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSelection_statement([NotNull] QueryObjectParser.Selection_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.do_case_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDo_case_body([NotNull] QueryObjectParser.Do_case_bodyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.do_case_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDo_case_body([NotNull] QueryObjectParser.Do_case_bodyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.do_case_body_item"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDo_case_body_item([NotNull] QueryObjectParser.Do_case_body_itemContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.do_case_body_item"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDo_case_body_item([NotNull] QueryObjectParser.Do_case_body_itemContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.iteration_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIteration_statement([NotNull] QueryObjectParser.Iteration_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.iteration_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIteration_statement([NotNull] QueryObjectParser.Iteration_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFor_each([NotNull] QueryObjectParser.For_eachContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFor_each([NotNull] QueryObjectParser.For_eachContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFor_each_head([NotNull] QueryObjectParser.For_each_headContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFor_each_head([NotNull] QueryObjectParser.For_each_headContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.for_each_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFor_each_body([NotNull] QueryObjectParser.For_each_bodyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.for_each_body"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFor_each_body([NotNull] QueryObjectParser.For_each_bodyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.base_trn_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBase_trn_list([NotNull] QueryObjectParser.Base_trn_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.base_trn_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBase_trn_list([NotNull] QueryObjectParser.Base_trn_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.order_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterOrder_list([NotNull] QueryObjectParser.Order_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.order_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitOrder_list([NotNull] QueryObjectParser.Order_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.order_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterOrder_clause([NotNull] QueryObjectParser.Order_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.order_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitOrder_clause([NotNull] QueryObjectParser.Order_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWhen_clause([NotNull] QueryObjectParser.When_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWhen_clause([NotNull] QueryObjectParser.When_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.attribute_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_list([NotNull] QueryObjectParser.Attribute_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.attribute_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_list([NotNull] QueryObjectParser.Attribute_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.using_data_selector"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUsing_data_selector([NotNull] QueryObjectParser.Using_data_selectorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.using_data_selector"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUsing_data_selector([NotNull] QueryObjectParser.Using_data_selectorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.unique_attribute_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUnique_attribute_list([NotNull] QueryObjectParser.Unique_attribute_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.unique_attribute_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUnique_attribute_list([NotNull] QueryObjectParser.Unique_attribute_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.condition_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCondition_list([NotNull] QueryObjectParser.Condition_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.condition_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCondition_list([NotNull] QueryObjectParser.Condition_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.where_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWhere_clause([NotNull] QueryObjectParser.Where_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.where_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWhere_clause([NotNull] QueryObjectParser.Where_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.in_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIn_clause([NotNull] QueryObjectParser.In_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.in_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIn_clause([NotNull] QueryObjectParser.In_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.blocking_group"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBlocking_group([NotNull] QueryObjectParser.Blocking_groupContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.blocking_group"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBlocking_group([NotNull] QueryObjectParser.Blocking_groupContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_duplicate_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWhen_duplicate_clause([NotNull] QueryObjectParser.When_duplicate_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_duplicate_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWhen_duplicate_clause([NotNull] QueryObjectParser.When_duplicate_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.when_none_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWhen_none_clause([NotNull] QueryObjectParser.When_none_clauseContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.when_none_clause"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWhen_none_clause([NotNull] QueryObjectParser.When_none_clauseContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.gx_rule"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGx_rule([NotNull] QueryObjectParser.Gx_ruleContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.gx_rule"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGx_rule([NotNull] QueryObjectParser.Gx_ruleContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRule_head([NotNull] QueryObjectParser.Rule_headContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_head"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRule_head([NotNull] QueryObjectParser.Rule_headContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_condition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRule_condition([NotNull] QueryObjectParser.Rule_conditionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_condition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRule_condition([NotNull] QueryObjectParser.Rule_conditionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_on_event"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRule_on_event([NotNull] QueryObjectParser.Rule_on_eventContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_on_event"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRule_on_event([NotNull] QueryObjectParser.Rule_on_eventContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_event_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRule_event_list([NotNull] QueryObjectParser.Rule_event_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_event_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRule_event_list([NotNull] QueryObjectParser.Rule_event_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rule_level"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRule_level([NotNull] QueryObjectParser.Rule_levelContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rule_level"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRule_level([NotNull] QueryObjectParser.Rule_levelContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFormula([NotNull] QueryObjectParser.FormulaContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFormula([NotNull] QueryObjectParser.FormulaContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.simple_formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSimple_formula([NotNull] QueryObjectParser.Simple_formulaContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.simple_formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSimple_formula([NotNull] QueryObjectParser.Simple_formulaContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditional_formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterConditional_formula([NotNull] QueryObjectParser.Conditional_formulaContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditional_formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitConditional_formula([NotNull] QueryObjectParser.Conditional_formulaContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue([NotNull] QueryObjectParser.ValueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue([NotNull] QueryObjectParser.ValueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.conditions_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterConditions_section([NotNull] QueryObjectParser.Conditions_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.conditions_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitConditions_section([NotNull] QueryObjectParser.Conditions_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rules_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRules_section([NotNull] QueryObjectParser.Rules_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rules_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRules_section([NotNull] QueryObjectParser.Rules_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.rules_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRules_list([NotNull] QueryObjectParser.Rules_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.rules_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRules_list([NotNull] QueryObjectParser.Rules_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.variables_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVariables_section([NotNull] QueryObjectParser.Variables_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.variables_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVariables_section([NotNull] QueryObjectParser.Variables_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.variable_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVariable_list([NotNull] QueryObjectParser.Variable_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.variable_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVariable_list([NotNull] QueryObjectParser.Variable_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.events_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEvents_section([NotNull] QueryObjectParser.Events_sectionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.events_section"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEvents_section([NotNull] QueryObjectParser.Events_sectionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.events_section_content"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEvents_section_content([NotNull] QueryObjectParser.Events_section_contentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.events_section_content"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEvents_section_content([NotNull] QueryObjectParser.Events_section_contentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.event"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEvent([NotNull] QueryObjectParser.EventContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.event"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEvent([NotNull] QueryObjectParser.EventContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.event_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEvent_name([NotNull] QueryObjectParser.Event_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.event_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEvent_name([NotNull] QueryObjectParser.Event_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.sub"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSub([NotNull] QueryObjectParser.SubContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.sub"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSub([NotNull] QueryObjectParser.SubContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.sub_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSub_name([NotNull] QueryObjectParser.Sub_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.sub_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSub_name([NotNull] QueryObjectParser.Sub_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="QueryObjectParser.identifier_or_keyword"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIdentifier_or_keyword([NotNull] QueryObjectParser.Identifier_or_keywordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="QueryObjectParser.identifier_or_keyword"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIdentifier_or_keyword([NotNull] QueryObjectParser.Identifier_or_keywordContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ANTLR4.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ANTLR4.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ANTLR4.Tree.ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] ANTLR4.Tree.IErrorNode node) { }
}
