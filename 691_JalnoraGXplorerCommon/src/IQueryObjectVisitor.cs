using Jalnora.GXplorer.Common.Parser;
using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

	/// <summary>
	/// This interface defines a complete generic visitor for a parse tree produced
	/// by <see cref="QueryObjectParser"/>.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
    [CLSCompliant(false)]
    public interface IQueryObjectVisitor<Result> : IParseTreeVisitor<Result> {
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.query"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQuery([NotNull] QueryObjectParser.QueryContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_data_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_data_section([NotNull] QueryObjectParser.Qry_data_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_parameters_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_parameters_section([NotNull] QueryObjectParser.Qry_parameters_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_filters_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_filters_section([NotNull] QueryObjectParser.Qry_filters_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_orders_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_orders_section([NotNull] QueryObjectParser.Qry_orders_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_data"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_data([NotNull] QueryObjectParser.Qry_dataContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_parameter"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_parameter([NotNull] QueryObjectParser.Qry_parameterContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_filter"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_filter([NotNull] QueryObjectParser.Qry_filterContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_order"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_order([NotNull] QueryObjectParser.Qry_orderContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_cond_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_cond_expression([NotNull] QueryObjectParser.Qry_cond_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_aggregation_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_aggregation_expr([NotNull] QueryObjectParser.Qry_aggregation_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_where_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_where_clause([NotNull] QueryObjectParser.Qry_where_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_by_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_by_clause([NotNull] QueryObjectParser.Qry_by_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_defined_by_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_defined_by_clause([NotNull] QueryObjectParser.Qry_defined_by_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_weighted_by_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_weighted_by_clause([NotNull] QueryObjectParser.Qry_weighted_by_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_for_each_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_for_each_clause([NotNull] QueryObjectParser.Qry_for_each_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_adv_arithmetic_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_adv_arithmetic_expr([NotNull] QueryObjectParser.Qry_adv_arithmetic_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_cond_arithmetic_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_cond_arithmetic_expr([NotNull] QueryObjectParser.Qry_cond_arithmetic_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_arithmetic_expr([NotNull] QueryObjectParser.Qry_arithmetic_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_higher_precedence"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_arithmetic_operator_higher_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operator_lower_precedence"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_arithmetic_operator_lower_precedence([NotNull] QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_arithmetic_operand"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_arithmetic_operand([NotNull] QueryObjectParser.Qry_arithmetic_operandContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_constant([NotNull] QueryObjectParser.Qry_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_function_call"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_function_call([NotNull] QueryObjectParser.Qry_function_callContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_method_call"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_arguments_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_argument"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_argument([NotNull] QueryObjectParser.Qry_argumentContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_property_call"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_attribute_ref"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_static_ref"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_number_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_untranslatable_string_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_translatable_string_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_date_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_datetime_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_boolean_constant"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_parameter_ref"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_enumerated_domain_ref"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_logical_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_logical_operand"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_relational_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_relational_operator"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_possible_subquery"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_in_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_like_expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_in_values_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.qry_in_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitQry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.gxqry_uda"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.pridania_line"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGx_source_line([NotNull] QueryObjectParser.Pridania_lineContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.pridania_block"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGx_source_block([NotNull] QueryObjectParser.Pridania_blockContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.gx_identifier"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.prefix"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitPrefix([NotNull] QueryObjectParser.PrefixContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.kb_object_ref"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitKb_object_ref([NotNull] QueryObjectParser.Kb_object_refContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_item"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_item([NotNull] QueryObjectParser.Structure_itemContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_atom([NotNull] QueryObjectParser.Structure_atomContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_level"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_level([NotNull] QueryObjectParser.Structure_levelContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_level_body"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_level_body([NotNull] QueryObjectParser.Structure_level_bodyContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_level_item_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_level_item_list([NotNull] QueryObjectParser.Structure_level_item_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcuts"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_item_shortcuts([NotNull] QueryObjectParser.Structure_item_shortcutsContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.structure_item_shortcut"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStructure_item_shortcut([NotNull] QueryObjectParser.Structure_item_shortcutContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.properties"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperties([NotNull] QueryObjectParser.PropertiesContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.property_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperty_list([NotNull] QueryObjectParser.Property_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.property"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperty([NotNull] QueryObjectParser.PropertyContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.property_name"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperty_name([NotNull] QueryObjectParser.Property_nameContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.property_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperty_value([NotNull] QueryObjectParser.Property_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitExpression([NotNull] QueryObjectParser.ExpressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.assignment_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAssignment_expression([NotNull] QueryObjectParser.Assignment_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.assignment_operator"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAssignment_operator([NotNull] QueryObjectParser.Assignment_operatorContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.conditional_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitConditional_expression([NotNull] QueryObjectParser.Conditional_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.logical_or_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitLogical_or_expression([NotNull] QueryObjectParser.Logical_or_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.logical_and_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitLogical_and_expression([NotNull] QueryObjectParser.Logical_and_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.equality_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitEquality_expression([NotNull] QueryObjectParser.Equality_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.relational_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRelational_expression([NotNull] QueryObjectParser.Relational_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.numerical_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitNumerical_expression([NotNull] QueryObjectParser.Numerical_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.additive_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAdditive_expression([NotNull] QueryObjectParser.Additive_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.multiplicative_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMultiplicative_expression([NotNull] QueryObjectParser.Multiplicative_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.unary_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitUnary_expression([NotNull] QueryObjectParser.Unary_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.unaryOperator"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitUnaryOperator([NotNull] QueryObjectParser.UnaryOperatorContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.arguments_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitArguments_expression([NotNull] QueryObjectParser.Arguments_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.argument_expression_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitArgument_expression_list([NotNull] QueryObjectParser.Argument_expression_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.argument"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitArgument([NotNull] QueryObjectParser.ArgumentContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.postfix_expression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitPostfix_expression([NotNull] QueryObjectParser.Postfix_expressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.member_access"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMember_access([NotNull] QueryObjectParser.Member_accessContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.member_access_head"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMember_access_head([NotNull] QueryObjectParser.Member_access_headContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.member_access_part"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMember_access_part([NotNull] QueryObjectParser.Member_access_partContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.call"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitCall([NotNull] QueryObjectParser.CallContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.method_access"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMethod_access([NotNull] QueryObjectParser.Method_accessContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.matrix_item_access"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMatrix_item_access([NotNull] QueryObjectParser.Matrix_item_accessContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.primaryExpression"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitPrimaryExpression([NotNull] QueryObjectParser.PrimaryExpressionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.statement"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitStatement([NotNull] QueryObjectParser.StatementContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.expression_statement"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitExpression_statement([NotNull] QueryObjectParser.Expression_statementContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.selection_statement"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSelection_statement([NotNull] QueryObjectParser.Selection_statementContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.do_case_body"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitDo_case_body([NotNull] QueryObjectParser.Do_case_bodyContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.do_case_body_item"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitDo_case_body_item([NotNull] QueryObjectParser.Do_case_body_itemContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.iteration_statement"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitIteration_statement([NotNull] QueryObjectParser.Iteration_statementContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.for_each"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFor_each([NotNull] QueryObjectParser.For_eachContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.for_each_head"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFor_each_head([NotNull] QueryObjectParser.For_each_headContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.for_each_body"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFor_each_body([NotNull] QueryObjectParser.For_each_bodyContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.base_trn_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitBase_trn_list([NotNull] QueryObjectParser.Base_trn_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.order_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitOrder_list([NotNull] QueryObjectParser.Order_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.order_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitOrder_clause([NotNull] QueryObjectParser.Order_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.when_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitWhen_clause([NotNull] QueryObjectParser.When_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.attribute_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAttribute_list([NotNull] QueryObjectParser.Attribute_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.using_data_selector"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitUsing_data_selector([NotNull] QueryObjectParser.Using_data_selectorContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.unique_attribute_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitUnique_attribute_list([NotNull] QueryObjectParser.Unique_attribute_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.condition_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitCondition_list([NotNull] QueryObjectParser.Condition_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.where_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitWhere_clause([NotNull] QueryObjectParser.Where_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.in_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitIn_clause([NotNull] QueryObjectParser.In_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.blocking_group"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitBlocking_group([NotNull] QueryObjectParser.Blocking_groupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.when_duplicate_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitWhen_duplicate_clause([NotNull] QueryObjectParser.When_duplicate_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.when_none_clause"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitWhen_none_clause([NotNull] QueryObjectParser.When_none_clauseContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.gx_rule"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGx_rule([NotNull] QueryObjectParser.Gx_ruleContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rule_head"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRule_head([NotNull] QueryObjectParser.Rule_headContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rule_condition"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRule_condition([NotNull] QueryObjectParser.Rule_conditionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rule_on_event"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRule_on_event([NotNull] QueryObjectParser.Rule_on_eventContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rule_event_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRule_event_list([NotNull] QueryObjectParser.Rule_event_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rule_level"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRule_level([NotNull] QueryObjectParser.Rule_levelContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.formula"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFormula([NotNull] QueryObjectParser.FormulaContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.simple_formula"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSimple_formula([NotNull] QueryObjectParser.Simple_formulaContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.conditional_formula"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitConditional_formula([NotNull] QueryObjectParser.Conditional_formulaContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitValue([NotNull] QueryObjectParser.ValueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.conditions_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitConditions_section([NotNull] QueryObjectParser.Conditions_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rules_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRules_section([NotNull] QueryObjectParser.Rules_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.rules_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRules_list([NotNull] QueryObjectParser.Rules_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.variables_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitVariables_section([NotNull] QueryObjectParser.Variables_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.variable_list"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitVariable_list([NotNull] QueryObjectParser.Variable_listContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.events_section"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitEvents_section([NotNull] QueryObjectParser.Events_sectionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.events_section_content"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitEvents_section_content([NotNull] QueryObjectParser.Events_section_contentContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.event"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitEvent([NotNull] QueryObjectParser.EventContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.event_name"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitEvent_name([NotNull] QueryObjectParser.Event_nameContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.sub"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSub([NotNull] QueryObjectParser.SubContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.sub_name"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSub_name([NotNull] QueryObjectParser.Sub_nameContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="QueryObjectParser.identifier_or_keyword"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitIdentifier_or_keyword([NotNull] QueryObjectParser.Identifier_or_keywordContext context);
	}
