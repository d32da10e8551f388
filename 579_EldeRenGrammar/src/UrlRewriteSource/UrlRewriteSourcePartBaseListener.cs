using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

namespace EldeRen.Grammar.UrlRewriteSource
{
	/// <summary>
	/// This class provides an empty implementation of <see cref="IUrlRewriteSourcePartListener"/>,
	/// which can be extended to create a listener which only needs to handle a subset
	/// of the available methods.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
	[System.CLSCompliant(false)]
	public class UrlRewriteSourcePartBaseListener : IUrlRewriteSourcePartListener
	{
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterSource([NotNull] UrlRewriteSourcePartParser.SourceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.source"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitSource([NotNull] UrlRewriteSourcePartParser.SourceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteList"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitRewriteList([NotNull] UrlRewriteSourcePartParser.RewriteListContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.rewriteDefinition"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitRewriteDefinition([NotNull] UrlRewriteSourcePartParser.RewriteDefinitionContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.mapping"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.external_url"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitQuery_string([NotNull] UrlRewriteSourcePartParser.Query_stringContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitQuery_parameter([NotNull] UrlRewriteSourcePartParser.Query_parameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.named_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitNamed_parameter([NotNull] UrlRewriteSourcePartParser.Named_parameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.simple_parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitSimple_parameter([NotNull] UrlRewriteSourcePartParser.Simple_parameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterStep([NotNull] UrlRewriteSourcePartParser.StepContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.step"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitStep([NotNull] UrlRewriteSourcePartParser.StepContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.template_code"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitTemplate_code([NotNull] UrlRewriteSourcePartParser.Template_codeContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.variable"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitVariable([NotNull] UrlRewriteSourcePartParser.VariableContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation([NotNull] UrlRewriteSourcePartParser.ImplementationContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_reference"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.guid_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitGuid_string([NotNull] UrlRewriteSourcePartParser.Guid_stringContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.implementation_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_parameters([NotNull] UrlRewriteSourcePartParser.Implementation_parametersContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitParameter([NotNull] UrlRewriteSourcePartParser.ParameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.constparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.varparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.anycomment"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAnycomment([NotNull] UrlRewriteSourcePartParser.AnycommentContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="UrlRewriteSourcePartParser.query_parameter_separator"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitQuery_parameter_separator([NotNull] UrlRewriteSourcePartParser.Query_parameter_separatorContext context) { }

		/// <inheritdoc/>
		/// <remarks>The default implementation does nothing.</remarks>
		public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
		/// <inheritdoc/>
		/// <remarks>The default implementation does nothing.</remarks>
		public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
		/// <inheritdoc/>
		/// <remarks>The default implementation does nothing.</remarks>
		public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
		/// <inheritdoc/>
		/// <remarks>The default implementation does nothing.</remarks>
		public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
	}
}
