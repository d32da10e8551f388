using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

namespace EldeRen.Grammar.ServiceGroupSource
{
	/// <summary>
	/// This class provides an empty implementation of <see cref="IServiceGroupSourcePartListener"/>,
	/// which can be extended to create a listener which only needs to handle a subset
	/// of the available methods.
	/// </summary>
	
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
	[System.CLSCompliant(false)]
	public class ServiceGroupSourcePartBaseListener : IServiceGroupSourcePartListener
	{
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceInterface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceInterface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.servicemapping"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.servicemapping"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattribute"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattribute"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_rest"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_rest"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_path"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_path"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_security"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_security"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_securitymode"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_securitymode"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripars"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripars"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathpars"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathpars"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityatt"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityatt"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecmodeatt"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecmodeatt"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptionpar"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptionpar"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_placeholder"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_placeholder"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attriparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attriparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.permission_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.permission_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.interface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.interface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.source"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterSource([NotNull] ServiceGroupSourcePartParser.SourceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.source"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitSource([NotNull] ServiceGroupSourcePartParser.SourceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceGroup"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceGroup"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceName"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceName"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceList"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceList"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.external_service"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.external_service"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_entry_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_entry_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_reference"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_reference"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.guid_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.guid_string"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_name"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.parameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.constparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.constparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.varparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.varparameter"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context) { }
		/// <summary>
		/// Enter a parse tree produced by <see cref="ServiceGroupSourcePartParser.anycomment"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context) { }
		/// <summary>
		/// Exit a parse tree produced by <see cref="ServiceGroupSourcePartParser.anycomment"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context) { }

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
} // namespace EldeRen.Grammar.ServiceGroupSource
