namespace EldeRen.Grammar.SuperAppSource {
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="SuperAppSourcePartParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface ISuperAppSourcePartListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.servicemapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.servicemapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.@interface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.@interface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSource([NotNull] SuperAppSourcePartParser.SourceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.source"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSource([NotNull] SuperAppSourcePartParser.SourceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>ServiceInterface</c>
	/// labeled alternative in <see cref="SuperAppSourcePartParser.serviceExtendedAttribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>ServiceInterface</c>
	/// labeled alternative in <see cref="SuperAppSourcePartParser.serviceExtendedAttribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.serviceName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.serviceList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.external_service"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.external_service"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.service_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.service_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.guid_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterParameter([NotNull] SuperAppSourcePartParser.ParameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.parameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitParameter([NotNull] SuperAppSourcePartParser.ParameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.constparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.varparameter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="SuperAppSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="SuperAppSourcePartParser.anycomment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context);
}
} // namespace EldeRen.Grammar.SuperAppSource
