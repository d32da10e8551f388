/*
 * Builds the table of resolvers for a theme style on a call-target class, keyed by property name
 * such as ThemeStyleName, border_width or font. The constructor fills maps held by
 * ResolverFactoryBase. Every key gets a basic resolver, and some keys also get a read-only,
 * default, visible or valid resolver, or an after-set handler. Many entries do not create a new
 * object; they read back one registered earlier under another key, so one instance serves a whole
 * family of related properties and the order of the Add calls inside each map matters. The context
 * resolver is assigned last, after the property maps are filled.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class declares no members besides its constructor. The maps it fills and the context
	/// resolver it sets are fields of ResolverFactoryBase, so this class only decides which
	/// resolver objects are registered under which property names.
	/// </summary>
	public sealed class CallTargetClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key is added once per map. When a key is read with the indexer, such as
		/// ThemeStyleCanRename, border_width, border_color or bottom, it must already have been
		/// added earlier in this body, because the indexer can only return an entry that exists at
		/// that point. Moving a block that creates a shared instance below a block that reads it
		/// would break construction.
		/// </summary>
		public CallTargetClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only key given a custom read-only resolver. Its after-set
			// handler is also a new instance that no other key reads back, so changes to it affect
			// only this property.
			m_BasicResolvers.Add("ThemeStyleName", new CallTargetClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// ThemeStyleDescription gets a custom default from ObjectDescriptionResolver, but no
			// visibility, validation or after-set entry.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new CallTargetClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is not referenced by type. TypeLoader.GetType resolves the
			// assembly-qualified name in the string, Activator.CreateInstance builds it through a
			// public parameterless constructor, and the result is cast to IVisibleResolver. If
			// null comes back from the lookup, Activator.CreateInstance throws
			// ArgumentNullException. If the loaded type does not implement IVisibleResolver, the
			// cast throws InvalidCastException. In either case the factory is not built. This
			// single instance is later read back for 33 other keys.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new CallTargetClassThemeStyleThemeStyleCanRenameResolver());

			// Reads the instance stored just above under ThemeStyleCanRename, so that registration
			// must stay first. Both keys then hold the same object, and any state it carries is
			// shared between them.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new CallTargetClassThemeStyleResponsiveRuleIdResolver());

			// ThemeStyleExternalClass gets its own visibility resolver instead of the shared one.
			// The hidden and collapsed class keys that follow carry only basic resolvers.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new CallTargetClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeCallTargetHiddenClass", new CallTargetClassThemeStyleThemeCallTargetHiddenClassResolver());

			m_BasicResolvers.Add("ThemeCallTargetCollapsedClass", new CallTargetClassThemeStyleThemeCallTargetCollapsedClassResolver());

			// The background_* keys, like several others below, carry only a basic resolver. No
			// custom default, visibility, validation or after-set handling is registered for them
			// here.
			m_BasicResolvers.Add("background_attachment", new CallTargetClassThemeStylebackground_attachmentResolver());

			m_BasicResolvers.Add("background_color", new CallTargetClassThemeStylebackground_colorResolver());

			m_BasicResolvers.Add("background_image", new CallTargetClassThemeStylebackground_imageResolver());

			m_BasicResolvers.Add("background_position", new CallTargetClassThemeStylebackground_positionResolver());

			m_BasicResolvers.Add("background_repeat", new CallTargetClassThemeStylebackground_repeatResolver());

			// Only opacity uses OpacityPropertyValidResolver. Unlike the length-validated keys
			// below, it has no after-set handler.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new CallTargetClassThemeStyleopacityResolver());

			m_BasicResolvers.Add("border_bottom", new CallTargetClassThemeStyleborder_bottomResolver());
			// The CompositeTypeAfterSetValueHandler created here is read back through the
			// border_color key for border_radius, box_shadow, margin, padding, font and
			// text_shadow. Each of those composite keys also gets its own default resolver. For
			// example, border_color uses MultipleColorDefaultResolver and border_radius uses
			// BorderRadiusDefaultResolver.
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new CallTargetClassThemeStyleborder_colorResolver());

			// The four side colours share the ThemeStyleCanRename visibility object and add no
			// validation or after-set handling of their own.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new CallTargetClassThemeStyleborder_bottom_colorResolver());

			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new CallTargetClassThemeStyleborder_left_colorResolver());

			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new CallTargetClassThemeStyleborder_right_colorResolver());

			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new CallTargetClassThemeStyleborder_top_colorResolver());

			m_BasicResolvers.Add("border_left", new CallTargetClassThemeStyleborder_leftResolver());

			m_BasicResolvers.Add("border_right", new CallTargetClassThemeStyleborder_rightResolver());

			// border_style adds only a custom default, with no validator or after-set handler.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new CallTargetClassThemeStyleborder_styleResolver());

			m_BasicResolvers.Add("border_top", new CallTargetClassThemeStyleborder_topResolver());

			// The LengthPropertyValidResolver and LengthPropertyAfterSetValueHandler created for
			// border_width become the shared pair for plain lengths. Later lines read both through
			// the border_width key for the radius corners, the shadow offsets, blur and spread,
			// the padding sides, font_size, letter_spacing, text_indent and word_spacing. The
			// after-set handler alone is also reused by every key that has an auto, none or
			// inherit length validator.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new CallTargetClassThemeStyleborder_widthResolver());

			// Reuses the composite handler stored under border_color, so border_color must be
			// registered before this line.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new CallTargetClassThemeStyleborder_radiusResolver());

			// Each corner radius takes the validator and after-set handler stored under
			// border_width, plus the shared ThemeStyleCanRename visibility. Replacing either
			// border_width entry therefore changes all four corners as well.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new CallTargetClassThemeStyleborder_top_left_radiusResolver());

			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new CallTargetClassThemeStyleborder_top_right_radiusResolver());

			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new CallTargetClassThemeStyleborder_bottom_right_radiusResolver());

			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new CallTargetClassThemeStyleborder_bottom_left_radiusResolver());

			// The AutoLengthPropertyValidResolver created here is read back through the bottom key
			// for left, right, top, height, width and the four margin sides. Only the validator
			// differs from the border_width group; the after-set handler is still the shared
			// length handler.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new CallTargetClassThemeStylebottomResolver());

			// box_sizing has only a basic resolver.
			m_BasicResolvers.Add("box_sizing", new CallTargetClassThemeStylebox_sizingResolver());

			// box_shadow is a composite like border_color. Its parts h_boxshadow, v_boxshadow,
			// boxblur and boxspread are validated as lengths through border_width. boxshadow_color
			// and boxshadow_inset get only the shared visibility.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new CallTargetClassThemeStylebox_shadowResolver());

			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new CallTargetClassThemeStyleh_boxshadowResolver());

			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new CallTargetClassThemeStylev_boxshadowResolver());

			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new CallTargetClassThemeStyleboxblurResolver());

			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new CallTargetClassThemeStyleboxspreadResolver());

			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new CallTargetClassThemeStyleboxshadow_colorResolver());

			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new CallTargetClassThemeStyleboxshadow_insetResolver());

			// clear, float and ime_mode carry only basic resolvers.
			m_BasicResolvers.Add("clear", new CallTargetClassThemeStyleclearResolver());

			m_BasicResolvers.Add("float", new CallTargetClassThemeStylefloatResolver());

			m_BasicResolvers.Add("ime_mode", new CallTargetClassThemeStyleime_modeResolver());

			// left reads the validator stored under bottom, so bottom must be registered before
			// any positional or sizing key that uses it.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new CallTargetClassThemeStyleleftResolver());

			// margin gets a MultipleMarginDefaultResolver and the composite handler read from
			// border_color.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new CallTargetClassThemeStylemarginResolver());

			// The margin sides validate through the auto-length resolver under bottom, while the
			// padding sides below validate through border_width. Apart from that, the two groups
			// follow the same pattern of shared handler and shared visibility.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new CallTargetClassThemeStylemargin_bottomResolver());

			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new CallTargetClassThemeStylemargin_leftResolver());

			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new CallTargetClassThemeStylemargin_rightResolver());

			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new CallTargetClassThemeStylemargin_topResolver());

			// overflow has only a basic resolver.
			m_BasicResolvers.Add("overflow", new CallTargetClassThemeStyleoverflowResolver());

			// padding follows the same composite pattern as margin, with
			// MultiplePaddingDefaultResolver as its default.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new CallTargetClassThemeStylepaddingResolver());

			// Each padding side takes the plain length validator and handler from border_width and
			// the shared ThemeStyleCanRename visibility.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new CallTargetClassThemeStylepadding_bottomResolver());

			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new CallTargetClassThemeStylepadding_leftResolver());

			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new CallTargetClassThemeStylepadding_rightResolver());

			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new CallTargetClassThemeStylepadding_topResolver());

			// position, z_index and visibility carry only basic resolvers.
			m_BasicResolvers.Add("position", new CallTargetClassThemeStylepositionResolver());

			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new CallTargetClassThemeStylerightResolver());

			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new CallTargetClassThemeStyletopResolver());

			m_BasicResolvers.Add("z_index", new CallTargetClassThemeStylez_indexResolver());

			m_BasicResolvers.Add("visibility", new CallTargetClassThemeStylevisibilityResolver());

			// height uses the auto-length validator from bottom and the shared length handler,
			// without a custom visibility entry.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new CallTargetClassThemeStyleheightResolver());

			// max_height gets a NoneLengthPropertyValidResolver and min_height an
			// InheritLengthPropertyValidResolver. max_width and min_width read these two instances
			// back by key, so each width limit shares one object with the matching height limit.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new CallTargetClassThemeStylemax_heightResolver());

			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new CallTargetClassThemeStylemin_heightResolver());

			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new CallTargetClassThemeStylewidthResolver());

			// Must come after max_height's registration, because its validator is read back from
			// that key.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new CallTargetClassThemeStylemax_widthResolver());

			// Must come after min_height's registration for the same reason.
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new CallTargetClassThemeStylemin_widthResolver());

			// display and the list_style_* keys carry only basic resolvers.
			m_BasicResolvers.Add("display", new CallTargetClassThemeStyledisplayResolver());

			m_BasicResolvers.Add("list_style_image", new CallTargetClassThemeStylelist_style_imageResolver());

			m_BasicResolvers.Add("list_style_position", new CallTargetClassThemeStylelist_style_positionResolver());

			m_BasicResolvers.Add("list_style_type", new CallTargetClassThemeStylelist_style_typeResolver());

			m_BasicResolvers.Add("white_space", new CallTargetClassThemeStylewhite_spaceResolver());

			// _moz_box_sizing is a separate key from box_sizing, with its own basic resolver and
			// no shared entries.
			m_BasicResolvers.Add("_moz_box_sizing", new CallTargetClassThemeStyle_moz_box_sizingResolver());

			m_BasicResolvers.Add("cursor", new CallTargetClassThemeStylecursorResolver());

			// font is a composite with ThemeFontDefaultResolver. Among its parts, font_family,
			// font_style, font_variant and font_weight share only the visibility resolver, while
			// font_size is also validated and handled as a plain length.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new CallTargetClassThemeStylefontResolver());

			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new CallTargetClassThemeStylefont_familyResolver());

			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new CallTargetClassThemeStylefont_sizeResolver());

			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new CallTargetClassThemeStylefont_styleResolver());

			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new CallTargetClassThemeStylefont_variantResolver());

			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new CallTargetClassThemeStylefont_weightResolver());

			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new CallTargetClassThemeStyletext_decorationResolver());

			// color has only a basic resolver and no custom visibility, unlike the border and
			// shadow colour keys.
			m_BasicResolvers.Add("color", new CallTargetClassThemeStylecolorResolver());

			// letter_spacing, text_indent and word_spacing take the plain length validator and
			// handler but, unlike font_size, no custom visibility entry.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new CallTargetClassThemeStyleletter_spacingResolver());

			m_BasicResolvers.Add("text_align", new CallTargetClassThemeStyletext_alignResolver());

			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new CallTargetClassThemeStyletext_indentResolver());

			m_BasicResolvers.Add("text_transform", new CallTargetClassThemeStyletext_transformResolver());

			m_BasicResolvers.Add("vertical_align", new CallTargetClassThemeStylevertical_alignResolver());

			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new CallTargetClassThemeStyleword_spacingResolver());

			m_BasicResolvers.Add("text_overflow", new CallTargetClassThemeStyletext_overflowResolver());

			// text_shadow is a composite with MultipleShadowDefaultResolver. Its parts h_shadow,
			// v_shadow and blur are validated as lengths, and shadow_color gets only the shared
			// visibility.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new CallTargetClassThemeStyletext_shadowResolver());

			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new CallTargetClassThemeStyleh_shadowResolver());

			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new CallTargetClassThemeStylev_shadowResolver());

			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new CallTargetClassThemeStyleblurResolver());

			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new CallTargetClassThemeStyleshadow_colorResolver());
			
			// customCssProperties has only a basic resolver, with no validation, default or
			// visibility entry.
			m_BasicResolvers.Add("customCssProperties", new CallTargetClassThemeStylecustomCssPropertiesResolver());

			// The context resolver is a single ContextResolverBase for the whole factory, not
			// keyed by property name. It is created after all property maps are filled.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
