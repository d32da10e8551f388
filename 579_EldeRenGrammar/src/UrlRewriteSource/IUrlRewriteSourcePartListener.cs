namespace EldeRen.Grammar.UrlRewriteSource {
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="UrlRewriteSourcePartParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IUrlRewriteSourcePartListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSource([NotNull] UrlRewriteSourcePartParser.SourceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSource([NotNull] UrlRewriteSourcePartParser.SourceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStep([NotNull] UrlRewriteSourcePartParser.StepContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStep([NotNull] UrlRewriteSourcePartParser.StepContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context);
}
} // namespace EldeRen.Grammar.UrlRewriteSource
