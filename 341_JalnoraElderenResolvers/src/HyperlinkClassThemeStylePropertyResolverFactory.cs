/*
 * Fills the property tables inherited from ResolverFactoryBase so that each hyperlink class theme
 * style property key maps to the objects that resolve its value. The same key can also get a
 * default, validity, visibility, read-only or after-set entry. Every key registered here has a
 * basic resolver, and the other tables hold entries only for keys that need special handling. Many
 * entries reuse an instance already stored under another key by reading it back with the indexer,
 * so the key being read from must be added earlier in the constructor. The constructor ends by
 * installing a context resolver that reports one dependency key.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose only behaviour is the table population done in its constructor; lookups
	/// and resolution happen in the base class using the fields filled here.
	/// </summary>
	public sealed class HyperlinkClassThemeStylePropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Registration runs in a fixed order because later lines read entries back from the
		/// tables. For example, m_CustomVisibleResolver["ThemeStyleCanRename"] is read by many
		/// keys, and m_AfterSetHandlersResolver["bottom"] and m_CustomValidResolver["h_boxshadow"]
		/// are also read back. Moving a reading line above the line that adds its source key makes
		/// the lookup ask for a key that is not yet present.
		/// </summary>
		public HyperlinkClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName gets three entries: a value resolver, a read-only resolver and a
			// handler run after the value is set. It is the only key here with a read-only entry.
			base.m_BasicResolvers.Add("ThemeStyleName", new HyperlinkClassThemeStyleThemeStyleNameResolver());
			base.m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			base.m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// Unlike most keys, the description gets a separate default resolver alongside its
			// basic resolver, so its fallback value comes from ObjectDescriptionResolver rather
			// than the basic one.
			base.m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			base.m_BasicResolvers.Add("ThemeStyleDescription", new HyperlinkClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is created by reflection from a type name string through
			// TypeLoader and Activator.CreateInstance, then cast to IVisibleResolver. This single
			// instance is the one later keys fetch with
			// m_CustomVisibleResolver["ThemeStyleCanRename"], so all of them share one object and
			// one visibility rule.
			base.m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("ThemeStyleCanRename", new HyperlinkClassThemeStyleThemeStyleCanRenameResolver());
			// First reuse of the shared visible resolver: ResponsiveRuleId is shown or hidden
			// under exactly the same rule as ThemeStyleCanRename.
			base.m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("ResponsiveRuleId", new HyperlinkClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass has its own visible resolver instance instead of the shared
			// one.
			base.m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			base.m_BasicResolvers.Add("ThemeStyleExternalClass", new HyperlinkClassThemeStyleThemeStyleExternalClassResolver());
			base.m_BasicResolvers.Add("background_attachment", new HyperlinkClassThemeStylebackground_attachmentResolver());
			base.m_BasicResolvers.Add("background_position", new HyperlinkClassThemeStylebackground_positionResolver());
			base.m_BasicResolvers.Add("background_repeat", new HyperlinkClassThemeStylebackground_repeatResolver());
			// Only opacity uses OpacityPropertyValidResolver; no other key reads this entry back.
			base.m_CustomValidResolver.Add("opacity", new Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			base.m_BasicResolvers.Add("opacity", new HyperlinkClassThemeStyleopacityResolver());
			base.m_BasicResolvers.Add("border_bottom", new HyperlinkClassThemeStyleborder_bottomResolver());
			base.m_BasicResolvers.Add("border_left", new HyperlinkClassThemeStyleborder_leftResolver());
			base.m_BasicResolvers.Add("border_right", new HyperlinkClassThemeStyleborder_rightResolver());
			base.m_BasicResolvers.Add("border_top", new HyperlinkClassThemeStyleborder_topResolver());
			// bottom is the source key for two shared objects. The AutoLengthPropertyValidResolver
			// is reused as the validator for left, right, top, height, width and the four margin
			// sides. The LengthPropertyAfterSetValueHandler is reused as the after-set handler by
			// almost every length-like key below.
			base.m_CustomValidResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			base.m_AfterSetHandlersResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			base.m_BasicResolvers.Add("bottom", new HyperlinkClassThemeStylebottomResolver());
			base.m_BasicResolvers.Add("box_sizing", new HyperlinkClassThemeStylebox_sizingResolver());
			// box_shadow is the source of the CompositeTypeAfterSetValueHandler, which margin,
			// padding, border_color, border_radius, font and text_shadow reuse. The cast only
			// fixes the static type to IAfterSetValueHandler for the table.
			base.m_AfterSetHandlersResolver.Add("box_shadow", (Jalnora.Common.Properties.IAfterSetValueHandler)new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			// Composite keys such as this one get their own default resolver instance; defaults
			// are not shared between keys.
			base.m_CustomDefaultResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			base.m_BasicResolvers.Add("box_shadow", new HyperlinkClassThemeStylebox_shadowResolver());
			// h_boxshadow introduces the LengthPropertyValidResolver, a different validator from
			// the one under bottom. Reading from h_boxshadow gives the padding sides,
			// border_width, corner radii, font_size, spacing, indent and shadow offsets this
			// validator. Reading from bottom gives the auto-length one instead.
			base.m_CustomValidResolver.Add("h_boxshadow", new Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			base.m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			// The four box shadow parts (h_boxshadow, v_boxshadow, boxblur, boxspread) take the
			// length validator, the length after-set handler and the shared visible resolver. The
			// color and inset parts take only the shared visible resolver.
			base.m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("h_boxshadow", new HyperlinkClassThemeStyleh_boxshadowResolver());
			base.m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("v_boxshadow", new HyperlinkClassThemeStylev_boxshadowResolver());
			base.m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("boxblur", new HyperlinkClassThemeStyleboxblurResolver());
			base.m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("boxspread", new HyperlinkClassThemeStyleboxspreadResolver());
			base.m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("boxshadow_color", new HyperlinkClassThemeStyleboxshadow_colorResolver());
			base.m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("boxshadow_inset", new HyperlinkClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode have only a basic resolver, so every other aspect falls to
			// whatever the base class does for keys absent from the custom tables.
			base.m_BasicResolvers.Add("clear", new HyperlinkClassThemeStyleclearResolver());
			base.m_BasicResolvers.Add("float", new HyperlinkClassThemeStylefloatResolver());
			base.m_BasicResolvers.Add("ime_mode", new HyperlinkClassThemeStyleime_modeResolver());
			// left, right and top each pair the auto-length validator with the length after-set
			// handler, like bottom, but take no visible resolver.
			base.m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("left", new HyperlinkClassThemeStyleleftResolver());
			// margin is a composite key with its own default resolver and the shared composite
			// after-set handler. Its four sides take the auto-length validator read from bottom
			// plus the shared visible resolver.
			base.m_CustomDefaultResolver.Add("margin", new Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			base.m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_BasicResolvers.Add("margin", new HyperlinkClassThemeStylemarginResolver());
			base.m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("margin_bottom", new HyperlinkClassThemeStylemargin_bottomResolver());
			base.m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("margin_left", new HyperlinkClassThemeStylemargin_leftResolver());
			base.m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("margin_right", new HyperlinkClassThemeStylemargin_rightResolver());
			base.m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("margin_top", new HyperlinkClassThemeStylemargin_topResolver());
			base.m_BasicResolvers.Add("overflow", new HyperlinkClassThemeStyleoverflowResolver());
			// padding registers its after-set handler before its default. The order between
			// different tables for one key has no effect, since each table is keyed separately.
			base.m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_CustomDefaultResolver.Add("padding", new Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			base.m_BasicResolvers.Add("padding", new HyperlinkClassThemeStylepaddingResolver());
			// Padding sides read their validator from h_boxshadow, not bottom, so they get the
			// plain length validator while margin sides get the auto-length one.
			base.m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("padding_bottom", new HyperlinkClassThemeStylepadding_bottomResolver());
			base.m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("padding_left", new HyperlinkClassThemeStylepadding_leftResolver());
			base.m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("padding_right", new HyperlinkClassThemeStylepadding_rightResolver());
			base.m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("padding_top", new HyperlinkClassThemeStylepadding_topResolver());
			base.m_BasicResolvers.Add("position", new HyperlinkClassThemeStylepositionResolver());
			base.m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("right", new HyperlinkClassThemeStylerightResolver());
			base.m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("top", new HyperlinkClassThemeStyletopResolver());
			// A run of keys with only a basic resolver; z_index, visibility, display, list styles
			// and white_space get no validation or after-set handling here.
			base.m_BasicResolvers.Add("z_index", new HyperlinkClassThemeStylez_indexResolver());
			base.m_BasicResolvers.Add("visibility", new HyperlinkClassThemeStylevisibilityResolver());
			base.m_BasicResolvers.Add("display", new HyperlinkClassThemeStyledisplayResolver());
			base.m_BasicResolvers.Add("list_style_image", new HyperlinkClassThemeStylelist_style_imageResolver());
			base.m_BasicResolvers.Add("list_style_position", new HyperlinkClassThemeStylelist_style_positionResolver());
			base.m_BasicResolvers.Add("list_style_type", new HyperlinkClassThemeStylelist_style_typeResolver());
			base.m_BasicResolvers.Add("white_space", new HyperlinkClassThemeStylewhite_spaceResolver());
			// _moz_box_sizing is a separate key from box_sizing with its own basic resolver;
			// nothing links the two in these tables.
			base.m_BasicResolvers.Add("_moz_box_sizing", new HyperlinkClassThemeStyle_moz_box_sizingResolver());
			base.m_BasicResolvers.Add("background_color", new HyperlinkClassThemeStylebackground_colorResolver());
			base.m_BasicResolvers.Add("background_image", new HyperlinkClassThemeStylebackground_imageResolver());
			// border_color is a composite with a MultipleColorDefaultResolver. Its four side
			// colors get no validator or after-set handler, only the shared visible resolver.
			base.m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_CustomDefaultResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			base.m_BasicResolvers.Add("border_color", new HyperlinkClassThemeStyleborder_colorResolver());
			base.m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_bottom_color", new HyperlinkClassThemeStyleborder_bottom_colorResolver());
			base.m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_left_color", new HyperlinkClassThemeStyleborder_left_colorResolver());
			base.m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_right_color", new HyperlinkClassThemeStyleborder_right_colorResolver());
			base.m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_top_color", new HyperlinkClassThemeStyleborder_top_colorResolver());
			// border_style has its own default resolver but no validator, after-set handler or
			// side keys here.
			base.m_CustomDefaultResolver.Add("border_style", new Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			base.m_BasicResolvers.Add("border_style", new HyperlinkClassThemeStyleborder_styleResolver());
			// border_width combines the length validator, the length after-set handler and its own
			// BorderWidthDefaultResolver, so it is validated and handled like a single length
			// while having a specific default.
			base.m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomDefaultResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			base.m_BasicResolvers.Add("border_width", new HyperlinkClassThemeStyleborder_widthResolver());
			// border_radius is a composite whose four corner keys follow, each with the length
			// validator, length after-set handler and shared visible resolver.
			base.m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_CustomDefaultResolver.Add("border_radius", new Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			base.m_BasicResolvers.Add("border_radius", new HyperlinkClassThemeStyleborder_radiusResolver());
			base.m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_top_left_radius", new HyperlinkClassThemeStyleborder_top_left_radiusResolver());
			base.m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_top_right_radius", new HyperlinkClassThemeStyleborder_top_right_radiusResolver());
			base.m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_bottom_right_radius", new HyperlinkClassThemeStyleborder_bottom_right_radiusResolver());
			base.m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("border_bottom_left_radius", new HyperlinkClassThemeStyleborder_bottom_left_radiusResolver());
			// font is a composite with ThemeFontDefaultResolver. Among its parts, only font_size
			// also gets the length validator and after-set handler; the others get just the shared
			// visible resolver.
			base.m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_CustomDefaultResolver.Add("font", new Jalnora.Elderen.Common.Resolvers.ThemeFontDefaultResolver());
			base.m_BasicResolvers.Add("font", new HyperlinkClassThemeStylefontResolver());
			base.m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("font_family", new HyperlinkClassThemeStylefont_familyResolver());
			base.m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("font_size", new HyperlinkClassThemeStylefont_sizeResolver());
			base.m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("font_style", new HyperlinkClassThemeStylefont_styleResolver());
			base.m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("font_variant", new HyperlinkClassThemeStylefont_variantResolver());
			base.m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("font_weight", new HyperlinkClassThemeStylefont_weightResolver());
			// text_decoration shares the visible resolver but has no composite parent registered
			// in these tables.
			base.m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("text_decoration", new HyperlinkClassThemeStyletext_decorationResolver());
			base.m_BasicResolvers.Add("color", new HyperlinkClassThemeStylecolorResolver());
			// height and width pair the auto-length validator read from bottom with the length
			// after-set handler.
			base.m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("height", new HyperlinkClassThemeStyleheightResolver());
			// max_height introduces NoneLengthPropertyValidResolver, and max_width reads it back
			// below. The entry under max_height must therefore stay above the max_width line.
			base.m_CustomValidResolver.Add("max_height", new Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			base.m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("max_height", new HyperlinkClassThemeStylemax_heightResolver());
			// min_height introduces InheritLengthPropertyValidResolver, reused by min_width below
			// under the same ordering rule.
			base.m_CustomValidResolver.Add("min_height", new Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			base.m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("min_height", new HyperlinkClassThemeStylemin_heightResolver());
			base.m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			base.m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("width", new HyperlinkClassThemeStylewidthResolver());
			base.m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			base.m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("max_width", new HyperlinkClassThemeStylemax_widthResolver());
			base.m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			base.m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("min_width", new HyperlinkClassThemeStylemin_widthResolver());
			base.m_BasicResolvers.Add("cursor", new HyperlinkClassThemeStylecursorResolver());
			// letter_spacing, text_indent and word_spacing each take the length validator from
			// h_boxshadow and the length after-set handler, with no visible resolver.
			base.m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("letter_spacing", new HyperlinkClassThemeStyleletter_spacingResolver());
			base.m_BasicResolvers.Add("text_align", new HyperlinkClassThemeStyletext_alignResolver());
			base.m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("text_indent", new HyperlinkClassThemeStyletext_indentResolver());
			base.m_BasicResolvers.Add("text_transform", new HyperlinkClassThemeStyletext_transformResolver());
			base.m_BasicResolvers.Add("vertical_align", new HyperlinkClassThemeStylevertical_alignResolver());
			base.m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			base.m_BasicResolvers.Add("word_spacing", new HyperlinkClassThemeStyleword_spacingResolver());
			base.m_BasicResolvers.Add("text_overflow", new HyperlinkClassThemeStyletext_overflowResolver());
			// text_shadow is a composite with MultipleShadowDefaultResolver. Its parts follow the
			// same pattern as the box shadow parts, except that there is no spread or inset key.
			base.m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			base.m_CustomDefaultResolver.Add("text_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			base.m_BasicResolvers.Add("text_shadow", new HyperlinkClassThemeStyletext_shadowResolver());
			base.m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("h_shadow", new HyperlinkClassThemeStyleh_shadowResolver());
			base.m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("v_shadow", new HyperlinkClassThemeStylev_shadowResolver());
			base.m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			base.m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			base.m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("blur", new HyperlinkClassThemeStyleblurResolver());
			base.m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			base.m_BasicResolvers.Add("shadow_color", new HyperlinkClassThemeStyleshadow_colorResolver());
			// customCssProperties has only a basic resolver.
			base.m_BasicResolvers.Add("customCssProperties", new HyperlinkClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is assigned last and replaces whatever value m_ContextResolver
			// held before.
			base.m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Context resolver whose only override reports the property keys this factory's context
		/// depends on.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Holds a single dependency key. The array is built once per instance and returned
			/// directly, so every call gives back the same array object rather than a copy.
			/// </summary>
			private string[] m_Dependencies = { "grid_background_color_style" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
