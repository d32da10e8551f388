/*
 * Builds the full property-resolver table for the theme style of a free-style grid class. The
 * constructor registers a basic resolver for each property key and, where needed, extra resolvers
 * for defaults, validity, visibility and read-only state, plus an after-set handler; each kind
 * lives in its own base-class collection keyed by the same property name. Many keys share one
 * validator or handler instance: the first registration creates it, and later keys read it back
 * from the same collection by the earlier key, so those earlier registrations must come first. The
 * debug-visibility resolver is created once by reflection and then reused for the component keys
 * of composite properties. Nothing here resolves values; the constructor only fills the tables and
 * finally installs a context resolver.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, and its only member is the constructor, so the registrations below are everything
	/// this type adds to ResolverFactoryBase.
	/// </summary>
	public sealed class FreeStyleGridClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key's basic resolver and companions go into separate collections under the same
		/// string. A key absent from a companion collection, such as background_color, has no
		/// custom default, validity, visibility or read-only rule registered here.
		/// </summary>
		public FreeStyleGridClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName gets three entries at once: a basic resolver, a read-only resolver
			// and an after-set handler.
			m_BasicResolvers.Add("ThemeStyleName", new FreeStyleGridClassThemeStyleThemeStyleNameResolver());
			// No other key in this constructor registers into m_CustomReadOnlyResolver.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			// Unlike the length and composite handlers below, this after-set handler instance is
			// used for ThemeStyleName alone.
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description's default value comes from a separate ObjectDescriptionResolver
			// stored beside its basic resolver under the same key.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new FreeStyleGridClassThemeStyleThemeStyleDescriptionResolver());
			// TypeLoader.GetType resolves the assembly-qualified name string, and
			// Activator.CreateInstance calls that type's public parameterless constructor. The
			// explicit cast throws InvalidCastException if the created object does not implement
			// IVisibleResolver. Every later lookup of
			// m_CustomVisibleResolver["ThemeStyleCanRename"] returns this single instance, so this
			// line must stay ahead of all of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new FreeStyleGridClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId gets the same object rather than a new one, so any state that
			// resolver holds is shared by every key reusing it.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new FreeStyleGridClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visibility rule, separate from the shared debug
			// one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new FreeStyleGridClassThemeStyleThemeStyleExternalClassResolver());
			// These class-reference keys register only a basic resolver, with no companion
			// entries.
			m_BasicResolvers.Add("ThemeFreeStyleGridNewRowClassReference", new FreeStyleGridClassThemeStyleThemeFreeStyleGridNewRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridLoadingTextClassReference", new FreeStyleGridClassThemeStyleThemeGridLoadingTextClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridEmptyTextClassReference", new FreeStyleGridClassThemeStyleThemeGridEmptyTextClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridEmptyClassReference", new FreeStyleGridClassThemeStyleThemeGridEmptyClassReferenceResolver());
			// From here the keys follow CSS property names, with underscores where CSS uses
			// hyphens; for example, background-attachment becomes background_attachment.
			m_BasicResolvers.Add("background_attachment", new FreeStyleGridClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new FreeStyleGridClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_position", new FreeStyleGridClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new FreeStyleGridClassThemeStylebackground_repeatResolver());
			// opacity is the only key validated by OpacityPropertyValidResolver.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new FreeStyleGridClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("flex_direction", new FreeStyleGridClassThemeStyleflex_directionResolver());
			m_BasicResolvers.Add("flex_wrap", new FreeStyleGridClassThemeStyleflex_wrapResolver());
			m_BasicResolvers.Add("justify_content", new FreeStyleGridClassThemeStylejustify_contentResolver());
			m_BasicResolvers.Add("align_items", new FreeStyleGridClassThemeStylealign_itemsResolver());
			m_BasicResolvers.Add("align_content", new FreeStyleGridClassThemeStylealign_contentResolver());
			m_BasicResolvers.Add("border_bottom", new FreeStyleGridClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new FreeStyleGridClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new FreeStyleGridClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new FreeStyleGridClassThemeStyleborder_topResolver());
			// Creates the AutoLengthPropertyValidResolver that later keys share by looking up
			// "bottom": left, the four margin sides, right, top, height and width.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			// Creates the one LengthPropertyAfterSetValueHandler. Every later
			// m_AfterSetHandlersResolver["bottom"] lookup returns it, so it covers all
			// length-valued keys below, whichever validator each one uses, max_height and
			// min_height included.
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new FreeStyleGridClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new FreeStyleGridClassThemeStylebox_sizingResolver());
			// Creates the CompositeTypeAfterSetValueHandler that margin, padding, border_color,
			// border_radius, lines_font and text_shadow reuse through the "box_shadow" key; each
			// of them also registers its own default resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			// box_shadow pairs the composite after-set handler with a dedicated default resolver
			// but registers no validator or visibility rule.
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new FreeStyleGridClassThemeStylebox_shadowResolver());
			// Creates the LengthPropertyValidResolver shared through "h_boxshadow". It covers the
			// shadow offsets, blur and spread, the padding sides, border_width, the corner radii,
			// lines_font_size, letter_spacing, text_indent, word_spacing and the text-shadow
			// lengths.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			// The box-shadow component keys from here through boxshadow_inset all take the shared
			// debug-visibility resolver.
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new FreeStyleGridClassThemeStyleh_boxshadowResolver());
			// v_boxshadow, boxblur and boxspread copy the same three companions as h_boxshadow:
			// the length validator, the length after-set handler and debug visibility. To match
			// them, a new length component would need all three plus its basic resolver.
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new FreeStyleGridClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new FreeStyleGridClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new FreeStyleGridClassThemeStyleboxspreadResolver());
			// boxshadow_color and boxshadow_inset register no validator or after-set handler,
			// unlike the four length components above.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new FreeStyleGridClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new FreeStyleGridClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode register only basic resolvers.
			m_BasicResolvers.Add("clear", new FreeStyleGridClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new FreeStyleGridClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new FreeStyleGridClassThemeStyleime_modeResolver());
			// left shares the "bottom" validator and after-set handler but, like bottom itself,
			// registers no visibility rule. The same holds for right, top, height and width below.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new FreeStyleGridClassThemeStyleleftResolver());
			// margin is the composite. Each of its four side keys that follow takes the
			// auto-length validator from "bottom", the shared length after-set handler and the
			// debug visibility rule.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new FreeStyleGridClassThemeStylemarginResolver());
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new FreeStyleGridClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new FreeStyleGridClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new FreeStyleGridClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new FreeStyleGridClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new FreeStyleGridClassThemeStyleoverflowResolver());
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new FreeStyleGridClassThemeStylepaddingResolver());
			// Padding sides differ from margin sides only in their validator. They read the
			// "h_boxshadow" LengthPropertyValidResolver instead of the "bottom"
			// AutoLengthPropertyValidResolver, so the same value is checked by a different
			// validator depending on which side group receives it.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new FreeStyleGridClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new FreeStyleGridClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new FreeStyleGridClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new FreeStyleGridClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new FreeStyleGridClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new FreeStyleGridClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new FreeStyleGridClassThemeStyletopResolver());
			// z_index through background_image register only basic resolvers.
			m_BasicResolvers.Add("z_index", new FreeStyleGridClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new FreeStyleGridClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new FreeStyleGridClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new FreeStyleGridClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new FreeStyleGridClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new FreeStyleGridClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new FreeStyleGridClassThemeStylewhite_spaceResolver());
			// The leading underscore is part of the key, and _moz_box_sizing is registered
			// independently of box_sizing.
			m_BasicResolvers.Add("_moz_box_sizing", new FreeStyleGridClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("grid_background_color_style", new FreeStyleGridClassThemeStylegrid_background_color_styleResolver());
			m_BasicResolvers.Add("grid_background_color", new FreeStyleGridClassThemeStylegrid_background_colorResolver());
			m_BasicResolvers.Add("background_image", new FreeStyleGridClassThemeStylebackground_imageResolver());
			// border_color is composite with a MultipleColorDefaultResolver. Its four side colors
			// that follow take only the debug visibility rule, with no validator.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new FreeStyleGridClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new FreeStyleGridClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new FreeStyleGridClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new FreeStyleGridClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new FreeStyleGridClassThemeStyleborder_top_colorResolver());
			// border_style has a custom default but no after-set handler, validator or per-side
			// keys here.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new FreeStyleGridClassThemeStyleborder_styleResolver());
			// border_width combines the length validator, the shared length after-set handler and
			// its own default. It does not use the composite handler that border_color and
			// border_radius use.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new FreeStyleGridClassThemeStyleborder_widthResolver());
			// border_radius is composite. Each of its four corner keys repeats the "h_boxshadow"
			// validator, the "bottom" after-set handler and the debug visibility rule.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new FreeStyleGridClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new FreeStyleGridClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new FreeStyleGridClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new FreeStyleGridClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new FreeStyleGridClassThemeStyleborder_bottom_left_radiusResolver());
			// border_collapse and border_spacing register only basic resolvers, so border_spacing
			// has no length validator here.
			m_BasicResolvers.Add("border_collapse", new FreeStyleGridClassThemeStyleborder_collapseResolver());
			m_BasicResolvers.Add("border_spacing", new FreeStyleGridClassThemeStyleborder_spacingResolver());
			// lines_font is composite with ThemeLinesFontDefaultResolver. All six of its component
			// keys take the debug visibility rule, but only lines_font_size is length-validated.
			m_AfterSetHandlersResolver.Add("lines_font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("lines_font", new ThemeLinesFontDefaultResolver());
			m_BasicResolvers.Add("lines_font", new FreeStyleGridClassThemeStylelines_fontResolver());
			m_CustomVisibleResolver.Add("lines_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_family", new FreeStyleGridClassThemeStylelines_font_familyResolver());
			m_CustomValidResolver.Add("lines_font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("lines_font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("lines_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_size", new FreeStyleGridClassThemeStylelines_font_sizeResolver());
			m_CustomVisibleResolver.Add("lines_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_style", new FreeStyleGridClassThemeStylelines_font_styleResolver());
			m_CustomVisibleResolver.Add("lines_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_variant", new FreeStyleGridClassThemeStylelines_font_variantResolver());
			m_CustomVisibleResolver.Add("lines_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_weight", new FreeStyleGridClassThemeStylelines_font_weightResolver());
			m_CustomVisibleResolver.Add("lines_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_text_decoration", new FreeStyleGridClassThemeStylelines_text_decorationResolver());
			// The lines_ and linesEven_ color keys get no visibility rule, unlike the lines_font
			// components above.
			m_BasicResolvers.Add("lines_background_color", new FreeStyleGridClassThemeStylelines_background_colorResolver());
			m_BasicResolvers.Add("linesEven_background_color", new FreeStyleGridClassThemeStylelinesEven_background_colorResolver());
			m_BasicResolvers.Add("lines_color", new FreeStyleGridClassThemeStylelines_colorResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new FreeStyleGridClassThemeStyleheightResolver());
			// Creates NoneLengthPropertyValidResolver, which max_width later shares through this
			// key.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new FreeStyleGridClassThemeStylemax_heightResolver());
			// Creates InheritLengthPropertyValidResolver, which min_width later shares through
			// this key.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new FreeStyleGridClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new FreeStyleGridClassThemeStylewidthResolver());
			// For example, max_width reads "max_height" and min_width reads "min_height", while
			// width reads "bottom". The result is three distinct validators across the six size
			// keys, all with the same after-set handler.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new FreeStyleGridClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new FreeStyleGridClassThemeStylemin_widthResolver());
			m_BasicResolvers.Add("table_layout", new FreeStyleGridClassThemeStyletable_layoutResolver());
			m_BasicResolvers.Add("cursor", new FreeStyleGridClassThemeStylecursorResolver());
			m_BasicResolvers.Add("color", new FreeStyleGridClassThemeStylecolorResolver());
			// letter_spacing, text_indent and word_spacing use the plain length validator from
			// "h_boxshadow", not the auto-length one.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new FreeStyleGridClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new FreeStyleGridClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new FreeStyleGridClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new FreeStyleGridClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new FreeStyleGridClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new FreeStyleGridClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new FreeStyleGridClassThemeStyletext_overflowResolver());
			// text_shadow mirrors box_shadow, pairing the composite handler with a
			// MultipleShadowDefaultResolver. It is followed by h_shadow, v_shadow and blur, each
			// with the length validator, the length after-set handler and debug visibility, then
			// shadow_color with visibility only; no spread or inset keys are registered for it.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new FreeStyleGridClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new FreeStyleGridClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new FreeStyleGridClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new FreeStyleGridClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new FreeStyleGridClassThemeStyleshadow_colorResolver());
			// customCssProperties has only a basic resolver, with no validator or visibility rule.
			m_BasicResolvers.Add("customCssProperties", new FreeStyleGridClassThemeStylecustomCssPropertiesResolver());
			// Assigned last, after all per-key tables are filled; this is a fresh
			// ContextResolverBase instance, not one looked up by key.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
