/*
 * Builds the property-resolver table for a grid-class theme style by filling dictionaries
 * inherited from ResolverFactoryBase, keyed by property name. Every property named here gets a
 * basic resolver, and some also get a custom validity, visibility, default or read-only resolver,
 * or an after-set handler. Many entries do not create a new object but read back one added earlier
 * under another key, such as "bottom", "h_boxshadow", "box_shadow" or "ThemeStyleCanRename". So
 * each source key must already be present when it is read, and one object serves every key that
 * reads it. The constructor ends by installing a single context resolver.
 */
using System;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose only logic is the constructor, which loads the resolver collections
	/// declared in ResolverFactoryBase.
	/// </summary>
	public sealed class GridClassThemeStylePropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Registration order within this constructor matters: every line that reads a collection
		/// by key, such as m_CustomVisibleResolver["ThemeStyleCanRename"], depends on an earlier
		/// Add of that key in the same collection. Moving a source entry below its readers, or
		/// removing it, breaks the later lookups.
		/// </summary>
		public GridClassThemeStylePropertyResolverFactory()
		{
			// The style name is the only property given a custom read-only resolver, plus its own
			// after-set handler, in addition to its basic resolver.
			m_BasicResolvers.Add("ThemeStyleName",new GridClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// The description gets a custom default resolver from the architecture library instead
			// of the Elderen resolvers used for most other defaults here.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription",new GridClassThemeStyleThemeStyleDescriptionResolver());
			// Loads the visibility resolver by its assembly-qualified type name and creates it
			// with Activator.CreateInstance, then casts it to IVisibleResolver. A type that does
			// not implement that interface makes the cast throw InvalidCastException. This one
			// instance is then read back under "ThemeStyleCanRename" and reused as the visibility
			// rule for many sub-properties below.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver) Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename",new GridClassThemeStyleThemeStyleCanRenameResolver());
			// Reuses the object created for "ThemeStyleCanRename" rather than creating a second
			// one, so both keys share one visibility resolver.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId",new GridClassThemeStyleResponsiveRuleIdResolver());
			// The external class property gets its own visibility resolver, separate from the
			// shared one above.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass",new GridClassThemeStyleThemeStyleExternalClassResolver());
			// These grid part class references, from new-row through header-row, carry only a
			// basic resolver, with no custom validity, visibility or default.
			m_BasicResolvers.Add("ThemeGridNewRowClassReference",new GridClassThemeStyleThemeGridNewRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridHeaderClassReference",new GridClassThemeStyleThemeGridHeaderClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridLoadingTextClassReference",new GridClassThemeStyleThemeGridLoadingTextClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridEmptyTextClassReference",new GridClassThemeStyleThemeGridEmptyTextClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridEmptyClassReference",new GridClassThemeStyleThemeGridEmptyClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridRowClassReference",new GridClassThemeStyleThemeGridRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridColumnClassReference",new GridClassThemeStyleThemeGridColumnClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridHeaderRowClassReference",new GridClassThemeStyleThemeGridHeaderRowClassReferenceResolver());
			// Background properties from here to background_repeat have basic resolvers only.
			m_BasicResolvers.Add("background_attachment",new GridClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color",new GridClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_position",new GridClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat",new GridClassThemeStylebackground_repeatResolver());
			// Opacity is the only property here given OpacityPropertyValidResolver. It is not
			// reused by any other key.
			m_CustomValidResolver.Add("opacity", new Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity",new GridClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom",new GridClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left",new GridClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right",new GridClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top",new GridClassThemeStyleborder_topResolver());
			// The validity resolver and after-set handler added under "bottom" become shared
			// sources. Its AutoLengthPropertyValidResolver is reused for left, right, top, height,
			// width and the four margin sides. Its LengthPropertyAfterSetValueHandler is reused by
			// nearly every length-like key below.
			m_CustomValidResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom",new GridClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing",new GridClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler added under "box_shadow" is later reused for
			// margin, padding, border_color, border_radius, lines_font, title_font and
			// text_shadow. Each of these also gets its own custom default resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow",new GridClassThemeStylebox_shadowResolver());
			// LengthPropertyValidResolver is created once here and read back under "h_boxshadow"
			// for the other shadow parts. The same object also serves the padding sides,
			// border_width, the corner radii, both font sizes, letter_spacing, text_indent,
			// word_spacing and the text-shadow offsets and blur.
			m_CustomValidResolver.Add("h_boxshadow", new Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			// The after-set handler comes from "bottom", while the validity resolver on the
			// previous line comes from this key. The sub-properties below mix these two sources
			// the same way.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow",new GridClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow",new GridClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur",new GridClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread",new GridClassThemeStyleboxspreadResolver());
			// Colour and inset sub-properties share the visibility rule but get no validity
			// resolver or after-set handler.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color",new GridClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset",new GridClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode carry basic resolvers only.
			m_BasicResolvers.Add("clear",new GridClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float",new GridClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode",new GridClassThemeStyleime_modeResolver());
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left",new GridClassThemeStyleleftResolver());
			// The margin shorthand has a multiple-value default resolver and the composite
			// after-set handler from "box_shadow". It has no validity resolver of its own.
			m_CustomDefaultResolver.Add("margin", new Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin",new GridClassThemeStylemarginResolver());
			// Margin sides validate through the "bottom" resolver
			// (AutoLengthPropertyValidResolver). The padding sides further down validate through
			// the "h_boxshadow" resolver (LengthPropertyValidResolver), so the two groups do not
			// share a validity rule.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom",new GridClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left",new GridClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right",new GridClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top",new GridClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow",new GridClassThemeStyleoverflowResolver());
			// The padding shorthand mirrors margin: composite after-set handler from "box_shadow",
			// plus its own MultiplePaddingDefaultResolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding",new GridClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom",new GridClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left",new GridClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right",new GridClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top",new GridClassThemeStylepadding_topResolver());
			// position has only a basic resolver. The offsets right and top that follow reuse the
			// "bottom" validity resolver and after-set handler, matching left above.
			m_BasicResolvers.Add("position",new GridClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right",new GridClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top",new GridClassThemeStyletopResolver());
			// From z_index through color, properties get basic resolvers only. This includes the
			// vendor-prefixed box-sizing key and the grid background colour pair.
			m_BasicResolvers.Add("z_index",new GridClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility",new GridClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display",new GridClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image",new GridClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position",new GridClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type",new GridClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space",new GridClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing",new GridClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("grid_background_color_style",new GridClassThemeStylegrid_background_color_styleResolver());
			m_BasicResolvers.Add("grid_background_color",new GridClassThemeStylegrid_background_colorResolver());
			m_BasicResolvers.Add("background_image",new GridClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("color",new GridClassThemeStylecolorResolver());
			// border_color follows the composite pattern: shared after-set handler from
			// "box_shadow" plus MultipleColorDefaultResolver. Its four side colours then get only
			// the shared visibility rule.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color",new GridClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color",new GridClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color",new GridClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color",new GridClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color",new GridClassThemeStyleborder_top_colorResolver());
			// border_style gets a custom default resolver but no validity resolver or after-set
			// handler.
			m_CustomDefaultResolver.Add("border_style", new Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style",new GridClassThemeStyleborder_styleResolver());
			// border_width validates as a plain length through the "h_boxshadow" resolver, not the
			// auto-length one from "bottom". It also gets a custom default.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width",new GridClassThemeStyleborder_widthResolver());
			// border_radius is a composite with its own default resolver. Each corner radius below
			// validates as a plain length, uses the "bottom" after-set handler and shares the
			// visibility rule.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius",new GridClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius",new GridClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius",new GridClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius",new GridClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius",new GridClassThemeStyleborder_bottom_left_radiusResolver());
			// border_collapse and border_spacing carry basic resolvers only.
			m_BasicResolvers.Add("border_collapse",new GridClassThemeStyleborder_collapseResolver());
			m_BasicResolvers.Add("border_spacing",new GridClassThemeStyleborder_spacingResolver());
			// The lines font composite groups its family, size, style, variant, weight and
			// decoration sub-properties. All of them share the visibility rule, and only the size
			// also gets a validity resolver and after-set handler.
			m_AfterSetHandlersResolver.Add("lines_font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("lines_font", new Jalnora.Elderen.Common.Resolvers.ThemeLinesFontDefaultResolver());
			m_BasicResolvers.Add("lines_font",new GridClassThemeStylelines_fontResolver());
			m_CustomVisibleResolver.Add("lines_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_family",new GridClassThemeStylelines_font_familyResolver());
			m_CustomValidResolver.Add("lines_font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("lines_font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("lines_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_size",new GridClassThemeStylelines_font_sizeResolver());
			m_CustomVisibleResolver.Add("lines_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_style",new GridClassThemeStylelines_font_styleResolver());
			m_CustomVisibleResolver.Add("lines_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_variant",new GridClassThemeStylelines_font_variantResolver());
			m_CustomVisibleResolver.Add("lines_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_weight",new GridClassThemeStylelines_font_weightResolver());
			m_CustomVisibleResolver.Add("lines_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_text_decoration",new GridClassThemeStylelines_text_decorationResolver());
			// Row background colours for normal and even lines, plus the line and title colours,
			// carry basic resolvers only.
			m_BasicResolvers.Add("lines_background_color",new GridClassThemeStylelines_background_colorResolver());
			m_BasicResolvers.Add("linesEven_background_color",new GridClassThemeStylelinesEven_background_colorResolver());
			m_BasicResolvers.Add("lines_color",new GridClassThemeStylelines_colorResolver());
			m_BasicResolvers.Add("title_color",new GridClassThemeStyletitle_colorResolver());
			m_BasicResolvers.Add("title_background_color",new GridClassThemeStyletitle_background_colorResolver());
			// The title font block repeats the lines font pattern, with
			// ThemeTitleFontDefaultResolver as its composite default.
			m_AfterSetHandlersResolver.Add("title_font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("title_font", new Jalnora.Elderen.Common.Resolvers.ThemeTitleFontDefaultResolver());
			m_BasicResolvers.Add("title_font",new GridClassThemeStyletitle_fontResolver());
			m_CustomVisibleResolver.Add("title_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_family",new GridClassThemeStyletitle_font_familyResolver());
			m_CustomValidResolver.Add("title_font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("title_font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("title_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_size",new GridClassThemeStyletitle_font_sizeResolver());
			m_CustomVisibleResolver.Add("title_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_style",new GridClassThemeStyletitle_font_styleResolver());
			m_CustomVisibleResolver.Add("title_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_variant",new GridClassThemeStyletitle_font_variantResolver());
			m_CustomVisibleResolver.Add("title_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_weight",new GridClassThemeStyletitle_font_weightResolver());
			m_CustomVisibleResolver.Add("title_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_text_decoration",new GridClassThemeStyletitle_text_decorationResolver());
			// height and width reuse the "bottom" auto-length validity resolver and its after-set
			// handler.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height",new GridClassThemeStyleheightResolver());
			// The NoneLengthPropertyValidResolver created for max_height is read back for
			// max_width further down. The InheritLengthPropertyValidResolver for min_height is
			// likewise reused for min_width. Both pairs also use the "bottom" after-set handler.
			m_CustomValidResolver.Add("max_height", new Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height",new GridClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height",new GridClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width",new GridClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width",new GridClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width",new GridClassThemeStylemin_widthResolver());
			// table_layout, cursor, text_align, text_transform, vertical_align and text_overflow
			// carry basic resolvers only. The spacing and indent keys between them validate as
			// plain lengths.
			m_BasicResolvers.Add("table_layout",new GridClassThemeStyletable_layoutResolver());
			m_BasicResolvers.Add("cursor",new GridClassThemeStylecursorResolver());
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing",new GridClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align",new GridClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent",new GridClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform",new GridClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align",new GridClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing",new GridClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow",new GridClassThemeStyletext_overflowResolver());
			// text_shadow is a composite with MultipleShadowDefaultResolver. Its offsets and blur
			// validate as plain lengths and share the visibility rule, while shadow_color gets
			// only that visibility rule.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow",new GridClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow",new GridClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow",new GridClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur",new GridClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color",new GridClassThemeStyleshadow_colorResolver());
			// The selected-row and hover-row class references are registered here, apart from the
			// other grid class references. They carry basic resolvers only.
			m_BasicResolvers.Add("ThemeGridSelectedRowClassReference",new GridClassThemeStyleThemeGridSelectedRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeGridHoverRowClassReference",new GridClassThemeStyleThemeGridHoverRowClassReferenceResolver());
			// customCssProperties has only a basic resolver, with no validity, visibility or
			// default rule.
			m_BasicResolvers.Add("customCssProperties",new GridClassThemeStylecustomCssPropertiesResolver());
			// A single ContextResolverBase instance is assigned last. Nothing earlier in the
			// constructor reads it.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
