/*
 * Builds the per-property resolver table for group class theme styles. The constructor fills the
 * base class's dictionaries, keyed by property name. Every property gets a basic resolver, and
 * some also get read-only, default, visible, valid or after-set resolvers. Where several
 * properties behave the same, one resolver instance is created under the first key and then read
 * back by that key and registered again under the others, so many entries share an instance. Those
 * read-backs only work once the source key has been added, which makes the order of the
 * constructor's statements significant. The constructor ends by installing a nested context
 * resolver that reports the single dependency name in its array.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;

using Jalnora.Elderen.Common.Resolvers.Handlers;

using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose whole configuration happens in its constructor. It declares no members
	/// besides the constructor and the nested context resolver type, so whatever reads the tables
	/// filled here lives outside this class.
	/// </summary>
	public sealed class GroupClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registers resolvers key by key, in a fixed order. Every key used in any of the tables
		/// also has an entry in m_BasicResolvers. The other tables hold entries only for the
		/// properties that need the extra behaviour. A key that indexes a table to reuse an
		/// instance must come after the statement that first added that key.
		/// </summary>
		public GroupClassThemeStylePropertyResolverFactory()
		{
			// The style name gets a basic resolver, a read-only resolver and an after-set handler.
			// It is the only key in this constructor with an entry in m_CustomReadOnlyResolver.
			m_BasicResolvers.Add("ThemeStyleName", new GroupClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description has a custom default resolver registered alongside its basic
			// resolver. That default resolver is not reused by any other key.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new GroupClassThemeStyleThemeStyleDescriptionResolver());
			// This visible resolver is not constructed directly. Its type is looked up by
			// assembly-qualified name through TypeLoader, created with its parameterless
			// constructor by Activator.CreateInstance, and cast to IVisibleResolver. A type that
			// does not implement that interface fails the cast with InvalidCastException and stops
			// the constructor. This entry must stay ahead of every statement that indexes
			// m_CustomVisibleResolver with ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new GroupClassThemeStyleThemeStyleCanRenameResolver());
			// First reuse of the ThemeStyleCanRename visible resolver. ResponsiveRuleId gets the
			// very same instance, as do many keys below. Replacing what is registered under
			// ThemeStyleCanRename therefore changes visibility for all of them at once.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new GroupClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visible resolver instance, separate from the
			// shared ThemeStyleCanRename one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new GroupClassThemeStyleThemeStyleExternalClassResolver());
			// The five background keys register only basic resolvers, with no default, validation
			// or visibility entries.
			m_BasicResolvers.Add("background_attachment", new GroupClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new GroupClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new GroupClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new GroupClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new GroupClassThemeStylebackground_repeatResolver());
			// opacity gets its own validator, and no other key reads it back.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new GroupClassThemeStyleopacityResolver());
			// All six title font part keys share the ThemeStyleCanRename visible resolver. Of
			// those six, only title_font_size also gets a validator and an after-set handler.
			m_CustomVisibleResolver.Add("title_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_family", new GroupClassThemeStyletitle_font_familyResolver());
			// The LengthPropertyValidResolver and LengthPropertyAfterSetValueHandler created here
			// are the shared length pair. The following keys read both instances back by the
			// title_font_size key: border_width, the four corner radii, the box and text shadow
			// offsets and blurs, boxspread, the padding sides, font_size, letter_spacing,
			// text_indent and word_spacing.
			m_CustomValidResolver.Add("title_font_size", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("title_font_size", new LengthPropertyAfterSetValueHandler());
			m_CustomVisibleResolver.Add("title_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_size", new GroupClassThemeStyletitle_font_sizeResolver());
			m_CustomVisibleResolver.Add("title_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_style", new GroupClassThemeStyletitle_font_styleResolver());
			m_CustomVisibleResolver.Add("title_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_variant", new GroupClassThemeStyletitle_font_variantResolver());
			m_CustomVisibleResolver.Add("title_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_font_weight", new GroupClassThemeStyletitle_font_weightResolver());
			m_CustomVisibleResolver.Add("title_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("title_text_decoration", new GroupClassThemeStyletitle_text_decorationResolver());
			// Unlike the title font parts, title_background_color and title_color get no visible
			// resolver.
			m_BasicResolvers.Add("title_background_color", new GroupClassThemeStyletitle_background_colorResolver());
			// title_font gets a CompositeTypeAfterSetValueHandler and its own default resolver.
			// That handler instance is read back under title_font for border_color, border_radius,
			// box_shadow, margin, padding, font and text_shadow. Each of those keys also has a
			// separately created custom default resolver.
			m_AfterSetHandlersResolver.Add("title_font", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("title_font", new ThemeTitleFontDefaultResolver());
			m_BasicResolvers.Add("title_font", new GroupClassThemeStyletitle_fontResolver());
			m_BasicResolvers.Add("title_color", new GroupClassThemeStyletitle_colorResolver());
			// The four per-side border keys register only basic resolvers. Their per-side colour
			// keys below share the ThemeStyleCanRename visible resolver.
			m_BasicResolvers.Add("border_bottom", new GroupClassThemeStyleborder_bottomResolver());
			// border_color reuses the composite handler, so title_font must already be registered
			// at this point.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new GroupClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new GroupClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new GroupClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new GroupClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new GroupClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_left", new GroupClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new GroupClassThemeStyleborder_rightResolver());
			// border_style gets a custom default resolver but no validator, handler or visible
			// entry.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new GroupClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new GroupClassThemeStyleborder_topResolver());
			// border_width uses the shared length validator and handler together with its own
			// BorderWidthDefaultResolver. Unlike the corner radii, it has no visible resolver.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new GroupClassThemeStyleborder_widthResolver());
			// border_radius is composite in the same way as title_font, with a
			// BorderRadiusDefaultResolver of its own.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new GroupClassThemeStyleborder_radiusResolver());
			// Each corner radius takes three shared instances: the length validator, the length
			// after-set handler and the visible resolver. The only new object per corner is its
			// basic resolver.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new GroupClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new GroupClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new GroupClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new GroupClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom introduces AutoLengthPropertyValidResolver. This key is then read back for
			// left, right, top, the four margin sides, height and width. All of these keys pair
			// that validator with the title_font_size after-set handler. Their validation
			// therefore differs from the plain length keys, while the after-set handler is the
			// same instance.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("bottom", new GroupClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new GroupClassThemeStylebox_sizingResolver());
			// box_shadow is composite, reusing the title_font handler together with a
			// MultipleBoxShadowDefaultResolver.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new GroupClassThemeStylebox_shadowResolver());
			// Box shadow parts: h_boxshadow, v_boxshadow, boxblur and boxspread use the shared
			// length pair. All six parts share the visible resolver, while boxshadow_color and
			// boxshadow_inset get no validator.
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new GroupClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new GroupClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new GroupClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new GroupClassThemeStyleboxspreadResolver());
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new GroupClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new GroupClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode register only basic resolvers.
			m_BasicResolvers.Add("clear", new GroupClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new GroupClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new GroupClassThemeStyleime_modeResolver());
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("left", new GroupClassThemeStyleleftResolver());
			// margin is composite like title_font: it reuses that handler and has its own
			// MultipleMarginDefaultResolver.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["title_font"]);
			m_BasicResolvers.Add("margin", new GroupClassThemeStylemarginResolver());
			// The margin sides validate with the auto-length validator read from bottom. The
			// padding sides below use the plain length validator from title_font_size instead.
			// Keep that difference in mind when copying one group to make the other.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new GroupClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new GroupClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new GroupClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new GroupClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new GroupClassThemeStyleoverflowResolver());
			// padding is composite, with a MultiplePaddingDefaultResolver of its own.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new GroupClassThemeStylepaddingResolver());
			// The padding sides share the length pair and the visible resolver, so each side adds
			// only its own basic resolver.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new GroupClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new GroupClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new GroupClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new GroupClassThemeStylepadding_topResolver());
			// position registers only a basic resolver.
			m_BasicResolvers.Add("position", new GroupClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("right", new GroupClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("top", new GroupClassThemeStyletopResolver());
			// z_index and visibility register only basic resolvers.
			m_BasicResolvers.Add("z_index", new GroupClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new GroupClassThemeStylevisibilityResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("height", new GroupClassThemeStyleheightResolver());
			// max_height introduces NoneLengthPropertyValidResolver, and min_height introduces
			// InheritLengthPropertyValidResolver. max_width and min_width read these back by key,
			// so each width bound validates with the same instance as its height counterpart. All
			// four still use the length after-set handler.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("max_height", new GroupClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("min_height", new GroupClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("width", new GroupClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("max_width", new GroupClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("min_width", new GroupClassThemeStylemin_widthResolver());
			// display, the list style keys, white_space, _moz_box_sizing and cursor register only
			// basic resolvers.
			m_BasicResolvers.Add("display", new GroupClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new GroupClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new GroupClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new GroupClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new GroupClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new GroupClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new GroupClassThemeStylecursorResolver());
			// font is composite with a ThemeFontDefaultResolver, a different default resolver type
			// from the ThemeTitleFontDefaultResolver used for title_font.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new GroupClassThemeStylefontResolver());
			// The six font part keys mirror the title font parts. They all share the visible
			// resolver, and only font_size gets the length pair.
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new GroupClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new GroupClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new GroupClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new GroupClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new GroupClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new GroupClassThemeStyletext_decorationResolver());
			// color and text_align get only basic resolvers. letter_spacing, text_indent and
			// word_spacing use the length pair but no visible resolver.
			m_BasicResolvers.Add("color", new GroupClassThemeStylecolorResolver());
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("letter_spacing", new GroupClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new GroupClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("text_indent", new GroupClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new GroupClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new GroupClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["title_font_size"]);
			m_BasicResolvers.Add("word_spacing", new GroupClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new GroupClassThemeStyletext_overflowResolver());
			// text_shadow is composite, with a MultipleShadowDefaultResolver.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["title_font"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new GroupClassThemeStyletext_shadowResolver());
			// Text shadow parts: h_shadow, v_shadow and blur use the length pair. All four parts,
			// including shadow_color, share the visible resolver.
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new GroupClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new GroupClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["title_font_size"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["title_font_size"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new GroupClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new GroupClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last basic registration and has no other entries.
			m_BasicResolvers.Add("customCssProperties", new GroupClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is assigned after every table is filled. Each factory instance
			// creates its own ThemeContextResolver.
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Context resolver whose only customisation is its dependency list. Everything else comes
		/// from ContextResolverBase.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Holds the one dependency name in a field, so the array is built once per resolver
			/// instance.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };

			/// <summary>
			/// Returns the same array instance on each call, containing the single name
			/// grid_background_color_style.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
