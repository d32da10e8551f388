/*
 * Builds the resolver tables for the "IMPORT" property group. These are a custom default resolver
 * for ImportType, one basic resolver per setting (keyed by the same names IMPORTDefinitionLoader
 * passes to SetResolvers) and a ContextResolverBase as the context resolver. Everything is filled
 * in the constructor, so an instance is complete once constructed.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;

namespace Elderen.Architecture.Resolvers
{
	public sealed class IMPORTPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The base constructor runs first and has to leave m_CustomDefaultResolver and
		/// m_BasicResolvers ready for Add. Each key is added once here.
		/// </summary>
		public IMPORTPropertyResolverFactory() :
			base()
		{
			//Custom resolver
			m_CustomDefaultResolver.Add("ImportType", new ImportTypeDefaultResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common

			// ImportType is the only name in this factory with both a custom default resolver and
			// a basic resolver.
			m_BasicResolvers.Add("ImportType", new IMPORTImportTypeResolver());
			m_BasicResolvers.Add("AutomaticBackup", new IMPORTAutomaticBackupResolver());
			m_BasicResolvers.Add("idLanguageTranslations", new IMPORTidLanguageTranslationsResolver());
			m_BasicResolvers.Add("RedefineExternalPrograms", new IMPORTRedefineExternalProgramsResolver());
			m_BasicResolvers.Add("FailIfCantDelete", new IMPORTFailIfCantDeleteResolver());
			m_BasicResolvers.Add("ShowPropertiesErrors", new IMPORTShowPropertiesErrorsResolver());
			m_BasicResolvers.Add("AllowCreateParentObjects", new IMPORTAllowCreateParentObjectsResolver());
			m_BasicResolvers.Add("AllowCreateModuleObject", new IMPORTAllowCreateModuleObjectResolver());
			m_BasicResolvers.Add("SaveInterfaces", new IMPORTSaveInterfacesResolver());
			m_BasicResolvers.Add("AllowMissingCategories", new IMPORTAllowMissingCategoriesResolver());
			m_BasicResolvers.Add("AllowOverrideNonInterface", new IMPORTAllowOverrideNonInterfaceResolver());
			m_BasicResolvers.Add("idThemeImportBehavior", new IMPORTidThemeImportBehaviorResolver());
			m_BasicResolvers.Add("idClassConflicts", new IMPORTidClassConflictsResolver());

			//Context resolver class
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
