/*
 * Registers the resolvers and handlers behind each horizontal line theme style property, keyed by
 * property name, and sets a context resolver that reports one dependency.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
#pragma warning disable
	public sealed class HorizontalLineSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public HorizontalLineSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new HorizontalLineSDClassThemeStyleThemeStyleNameResolver()); //Basic
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver()); //ReadOnly
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver()); //Default
			m_BasicResolvers.Add("ThemeStyleDescription", new HorizontalLineSDClassThemeStyleThemeStyleDescriptionResolver()); //Basic
			// The resolver type is loaded by its assembly-qualified name, created by reflection
			// and then cast, so a type that cannot be created or cast makes the constructor throw.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"))); //Visible
			m_BasicResolvers.Add("ThemeStyleCanRename", new HorizontalLineSDClassThemeStyleThemeStyleCanRenameResolver()); //Basic
			// Reuses the instance stored for ThemeStyleCanRename instead of creating a new one, so
			// this line reads that entry and has to stay after it is registered.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]); //Visible
			m_BasicResolvers.Add("ResponsiveRuleId", new HorizontalLineSDClassThemeStyleResponsiveRuleIdResolver()); //Basic
			m_BasicResolvers.Add("background_color", new HorizontalLineSDClassThemeStylebackground_colorResolver()); //Basic
			m_BasicResolvers.Add("background_image", new HorizontalLineSDClassThemeStylebackground_imageResolver()); //Basic
			// sd_height is the only key that gets a valid resolver, and its after-set handler is
			// registered beside it.
			m_CustomValidResolver.Add("sd_height", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_height", new SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_height", new HorizontalLineSDClassThemeStylesd_heightResolver()); //Basic
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// A nested context resolver whose only override returns one dependency name from a
		/// per-instance array.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}

#pragma warning restore
}
