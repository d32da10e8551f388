/*
 * Registers resolvers for each application bars theme style property, keyed by the names that the
 * application bars loader passes to SetResolvers. Every property gets a basic resolver of the
 * matching ApplicationBarsSDClassThemeStyle class. A few also get read-only, after-set, default,
 * visible or validity resolvers in the dictionaries inherited from ResolverFactoryBase. One
 * visible resolver instance, loaded by type name, is shared by ThemeStyleCanRename,
 * ResponsiveRuleId and the five sd_font_* entries. The context resolver is created as the last
 * step.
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
	public sealed class ApplicationBarsSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public ApplicationBarsSDClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName
			m_BasicResolvers.Add("ThemeStyleName", new ApplicationBarsSDClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName pairs its basic resolver, whose IsValid rejects null and empty names,
			// with a read-only resolver and an after-set handler.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
		
			// ThemeStyleDescription
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new ApplicationBarsSDClassThemeStyleThemeStyleDescriptionResolver());
		
			// ThemeStyleCanRename
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new ApplicationBarsSDClassThemeStyleThemeStyleCanRenameResolver());
		
			// ResponsiveRuleId
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ApplicationBarsSDClassThemeStyleResponsiveRuleIdResolver());
		
			// background_color
			m_BasicResolvers.Add("background_color", new ApplicationBarsSDClassThemeStylebackground_colorResolver());
		
			// background_image
			m_BasicResolvers.Add("background_image", new ApplicationBarsSDClassThemeStylebackground_imageResolver());
		
			// status_bar_color
			m_BasicResolvers.Add("status_bar_color", new ApplicationBarsSDClassThemeStylestatus_bar_colorResolver());
		
			// title_image
			m_BasicResolvers.Add("title_image", new ApplicationBarsSDClassThemeStyletitle_imageResolver());
		
			// application_bar_large_title_mode
			m_BasicResolvers.Add("application_bar_large_title_mode", new ApplicationBarsSDClassThemeStyleapplication_bar_large_title_modeResolver());
		
			// color
			m_BasicResolvers.Add("color", new ApplicationBarsSDClassThemeStylecolorResolver());
		
			// application_bar_icon
			m_BasicResolvers.Add("application_bar_icon", new ApplicationBarsSDClassThemeStyleapplication_bar_iconResolver());
		
			// sd_font
			m_AfterSetHandlersResolver.Add("sd_font", new CompositeTypeAfterSetValueHandler());
			// sd_font gets a composite-type after-set handler, added just above, and
			// SDFontDefaultResolver as its default.
			m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
			m_BasicResolvers.Add("sd_font", new ApplicationBarsSDClassThemeStylesd_fontResolver());
		
			// sd_font_family
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family", new ApplicationBarsSDClassThemeStylesd_font_familyResolver());
		
			// sd_font_size
			m_CustomValidResolver.Add("sd_font_size", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_font_size", new SDLengthPropertyAfterSetValueHandler());
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size", new ApplicationBarsSDClassThemeStylesd_font_sizeResolver());
		
			// sd_font_weight
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight", new ApplicationBarsSDClassThemeStylesd_font_weightResolver());
		
			// sd_font_style
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style", new ApplicationBarsSDClassThemeStylesd_font_styleResolver());
		
			// sd_font_category
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category", new ApplicationBarsSDClassThemeStylesd_font_categoryResolver());
		
			// elevation
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_BasicResolvers.Add("elevation", new ApplicationBarsSDClassThemeStyleelevationResolver());
		
			// application_bar_alignment
			m_BasicResolvers.Add("application_bar_alignment", new ApplicationBarsSDClassThemeStyleapplication_bar_alignmentResolver());
		
			// application_bar_default_button_class
			m_BasicResolvers.Add("application_bar_default_button_class", new ApplicationBarsSDClassThemeStyleapplication_bar_default_button_classResolver());
		
			// application_bar_back_button_class
			m_BasicResolvers.Add("application_bar_back_button_class", new ApplicationBarsSDClassThemeStyleapplication_bar_back_button_classResolver());
		
			// application_bar_back_button_image
			m_BasicResolvers.Add("application_bar_back_button_image", new ApplicationBarsSDClassThemeStyleapplication_bar_back_button_imageResolver());
		
			// application_bar_back_button_text
			m_BasicResolvers.Add("application_bar_back_button_text", new ApplicationBarsSDClassThemeStyleapplication_bar_back_button_textResolver());
		
			// Created after all registrations; the loader reads it through GetContextResolver at
			// the start of Accept.
			m_ContextResolver = new ContextResolverBase();
		}
    }
}
