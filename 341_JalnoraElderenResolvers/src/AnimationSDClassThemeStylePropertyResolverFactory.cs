/*
 * Registers resolvers for each animation theme style property, keyed by the property names that
 * the animation loader passes to SetResolvers. The constructor fills dictionaries inherited from
 * ResolverFactoryBase. Every property gets an m_BasicResolvers entry, and some also get read-only,
 * after-set, default, visible or validity resolvers. The context resolver is created last, and the
 * loader reads it at the start of Accept.
 */
using System;
using System.Resources;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Types;

using IResourceManagerResolver = Jalnora.Common.Properties.IResourceManagerResolver;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class AnimationSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public AnimationSDClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName
			m_BasicResolvers.Add("ThemeStyleName", new AnimationSDClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName also gets a read-only resolver and a handler that runs after its
			// value is set.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
		
			// ThemeStyleDescription
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new AnimationSDClassThemeStyleThemeStyleDescriptionResolver());
		
			// ThemeStyleCanRename
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new AnimationSDClassThemeStyleThemeStyleCanRenameResolver());
		
			// ResponsiveRuleId
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			// ResponsiveRuleId's visibility entry, added just above, reads back the
			// ThemeStyleCanRename instance by key, so that entry has to be registered first.
			m_BasicResolvers.Add("ResponsiveRuleId", new AnimationSDClassThemeStyleResponsiveRuleIdResolver());
		
			// idAnimationType
			m_BasicResolvers.Add("idAnimationType", new AnimationSDClassThemeStyleidAnimationTypeResolver());
		
			// idLottieFile
			m_BasicResolvers.Add("idLottieFile", new AnimationSDClassThemeStyleidLottieFileResolver());
		
			// sd_height_withPercentage
			m_CustomValidResolver.Add("sd_height_withPercentage", new SDLengthPropertyValidResolver());
			// Height and width each get their own instances of the SDLength validity, after-set
			// and default resolvers.
			m_AfterSetHandlersResolver.Add("sd_height_withPercentage", new SDLengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("sd_height_withPercentage", new SDLengthPropertyDefaultResolver());
			m_BasicResolvers.Add("sd_height_withPercentage", new AnimationSDClassThemeStylesd_height_withPercentageResolver());
		
			// sd_width_withPercentage
			m_CustomValidResolver.Add("sd_width_withPercentage", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_width_withPercentage", new SDLengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("sd_width_withPercentage", new SDLengthPropertyDefaultResolver());
			m_BasicResolvers.Add("sd_width_withPercentage", new AnimationSDClassThemeStylesd_width_withPercentageResolver());
		
			m_ContextResolver = new ContextResolverBase();
		}
    }
}
