/*
 * Builds the full table of property resolvers for model-level properties, keyed by property name.
 * Every key gets a basic resolver in m_BasicResolvers, and selected keys also get hooks in the
 * inherited tables for validity, read-only state, default value, visibility and after-set
 * handling. Several keys share one hook instance by reading back an entry registered earlier in
 * the same table, so those lines depend on the order of registration. One visibility resolver is
 * created by reflection from an assembly-qualified type name rather than with new. The constructor
 * fills every table before assigning m_ContextResolver, and all setup happens at construction.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Valid;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Visible;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{   
	/// <summary>
	/// Sealed factory that adds no members beyond its constructor. Lookups and the tables
	/// themselves come from ResolverFactoryBase, so this class only decides which resolver
	/// instances sit under which property names.
	/// </summary>
	public sealed class MODELPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The explicit base() call means the base constructor finishes before any of the Add calls
		/// below run. A key with only a basic resolver gets no custom validity, read-only, default,
		/// visibility or after-set hook from this class.
		/// </summary>
		public MODELPropertyResolverFactory() : base()
		{
			// ModelType is registered only in the basic table, so none of the custom tables holds
			// an entry for it.
			m_BasicResolvers.Add("ModelType",  new MODELModelTypeResolver());
			m_BasicResolvers.Add("ATTNAME_LEN",  new MODELATTNAME_LENResolver());
			// Gives ATTNAME_LEN its own validity rule, while its read-only rule on the next line
			// is shared with the other two name-length keys.
			m_CustomValidResolver.Add("ATTNAME_LEN", new SignificantAttributeNameLengthValidResolver());
			// This read-only instance is created once here and then looked up by key for
			// TBLNAME_LEN and OBJNAME_LEN. Those lines depend on this entry being added first.
			m_CustomReadOnlyResolver.Add("ATTNAME_LEN", new SignificantObjectNameLengthReadonlyResolver());
			m_BasicResolvers.Add("TBLNAME_LEN",  new MODELTBLNAME_LENResolver());
			m_CustomValidResolver.Add("TBLNAME_LEN", new SignificantTableNameLengthValidResolver());
			// The indexer reads back the same instance stored under ATTNAME_LEN, so one object
			// decides read-only state for both keys. Any change to that class affects each key
			// that shares it.
			m_CustomReadOnlyResolver.Add("TBLNAME_LEN", m_CustomReadOnlyResolver["ATTNAME_LEN"]);
			m_BasicResolvers.Add("OBJNAME_LEN",  new MODELOBJNAME_LENResolver());
			m_CustomValidResolver.Add("OBJNAME_LEN", new SignificantObjectNameLengthValidResolver());
			// The third key served by the shared name-length read-only instance. Each of the three
			// length keys still has its own validity resolver.
			m_CustomReadOnlyResolver.Add("OBJNAME_LEN", m_CustomReadOnlyResolver["ATTNAME_LEN"]);
			m_BasicResolvers.Add("UserInterface",  new MODELUserInterfaceResolver());
			// UserInterface has a basic resolver plus a read-only hook, and nothing in the other
			// custom tables.
			m_CustomReadOnlyResolver.Add("UserInterface", new CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("Language",  new MODELLanguageResolver());
			m_BasicResolvers.Add("Version",  new MODELVersionResolver());
			// The default is registered before the basic resolver for the same key. Each table is
			// keyed on its own, so order across tables does not matter here. Only index lookups
			// within one table, like those further down, depend on order.
			m_CustomDefaultResolver.Add("HasLegacyGenerator", new HasLegacyGeneratorDefaultResolver());
			m_BasicResolvers.Add("HasLegacyGenerator",  new MODELHasLegacyGeneratorResolver());
			// GeneratedLanguage gets five registrations: basic, validity, read-only, after-set and
			// default. That covers every table except visibility.
			m_BasicResolvers.Add("GeneratedLanguage",  new MODELGeneratedLanguageResolver());
			m_CustomValidResolver.Add("GeneratedLanguage", new GeneratedLanguageValidResolver());
			m_CustomReadOnlyResolver.Add("GeneratedLanguage", new LanguageReadonlyResolver());
			// The after-set handler runs as part of setting GeneratedLanguage, in addition to the
			// validity and read-only checks registered for the same key.
			m_AfterSetHandlersResolver.Add("GeneratedLanguage", new DeployToCloudSettingAfterSetHandler());
			m_CustomDefaultResolver.Add("GeneratedLanguage", new GeneratedLanguageDefaultResolver());
			m_BasicResolvers.Add("ReorgEnvironment",  new MODELReorgEnvironmentResolver());
			// This default instance is also stored under DefaultEnvironment below, so it must be
			// added before that lookup.
			m_CustomDefaultResolver.Add("ReorgEnvironment", new DefaultEnvironmentDefaultResolver());
			m_BasicResolvers.Add("idReorgUserInterface",  new MODELidReorgUserInterfaceResolver());
			m_CustomDefaultResolver.Add("idReorgUserInterface", new ReorgUserInterfaceDefaultResolver());
			m_BasicResolvers.Add("idReorgGeneratedLanguage",  new MODELidReorgGeneratedLanguageResolver());
			m_CustomDefaultResolver.Add("idReorgGeneratedLanguage", new ReorgGeneratedLanguageDefaultResolver());
			m_BasicResolvers.Add("DefaultEnvironment",  new MODELDefaultEnvironmentResolver());
			// DefaultEnvironment and ReorgEnvironment share one default resolver instance, taken
			// from the entry added a few lines above.
			m_CustomDefaultResolver.Add("DefaultEnvironment", m_CustomDefaultResolver["ReorgEnvironment"]);
			m_BasicResolvers.Add("idMULTITENANT",  new MODELidMULTITENANTResolver());
			// idMULTITENANT is one of the keys with a custom visibility hook and no other custom
			// entry.
			m_CustomVisibleResolver.Add("idMULTITENANT", new MultiTenantVisibleResolver());
			m_BasicResolvers.Add("DataSource",  new MODELDataSourceResolver());
			// DataSource combines an after-set handler, a validity rule and a default on top of
			// its basic resolver.
			m_AfterSetHandlersResolver.Add("DataSource", new DataSourceAfterSetHandler());
			m_CustomValidResolver.Add("DataSource", new DataSourceValidResolver());
			m_CustomDefaultResolver.Add("DataSource", new DataSourceDefaultResolver());
			m_BasicResolvers.Add("TargetPath",  new MODELTargetPathResolver());
			m_CustomDefaultResolver.Add("TargetPath", new TargetPathDefaultResolver());
			m_BasicResolvers.Add("Generator",  new MODELGeneratorResolver());
			m_CustomDefaultResolver.Add("Generator", new GeneratorDefaultResolver());
			// Generator pairs a default with an after-set handler, registered in that order. They
			// live in different tables, so the order has no effect on lookup.
			m_AfterSetHandlersResolver.Add("Generator", new GeneratorAfterSetHandler());
			m_BasicResolvers.Add("TranslationType",  new MODELTranslationTypeResolver());
			// TranslationType gets only an after-set handler besides its basic resolver, and no
			// default or validity rule.
			m_AfterSetHandlersResolver.Add("TranslationType", new TranslationTypeAfterSetHandler());
			m_BasicResolvers.Add("idTRANSLATE_TO_LANGUAGE",  new MODELidTRANSLATE_TO_LANGUAGEResolver());
			m_CustomDefaultResolver.Add("idTRANSLATE_TO_LANGUAGE", new TranslateToLanguageDefaultResolver());
			m_BasicResolvers.Add("TranslationsExceptions",  new MODELTranslationsExceptionsResolver());
			m_BasicResolvers.Add("StartupObject",  new MODELStartupObjectResolver());
			m_CustomValidResolver.Add("StartupObject", new StartupObjectValidResolver());
			m_BasicResolvers.Add("PRESERVE_TABLE_CASING",  new MODELPRESERVE_TABLE_CASINGResolver());
			m_BasicResolvers.Add("AutomaticPrompts",  new MODELAutomaticPromptsResolver());
			m_BasicResolvers.Add("RootModuleObjectVisibility",  new MODELRootModuleObjectVisibilityResolver());
			m_BasicResolvers.Add("idISBCWEBSERVICE",  new MODELidISBCWEBSERVICEResolver());
			m_BasicResolvers.Add("idISBUSINESSCOMPONENT",  new MODELidISBUSINESSCOMPONENTResolver());
			m_BasicResolvers.Add("idPOPULATEDATA",  new MODELidPOPULATEDATAResolver());
			m_BasicResolvers.Add("SynchronizeWiki",  new MODELSynchronizeWikiResolver());
			m_BasicResolvers.Add("ProtectedVersion",  new MODELProtectedVersionResolver());
			m_BasicResolvers.Add("StorageTimeZone",  new MODELStorageTimeZoneResolver());
			m_BasicResolvers.Add("ReadOnly",  new MODELReadOnlyResolver());
			m_BasicResolvers.Add("InvalidState",  new MODELInvalidStateResolver());
			m_BasicResolvers.Add("LikeEscapeCharacter",  new MODELLikeEscapeCharacterResolver());
			m_BasicResolvers.Add("EnableIntegratedSecurity",  new MODELEnableIntegratedSecurityResolver());
			// EnableIntegratedSecurity has after-set, default and read-only hooks. It is the only
			// integrated-security key here with a read-only hook.
			m_AfterSetHandlersResolver.Add("EnableIntegratedSecurity", new EnableIntegratedSecurityAfterSetHandler());
			m_CustomDefaultResolver.Add("EnableIntegratedSecurity", new EnableIntegratedSecurityDefaultResolver());
			m_CustomReadOnlyResolver.Add("EnableIntegratedSecurity", new EnableIntegratedSecurityReadonlyResolver());
			m_BasicResolvers.Add("idCALL_PROTOCOL",  new MODELidCALL_PROTOCOLResolver());
			m_BasicResolvers.Add("idTRN_Type",  new MODELidTRN_TypeResolver());
			m_BasicResolvers.Add("idISPROMPT",  new MODELidISPROMPTResolver());
			m_BasicResolvers.Add("IntegratedSecurityLevel",  new MODELIntegratedSecurityLevelResolver());
			// IntegratedSecurityLevel gets a default but no after-set handler, unlike the
			// repository and credential keys that follow.
			m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolver());
			m_BasicResolvers.Add("idLibraryInfo", new MODELidLibraryInfoResolver());
			m_BasicResolvers.Add("IntegratedSecurityRepositoryId",  new MODELIntegratedSecurityRepositoryIdResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityRepositoryId", new IntegratedSecurityRepositoryIdDefaultResolver());
			// From here through the connection password, each integrated-security key pairs a
			// default with an after-set handler. IntegratedSecurityApplicationId is the exception
			// and has only a default.
			m_AfterSetHandlersResolver.Add("IntegratedSecurityRepositoryId", new IntegratedSecurityRepositoryIdAfterSetHandler());
			m_BasicResolvers.Add("IntegratedSecurityApplicationId",  new MODELIntegratedSecurityApplicationIdResolver());
			// Default resolver for the application id. The class name is used exactly as declared.
			m_CustomDefaultResolver.Add("IntegratedSecurityApplicationId", new IntegratedSecurityApplictationIdDefaultResolver());
			m_BasicResolvers.Add("IntegratedSecurityAdministratorUserName",  new MODELIntegratedSecurityAdministratorUserNameResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityAdministratorUserName", new IntegratedSecurityAdministratorUserNameDefaultResolver());
			// The administrator user name and password keys each have their own after-set handler
			// instance. They share no instance with the connection user name and password below.
			m_AfterSetHandlersResolver.Add("IntegratedSecurityAdministratorUserName", new IntegratedSecurityAdministratorUserNameAfterSetHandler());
			m_BasicResolvers.Add("IntegratedSecurityAdministratorUserPassword",  new MODELIntegratedSecurityAdministratorUserPasswordResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityAdministratorUserPassword", new IntegratedSecurityAdministratorUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityAdministratorUserPassword", new IntegratedSecurityAdministratorUserPswAfterSetHandler());
			m_BasicResolvers.Add("IntegratedSecurityConnectionUserName",  new MODELIntegratedSecurityConnectionUserNameResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityConnectionUserName", new IntegratedSecurityConnectionUserNameDefaultResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityConnectionUserName", new IntegratedSecurityConnectionUserNameAfterSetHandler());
			m_BasicResolvers.Add("IntegratedSecurityConnectionUserPassword",  new MODELIntegratedSecurityConnectionUserPasswordResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityConnectionUserPassword", new IntegratedSecurityConnectionUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityConnectionUserPassword", new IntegratedSecurityConnectionUserPswAfterSetHandler());
			// GamBackendStyleOverride has only a basic resolver.
			m_BasicResolvers.Add("GamBackendStyleOverride",  new MODELGamBackendStyleOverrideResolver());
			m_BasicResolvers.Add("IntegratedSecurityLoginWeb",  new MODELIntegratedSecurityLoginWebResolver());
			// The web and SD login, not-authorized, change-password and complete-user-data keys
			// each pair a default with a validity rule. Each rule is a separate instance, with
			// none shared between keys.
			m_CustomDefaultResolver.Add("IntegratedSecurityLoginWeb", new SecurityWebLoginDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityLoginWeb", new IntegratedSecurityWebLoginValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityNotAuthorizedWeb",  new MODELIntegratedSecurityNotAuthorizedWebResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityNotAuthorizedWeb", new SecurityWebNotAuthorizedObjDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityNotAuthorizedWeb", new IntegratedSecurityWebNotAuthorizedValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityLoginSD",  new MODELIntegratedSecurityLoginSDResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityLoginSD", new SecuritySDLoginDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityLoginSD", new IntegratedSecuritySDLoginValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityNotAuthorizedSD",  new MODELIntegratedSecurityNotAuthorizedSDResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityNotAuthorizedSD", new SecuritySDNotAuthorizedDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityNotAuthorizedSD", new IntegratedSecuritySDNotAuhorizedValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityChangePasswordObjectSD",  new MODELIntegratedSecurityChangePasswordObjectSDResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityChangePasswordObjectSD", new SecuritySDChangePasswordDefaultResolver());
			// The validity entry for this key is an instance of
			// IntegratedSecuritySDChangePasswordObject. It is stored in the validity table like
			// the other validity resolvers.
			m_CustomValidResolver.Add("IntegratedSecurityChangePasswordObjectSD", new IntegratedSecuritySDChangePasswordObject());
			m_BasicResolvers.Add("IntegratedSecurityCompleteUserDataObjectSD",  new MODELIntegratedSecurityCompleteUserDataObjectSDResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityCompleteUserDataObjectSD", new SecuritySDCompleteDataUserDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityCompleteUserDataObjectSD", new IntegratedSecuritySDCompleteUserDataObject());
			// The four WS_ keys have only basic resolvers.
			m_BasicResolvers.Add("WS_View",  new MODELWS_ViewResolver());
			m_BasicResolvers.Add("WS_Insert",  new MODELWS_InsertResolver());
			m_BasicResolvers.Add("WS_Update",  new MODELWS_UpdateResolver());
			m_BasicResolvers.Add("WS_Delete",  new MODELWS_DeleteResolver());
			m_BasicResolvers.Add("CommitOnExit",  new MODELCommitOnExitResolver());
			m_BasicResolvers.Add("USE_ENCRYPTION",  new MODELUSE_ENCRYPTIONResolver());
			// One validity instance created here serves three keys: USE_ENCRYPTION, HTTP_PROTOCOL
			// and WEB_SECURITY_LEVEL. The two later keys read it back by indexer, so this line
			// must stay above them.
			m_CustomValidResolver.Add("USE_ENCRYPTION", new RemoveUmpvValidResolver());
			m_BasicResolvers.Add("HTTP_PROTOCOL",  new MODELHTTP_PROTOCOLResolver());
			// Shares the USE_ENCRYPTION validity instance. A change to that class changes
			// validation for all three keys that use it.
			m_CustomValidResolver.Add("HTTP_PROTOCOL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("SAMESITE_COOKIE",  new MODELSAMESITE_COOKIEResolver());
			m_BasicResolvers.Add("WEB_SECURITY_LEVEL",  new MODELWEB_SECURITY_LEVELResolver());
			// The third key bound to the same validity instance.
			m_CustomValidResolver.Add("WEB_SECURITY_LEVEL", m_CustomValidResolver["USE_ENCRYPTION"]);
			m_BasicResolvers.Add("HttpErrorHandlersEnable",  new MODELHttpErrorHandlersEnableResolver());
			// HttpErrorHandlersEnable gets an after-set handler. The values key that follows gets
			// a visibility hook instead.
			m_AfterSetHandlersResolver.Add("HttpErrorHandlersEnable", new HttpErrorHandlerAfterSetHandler());
			m_BasicResolvers.Add("HttpErrorHandlersValues",  new MODELHttpErrorHandlersValuesResolver());
			// The visibility resolver is built by reflection: TypeLoader.GetType resolves the
			// assembly-qualified name, and Activator.CreateInstance calls its parameterless
			// constructor. The result is cast to IVisibleResolver, so a type that does not
			// implement it throws InvalidCastException here. A null type makes
			// Activator.CreateInstance throw ArgumentNullException. Either way construction of the
			// factory fails. The instance is reused by IDE_ConnectionString below.
			m_CustomVisibleResolver.Add("HttpErrorHandlersValues", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("UseDockerContainer",  new MODELUseDockerContainerResolver());
			// This key gets both an after-set handler and a visibility resolver.
			m_AfterSetHandlersResolver.Add("UseDockerContainer", new UseDockerAfterSetHandler());
			m_CustomVisibleResolver.Add("UseDockerContainer", new DockerVisibleResolver());
			m_BasicResolvers.Add("GoogleApiKey",  new MODELGoogleApiKeyResolver());
			// The after-set handler for this key is TrimPropertyValueAfterSetHandler.
			m_AfterSetHandlersResolver.Add("GoogleApiKey", new TrimPropertyValueAfterSetHandler());
			m_BasicResolvers.Add("Theme",  new MODELThemeResolver());
			m_CustomDefaultResolver.Add("Theme", new DefaultThemeDefaultResolver());
			// Theme has both a default and a validity rule, each its own instance.
			m_CustomValidResolver.Add("Theme", new DefaultThemeValidResolver());
			m_BasicResolvers.Add("idDefaultFormLayout",  new MODELidDefaultFormLayoutResolver());
			m_CustomDefaultResolver.Add("idDefaultFormLayout", new DefaultFromLayoutDefaultResolver());
			m_BasicResolvers.Add("DocumentType",  new MODELDocumentTypeResolver());
			m_BasicResolvers.Add("IDE_ConnectionString",  new MODELIDE_ConnectionStringResolver());
			// For IDE_ConnectionString, RemoteUIConnectionStringResolver is registered in the
			// default table, not the basic one.
			m_CustomDefaultResolver.Add("IDE_ConnectionString", new RemoteUIConnectionStringResolver());
			// Reuses the reflectively created visibility instance from HttpErrorHandlersValues, so
			// that registration must come first.
			m_CustomVisibleResolver.Add("IDE_ConnectionString", m_CustomVisibleResolver["HttpErrorHandlersValues"]);
			m_BasicResolvers.Add("WebUX",  new MODELWebUXResolver());
			m_BasicResolvers.Add("DefaultWebFormEditor",  new MODELDefaultWebFormEditorResolver());
			// This visibility instance is shared with WebFormDefaults on the next registration.
			m_CustomVisibleResolver.Add("DefaultWebFormEditor", new LayoutEditorForWebVisibleResolver());
			m_BasicResolvers.Add("WebFormDefaults",  new MODELWebFormDefaultsResolver());
			// WebFormDefaults uses the same visibility instance as DefaultWebFormEditor and also
			// has its own after-set handler.
			m_CustomVisibleResolver.Add("WebFormDefaults", m_CustomVisibleResolver["DefaultWebFormEditor"]);
			m_AfterSetHandlersResolver.Add("WebFormDefaults", new WebFormDefaultsAfterSetHandler());
			m_BasicResolvers.Add("idMASTER_PAGE",  new MODELidMASTER_PAGEResolver());
			m_CustomDefaultResolver.Add("idMASTER_PAGE", new DefaultMasterPageDefaultResolver());
			// idMASTER_PAGE has default, validity and visibility hooks. Its visibility instance is
			// shared with idPROMPT_MASTER_PAGE below.
			m_CustomValidResolver.Add("idMASTER_PAGE", new MasterPageValidResolver());
			m_CustomVisibleResolver.Add("idMASTER_PAGE", new DefaultMasterPageVisibleResolver());
			m_BasicResolvers.Add("idPROMPT_MASTER_PAGE",  new MODELidPROMPT_MASTER_PAGEResolver());
			m_CustomDefaultResolver.Add("idPROMPT_MASTER_PAGE", new PromptMasterPageDefaultResolver());			
			// The prompt master page shares the master page's visibility instance but has its own
			// default and no validity rule.
			m_CustomVisibleResolver.Add("idPROMPT_MASTER_PAGE", m_CustomVisibleResolver["idMASTER_PAGE"]);
			m_BasicResolvers.Add("DATEPICKER_IMAGE",  new MODELDATEPICKER_IMAGEResolver());
			// Each image key from here through PROMPT_IMAGE has its own default resolver instance.
			// DELETE_ROW_METHOD has none.
			m_CustomDefaultResolver.Add("DATEPICKER_IMAGE", new DatepickerImageDefaultResolver());
			m_BasicResolvers.Add("DELETE_ROW_METHOD",  new MODELDELETE_ROW_METHODResolver());
			m_BasicResolvers.Add("DELETE_ROW_IMAGE",  new MODELDELETE_ROW_IMAGEResolver());
			m_CustomDefaultResolver.Add("DELETE_ROW_IMAGE", new DeleteRowImageDefaultResolver());
			m_BasicResolvers.Add("UNDELETE_ROW_IMAGE",  new MODELUNDELETE_ROW_IMAGEResolver());
			m_CustomDefaultResolver.Add("UNDELETE_ROW_IMAGE", new UndeleteRowImageDefaultResolver());
			m_BasicResolvers.Add("PROMPT_IMAGE",  new MODELPROMPT_IMAGEResolver());
			m_CustomDefaultResolver.Add("PROMPT_IMAGE", new PromptImageDefaultResolver());
			// The DELETE_COLUMN_, STOP_ON_ERROR and VALIDATION_MESSAGE_ keys have only basic
			// resolvers.
			m_BasicResolvers.Add("DELETE_COLUMN_POSITION",  new MODELDELETE_COLUMN_POSITIONResolver());
			m_BasicResolvers.Add("DELETE_COLUMN_POSITION_FREE",  new MODELDELETE_COLUMN_POSITION_FREEResolver());
			m_BasicResolvers.Add("DELETE_COLUMN_TOOLTIP",  new MODELDELETE_COLUMN_TOOLTIPResolver());
			m_BasicResolvers.Add("DELETE_COLUMN_TITLE",  new MODELDELETE_COLUMN_TITLEResolver());
			m_BasicResolvers.Add("STOP_ON_ERROR",  new MODELSTOP_ON_ERRORResolver());
			m_BasicResolvers.Add("VALIDATION_MESSAGE_POSITION",  new MODELVALIDATION_MESSAGE_POSITIONResolver());
			m_BasicResolvers.Add("VALIDATION_MESSAGE_OVERLAP",  new MODELVALIDATION_MESSAGE_OVERLAPResolver());
			m_BasicResolvers.Add("VALIDATION_MESSAGE_DISPLAY",  new MODELVALIDATION_MESSAGE_DISPLAYResolver());
			m_BasicResolvers.Add("idFormClassList",  new MODELidFormClassListResolver());
			m_BasicResolvers.Add("ADD_BUTTON",  new MODELADD_BUTTONResolver());
			// Each of the four button keys pairs a basic resolver with its own default instance.
			m_CustomDefaultResolver.Add("ADD_BUTTON", new AddButtonBitmapDefaultResolver());
			m_BasicResolvers.Add("UPD_BUTTON",  new MODELUPD_BUTTONResolver());
			m_CustomDefaultResolver.Add("UPD_BUTTON", new UpdateButtonBitmapDefaultResolver());
			m_BasicResolvers.Add("CNF_BUTTON",  new MODELCNF_BUTTONResolver());
			m_CustomDefaultResolver.Add("CNF_BUTTON", new ConfirmButtonBitmapDefaultResolver());
			m_BasicResolvers.Add("DLT_BUTTON",  new MODELDLT_BUTTONResolver());
			m_CustomDefaultResolver.Add("DLT_BUTTON", new DeleteButtonBitmapDefaultResolver());			
			m_BasicResolvers.Add("PROP_ATT_FONT", new MODELPROP_ATT_FONTResolver());
			// The three PROP_*_FONT keys each get a separate default instance. Nothing is shared
			// between them.
			m_CustomDefaultResolver.Add("PROP_ATT_FONT", new DefaultAttFontDefaultResolver());
			m_BasicResolvers.Add("PROP_TEXT_FONT", new MODELPROP_TEXT_FONTResolver());
			m_CustomDefaultResolver.Add("PROP_TEXT_FONT", new DefaultTextFontDefaultResolver());
			m_BasicResolvers.Add("PROP_BTN_FONT", new MODELPROP_BTN_FONTResolver());
			m_CustomDefaultResolver.Add("PROP_BTN_FONT", new DefaultBtnFontDefaultResolver());
			m_BasicResolvers.Add("PromptDefaults",  new MODELPromptDefaultsResolver());
			// The key is spelled ButtonpPrompt and is used exactly as written. Lookups by other
			// spellings will not find it.
			m_BasicResolvers.Add("ButtonpPrompt",  new MODELButtonpPromptResolver());
			m_BasicResolvers.Add("ColorPrompt",  new MODELColorPromptResolver());
			m_BasicResolvers.Add("PromptColor",  new MODELPromptColorResolver());
			// For the report font keys the custom hooks are added before the basic resolver,
			// unlike most keys. The read-only and visibility instances created for
			// PROP_RPT_ATT_FONT are then shared with PROP_RPT_TEXT_FONT.
			m_CustomDefaultResolver.Add("PROP_RPT_ATT_FONT", new DefaultRptAttFontDefaultResolver());
			m_CustomReadOnlyResolver.Add("PROP_RPT_ATT_FONT", new NotDesignModelReadonlyResolver());
			m_CustomVisibleResolver.Add("PROP_RPT_ATT_FONT", new OnlyDesignModelVisibleResolver());
			m_BasicResolvers.Add("PROP_RPT_ATT_FONT", new MODELPROP_RPT_ATT_FONTResolver());
			m_CustomDefaultResolver.Add("PROP_RPT_TEXT_FONT", new DefaultRptTextFontDefaultResolver());
			// Reads back the read-only instance added for PROP_RPT_ATT_FONT, so both report font
			// keys share it.
			m_CustomReadOnlyResolver.Add("PROP_RPT_TEXT_FONT", m_CustomReadOnlyResolver["PROP_RPT_ATT_FONT"]);
			// Reads back the visibility instance added for PROP_RPT_ATT_FONT, so both report font
			// keys share it.
			m_CustomVisibleResolver.Add("PROP_RPT_TEXT_FONT", m_CustomVisibleResolver["PROP_RPT_ATT_FONT"]);
			m_BasicResolvers.Add("PROP_RPT_TEXT_FONT", new MODELPROP_RPT_TEXT_FONTResolver());
			m_BasicResolvers.Add("DefaultReportOutput",  new MODELDefaultReportOutputResolver());
			m_BasicResolvers.Add("ExternalNamespace",  new MODELExternalNamespaceResolver());
			// ExternalNamespace has a default instance.
			m_CustomDefaultResolver.Add("ExternalNamespace", new DefaultExposedNamespaceDefaultResolver());
			m_BasicResolvers.Add("URLAccess",  new MODELURLAccessResolver());
			m_BasicResolvers.Add("DefaultNLS_SUPPORT",  new MODELDefaultNLS_SUPPORTResolver());
			// DefaultNLS_SUPPORT gets a default from NLSDefaultResolver.
			m_CustomDefaultResolver.Add("DefaultNLS_SUPPORT", new NLSDefaultResolver());
			m_BasicResolvers.Add("AjaxRequestsSecurity",  new MODELAjaxRequestsSecurityResolver());
			m_BasicResolvers.Add("OnSessionTimeout",  new MODELOnSessionTimeoutResolver());
			m_BasicResolvers.Add("idXmlInclude",  new MODELidXmlIncludeResolver());
			m_BasicResolvers.Add("idXmlDateSerialization",  new MODELidXmlDateSerializationResolver());
			m_BasicResolvers.Add("AUTO_REFRESH",  new MODELAUTO_REFRESHResolver());
			m_BasicResolvers.Add("CACHE_CONTENT_EXPIRATION",  new MODELCACHE_CONTENT_EXPIRATIONResolver());
			m_BasicResolvers.Add("LargeImageUploadSize",  new MODELLargeImageUploadSizeResolver());
			// One validity instance covers the large, medium and small upload size keys. The other
			// two read it back from this entry.
			m_CustomValidResolver.Add("LargeImageUploadSize", new ImageUploadSizeValidResolver());
			m_BasicResolvers.Add("MediumImageUploadSize",  new MODELMediumImageUploadSizeResolver());
			// Shares the large-size validity instance.
			m_CustomValidResolver.Add("MediumImageUploadSize", m_CustomValidResolver["LargeImageUploadSize"]);
			m_BasicResolvers.Add("SmallImageUploadSize",  new MODELSmallImageUploadSizeResolver());
			// Shares the large-size validity instance.
			m_CustomValidResolver.Add("SmallImageUploadSize", m_CustomValidResolver["LargeImageUploadSize"]);
			// The version-related keys from here to DisconnectFromServer have only basic
			// resolvers.
			m_BasicResolvers.Add("RemoteVersionId",  new MODELRemoteVersionIdResolver());
			m_BasicResolvers.Add("LinkedVersion",  new MODELLinkedVersionResolver());
			m_BasicResolvers.Add("RemoteVersion",  new MODELRemoteVersionResolver());
			m_BasicResolvers.Add("FixedObjectsVersionDates",  new MODELFixedObjectsVersionDatesResolver());
			m_BasicResolvers.Add("DisconnectFromServer",  new MODELDisconnectFromServerResolver());
			m_BasicResolvers.Add("idTIME_IN_UTC_BUG",  new MODELidTIME_IN_UTC_BUGResolver());    
			// idTIME_IN_UTC_BUG has a visibility hook of its own.
			m_CustomVisibleResolver.Add("idTIME_IN_UTC_BUG", new TimeInUtcBugVisibleResolver());
			m_BasicResolvers.Add("idGenCodeCoverageInfo", new MODELidGenCodeCoverageInfoResolver());
			m_BasicResolvers.Add("idGenMockeableObject", new MODELidGenMockeableObjectResolver());
			// The nulls and empty behavior keys have only basic resolvers.
			m_BasicResolvers.Add("idNULLS_BEHAVIOR",  new MODELidNULLS_BEHAVIORResolver());
			m_BasicResolvers.Add("idEMPTY_BEHAVIOR",  new MODELidEMPTY_BEHAVIORResolver());
			m_BasicResolvers.Add("SHOWMASTERPAGE_POPUP",  new MODELSHOWMASTERPAGE_POPUPResolver());
			m_BasicResolvers.Add("COLUMN_TITLE_DEFAULT_FROM",  new MODELCOLUMN_TITLE_DEFAULT_FROMResolver());
			m_BasicResolvers.Add("PARAMETERS_STYLE",  new MODELPARAMETERS_STYLEResolver());

			// The context resolver is assigned after every table is filled. It is constructed with
			// no arguments, so nothing from the tables is passed to it here.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
