/*
 * Builds the lookup tables that tell the property system how to handle each property of one object
 * kind. For each property it can register a basic value resolver and, for some, extra resolvers
 * for the default, visibility, applicability and validity, plus handlers run after a value is set.
 * All of these are keyed by the property name string in collections the class inherits from
 * ResolverFactoryBase. Some properties share a single resolver instance, which is fetched by key
 * from an entry registered earlier. A nested context resolver reports a fixed list of property
 * names as its dependencies.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
#pragma warning disable 612

	/// <summary>
	/// Sealed, so the set of registrations is fixed by this constructor and cannot be extended by a
	/// subclass.
	/// </summary>
	public sealed class PRCPropertyResolverFactory : ResolverFactoryBase
	{

		/// <summary>
		/// Does all of its work when constructed and holds no other state. Every lookup by key in
		/// this body reads an entry added earlier in the same body. Moving a shared registration
		/// below the lines that reuse it would break those lookups.
		/// </summary>
		public PRCPropertyResolverFactory()
		{
			// "Name" is registered in two tables: a basic resolver for its value and, on the next
			// line, a handler that runs after the value is set.
			m_BasicResolvers.Add("Name", new PRCNameResolver());
			// The handler type is written with its full namespace instead of relying on the using
			// directives above.
			m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
			// "Description" gets a custom default resolver here, while its basic resolver is added
			// two lines later; each table is keyed on its own, so the order between tables does
			// not matter.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());

			m_BasicResolvers.Add("Description", new PRCDescriptionResolver());
			m_BasicResolvers.Add("Key", new PRCKeyResolver());
			m_BasicResolvers.Add("ObjIsStyle", new PRCObjIsStyleResolver());
			m_BasicResolvers.Add("Folder", new PRCFolderResolver());
			// "sessiontype" pairs a visibility resolver with its basic resolver, so whether the
			// property is shown is decided apart from its value.
			m_CustomVisibleResolver.Add("sessiontype", new SessionTypeVisibleResolver());
			m_BasicResolvers.Add("sessiontype", new PRCsessiontypeResolver());
			m_BasicResolvers.Add("IsMain", new PRCIsMainResolver());
			m_BasicResolvers.Add("Signatures", new PRCSignaturesResolver());
			m_BasicResolvers.Add("PublicMethods", new PRCPublicMethodsResolver());
			m_BasicResolvers.Add("CALL_PROTOCOL", new PRCCALL_PROTOCOLResolver());
			m_BasicResolvers.Add("HelpKeyword", new PRCHelpKeywordResolver());
			m_BasicResolvers.Add("VALLEVAN_METADATA", new PRCVALLEVAN_METADATAResolver());
			m_BasicResolvers.Add("OBJECT_METADATA", new PRCOBJECT_METADATAResolver());
			m_BasicResolvers.Add("DKL_DEPENDENCIES_PROPS", new PRCDKL_DEPENDENCIES_PROPSResolver());
			m_BasicResolvers.Add("DKL_LAYOUT", new PRCDKL_LAYOUTResolver());
			m_BasicResolvers.Add("VALLEVAN_TYPE", new PRCVALLEVAN_TYPEResolver());
			m_BasicResolvers.Add("WORKFLOW_METADATA", new PRCWORKFLOW_METADATAResolver());
			m_BasicResolvers.Add("USER_METADATA", new PRCUSER_METADATAResolver());
			m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new PRCDKL_CUSTOM_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new PRCDKL_BUILTIN_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_REF_BY_CANDIDATE", new PRCDKL_REF_BY_CANDIDATEResolver());
			m_BasicResolvers.Add("DKL_VERSION", new PRCDKL_VERSIONResolver());
			m_BasicResolvers.Add("DKL_DATASET_TOUSE", new PRCDKL_DATASET_TOUSEResolver());
			m_BasicResolvers.Add("DKL_READ_UNCOMMITED_DP", new PRCDKL_READ_UNCOMMITED_DPResolver());
			m_BasicResolvers.Add("DKL_ACTIONS", new PRCDKL_ACTIONSResolver());
			m_BasicResolvers.Add("Theme", new PRCThemeResolver());
			m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());
			m_BasicResolvers.Add("EXECUTE_IN_NEW_UTL", new PRCEXECUTE_IN_NEW_UTLResolver());
			m_BasicResolvers.Add("COMPRESS_HTML", new PRCCOMPRESS_HTMLResolver());
			m_BasicResolvers.Add("HTTP_STREAMING_SUPPORT", new PRCHTTP_STREAMING_SUPPORTResolver());
			m_BasicResolvers.Add("USE_ENCRYPTION", new PRCUSE_ENCRYPTIONResolver());
			// The three web settings "USE_ENCRYPTION", "HTTP_PROTOCOL" and "WEB_SECURITY_LEVEL"
			// each get their own default resolver, but all three share the validity resolver
			// created on the next line.
			m_CustomDefaultResolver.Add("USE_ENCRYPTION", new FromEnvironmentDefaultResolver_EncryptUrlParameters());
			m_CustomValidResolver.Add("USE_ENCRYPTION", new RemoveUmpvValidResolver());
			m_BasicResolvers.Add("HTTP_PROTOCOL", new PRCHTTP_PROTOCOLResolver());
			m_CustomDefaultResolver.Add("HTTP_PROTOCOL", new FromEnvironmentDefaultResolver_ProtocolSpecification());
			// Reuses the validity resolver just stored for "USE_ENCRYPTION", so both properties
			// point to one instance and any state it holds is shared.
			m_CustomValidResolver.Add("HTTP_PROTOCOL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("WEB_SECURITY_LEVEL", new PRCWEB_SECURITY_LEVELResolver());
			m_CustomDefaultResolver.Add("WEB_SECURITY_LEVEL", new FromEnvironmentDefaultResolver_WebSecurityLevel());
			m_CustomValidResolver.Add("WEB_SECURITY_LEVEL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("AppTitle", new PRCAppTitleResolver());
			m_BasicResolvers.Add("AppIcon", new PRCAppIconResolver());
			m_BasicResolvers.Add("AppLocation", new PRCAppLocationResolver());
			m_BasicResolvers.Add("AppGenerator", new PRCAppGeneratorResolver());
			// "AppGenerator" and "SOAP_NAMESPACE" use custom default resolvers, so their fallback
			// value comes from that logic and not from the basic resolver alone.
			m_CustomDefaultResolver.Add("AppGenerator", new ObjectGeneratorDefaultResolver());
			m_BasicResolvers.Add("SOAP_NAMESPACE", new PRCSOAP_NAMESPACEResolver());
			m_CustomDefaultResolver.Add("SOAP_NAMESPACE", new ExposedNamespaceDefaultResolver());
			m_BasicResolvers.Add("IS_CS_SCRIPT", new PRCIS_CS_SCRIPTResolver());
			m_BasicResolvers.Add("idENABLEMTOM", new PRCidENABLEMTOMResolver());
			m_BasicResolvers.Add("idMTOMTHRESHOLD", new PRCidMTOMTHRESHOLDResolver());
			m_BasicResolvers.Add("idISPRCWEBSERVICE", new PRCidISPRCWEBSERVICEResolver());
			m_BasicResolvers.Add("SOAP", new PRCSOAPResolver());
			m_BasicResolvers.Add("ExposeUsingNativeSoapSupport", new PRCExposeUsingNativeSoapSupportResolver());
			// The visibility resolver created here is also reused for "SOAPAction" two lines
			// below, so both properties are shown or hidden by the same rule.
			m_CustomVisibleResolver.Add("ExposeUsingNativeSoapSupport", new ObjUseNativeSoapVisibleResolver());
			m_BasicResolvers.Add("SOAPAction", new PRCSOAPActionResolver());
			m_CustomVisibleResolver.Add("SOAPAction", m_CustomVisibleResolver["ExposeUsingNativeSoapSupport"]);
			m_BasicResolvers.Add("REST", new PRCRESTResolver());
			m_BasicResolvers.Add("GENERATE_OPEN_API", new PRCGENERATE_OPEN_APIResolver());
			m_BasicResolvers.Add("idISBCEJB", new PRCidISBCEJBResolver());
			// The visibility resolver created here is shared by seven properties: "idISBCEJB",
			// "idTRN_Type", "idTRN_Attribute", "idJNDI_Name", "idDEST_Type",
			// "idCON_FACTORY_JNDI_Name" and "idDEST_JNDI_Name". It must stay registered before the
			// six lookups that read it.
			m_CustomVisibleResolver.Add("idISBCEJB", new HasJavaVisibleResolver());
			m_BasicResolvers.Add("idTRN_Type", new PRCidTRN_TypeResolver());
			m_CustomVisibleResolver.Add("idTRN_Type", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idTRN_Attribute", new PRCidTRN_AttributeResolver());
			m_CustomVisibleResolver.Add("idTRN_Attribute", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idJNDI_Name", new PRCidJNDI_NameResolver());
			// "idJNDI_Name" is the only property in that group with its own default resolver as
			// well.
			m_CustomDefaultResolver.Add("idJNDI_Name", new ObjectJNDI_NameDefaultResolver());
			m_CustomVisibleResolver.Add("idJNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idDEST_Type", new PRCidDEST_TypeResolver());
			m_CustomVisibleResolver.Add("idDEST_Type", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idCON_FACTORY_JNDI_Name", new PRCidCON_FACTORY_JNDI_NameResolver());
			m_CustomVisibleResolver.Add("idCON_FACTORY_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idDEST_JNDI_Name", new PRCidDEST_JNDI_NameResolver());
			m_CustomVisibleResolver.Add("idDEST_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);

			// "IntegratedSecurityLevel" fills four tables: applicability, visibility, default and
			// the basic value resolver.
			m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelApplyResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityVisibleResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolverFormVersion());
			m_BasicResolvers.Add("IntegratedSecurityLevel", new PRCIntegratedSecurityLevelResolver());
			// "IntegratedSecurityPermissionPrefix" gets default, applicability and validity
			// resolvers but no visibility resolver.
			m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixDefaultResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
			m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new PRCIntegratedSecurityPermissionPrefixResolver());

			// The client ID is the only "IntegratedSecurity" property that uses all five tables:
			// value, applicability, default, validity and after-set handler.
			m_BasicResolvers.Add("IntegratedSecurityObjClientID", new PRCIntegratedSecurityObjClientIDResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityApplicationClientApplyResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdValidResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdAfterSetHandler());

			m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new PRCIntegratedSecurityObjClientSecretResolver());
			// The client secret reuses the client ID's applicability resolver, so both properties
			// apply under the same conditions. Its default, validity and after-set handler are
			// separate instances.
			m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretValidResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretAfterSetHandler());

			// The encryption key property has a default, an after-set handler and a basic
			// resolver, but no applicability or validity resolver. The key string is spelled
			// "Encription" here, and lookups must use that exact spelling.
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyDefaultResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyAfterSetHandler());
			m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new PRCIntegratedSecurityObjClientEncriptionKeyResolver());

			// "idConnectivitySupport" pairs a custom default with its basic resolver.
			m_CustomDefaultResolver.Add("idConnectivitySupport", new ConnectivitySupportDefaultResolver());
			m_BasicResolvers.Add("idConnectivitySupport", new PRCidConnectivitySupportResolver());

			m_BasicResolvers.Add("ObjAlreadyPrivate", new PRCObjAlreadyPrivateResolver());
			m_BasicResolvers.Add("PrivateObject", new PRCPrivateObjectResolver());
			m_BasicResolvers.Add("ObjCopyright", new PRCObjCopyrightResolver());
			m_BasicResolvers.Add("ObjBuyer", new PRCObjBuyerResolver());
			m_BasicResolvers.Add("ObjPurpose", new PRCObjPurposeResolver());
			m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new PRCDKL_PERMISSION_BASE_IDResolver());
			m_BasicResolvers.Add("DKL_ROLES", new PRCDKL_ROLESResolver());

			// "OBSERVABILITY_GEN_SPAN" has a visibility resolver registered before its basic
			// resolver.
			m_CustomVisibleResolver.Add("OBSERVABILITY_GEN_SPAN", new GenerateObservabilitySpanVisibleResolver());
			m_BasicResolvers.Add("OBSERVABILITY_GEN_SPAN", new PRCOBSERVABILITY_GEN_SPANResolver());

			// "OUTPUT" gets a custom default. The output and dialog properties that follow, up to
			// "SOAP_CANCELERROR", register only a basic resolver.
			m_CustomDefaultResolver.Add("OUTPUT", new ReportOutputDefaultResolver());
			m_BasicResolvers.Add("OUTPUT", new PRCOUTPUTResolver());
			m_BasicResolvers.Add("OUTPUT_DEV_LOC", new PRCOUTPUT_DEV_LOCResolver());
			m_BasicResolvers.Add("PRINT_CUST_LAYOUT", new PRCPRINT_CUST_LAYOUTResolver());
			m_BasicResolvers.Add("ConfirmTransaction", new PRCConfirmTransactionResolver());
			m_BasicResolvers.Add("CONFIRM", new PRCCONFIRMResolver());
			m_BasicResolvers.Add("CANCEL", new PRCCANCELResolver());
			m_BasicResolvers.Add("LSTPFOOT", new PRCLSTPFOOTResolver());
			m_BasicResolvers.Add("AUTOCENTER", new PRCAUTOCENTERResolver());
			m_BasicResolvers.Add("SOAP_CANCELERROR", new PRCSOAP_CANCELERRORResolver());
			m_BasicResolvers.Add("CommitOnExit", new PRCCommitOnExitResolver());
			// "CommitOnExit" gets a custom default next to its basic resolver.
			m_CustomDefaultResolver.Add("CommitOnExit", new CommitOnExitDefaultResolver());

			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new PRCSPC_WARNINGS_DISABLEDResolver());
			// "STD_FUNC_OBJECT" is registered with a default, a validity resolver and a basic
			// resolver.
			m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
			m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
			m_BasicResolvers.Add("STD_FUNC_OBJECT", new PRCSTD_FUNC_OBJECTResolver());
			m_BasicResolvers.Add("INITIALIZE_NEW", new PRCINITIALIZE_NEWResolver());
			m_BasicResolvers.Add("NULLVALUE_AS_NULL", new PRCNULLVALUE_AS_NULLResolver());
			// The visibility resolver created for "TRNCMT" is reused below for "PRT_DDS",
			// "GENERATE_ILE" and "BEEPONMSG", so these four properties share one visibility rule.
			m_CustomVisibleResolver.Add("TRNCMT", new HasCobolOrRPGVisibleResolver());
			m_BasicResolvers.Add("TRNCMT", new PRCTRNCMTResolver());
			m_BasicResolvers.Add("PRT_DDS", new PRCPRT_DDSResolver());
			m_CustomVisibleResolver.Add("PRT_DDS", m_CustomVisibleResolver["TRNCMT"]);
			m_BasicResolvers.Add("GENERATE_ILE", new PRCGENERATE_ILEResolver());
			m_CustomVisibleResolver.Add("GENERATE_ILE", m_CustomVisibleResolver["TRNCMT"]);
			m_BasicResolvers.Add("BEEPONMSG", new PRCBEEPONMSGResolver());
			m_CustomVisibleResolver.Add("BEEPONMSG", m_CustomVisibleResolver["TRNCMT"]);
			// The join and copy properties from here to "CS_ORA_FORUPD" register only a basic
			// resolver.
			m_BasicResolvers.Add("DBMS_JOINS", new PRCDBMS_JOINSResolver());
			m_BasicResolvers.Add("JOIN_TYPE", new PRCJOIN_TYPEResolver());
			m_BasicResolvers.Add("Optimize_copy", new PRCOptimize_copyResolver());
			m_BasicResolvers.Add("CS_ORA_FORUPD", new PRCCS_ORA_FORUPDResolver());

			// "OBJ_IS_INTERFACE" has a custom default. "GenerateObject" on the next lines has only
			// a basic resolver.
			m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
			m_BasicResolvers.Add("OBJ_IS_INTERFACE", new PRCOBJ_IS_INTERFACEResolver());
			m_BasicResolvers.Add("GenerateObject", new PRCGenerateObjectResolver());

			// Stores the context resolver in the inherited field after all property tables are
			// filled. It is the last step of construction.
			m_ContextResolver = new PRCContextResolver();
		}

		/// <summary>
		/// Private and nested, so it is only created by this factory. Its only behaviour is to
		/// report the names its context depends on.
		/// </summary>
		private class PRCContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The five names are fixed when the instance is created. Because the field is private
			/// and only read, the list cannot change from outside except through the array that is
			/// returned.
			/// </summary>
			private string[] m_Dependencies = new string[] { "WEB_COMP", "MAIN_GEN", "Generator", "CFMTRN", "IS_WEB_GEN" };

			/// <summary>
			/// Returns the same array instance on every call and does not copy it. A caller that
			/// writes into the result changes what every later call returns.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}

	}

#pragma warning restore 612
}
