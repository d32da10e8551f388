/*
 * Fills the resolver tables for the DesignSystem properties, keyed by the names the DesignSystem
 * definition loader binds. Every property gets a basic resolver. Name also gets an after-set
 * handler, Description a custom default resolver, and BaseCssLibrary and DefaultTemplateLayout
 * custom visibility resolvers. A base context resolver is assigned last.
 */
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver factory
	/// </summary>
	public sealed class DesignSystemPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public DesignSystemPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new DesignSystemNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
			//Description
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new DesignSystemDescriptionResolver());
			m_BasicResolvers.Add("Folder", new DesignSystemFolderResolver());
			m_CustomVisibleResolver.Add("BaseCssLibrary", new Jalnora.Elderen.Common.Resolvers.ThemeBaseCssLibraryPropertyVisibleResolver());
			m_BasicResolvers.Add("BaseCssLibrary", new DesignSystemBaseCssLibraryResolver());
			//DefaultTemplateLayout
			m_CustomVisibleResolver.Add("DefaultTemplateLayout", new Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver());
			m_BasicResolvers.Add("DefaultTemplateLayout", new DesignSystemDefaultTemplateLayoutResolver());
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
