/*
 * Registers, by property name, the resolvers that the definitions built in
 * ApplicationSDClassThemeStyleDefinitionLoader are bound to. The constructor fills tables
 * inherited from ResolverFactoryBase. Every property gets a basic resolver, a few also get
 * read-only, after-set, default or visibility resolvers, and the context resolver is created last.
 * The keys must match the names the loader passes to SetResolvers.
 */
using System.Resources;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The only code is the constructor; the loader holds one instance in a static field.
	/// </summary>
	public sealed class ApplicationSDClassThemeStylePropertyResolverFactory: Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public ApplicationSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new ApplicationSDClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName alone gets a custom read-only resolver and a handler run after its
			// value is set.
			this.m_CustomReadOnlyResolver.Add("ThemeStyleName",  new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			this.m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// ThemeStyleDescription gets a separate default resolver, ObjectDescriptionResolver,
			// in addition to its basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new  Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new ApplicationSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is created by reflection from an assembly-qualified type
			// name and cast to IVisibleResolver. A type that does not implement that interface
			// makes the cast throw InvalidCastException, which aborts the constructor.
			this.m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new ApplicationSDClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId shares the very instance registered for ThemeStyleCanRename, so
			// this line has to stay after that registration.
			this.m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ApplicationSDClassThemeStyleResponsiveRuleIdResolver());
			// Each of the remaining fifteen properties gets only a basic resolver.
			m_BasicResolvers.Add("background_color", new ApplicationSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new ApplicationSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_image_mode", new ApplicationSDClassThemeStylebackground_image_modeResolver());
			m_BasicResolvers.Add("sd_placeholder_image", new ApplicationSDClassThemeStylesd_placeholder_imageResolver());
			m_BasicResolvers.Add("sd_image_loading_indicator", new ApplicationSDClassThemeStylesd_image_loading_indicatorResolver());
			m_BasicResolvers.Add("datepicker_image", new ApplicationSDClassThemeStyledatepicker_imageResolver());
			m_BasicResolvers.Add("prompt_image", new ApplicationSDClassThemeStyleprompt_imageResolver());
			m_BasicResolvers.Add("launch_screen_animation_class", new ApplicationSDClassThemeStylelaunch_screen_animation_classResolver());
			m_BasicResolvers.Add("primary_color", new ApplicationSDClassThemeStyleprimary_colorResolver());
			m_BasicResolvers.Add("primary_color_dark", new ApplicationSDClassThemeStyleprimary_color_darkResolver());
			m_BasicResolvers.Add("accent_color", new ApplicationSDClassThemeStyleaccent_colorResolver());
			m_BasicResolvers.Add("control_normal_color", new ApplicationSDClassThemeStylecontrol_normal_colorResolver());
			m_BasicResolvers.Add("control_activated_color", new ApplicationSDClassThemeStylecontrol_activated_colorResolver());
			m_BasicResolvers.Add("control_highlight_color", new ApplicationSDClassThemeStylecontrol_highlight_colorResolver());
			m_BasicResolvers.Add("action_tint_color", new ApplicationSDClassThemeStyleaction_tint_colorResolver());
			// Assigned after all per-property tables are filled.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
