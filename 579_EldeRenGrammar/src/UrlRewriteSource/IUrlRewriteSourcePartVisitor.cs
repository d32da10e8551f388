namespace EldeRen.Grammar.UrlRewriteSource {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="UrlRewriteSourcePartParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IUrlRewriteSourcePartVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSource([NotNull] UrlRewriteSourcePartParser.SourceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStep([NotNull] UrlRewriteSourcePartParser.StepContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context);
}
} // namespace EldeRen.Grammar.UrlRewriteSource
