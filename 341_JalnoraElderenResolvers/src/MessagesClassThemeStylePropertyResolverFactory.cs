/*
 * Builds, in one constructor, the resolver tables that this ResolverFactoryBase subclass offers
 * for theme style objects, keyed by property name strings. Every property registered here gets a
 * basic resolver. Where needed, it also gets entries in separate maps for validity, visibility,
 * read-only state, default values and after-set handling. Many entries reuse an instance already
 * stored under another key by reading it back from the same map, so that key has to be added
 * before any later line looks it up. The constructor ends by installing a nested context resolver
 * that reports one dependency name.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Attributes;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose state lives entirely in the inherited resolver maps and context
	/// resolver. The constructor fills them and nothing else is overridden here.
	/// </summary>
	public sealed class MessagesClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registration order matters only where a later line indexes a map by an earlier key, for
		/// example the shared visibility resolver stored under "ThemeStyleCanRename" or the length
		/// handler stored under "border_width". Moving one of those source Add calls below its
		/// first lookup breaks every reuse that follows it.
		/// </summary>
		public MessagesClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only property here with a custom read-only resolver, and it
			// also gets its own after-set handler alongside its basic resolver.
			m_BasicResolvers.Add("ThemeStyleName", new MessagesClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description gets a custom default from ObjectDescriptionResolver. Its basic
			// resolver is registered separately under the same key in a different map.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new MessagesClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is not referenced directly but resolved at run time from an
			// assembly-qualified type name through TypeLoader, then created with
			// Activator.CreateInstance. The explicit cast means the loaded type must implement
			// IVisibleResolver, or construction of this factory fails with an
			// InvalidCastException. This one instance becomes the shared visibility rule for most
			// sub-properties below, all of which read it back through the "ThemeStyleCanRename"
			// key.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new MessagesClassThemeStyleThemeStyleCanRenameResolver());
			// First reuse of the shared instance. ResponsiveRuleId gets exactly the same
			// visibility object as ThemeStyleCanRename, not a new one.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new MessagesClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass is the one property given its own dedicated visibility
			// resolver instead of the shared one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new MessagesClassThemeStyleThemeStyleExternalClassResolver());
			// Background properties and the four single-side border shorthands below only get
			// basic resolvers, with no custom validity, default or after-set entries.
			m_BasicResolvers.Add("background_attachment", new MessagesClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new MessagesClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new MessagesClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new MessagesClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new MessagesClassThemeStylebackground_repeatResolver());
			// Opacity is the only property validated by OpacityPropertyValidResolver.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new MessagesClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new MessagesClassThemeStyleborder_bottomResolver());
			// The CompositeTypeAfterSetValueHandler created here for border_color is later reused,
			// through the "border_color" key, for border_radius, box_shadow, margin, padding, font
			// and text_shadow. Each of those composite properties also gets its own custom default
			// resolver.
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new MessagesClassThemeStyleborder_colorResolver());
			// The four per-side border colors are not validated or post-processed here. They only
			// get the shared visibility rule and a basic resolver.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new MessagesClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new MessagesClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new MessagesClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new MessagesClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_left", new MessagesClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new MessagesClassThemeStyleborder_rightResolver());
			// border_style has a custom default but keeps basic validation and no after-set
			// handler.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new MessagesClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new MessagesClassThemeStyleborder_topResolver());
			// border_width creates the LengthPropertyValidResolver and
			// LengthPropertyAfterSetValueHandler instances that most length-like properties below
			// share by looking up "border_width" in each map.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new MessagesClassThemeStyleborder_widthResolver());
			// border_radius reuses the composite after-set handler from border_color, so its
			// corner sub-properties below handle length values on their own.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new MessagesClassThemeStyleborder_radiusResolver());
			// Each radius corner combines three shared objects: the length validator and handler
			// from border_width, and the visibility rule from ThemeStyleCanRename.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new MessagesClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new MessagesClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new MessagesClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new MessagesClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom creates the AutoLengthPropertyValidResolver that left, right, top, height,
			// width and the four margin sides reuse through the "bottom" key. Its after-set
			// handler is still the plain length handler from border_width.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new MessagesClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new MessagesClassThemeStylebox_sizingResolver());
			// box_shadow pairs the composite after-set handler with its own default resolver,
			// while its parts below use the length rules and shared visibility.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new MessagesClassThemeStylebox_shadowResolver());
			// The horizontal offset, vertical offset, blur and spread parts of box_shadow share
			// one validator, one after-set handler and one visibility rule, since each is fetched
			// by key from the earlier registrations.
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new MessagesClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new MessagesClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new MessagesClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new MessagesClassThemeStyleboxspreadResolver());
			// The box shadow color and inset parts get only the shared visibility rule, with no
			// length validation.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new MessagesClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new MessagesClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode only get basic resolvers.
			m_BasicResolvers.Add("clear", new MessagesClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new MessagesClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new MessagesClassThemeStyleime_modeResolver());
			// Unlike padding, the offset and margin properties are validated with the auto-length
			// validator stored under "bottom", not the plain length validator from border_width.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new MessagesClassThemeStyleleftResolver());
			// margin follows the composite pattern: a custom default for the combined value plus
			// the border_color after-set handler. This is the same as padding, except that
			// padding's Add order between default and handler is swapped, which has no effect
			// because they go into different maps.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new MessagesClassThemeStylemarginResolver());
			// Margin sides use the auto-length validator via "bottom", while padding sides further
			// down use the plain length validator via "border_width". Both use the same after-set
			// handler and visibility rule.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new MessagesClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new MessagesClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new MessagesClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new MessagesClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new MessagesClassThemeStyleoverflowResolver());
			// padding reuses the composite handler from border_color and has its own default
			// resolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new MessagesClassThemeStylepaddingResolver());
			// Padding sides are validated with the length validator from border_width, in contrast
			// to the margin sides above.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new MessagesClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new MessagesClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new MessagesClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new MessagesClassThemeStylepadding_topResolver());
			// position, z_index and visibility only get basic resolvers, while right and top
			// between them reuse the validator from bottom.
			m_BasicResolvers.Add("position", new MessagesClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new MessagesClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new MessagesClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new MessagesClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new MessagesClassThemeStylevisibilityResolver());
			// height and width use the auto-length validator from bottom. The max and min variants
			// below use their own validator types instead.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new MessagesClassThemeStyleheightResolver());
			// max_height creates the NoneLengthPropertyValidResolver that max_width reuses below.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new MessagesClassThemeStylemax_heightResolver());
			// min_height creates the InheritLengthPropertyValidResolver that min_width reuses
			// below.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new MessagesClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new MessagesClassThemeStylewidthResolver());
			// max_width and min_width share their validators with max_height and min_height, so
			// changing either height registration also changes the matching width behavior.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new MessagesClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new MessagesClassThemeStylemin_widthResolver());
			// From display through cursor, the properties only get basic resolvers.
			m_BasicResolvers.Add("display", new MessagesClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new MessagesClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new MessagesClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new MessagesClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new MessagesClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new MessagesClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new MessagesClassThemeStylecursorResolver());
			// font is another composite property: a theme-specific default resolver plus the
			// shared composite after-set handler.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new MessagesClassThemeStylefontResolver());
			// Font family, style, variant, weight and text decoration get only the shared
			// visibility rule. font_size additionally takes the length validator and handler from
			// border_width.
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new MessagesClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new MessagesClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new MessagesClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new MessagesClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new MessagesClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new MessagesClassThemeStyletext_decorationResolver());
			// color has no custom validity, visibility or default entries.
			m_BasicResolvers.Add("color", new MessagesClassThemeStylecolorResolver());
			// Letter spacing, text indent and word spacing reuse the length validator and
			// after-set handler from border_width, but no visibility rule, so they fall back to
			// whatever the base class does for properties missing from that map.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new MessagesClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new MessagesClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new MessagesClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new MessagesClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new MessagesClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new MessagesClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new MessagesClassThemeStyletext_overflowResolver());
			// text_shadow mirrors box_shadow: the composite handler from border_color plus its own
			// default resolver, with length-typed parts that follow.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new MessagesClassThemeStyletext_shadowResolver());
			// The horizontal offset, vertical offset and blur parts of text_shadow reuse the
			// border_width length rules and the shared visibility rule. Unlike box_shadow, there
			// is no spread part.
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new MessagesClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new MessagesClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new MessagesClassThemeStyleblurResolver());
			// shadow_color is the text shadow color part, hidden or shown by the same shared rule
			// as the other sub-properties.
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new MessagesClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last property registered and only gets a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new MessagesClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is assigned after all property maps are filled. A new
			// ThemeContextResolver is created for each factory instance.
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Context resolver that only overrides GetDependencies. Everything else comes from
		/// ContextResolverBase.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the stored field directly, so every call on one instance hands out the same
			/// one-element array object.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// Holds the single dependency name this context resolver reports. It is set once per
			/// instance when the object is created.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
		}
	}
}
