namespace EldeRen.Grammar.SuperAppSource {
using System;
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="ISuperAppSourcePartListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class SuperAppSourcePartBaseListener : ISuperAppSourcePartListener {
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.servicemapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.servicemapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.@interface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.@interface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSource([NotNull] SuperAppSourcePartParser.SourceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSource([NotNull] SuperAppSourcePartParser.SourceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.serviceList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.external_service"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.external_service"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.service_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParameter([NotNull] SuperAppSourcePartParser.ParameterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParameter([NotNull] SuperAppSourcePartParser.ParameterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="SuperAppSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node) { }
}
} // namespace EldeRen.Grammar.SuperAppSource
