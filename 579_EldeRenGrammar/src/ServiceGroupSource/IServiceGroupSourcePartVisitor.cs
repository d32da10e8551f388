namespace EldeRen.Grammar.ServiceGroupSource {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="ServiceGroupSourcePartParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IServiceGroupSourcePartVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>ServiceInterface</c>
	/// labeled alternative.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.servicemapping"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>attri_desc</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.service_attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>attri_rest</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.service_attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>attri_path</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.service_attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>attri_security</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.service_attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>attri_securitymode</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.service_attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Attripars</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.serviceattribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Attripathpars</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.serviceattribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Attrisecurityatt</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.serviceattribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Attrisecmodeatt</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.serviceattribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Attridescriptionpar</c>
	/// labeled alternative in <see cref="ServiceGroupSourcePartParser.serviceattribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_placeholder"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attriparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.permission_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.@interface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.source"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSource([NotNull] ServiceGroupSourcePartParser.SourceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceGroup"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceList"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.external_service"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_entry_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_reference"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.guid_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.constparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.varparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.anycomment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context);
}
} // namespace EldeRen.Grammar.ServiceGroupSource
