/*
 * Maps knowledge-base property names to the objects that resolve their values and behaviour. The
 * constructor fills five keyed tables inherited from ResolverFactoryBase: basic value resolvers,
 * custom default resolvers, custom validity resolvers, custom visibility resolvers and after-set
 * handlers. It then installs a nested context resolver. One property name can appear in several
 * tables, so a single property may combine a value resolver with default, validity or visibility
 * logic. The context resolver only adds a list of two property names as dependencies, and the base
 * class decides how that list is used.
 */
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, and all of its configuration happens in the constructor, so no subclass can change
	/// these registrations.
	/// </summary>
	public sealed class KBPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The same key string links entries across tables. For example, "Name" gets a value
		/// resolver, an after-set handler and a validity resolver from the three calls below.
		/// </summary>
		public KBPropertyResolverFactory()
		{
			//Resolver para la propiedad Nombre.
			m_BasicResolvers.Add("Name", new KBNameResolver());
			// Name is the only property registered here with an after-set handler.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			m_CustomValidResolver.Add("Name", new KBNameValidResolver());

			//Resolver para la propiedad Descripción.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			// Description gets a custom default resolver above and this basic value resolver, but
			// no validity resolver.
			m_BasicResolvers.Add("Description", new KBDescriptionResolver());

			//Resolver para la propiedad Keyword.
			m_BasicResolvers.Add("HelpKeyword", new KBHelpKeywordResolver());

			//Resolver para la propiedad DKL_CUSTOM_PROPERTIES
			m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new KBDKL_CUSTOM_PROPERTIESResolver());

			//Resolver para la propiedad DKL_OBJ_CUSTOM_PROPERTIES
			m_BasicResolvers.Add("DKL_OBJ_CUSTOM_PROPERTIES", new KBDKL_OBJ_CUSTOM_PROPERTIESResolver());

			//Resolver para la propiedad Roles
			m_BasicResolvers.Add("DKL_ROLES", new KBDKL_ROLESResolver());

			m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new KBDKL_BUILTIN_PROPERTIESResolver());

			m_BasicResolvers.Add("DKL_USE_TRN_REORG", new KBDKL_USE_TRN_REORGResolver());

			m_BasicResolvers.Add("DKL_CHECK_INTEGRITY", new KBDKL_CHECK_INTEGRITYResolver());

			m_BasicResolvers.Add("DKL_PRESERVE_CASING", new KBDKL_PRESERVE_CASINGResolver());

			//Resolver para la propiedad DKL_ACTIONS
			m_BasicResolvers.Add("DKL_ACTIONS", new KBDKL_ACTIONSResolver());

			// MAX_NUMERIC_LEN is checked by the shared MaxNumericLengthValidResolver rather than a
			// KB-prefixed class, and its value comes from the KB resolver on the next line.
			m_CustomValidResolver.Add("MAX_NUMERIC_LEN", new MaxNumericLengthValidResolver());
			m_BasicResolvers.Add("MAX_NUMERIC_LEN", new KBMAX_NUMERIC_LENResolver());

			m_BasicResolvers.Add("STD_FUNC_SAVING", new KBSTD_FUNC_SAVINGResolver());

			m_BasicResolvers.Add("AttWidthScale", new KBAttWidthScaleResolver());

			m_BasicResolvers.Add("IMAGE_PATH", new KBIMAGE_PATHResolver());

			m_BasicResolvers.Add("VAR_WITH_UNDERSCORE", new KBVAR_WITH_UNDERSCOREResolver());

			// TranslateToLanguageId, like IDELanguage below, gets three entries: a default
			// resolver, a validity resolver and a basic value resolver.
			m_CustomDefaultResolver.Add("TranslateToLanguageId", new KBLanguageDefaultResolver());
			m_CustomValidResolver.Add("TranslateToLanguageId", new KBLanguageValidResolver());
			m_BasicResolvers.Add("TranslateToLanguageId", new KBTranslateToLanguageIdResolver());

			m_BasicResolvers.Add("TeamDevLockModel", new KBTeamDevLockModelResolver());

			m_BasicResolvers.Add("ServerTeamDevLockModel", new KBServerTeamDevLockModelResolver());

			// The IDE language uses resolvers without the KB prefix for its default and validity
			// checks.
			m_CustomDefaultResolver.Add("IDELanguage", new IdeLanguageDefaultResolver());
			m_CustomValidResolver.Add("IDELanguage", new IdeLanguageValidResolver());
			m_BasicResolvers.Add("IDELanguage", new KBIDELanguageResolver());

			m_BasicResolvers.Add("GxWikiServerList", new KBGxWikiServerListResolver());

			m_BasicResolvers.Add("ConversionNumber", new KBConversionNumberResolver());

			m_BasicResolvers.Add("KBStartupSettings", new KBKBStartupSettingsResolver());

			m_BasicResolvers.Add("AUTORESIZE_SIZE", new KBAUTORESIZE_SIZEResolver());

			m_BasicResolvers.Add("WebMaximunEditLength", new KBWebMaximunEditLengthResolver());

			m_BasicResolvers.Add("WebMaximumSingleLineEditLength", new KBWebMaximumSingleLineEditLengthResolver());

			m_BasicResolvers.Add("WebMaximumMultiLineEditLines", new KBWebMaximumMultiLineEditLinesResolver());

			m_BasicResolvers.Add("WinMaximunEditLength", new KBWinMaximunEditLengthResolver());

			m_BasicResolvers.Add("WinMaximumSingleLineEditLength", new KBWinMaximumSingleLineEditLengthResolver());

			m_BasicResolvers.Add("WinMaximumMultiLineEditLines", new KBWinMaximumMultiLineEditLinesResolver());

			m_BasicResolvers.Add("ReportMaximunEditLength", new KBReportMaximunEditLengthResolver());

			m_BasicResolvers.Add("ReportMaximumMultiLineEditLines", new KBReportMaximumMultiLineEditLinesResolver());

			m_BasicResolvers.Add("GxFormat", new KBGxFormatResolver());

			m_BasicResolvers.Add("VersionRelated", new KBVersionRelatedResolver());

			// These hosting and remote-connection properties each have only a basic value
			// resolver, with no default, validity or visibility logic.
			m_BasicResolvers.Add("HostedKB", new KBHostedKBResolver());
			m_BasicResolvers.Add("FromBCP", new KBFromBCPResolver());
			m_BasicResolvers.Add("ServerURI", new KBServerURIResolver());

			m_BasicResolvers.Add("RemoteKB", new KBRemoteKBResolver());
			m_BasicResolvers.Add("LinkedKB", new KBLinkedKBResolver());
			m_BasicResolvers.Add("RemoteVersion", new KBRemoteVersionResolver());
			m_BasicResolvers.Add("RemoteVersionId", new KBRemoteVersionIdResolver());
			m_BasicResolvers.Add("RemoteKBGuid", new KBRemoteKBGuidResolver());
			m_BasicResolvers.Add("DisconnectFromServer", new KBDisconnectFromServerResolver());

			// IsolationLevelCompatibilityFlag is the only property with a custom visibility
			// resolver, which is referenced here by its fully qualified name.
			m_CustomVisibleResolver.Add("IsolationLevelCompatibilityFlag", new Jalnora.Elderen.Common.Resolvers.Visible.KBCompatibilityIsolationLevelVisibleResolver());
			m_BasicResolvers.Add("IsolationLevelCompatibilityFlag", new KBIsolationLevelCompatibilityFlagResolver());


			// Assigned after every table has been filled.
			m_ContextResolver = new KBContextResolver();
		}

		/// <summary>
		/// The dependency list is this context resolver's only customisation; all other behaviour
		/// comes from ContextResolverBase.
		/// </summary>
		private class KBContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "IsStandardVariable", "AttType" };

			public KBContextResolver()
				: base()
			{
			}

			/// <summary>
			/// Returns the same array instance on every call, holding "IsStandardVariable" and
			/// "AttType".
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
