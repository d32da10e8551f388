namespace EldeRen.Grammar.SuperAppSource {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="SuperAppSourcePartParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface ISuperAppSourcePartVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.servicemapping"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.superapp_placeholder"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSuperapp_placeholder([NotNull] SuperAppSourcePartParser.Superapp_placeholderContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.@interface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.source"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSource([NotNull] SuperAppSourcePartParser.SourceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceListInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceListInterface([NotNull] SuperAppSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>ServiceInterface</c>
	/// labeled alternative in <see cref="SuperAppSourcePartParser.serviceExtendedAttribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceInterface([NotNull] SuperAppSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceDefinition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceDefinition([NotNull] SuperAppSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceGroup"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceGroup([NotNull] SuperAppSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.serviceList"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceList([NotNull] SuperAppSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.external_service"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.service_entry_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.service_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_reference"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.guid_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitGuid_string([NotNull] SuperAppSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.implementation_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParameter([NotNull] SuperAppSourcePartParser.ParameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.constparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.varparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="SuperAppSourcePartParser.anycomment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAnycomment([NotNull] SuperAppSourcePartParser.AnycommentContext context);
}
} // namespace EldeRen.Grammar.SuperAppSource
