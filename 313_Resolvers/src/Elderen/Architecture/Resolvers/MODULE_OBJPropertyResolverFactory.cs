/*
 * Builds the resolver tables for the MODULE_OBJ group in its constructor. PackagedModuleName gets
 * custom default, valid and visible resolvers. That one visible resolver instance is then reused
 * for ModuleVersion through ModuleOwner, so all nine show or hide by the same rule. ModuleVersion
 * also gets its own valid resolver and ModuleResources gets an applicability resolver. Each
 * property gets its basic resolver, and a ContextResolverBase serves as the context resolver.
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
	public sealed class MODULE_OBJPropertyResolverFactory : ResolverFactoryBase
	{
		public MODULE_OBJPropertyResolverFactory() :
			base()
		{
			//Custom resolver
			m_CustomDefaultResolver.Add("PackagedModuleName", new PackagedModuleNameDefaultResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common
			m_CustomValidResolver.Add("PackagedModuleName", new PackagedModuleNameValidResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common
			// Must be registered before the lookups below, which read this entry back by key to
			// share the same instance.
			m_CustomVisibleResolver.Add("PackagedModuleName", new ModuleManagerVisibleResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common

			m_BasicResolvers.Add("PackagedModuleName", new MODULE_OBJPackagedModuleNameResolver());

			// Reads the entry stored for PackagedModuleName and stores the same object under
			// ModuleVersion, so no new resolver is created. The next seven names repeat this.
			m_CustomVisibleResolver.Add("ModuleVersion", m_CustomVisibleResolver["PackagedModuleName"]);
			// ModuleVersion is the only property besides PackagedModuleName that gets its own
			// valid resolver.
			m_CustomValidResolver.Add("ModuleVersion", new ModuleVersionValidResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common

			m_BasicResolvers.Add("ModuleVersion", new MODULE_OBJModuleVersionResolver());

			m_CustomVisibleResolver.Add("ModuleDescription", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleDescription", new MODULE_OBJModuleDescriptionResolver());

			m_CustomVisibleResolver.Add("ModuleAuthor", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleAuthor", new MODULE_OBJModuleAuthorResolver());

			m_CustomVisibleResolver.Add("ModuleLicenseUrl", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleLicenseUrl", new MODULE_OBJModuleLicenseUrlResolver());

			m_CustomVisibleResolver.Add("ModuleProjectUrl", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleProjectUrl", new MODULE_OBJModuleProjectUrlResolver());

			m_CustomVisibleResolver.Add("ModuleServerUrl", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleServerUrl", new MODULE_OBJModuleServerUrlResolver());

			m_CustomVisibleResolver.Add("ModuleTags", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleTags", new MODULE_OBJModuleTagsResolver());

			m_CustomVisibleResolver.Add("ModuleOwner", m_CustomVisibleResolver["PackagedModuleName"]);

			m_BasicResolvers.Add("ModuleOwner", new MODULE_OBJModuleOwnerResolver());
			// ModuleResources is not given the shared visible resolver; it gets an applicability
			// resolver instead.
			m_CustomApplicableResolver.Add("ModuleResources", new ModuleResourcesApplyResolver()); //Jalnora.Architecture.Common.Resolvers,Jalnora.Architecture.Common

			m_BasicResolvers.Add("ModuleResources", new MODULE_OBJModuleResourcesResolver());

			//Context resolver class
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
