/*
 * Builds the resolver tables for MODULE_OBJ properties, keyed by the property names that the
 * definition loader passes to SetResolvers. PackagedModuleName gets custom default, validation and
 * visibility resolvers, plus a basic one. Each of the other four gets a basic resolver and reuses
 * that same visibility resolver, and ModuleVersion also gets its own validation resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	[ResolverFactoryLoader("Jalnora.Elderen.Resolvers.MODULE_OBJPropertyResolverFactory")]
	public sealed class MODULE_OBJPropertyResolverFactory : ResolverFactoryBase
	{
		public MODULE_OBJPropertyResolverFactory()
		{
			//Packaged module name
			m_CustomDefaultResolver.Add("PackagedModuleName", new PackagedModuleNameDefaultResolver());
			m_CustomValidResolver.Add("PackagedModuleName", new PackagedModuleNameValidResolver());
			m_CustomVisibleResolver.Add("PackagedModuleName", new ModuleManagerVisibleResolver());
			m_BasicResolvers.Add("PackagedModuleName", new MODULE_OBJPackagedModuleNameResolver());
			//Module Version
			m_CustomVisibleResolver.Add("ModuleVersion", m_CustomVisibleResolver["PackagedModuleName"]);
			m_CustomValidResolver.Add("ModuleVersion", new ModuleVersionValidResolver());
			m_BasicResolvers.Add("ModuleVersion", new MODULE_OBJModuleVersionResolver());
			//Module Author
			m_CustomVisibleResolver.Add("ModuleAuthor", m_CustomVisibleResolver["PackagedModuleName"]);
			m_BasicResolvers.Add("ModuleAuthor", new MODULE_OBJModuleAuthorResolver());
			//Module Owner
			m_CustomVisibleResolver.Add("ModuleOwner", m_CustomVisibleResolver["PackagedModuleName"]);
			m_BasicResolvers.Add("ModuleOwner", new MODULE_OBJModuleOwnerResolver());
			//Module Description
			m_CustomVisibleResolver.Add("ModuleDescription", m_CustomVisibleResolver["PackagedModuleName"]);
			m_BasicResolvers.Add("ModuleDescription", new MODULE_OBJModuleDescriptionResolver());
			// The context resolver is set after all the tables are filled.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
