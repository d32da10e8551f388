/*
 * Builds the property-resolution setup for one object type by filling the tables it inherits from
 * ResolverFactoryBase, each keyed by property name: basic resolvers, default, validity and
 * visibility resolvers, and one after-set handler. All of this work happens once, in the
 * constructor. A single resolver instance is often registered under several property names by
 * reading it back from a table it was just added to, so those lines depend on the order of the Add
 * calls. A nested context resolver gives the factory a fixed list of dependency names.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Visible;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Has no members of its own apart from the constructor and a private nested class. All
	/// behaviour comes from the inherited tables it fills.
	/// </summary>
	public sealed class RPTPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver whose only override is GetDependencies. It answers with the same fixed
		/// list no matter which object is being resolved.
		/// </summary>
		private class RPTContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Six names, created once per resolver instance. Mixed casing such as
			/// idConnectivitySupport is kept exactly as written, since these strings are used as
			/// names.
			/// </summary>
			private string[] m_Dependencies = new string[] { "WEB_COMP", "MAIN_GEN", "idConnectivitySupport", "Generator", "CFMTRN", "IS_WEB_GEN" };

			public override string[] GetDependencies()
			{
				// Returns the field itself rather than a copy, so every call hands back the same
				// array instance.
				return m_Dependencies;
			}
		}

		/// <summary>
		/// A property name may appear in several tables at once, for example a basic resolver plus
		/// a default or visibility resolver. Each table gets at most one entry per name from this
		/// constructor.
		/// </summary>
		public RPTPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new RPTNameResolver());
			// Name is the only property that also gets an after-set handler, so only it has extra
			// behaviour after a value is assigned.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());

			// Description gets both a custom default resolver and a basic resolver. The default is
			// registered first, but that order has no effect because the two go into separate
			// tables.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new RPTDescriptionResolver());
			m_BasicResolvers.Add("Key", new RPTKeyResolver());
			m_BasicResolvers.Add("ObjIsStyle", new RPTObjIsStyleResolver());
			m_BasicResolvers.Add("Folder", new RPTFolderResolver());			
			
			// sessiontype is the first property here with a custom visibility resolver; most
			// properties get only a basic resolver.
			m_CustomVisibleResolver.Add("sessiontype", new SessionTypeVisibleResolver());
			m_BasicResolvers.Add("sessiontype", new RPTsessiontypeResolver());
			m_BasicResolvers.Add("IsMain", new RPTIsMainResolver());
			m_BasicResolvers.Add("Signatures", new RPTSignaturesResolver());
			m_BasicResolvers.Add("PublicMethods", new RPTPublicMethodsResolver());
			m_BasicResolvers.Add("CALL_PROTOCOL", new RPTCALL_PROTOCOLResolver());
			m_BasicResolvers.Add("HelpKeyword", new RPTHelpKeywordResolver());
			m_BasicResolvers.Add("VALLEVAN_METADATA", new RPTVALLEVAN_METADATAResolver());
			m_BasicResolvers.Add("OBJECT_METADATA", new RPTOBJECT_METADATAResolver());
			m_BasicResolvers.Add("DKL_DEPENDENCIES_PROPS", new RPTDKL_DEPENDENCIES_PROPSResolver());
			m_BasicResolvers.Add("DKL_LAYOUT", new RPTDKL_LAYOUTResolver());
			m_BasicResolvers.Add("VALLEVAN_TYPE", new RPTVALLEVAN_TYPEResolver());
			m_BasicResolvers.Add("WORKFLOW_METADATA", new RPTWORKFLOW_METADATAResolver());
			m_BasicResolvers.Add("USER_METADATA", new RPTUSER_METADATAResolver());
			m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new RPTDKL_CUSTOM_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new RPTDKL_BUILTIN_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_VERSION", new RPTDKL_VERSIONResolver());
			m_BasicResolvers.Add("DKL_COMMAND_TIMEOUT", new RPTDKL_COMMAND_TIMEOUTResolver());
			m_BasicResolvers.Add("DKL_DATASET_TOUSE", new RPTDKL_DATASET_TOUSEResolver());
			m_BasicResolvers.Add("DKL_READ_UNCOMMITED_DP", new RPTDKL_READ_UNCOMMITED_DPResolver());
			m_BasicResolvers.Add("DKL_ACTIONS", new RPTDKL_ACTIONSResolver());
			m_BasicResolvers.Add("Theme", new RPTThemeResolver());
			m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());
			m_BasicResolvers.Add("EXECUTE_IN_NEW_UTL", new RPTEXECUTE_IN_NEW_UTLResolver());
			m_BasicResolvers.Add("COMPRESS_HTML", new RPTCOMPRESS_HTMLResolver());
			m_BasicResolvers.Add("USE_ENCRYPTION", new RPTUSE_ENCRYPTIONResolver());
			// USE_ENCRYPTION gets entries in three tables: basic, default taken from the
			// environment, and validity.
			m_CustomDefaultResolver.Add("USE_ENCRYPTION", new FromEnvironmentDefaultResolver_EncryptUrlParameters());
			m_CustomValidResolver.Add("USE_ENCRYPTION", new RemoveUmpvValidResolver());
			m_BasicResolvers.Add("HTTP_PROTOCOL", new RPTHTTP_PROTOCOLResolver());
			m_CustomDefaultResolver.Add("HTTP_PROTOCOL", new FromEnvironmentDefaultResolver_ProtocolSpecification());
			// Reuses the validity resolver registered for USE_ENCRYPTION on the line above. This
			// line must stay after that Add, or the lookup has no entry to read.
			m_CustomValidResolver.Add("HTTP_PROTOCOL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("WEB_SECURITY_LEVEL", new RPTWEB_SECURITY_LEVELResolver());
			m_CustomDefaultResolver.Add("WEB_SECURITY_LEVEL", new FromEnvironmentDefaultResolver_WebSecurityLevel());
			// WEB_SECURITY_LEVEL also reuses that instance, so one validity object serves all
			// three web-security properties: USE_ENCRYPTION, HTTP_PROTOCOL and WEB_SECURITY_LEVEL.
			m_CustomValidResolver.Add("WEB_SECURITY_LEVEL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("ExposeUsingNativeSoapSupport", new RPTExposeUsingNativeSoapSupportResolver());
			m_CustomVisibleResolver.Add("ExposeUsingNativeSoapSupport", new ObjUseNativeSoapVisibleResolver());
			m_BasicResolvers.Add("AppTitle", new RPTAppTitleResolver());
			m_BasicResolvers.Add("AppIcon", new RPTAppIconResolver());
			m_BasicResolvers.Add("AppLocation", new RPTAppLocationResolver());
			m_BasicResolvers.Add("AppGenerator", new RPTAppGeneratorResolver());
			m_CustomDefaultResolver.Add("AppGenerator", new ObjectGeneratorDefaultResolver());
			m_BasicResolvers.Add("ObjAlreadyPrivate", new RPTObjAlreadyPrivateResolver());
			m_BasicResolvers.Add("PrivateObject", new RPTPrivateObjectResolver());
			m_BasicResolvers.Add("ObjCopyright", new RPTObjCopyrightResolver());
			m_BasicResolvers.Add("ObjBuyer", new RPTObjBuyerResolver());
			m_BasicResolvers.Add("ObjPurpose", new RPTObjPurposeResolver());
			m_BasicResolvers.Add("DKL_CACHE_PRIORITY", new RPTDKL_CACHE_PRIORITYResolver());
			m_BasicResolvers.Add("DKL_CACHE_FREQUENCY", new RPTDKL_CACHE_FREQUENCYResolver());			
			m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new RPTDKL_PERMISSION_BASE_IDResolver());
			m_BasicResolvers.Add("DKL_ROLES", new RPTDKL_ROLESResolver());
			m_BasicResolvers.Add("SOAP_NAMESPACE", new RPTSOAP_NAMESPACEResolver());
			m_CustomDefaultResolver.Add("SOAP_NAMESPACE", new ExposedNamespaceDefaultResolver());
			m_BasicResolvers.Add("IS_CS_SCRIPT", new RPTIS_CS_SCRIPTResolver());
			m_BasicResolvers.Add("idENABLEMTOM", new RPTidENABLEMTOMResolver());
			m_BasicResolvers.Add("idMTOMTHRESHOLD", new RPTidMTOMTHRESHOLDResolver());
			m_BasicResolvers.Add("idISPRCWEBSERVICE", new RPTidISPRCWEBSERVICEResolver());
			m_BasicResolvers.Add("SOAP", new RPTSOAPResolver());
			m_BasicResolvers.Add("SOAPAction", new RPTSOAPActionResolver());
			m_CustomVisibleResolver.Add("SOAPAction", m_CustomVisibleResolver["ExposeUsingNativeSoapSupport"]);
			m_BasicResolvers.Add("REST", new RPTRESTResolver());
			m_BasicResolvers.Add("idISBCEJB", new RPTidISBCEJBResolver());
			// A single HasJavaVisibleResolver is created here and then reused for six more keys
			// below: idTRN_Type, idTRN_Attribute, idJNDI_Name, idDEST_Type,
			// idCON_FACTORY_JNDI_Name and idDEST_JNDI_Name. That makes seven properties sharing
			// one visibility object.
			m_CustomVisibleResolver.Add("idISBCEJB", new HasJavaVisibleResolver());
			m_BasicResolvers.Add("idTRN_Type", new RPTidTRN_TypeResolver());
			m_CustomVisibleResolver.Add("idTRN_Type", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idTRN_Attribute", new RPTidTRN_AttributeResolver());
			m_CustomVisibleResolver.Add("idTRN_Attribute", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idJNDI_Name", new RPTidJNDI_NameResolver());
			// idJNDI_Name is the only one of the seven shared-visibility properties that also has
			// a custom default resolver.
			m_CustomDefaultResolver.Add("idJNDI_Name", new ObjectJNDI_NameDefaultResolver());
			m_CustomVisibleResolver.Add("idJNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idDEST_Type", new RPTidDEST_TypeResolver());
			m_CustomVisibleResolver.Add("idDEST_Type", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idCON_FACTORY_JNDI_Name", new RPTidCON_FACTORY_JNDI_NameResolver());
			m_CustomVisibleResolver.Add("idCON_FACTORY_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
			m_BasicResolvers.Add("idDEST_JNDI_Name", new RPTidDEST_JNDI_NameResolver());
			m_CustomVisibleResolver.Add("idDEST_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
			// OUTPUT has a custom default resolver next to its basic one, unlike the neighbouring
			// OUTPUT_DEV_LOC.
			m_CustomDefaultResolver.Add("OUTPUT", new ReportOutputDefaultResolver());
			m_BasicResolvers.Add("OUTPUT", new RPTOUTPUTResolver());
			m_BasicResolvers.Add("OUTPUT_DEV_LOC", new RPTOUTPUT_DEV_LOCResolver());
			m_BasicResolvers.Add("ConfirmTransaction", new RPTConfirmTransactionResolver());
			m_BasicResolvers.Add("CONFIRM", new RPTCONFIRMResolver());
			m_BasicResolvers.Add("CANCEL", new RPTCANCELResolver());
			m_BasicResolvers.Add("LSTPFOOT", new RPTLSTPFOOTResolver());
			m_BasicResolvers.Add("AUTOCENTER", new RPTAUTOCENTERResolver());
			m_BasicResolvers.Add("SOAP_CANCELERROR", new RPTSOAP_CANCELERRORResolver());
			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new RPTSPC_WARNINGS_DISABLEDResolver());
			m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
			// STD_FUNC_OBJECT is registered in three tables: default, validity and basic.
			m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
			m_BasicResolvers.Add("STD_FUNC_OBJECT", new RPTSTD_FUNC_OBJECTResolver());
			m_BasicResolvers.Add("PRT_DDS", new RPTPRT_DDSResolver());
			// This visibility resolver is reused for GENERATE_ILE and BEEPONMSG just below. Those
			// lookups depend on this Add running first.
			m_CustomVisibleResolver.Add("PRT_DDS", new HasCobolOrRPGVisibleResolver());
			m_BasicResolvers.Add("GENERATE_ILE", new RPTGENERATE_ILEResolver());
			m_CustomVisibleResolver.Add("GENERATE_ILE", m_CustomVisibleResolver["PRT_DDS"]);
			m_BasicResolvers.Add("BEEPONMSG", new RPTBEEPONMSGResolver());
			m_CustomVisibleResolver.Add("BEEPONMSG", m_CustomVisibleResolver["PRT_DDS"]);
			m_BasicResolvers.Add("DBMS_JOINS", new RPTDBMS_JOINSResolver());
			m_BasicResolvers.Add("JOIN_TYPE", new RPTJOIN_TYPEResolver());
			// OBJ_IS_INTERFACE gets a custom default before its basic resolver, like OUTPUT and
			// SPC_WARNINGS_DISABLED above.
			m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
			m_BasicResolvers.Add("OBJ_IS_INTERFACE", new RPTOBJ_IS_INTERFACEResolver());
			m_BasicResolvers.Add("GenerateObject", new RPTGenerateObjectResolver());

			// Assigned last, once per factory instance. Nothing in the earlier registrations reads
			// it.
			m_ContextResolver = new RPTContextResolver();
		}
	}
}
