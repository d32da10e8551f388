using Antlr4.Runtime.Misc;
using ParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

namespace EldeRen.Grammar.ServiceGroupSource {
/// <remarks>
/// Defines a listener for the parse tree produced by
/// <see cref="ServiceGroupSourcePartParser"/>.
/// </remarks>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IServiceGroupSourcePartListener : ParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.servicemapping"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.servicemapping"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceattribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceattribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_desc"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_desc"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_rest"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_rest"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_path"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_path"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_security"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_security"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_securitymode"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_securitymode"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripars"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripars"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripathpars"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripathpars"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecurityatt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecurityatt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecmodeatt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecmodeatt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attridescriptionpar"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attridescriptionpar"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_placeholder"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_placeholder"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attriparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attriparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.permission_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.permission_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripathparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attripathparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.@interface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.@interface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.source"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSource([NotNull] ServiceGroupSourcePartParser.SourceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.source"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSource([NotNull] ServiceGroupSourcePartParser.SourceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceGroup"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceGroup"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceList"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.serviceList"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.external_service"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.external_service"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_entry_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_entry_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.service_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_reference"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_reference"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.guid_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.guid_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.parameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.constparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.constparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.varparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.varparameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.anycomment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="ServiceGroupSourcePartParser.anycomment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context);
}
} // namespace EldeRen.Grammar.ServiceGroupSource
