using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IParseTree = Antlr4.Runtime.Tree.IParseTree;

namespace EldeRen.Grammar.ServiceGroupSource
{
	/// <summary>
	/// This class provides an empty implementation of <see cref="IServiceGroupSourcePartVisitor{Result}"/>,
	/// which can be extended to create a visitor which only needs to handle a subset
	/// of the available methods.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
	[System.CLSCompliant(false)]
	public class ServiceGroupSourcePartBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IServiceGroupSourcePartVisitor<Result>
	{

		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceInterface"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceInterface([NotNull] ServiceGroupSourcePartParser.ServiceInterfaceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.servicemapping"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServicemapping([NotNull] ServiceGroupSourcePartParser.ServicemappingContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceDefinition"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattributelist"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceattributelist([NotNull] ServiceGroupSourcePartParser.ServiceattributelistContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceattribute"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_rest"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_path"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_security"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_securitymode"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_securitymode([NotNull] ServiceGroupSourcePartParser.Attri_securitymodeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripars"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathpars"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttripathpars([NotNull] ServiceGroupSourcePartParser.AttripathparsContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityatt"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttrisecurityatt([NotNull] ServiceGroupSourcePartParser.AttrisecurityattContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecmodeatt"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttrisecmodeatt([NotNull] ServiceGroupSourcePartParser.AttrisecmodeattContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptionpar"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_placeholder"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attriparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_name([NotNull] ServiceGroupSourcePartParser.Attri_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attri_desc_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttri_desc_name([NotNull] ServiceGroupSourcePartParser.Attri_desc_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.permission_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPermission_name([NotNull] ServiceGroupSourcePartParser.Permission_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.sec_mode_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSec_mode_name([NotNull] ServiceGroupSourcePartParser.Sec_mode_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attripathparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecurityname"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attrisecuritymodename"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.attridescriptiontext"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.interface"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitInterface([NotNull] ServiceGroupSourcePartParser.InterfaceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.source"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSource([NotNull] ServiceGroupSourcePartParser.SourceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceListInterface"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceListInterface([NotNull] ServiceGroupSourcePartParser.ServiceListInterfaceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceGroup"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceName"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.serviceList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.external_service"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_entry_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitService_entry_name([NotNull] ServiceGroupSourcePartParser.Service_entry_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.service_parameters"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_reference"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.guid_string"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitGuid_string([NotNull] ServiceGroupSourcePartParser.Guid_stringContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_name"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.implementation_parameters"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.parameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitParameter([NotNull] ServiceGroupSourcePartParser.ParameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.constparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.varparameter"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="ServiceGroupSourcePartParser.anycomment"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAnycomment([NotNull] ServiceGroupSourcePartParser.AnycommentContext context) { return VisitChildren(context); }
	}
} // namespace EldeRen.Grammar.ServiceGroupSource
