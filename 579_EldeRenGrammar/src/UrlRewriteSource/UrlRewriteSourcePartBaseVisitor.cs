using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace EldeRen.Grammar.UrlRewriteSource
{
	/// <summary>
	/// This class provides an empty implementation of <see cref="IUrlRewriteSourcePartVisitor{Result}"/>,
	/// which can be extended to create a visitor which only needs to handle a subset
	/// of the available methods.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
	[System.CLSCompliant(false)]
	public class UrlRewriteSourcePartBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IUrlRewriteSourcePartVisitor<Result>
	{
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSource([NotNull] UrlRewriteSourcePartParser.SourceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStep([NotNull] UrlRewriteSourcePartParser.StepContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context) { return VisitChildren(context); }
	}
}
