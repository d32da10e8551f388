/*
 * Fills the base class's resolver tables, keyed by property name, for the four base theme style
 * properties, then sets a plain ContextResolverBase as the context resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class BaseSDClassThemeStylePropertyResolverFactory : Elderen.Common.Resolvers.ResolverFactoryBase
	{
        public BaseSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new BaseSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());

			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new BaseSDClassThemeStyleThemeStyleDescriptionResolver());

			// The visible resolver type is found through TypeLoader by assembly-qualified name and
			// instantiated with Activator, so construction depends on that type being loadable.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new BaseSDClassThemeStyleThemeStyleCanRenameResolver());

			// ResponsiveRuleId reuses the same visible-resolver instance, so this line must come
			// after the one that registers it under ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new BaseSDClassThemeStyleResponsiveRuleIdResolver());

			m_ContextResolver = new ContextResolverBase();
        }
    }
}
