/*
 * Builds the per-property resolver tables for a text-class theme style. Each property name maps to
 * a basic resolver, and some names also get a default, read-only, visible, validity or after-set
 * entry in parallel tables inherited from ResolverFactoryBase. Many entries reuse an instance
 * already stored under another key, so a single validator, handler or visibility resolver serves a
 * whole group of properties. Composite properties such as sd_borders_radius and sd_margin are
 * registered beside their parts, and their basic resolvers list those parts as dependencies. The
 * context resolver is assigned after all tables are filled.
 */
using System;

using Jalnora.Common;  
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory that does all of its work in the constructor, which fills the base class
	/// tables once per instance.
	/// </summary>
	public sealed class BaseSDTextClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
		public BaseSDTextClassThemeStylePropertyResolverFactory()
        {
			// ThemeStyleName is the only key given a read-only resolver here, along with its own
			// after-set handler.
			m_BasicResolvers.Add("ThemeStyleName", new BaseSDTextClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add(@"ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description default comes from a shared object-description resolver, not from
			// the basic resolver registered on the next line.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new BaseSDTextClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is created by reflection from an assembly-qualified type
			// name. If the type cannot be loaded or is not an IVisibleResolver, building the
			// factory fails here. This one instance is later looked up by this key and shared with
			// ResponsiveRuleId, the corner radii, the margin sides and the font sub-properties, so
			// it must be added before any of those lines.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new BaseSDTextClassThemeStyleThemeStyleCanRenameResolver());
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new BaseSDTextClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new BaseSDTextClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new BaseSDTextClassThemeStyleThemeAnimatedResolver());
			// AnimationDuration gets a time validator and a matching after-set handler, and its
			// basic resolver only applies while ThemeAnimated is true.
			m_BasicResolvers.Add("AnimationDuration", new BaseSDTextClassThemeStyleAnimationDurationResolver());
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add(@"AnimationDuration", new SDTimePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_style", new BaseSDTextClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color", new BaseSDTextClassThemeStylesd_border_colorResolver());
			// The length validator and after-set handler created for sd_border_width are reused by
			// lookup for sd_border_radius, the four corner radii, the four margin sides and
			// sd_font_size, so these two lines must stay ahead of every such lookup.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add(@"sd_border_width", new SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new BaseSDTextClassThemeStylesd_border_widthResolver());
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new BaseSDTextClassThemeStylesd_border_radiusResolver());
			// The composite after-set handler stored under sd_borders_radius is reused for
			// sd_margin and sd_font, the other two composite properties.
			m_AfterSetHandlersResolver.Add(@"sd_borders_radius", new CompositeTypeAfterSetValueHandler());
			// Each composite has its own default resolver: this one, plus the margin and font
			// defaults registered further down.
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new BaseSDTextClassThemeStylesd_borders_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			// Corner radii share the visibility resolver made for ThemeStyleCanRename, unlike
			// sd_border_radius, whose basic resolver itself implements IsVisible.
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new BaseSDTextClassThemeStylesd_border_top_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new BaseSDTextClassThemeStylesd_border_top_right_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new BaseSDTextClassThemeStylesd_border_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new BaseSDTextClassThemeStylesd_border_bottom_right_radiusResolver());
			// sd_margin, the parent of the four side margins, takes a multiple-margin default and
			// the composite after-set handler, and its basic resolver depends on all four sides.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add(@"sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new BaseSDTextClassThemeStylesd_marginResolver());
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new BaseSDTextClassThemeStylesd_margin_bottomResolver());
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new BaseSDTextClassThemeStylesd_margin_leftResolver());
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new BaseSDTextClassThemeStylesd_margin_rightResolver());
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new BaseSDTextClassThemeStylesd_margin_topResolver());
			// Colors and images get only a basic resolver, so no custom validity, visibility,
			// default or after-set entry exists for them here.
			m_BasicResolvers.Add("background_color", new BaseSDTextClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("highlighted_background_color", new BaseSDTextClassThemeStylehighlighted_background_colorResolver());
			m_BasicResolvers.Add("background_image", new BaseSDTextClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_highlighted_image", new BaseSDTextClassThemeStylesd_highlighted_imageResolver());
			m_BasicResolvers.Add("color", new BaseSDTextClassThemeStylecolorResolver());
			m_BasicResolvers.Add("highlighted_color", new BaseSDTextClassThemeStylehighlighted_colorResolver());
			// sd_font borrows the composite after-set handler; because the lookup reads
			// sd_borders_radius, this line must follow that registration.
			m_AfterSetHandlersResolver.Add(@"sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
			m_BasicResolvers.Add("sd_font", new BaseSDTextClassThemeStylesd_fontResolver());
			// Font family, size, decoration, weight, style and category all use the shared
			// visibility resolver, and only sd_font_size also takes the length validator.
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family", new BaseSDTextClassThemeStylesd_font_familyResolver());
			m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add(@"sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size", new BaseSDTextClassThemeStylesd_font_sizeResolver());
			m_CustomVisibleResolver.Add("sd_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_text_decoration", new BaseSDTextClassThemeStylesd_text_decorationResolver());
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight", new BaseSDTextClassThemeStylesd_font_weightResolver());
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style", new BaseSDTextClassThemeStylesd_font_styleResolver());
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category", new BaseSDTextClassThemeStylesd_font_categoryResolver());
			// customCssProperties, like the color entries, has only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new BaseSDTextClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is a plain ContextResolverBase, set once the property tables
			// are complete.
			this.m_ContextResolver = new ContextResolverBase();
        }
	}
}
