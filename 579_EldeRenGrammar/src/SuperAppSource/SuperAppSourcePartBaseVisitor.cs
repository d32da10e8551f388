namespace EldeRen.Grammar.SuperAppSource {
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

/// <summary>
/// This class provides an empty implementation of <see cref="ISuperAppSourcePartVisitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class SuperAppSourcePartBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, ISuperAppSourcePartVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.servicemapping"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.@interface"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.source"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSource([NotNull] SuperAppSourcePartParser.SourceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceInterface"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceName"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceList"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.external_service"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_parameters"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.guid_string"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_name"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.parameter"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParameter([NotNull] SuperAppSourcePartParser.ParameterContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.constparameter"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.varparameter"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.anycomment"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context) { return VisitChildren(context); }
}
} // namespace EldeRen.Grammar.SuperAppSource
