/*
 * Fills resolver tables that the class inherits from ResolverFactoryBase, each keyed by a property
 * name string. Every property listed gets an entry in m_BasicResolvers. A few properties also get
 * a custom default, visibility, validity or after-set entry under the same key. Several window
 * properties reuse the single visibility object stored for "WNDPOP", so that key must be
 * registered before them. The constructor ends by setting m_ContextResolver to a nested resolver
 * that reports four dependency property names.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers.Visible;

using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class is sealed and adds no behaviour beyond the base class except a nested context
	/// resolver, so its whole effect is the table contents built in the constructor.
	/// </summary>
	public sealed class WKPPropertyResolverFactory : ResolverFactoryBase
    {
		/// <summary>
		/// Registration runs once per factory instance. Each new factory creates its own resolver
		/// objects, except where an entry reads back another key's object instead of constructing
		/// one.
		/// </summary>
		public WKPPropertyResolverFactory()
		{
			//Names and Descriptions
			m_BasicResolvers.Add("Name", new WKPNameResolver());
            // "Name" is the only key in this constructor given an after-set handler. The fully
            // qualified type name selects the handler from the Jalnora.Elderen.Common.Resolvers
            // namespace.
            m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
            // Seven keys receive a custom default resolver here: Description, Theme, AppGenerator,
            // MENUBAR, SPC_WARNINGS_DISABLED, STD_FUNC_OBJECT and OBJ_IS_INTERFACE. Every other
            // key has only its basic resolver, and some of them also have a visibility entry.
            m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new WKPDescriptionResolver());

			m_BasicResolvers.Add("Key", new WKPKeyResolver());

			m_BasicResolvers.Add("ObjIsStyle", new WKPObjIsStyleResolver());

			m_BasicResolvers.Add("Folder", new WKPFolderResolver());

			m_BasicResolvers.Add("IsMain", new WKPIsMainResolver());

			m_BasicResolvers.Add("Signatures", new WKPSignaturesResolver());

			m_BasicResolvers.Add("PublicMethods", new WKPPublicMethodsResolver());

			m_BasicResolvers.Add("IsPrompt", new WKPIsPromptResolver());

			m_BasicResolvers.Add("IsUserPrompt", new WKPIsUserPromptResolver());

			m_BasicResolvers.Add("HelpKeyword", new WKPHelpKeywordResolver());

			m_BasicResolvers.Add("PMPTAssocTable", new WKPPMPTAssocTableResolver());

			m_BasicResolvers.Add("VALLEVAN_METADATA", new WKPVALLEVAN_METADATAResolver());
			
			m_BasicResolvers.Add("OBJECT_METADATA", new WKPOBJECT_METADATAResolver());

			m_BasicResolvers.Add("DKL_DEPENDENCIES_PROPS", new WKPDKL_DEPENDENCIES_PROPSResolver());

			m_BasicResolvers.Add("VALLEVAN_TYPE", new WKPVALLEVAN_TYPEResolver());

			m_BasicResolvers.Add("WORKFLOW_METADATA", new WKPWORKFLOW_METADATAResolver());

			m_BasicResolvers.Add("USER_METADATA", new WKPUSER_METADATAResolver());

			m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new WKPDKL_CUSTOM_PROPERTIESResolver());

			m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new WKPDKL_BUILTIN_PROPERTIESResolver());

			//------------ App 

			m_BasicResolvers.Add("Theme", new WKPThemeResolver());
			m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());

			m_BasicResolvers.Add("AppTitle", new WKPAppTitleResolver());

			m_BasicResolvers.Add("AppIcon", new WKPAppIconResolver());

			m_BasicResolvers.Add("AppLocation", new WKPAppLocationResolver());

			m_BasicResolvers.Add("AppGenerator", new WKPAppGeneratorResolver());
			m_CustomDefaultResolver.Add("AppGenerator", new ObjectGeneratorDefaultResolver());

			//---------- Procedure

			m_BasicResolvers.Add("ObjAlreadyPrivate", new WKPObjAlreadyPrivateResolver());

			m_BasicResolvers.Add("PrivateObject", new WKPPrivateObjectResolver());

			m_BasicResolvers.Add("ObjCopyright", new WKPObjCopyrightResolver());

			m_BasicResolvers.Add("ObjBuyer", new WKPObjBuyerResolver());

			m_BasicResolvers.Add("ObjPurpose", new WKPObjPurposeResolver());

			m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new WKPDKL_PERMISSION_BASE_IDResolver());

			m_BasicResolvers.Add("DKL_ROLES", new WKPDKL_ROLESResolver());

			//------------- Transaction

			m_BasicResolvers.Add("LOADALL", new WKPLOADALLResolver());

			m_BasicResolvers.Add("LOAD", new WKPLOADResolver());

			m_BasicResolvers.Add("CANCEL", new WKPCANCELResolver());

			m_BasicResolvers.Add("REFRESH", new WKPREFRESHResolver());

			m_BasicResolvers.Add("WHENREFRESH", new WKPWHENREFRESHResolver());

			m_BasicResolvers.Add("REFRESH_TOUT", new WKPREFRESH_TOUTResolver());

			m_BasicResolvers.Add("REFRESH_TOUT_TRIG", new WKPREFRESH_TOUT_TRIGResolver());

			m_BasicResolvers.Add("CFMTRN", new WKPCFMTRNResolver());

			m_BasicResolvers.Add("ConfirmTransaction", new WKPConfirmTransactionResolver());
			
			//------------Win / WorkPanel
			m_BasicResolvers.Add("ASSIGNED_FNC_KEYS", new WKPASSIGNED_FNC_KEYSResolver());

			// Each function key has its own resolver type, and the KEY_ entries are registered
			// together as a group.
			m_BasicResolvers.Add("KEY_HELP", new WKPKEY_HELPResolver());
			m_BasicResolvers.Add("KEY_EXIT", new WKPKEY_EXITResolver());
			m_BasicResolvers.Add("KEY_REFRESH", new WKPKEY_REFRESHResolver());
			m_BasicResolvers.Add("KEY_MENU", new WKPKEY_MENUResolver());
			m_BasicResolvers.Add("KEY_CANCEL", new WKPKEY_CANCELResolver());
			m_BasicResolvers.Add("KEY_ENTER", new WKPKEY_ENTERResolver());
			m_BasicResolvers.Add("KEY_MOREKEYS", new WKPKEY_MOREKEYSResolver());

			m_BasicResolvers.Add("SUBFILE_ORDER", new WKPSUBFILE_ORDERResolver());


			m_CustomDefaultResolver.Add("MENUBAR", new MenubarDefaultResolver());
			m_BasicResolvers.Add("MENUBAR", new WKPMENUBARResolver());

			m_BasicResolvers.Add("BORSTY", new WKPBORSTYResolver());

			m_BasicResolvers.Add("MAXBUT", new WKPMAXBUTResolver());

            m_BasicResolvers.Add("MINBUT", new WKPMINBUTResolver());

            m_BasicResolvers.Add("S_TASK", new WKPS_TASKResolver());

			m_BasicResolvers.Add("ICON", new WKPICONResolver());

			m_BasicResolvers.Add("CTRBOX", new WKPCTRBOXResolver());

			m_BasicResolvers.Add("MODAL", new WKPMODALResolver());

			m_BasicResolvers.Add("SHOW_FRM", new WKPSHOW_FRMResolver());

			m_BasicResolvers.Add("AUTOSCROLL_FORM", new WKPAUTOSCROLL_FORMResolver());

			m_BasicResolvers.Add("AUTOCENTER", new WKPAUTOCENTERResolver());

			// The visibility resolver created here is the one instance later fetched by the
			// indexer for WBCOLOR, WBATTR, WBCHAR, GENERATE_ILE, BEEPONMSG and AUTOENTER. All
			// seven keys therefore share one object, and those reads depend on this entry already
			// existing when they run.
			m_CustomVisibleResolver.Add("WNDPOP", new HasCobolOrRPGVisibleResolver());
			m_BasicResolvers.Add("WNDPOP", new WKPWNDPOPResolver());

			// Reads back the "WNDPOP" entry instead of creating a new resolver, so WBCOLOR follows
			// the same visibility rule through the same object.
			m_CustomVisibleResolver.Add("WBCOLOR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBCOLOR", new WKPWBCOLORResolver());

			m_CustomVisibleResolver.Add("WBATTR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBATTR", new WKPWBATTRResolver());

			m_CustomVisibleResolver.Add("WBCHAR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBCHAR", new WKPWBCHARResolver());

			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new WKPSPC_WARNINGS_DISABLEDResolver());

			m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
			// STD_FUNC_OBJECT is the only key in this constructor with a custom validity resolver.
			// With its custom default and basic resolver, it ends up with three registrations
			// under one key.
			m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
			m_BasicResolvers.Add("STD_FUNC_OBJECT", new WKPSTD_FUNC_OBJECTResolver());

			m_BasicResolvers.Add("GENERATE_ILE", new WKPGENERATE_ILEResolver());
			// Here the basic entry is added before the shared visibility object is attached,
			// unlike the window keys above. The indexer read still needs the "WNDPOP" entry to
			// have been added earlier in the constructor.
			m_CustomVisibleResolver.Add("GENERATE_ILE", m_CustomVisibleResolver["WNDPOP"]);

			m_BasicResolvers.Add("BEEPONMSG", new WKPBEEPONMSGResolver());
			m_CustomVisibleResolver.Add("BEEPONMSG", m_CustomVisibleResolver["WNDPOP"]);

			m_BasicResolvers.Add("AUTOENTER", new WKPAUTOENTERResolver());
			m_CustomVisibleResolver.Add("AUTOENTER", m_CustomVisibleResolver["WNDPOP"]);
			
			m_BasicResolvers.Add("DBMS_JOINS", new WKPDBMS_JOINSResolver());


			m_BasicResolvers.Add("JOIN_TYPE", new WKPJOIN_TYPEResolver());

            m_BasicResolvers.Add("Hint_firstrows", new WKPHint_firstrowsResolver());

			//---------- DataSelectors
			m_BasicResolvers.Add("WKP_LOAD_SERVER", new WKPWKP_LOAD_SERVERResolver());
			
			//-------- Message
			m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
			m_BasicResolvers.Add("OBJ_IS_INTERFACE", new WKPOBJ_IS_INTERFACEResolver());
			
			//--------------GAM
			m_BasicResolvers.Add("GenerateObject", new WKPGenerateObjectResolver());

            //----------- Context resolver
            m_ContextResolver = new WKPContextResolver();
		}

        /// <summary>
        /// Private nested subclass of ContextResolverBase, used only as this factory's
        /// m_ContextResolver. Its one override supplies the dependency list.
        /// </summary>
        private class WKPContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
        {
            /// <summary>
            /// Holds four property names, and the array is created once per resolver instance when
            /// its fields are initialized.
            /// </summary>
            private string[] m_Dependencies = new string[] { "WEB_COMP", "CALL_PROTOCOL", "IS_WEB_GEN", "MDI_FORMS" };

            /// <summary>
            /// Returns the field's array itself, not a copy. A caller that writes into it therefore
            /// changes what every later call on this instance returns.
            /// </summary>
            public override string[] GetDependencies()
            {
                return this.m_Dependencies;
            }
        }
	}
}
