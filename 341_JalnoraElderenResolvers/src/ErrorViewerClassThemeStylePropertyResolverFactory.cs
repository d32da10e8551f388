/*
 * Builds the property resolver tables for the error viewer class theme style. The constructor
 * registers one basic resolver per property name. Some properties also get entries in the
 * inherited read-only, visible, valid and default maps, or an after-set handler. Many entries
 * reuse an instance already stored under another key by reading it back from the same map, so the
 * order of the Add calls matters: a key must be added before any later line indexes it. The
 * context resolver is assigned last, and all of this work happens once, at construction.
 */
using System;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, with only a constructor; the maps it fills are inherited from ResolverFactoryBase,
	/// keyed by the same property name strings used throughout.
	/// </summary>
	public sealed class ErrorViewerClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each property block puts its extra resolvers or handlers first and its basic resolver
		/// last. Within one map, each key is added exactly once. Shared instances mean one handler
		/// or validator object serves many properties, so any per-property state would be shared
		/// between them.
		/// </summary>
		public ErrorViewerClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only key given a custom read-only resolver, and it also gets
			// its own after-set handler instance, not the shared length handler.
			m_BasicResolvers.Add(@"ThemeStyleName", new ErrorViewerClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add(@"ThemeStyleName", new ThemeStyleNameReadOnlyResolver ());
			m_AfterSetHandlersResolver.Add(@"ThemeStyleName", new ThemeStyleNameAfterSetValueHandler ());
			// The description gets a default value through an ObjectDescriptionResolver,
			// registered under its key before the basic resolver.
			m_CustomDefaultResolver.Add(@"ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add(@"ThemeStyleDescription", new ErrorViewerClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is created by reflection from an assembly-qualified type name
			// string, instead of with new. The cast to IVisibleResolver throws
			// InvalidCastException if the created object does not implement that interface. This
			// single instance is then reused for many later keys, so this line must stay above all
			// of them.
			m_CustomVisibleResolver.Add(@"ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver) System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add(@"ThemeStyleCanRename", new ErrorViewerClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId shares the same visibility rule as ThemeStyleCanRename by indexing
			// that key, which was added two lines earlier.
			m_CustomVisibleResolver.Add(@"ResponsiveRuleId", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"ResponsiveRuleId", new ErrorViewerClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visible resolver type, separate from the shared
			// reflection-created one.
			m_CustomVisibleResolver.Add(@"ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver ());
			m_BasicResolvers.Add(@"ThemeStyleExternalClass", new ErrorViewerClassThemeStyleThemeStyleExternalClassResolver());
			// These two class reference properties and the background keys below have only a basic
			// resolver. Nothing extra controls their validity, visibility, defaults or after-set
			// behaviour here.
			m_BasicResolvers.Add(@"ThemeErrorViewerErrorLineClassReference", new ErrorViewerClassThemeStyleThemeErrorViewerErrorLineClassReferenceResolver());
			m_BasicResolvers.Add(@"ThemeErrorViewerInfoLineClassReference", new ErrorViewerClassThemeStyleThemeErrorViewerInfoLineClassReferenceResolver());
			m_BasicResolvers.Add(@"background_attachment", new ErrorViewerClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add(@"background_position", new ErrorViewerClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add(@"background_repeat", new ErrorViewerClassThemeStylebackground_repeatResolver());
			// Opacity is the only key validated by OpacityPropertyValidResolver; no after-set
			// handler is attached to it.
			m_CustomValidResolver.Add(@"opacity", new OpacityPropertyValidResolver ());
			m_BasicResolvers.Add(@"opacity", new ErrorViewerClassThemeStyleopacityResolver());
			m_BasicResolvers.Add(@"border_bottom", new ErrorViewerClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add(@"border_left", new ErrorViewerClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add(@"border_right", new ErrorViewerClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add(@"border_top", new ErrorViewerClassThemeStyleborder_topResolver());
			// The bottom key creates two instances that are reused widely.
			// AutoLengthPropertyValidResolver is later indexed for left, right, top, height, width
			// and the four margin sides. LengthPropertyAfterSetValueHandler is indexed for every
			// length-style property that follows. Moving or removing this block would break each
			// of those later lookups.
			m_CustomValidResolver.Add(@"bottom", new AutoLengthPropertyValidResolver ());
			m_AfterSetHandlersResolver.Add(@"bottom", new LengthPropertyAfterSetValueHandler ());
			m_BasicResolvers.Add(@"bottom", new ErrorViewerClassThemeStylebottomResolver());
			m_BasicResolvers.Add(@"box_sizing", new ErrorViewerClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler created for box_shadow is the one reused by
			// margin, padding, border_color, border_radius, font and text_shadow. Each of those
			// also gets its own multiple-value default resolver.
			m_AfterSetHandlersResolver.Add(@"box_shadow", new CompositeTypeAfterSetValueHandler ());
			m_CustomDefaultResolver.Add(@"box_shadow", new MultipleBoxShadowDefaultResolver ());
			m_BasicResolvers.Add(@"box_shadow", new ErrorViewerClassThemeStylebox_shadowResolver());
			// The LengthPropertyValidResolver created for h_boxshadow is later read back for the
			// other shadow lengths, the padding sides, border_width, the four corner radii,
			// font_size, letter_spacing, text_indent, word_spacing and the text shadow lengths.
			// Unlike bottom's validator, it is a different type from the auto-length one.
			m_CustomValidResolver.Add(@"h_boxshadow", new LengthPropertyValidResolver ());
			// Reads the handler stored under bottom at the start of that block, so the bottom key
			// must stay above this line.
			m_AfterSetHandlersResolver.Add(@"h_boxshadow", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"h_boxshadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"h_boxshadow", new ErrorViewerClassThemeStyleh_boxshadowResolver());
			// The box shadow parts share both the h_boxshadow validator and the shared visibility
			// rule. The composite box_shadow key uses the composite handler, while each part uses
			// the length handler.
			m_CustomValidResolver.Add(@"v_boxshadow", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"v_boxshadow", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"v_boxshadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"v_boxshadow", new ErrorViewerClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add(@"boxblur", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"boxblur", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"boxblur", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"boxblur", new ErrorViewerClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add(@"boxspread", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"boxspread", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"boxspread", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"boxspread", new ErrorViewerClassThemeStyleboxspreadResolver());
			// The colour and inset parts of box_shadow get only the shared visibility rule and a
			// basic resolver, with no validator or after-set handler.
			m_CustomVisibleResolver.Add(@"boxshadow_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"boxshadow_color", new ErrorViewerClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add(@"boxshadow_inset", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"boxshadow_inset", new ErrorViewerClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode carry only basic resolvers.
			m_BasicResolvers.Add(@"clear", new ErrorViewerClassThemeStyleclearResolver());
			m_BasicResolvers.Add(@"float", new ErrorViewerClassThemeStylefloatResolver());
			m_BasicResolvers.Add(@"ime_mode", new ErrorViewerClassThemeStyleime_modeResolver());
			// left reuses both bottom instances, so it is validated and post-processed exactly
			// like bottom; right and top below follow the same pattern.
			m_CustomValidResolver.Add(@"left", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"left", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"left", new ErrorViewerClassThemeStyleleftResolver());
			// margin is a composite key: it takes the box_shadow composite handler and its own
			// MultipleMarginDefaultResolver, but no validator of its own.
			m_CustomDefaultResolver.Add(@"margin", new MultipleMarginDefaultResolver ());
			m_AfterSetHandlersResolver.Add(@"margin", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_BasicResolvers.Add(@"margin", new ErrorViewerClassThemeStylemarginResolver());
			// The margin sides use bottom's auto-length validator, while the padding sides below
			// use h_boxshadow's plain length validator. Both groups use the shared length
			// after-set handler and visibility rule.
			m_CustomValidResolver.Add(@"margin_bottom", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"margin_bottom", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"margin_bottom", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"margin_bottom", new ErrorViewerClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add(@"margin_left", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"margin_left", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"margin_left", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"margin_left", new ErrorViewerClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add(@"margin_right", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"margin_right", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"margin_right", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"margin_right", new ErrorViewerClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add(@"margin_top", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"margin_top", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"margin_top", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"margin_top", new ErrorViewerClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add(@"overflow", new ErrorViewerClassThemeStyleoverflowResolver());
			// padding mirrors margin's setup, with the composite handler and its own default
			// resolver. The handler is added before the default here, which does not matter
			// because they go to different maps.
			m_AfterSetHandlersResolver.Add(@"padding", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_CustomDefaultResolver.Add(@"padding", new MultiplePaddingDefaultResolver ());
			m_BasicResolvers.Add(@"padding", new ErrorViewerClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add(@"padding_bottom", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"padding_bottom", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"padding_bottom", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"padding_bottom", new ErrorViewerClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add(@"padding_left", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"padding_left", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"padding_left", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"padding_left", new ErrorViewerClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add(@"padding_right", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"padding_right", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"padding_right", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"padding_right", new ErrorViewerClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add(@"padding_top", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"padding_top", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"padding_top", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"padding_top", new ErrorViewerClassThemeStylepadding_topResolver());
			// position, z_index, visibility, display, list_style_* and white_space have only basic
			// resolvers.
			m_BasicResolvers.Add(@"position", new ErrorViewerClassThemeStylepositionResolver());
			m_CustomValidResolver.Add(@"right", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"right", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"right", new ErrorViewerClassThemeStylerightResolver());
			m_CustomValidResolver.Add(@"top", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"top", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"top", new ErrorViewerClassThemeStyletopResolver());
			m_BasicResolvers.Add(@"z_index", new ErrorViewerClassThemeStylez_indexResolver());
			m_BasicResolvers.Add(@"visibility", new ErrorViewerClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add(@"display", new ErrorViewerClassThemeStyledisplayResolver());
			m_BasicResolvers.Add(@"list_style_image", new ErrorViewerClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add(@"list_style_position", new ErrorViewerClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add(@"list_style_type", new ErrorViewerClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add(@"white_space", new ErrorViewerClassThemeStylewhite_spaceResolver());
			// The _moz_box_sizing key is kept distinct from box_sizing and gets its own basic
			// resolver.
			m_BasicResolvers.Add(@"_moz_box_sizing", new ErrorViewerClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add(@"background_color", new ErrorViewerClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add(@"background_image", new ErrorViewerClassThemeStylebackground_imageResolver());
			// border_color is composite, but its four side colours below get only the shared
			// visibility rule and basic resolvers, with no validator or length handler.
			m_AfterSetHandlersResolver.Add(@"border_color", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_CustomDefaultResolver.Add(@"border_color", new MultipleColorDefaultResolver ());
			m_BasicResolvers.Add(@"border_color", new ErrorViewerClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add(@"border_bottom_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_bottom_color", new ErrorViewerClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add(@"border_left_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_left_color", new ErrorViewerClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add(@"border_right_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_right_color", new ErrorViewerClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add(@"border_top_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_top_color", new ErrorViewerClassThemeStyleborder_top_colorResolver());
			// border_style gets a default resolver only, and no composite handler or validator.
			m_CustomDefaultResolver.Add(@"border_style", new BorderStyleDefaultResolver ());
			m_BasicResolvers.Add(@"border_style", new ErrorViewerClassThemeStyleborder_styleResolver());
			// border_width takes the plain length validator and the length handler, not the
			// composite handler, plus its own BorderWidthDefaultResolver.
			m_CustomValidResolver.Add(@"border_width", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"border_width", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomDefaultResolver.Add(@"border_width", new BorderWidthDefaultResolver ());
			m_BasicResolvers.Add(@"border_width", new ErrorViewerClassThemeStyleborder_widthResolver());
			// border_radius uses the composite handler and BorderRadiusDefaultResolver. Its four
			// corner keys below each reuse the length validator, the length handler and the shared
			// visibility rule.
			m_AfterSetHandlersResolver.Add(@"border_radius", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_CustomDefaultResolver.Add(@"border_radius", new BorderRadiusDefaultResolver ());
			m_BasicResolvers.Add(@"border_radius", new ErrorViewerClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add(@"border_top_left_radius", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"border_top_left_radius", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"border_top_left_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_top_left_radius", new ErrorViewerClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add(@"border_top_right_radius", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"border_top_right_radius", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"border_top_right_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_top_right_radius", new ErrorViewerClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add(@"border_bottom_right_radius", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"border_bottom_right_radius", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"border_bottom_right_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_bottom_right_radius", new ErrorViewerClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add(@"border_bottom_left_radius", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"border_bottom_left_radius", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"border_bottom_left_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"border_bottom_left_radius", new ErrorViewerClassThemeStyleborder_bottom_left_radiusResolver());
			// font is composite; of its parts, only font_size has a validator and after-set
			// handler. The other font parts and text_decoration get only the shared visibility
			// rule.
			m_AfterSetHandlersResolver.Add(@"font", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_CustomDefaultResolver.Add(@"font", new ThemeFontDefaultResolver ());
			m_BasicResolvers.Add(@"font", new ErrorViewerClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add(@"font_family", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"font_family", new ErrorViewerClassThemeStylefont_familyResolver());
			// font_size uses the plain length validator, not the auto-length one used by
			// positional keys.
			m_CustomValidResolver.Add(@"font_size", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"font_size", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"font_size", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"font_size", new ErrorViewerClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add(@"font_style", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"font_style", new ErrorViewerClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add(@"font_variant", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"font_variant", new ErrorViewerClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add(@"font_weight", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"font_weight", new ErrorViewerClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add(@"text_decoration", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"text_decoration", new ErrorViewerClassThemeStyletext_decorationResolver());
			// color has only a basic resolver and none of the shared visibility rule used by the
			// shadow colours.
			m_BasicResolvers.Add(@"color", new ErrorViewerClassThemeStylecolorResolver());
			// height and width reuse bottom's auto-length validator. Their max and min variants
			// below each get a different validator, paired by sharing across the two axes.
			m_CustomValidResolver.Add(@"height", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"height", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"height", new ErrorViewerClassThemeStyleheightResolver());
			// NoneLengthPropertyValidResolver is created here and read back for max_width, so
			// max_height must be registered before it.
			m_CustomValidResolver.Add(@"max_height", new NoneLengthPropertyValidResolver ());
			m_AfterSetHandlersResolver.Add(@"max_height", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"max_height", new ErrorViewerClassThemeStylemax_heightResolver());
			// InheritLengthPropertyValidResolver is created here and read back for min_width, so
			// min_height must come first.
			m_CustomValidResolver.Add(@"min_height", new InheritLengthPropertyValidResolver ());
			m_AfterSetHandlersResolver.Add(@"min_height", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"min_height", new ErrorViewerClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add(@"width", m_CustomValidResolver[@"bottom"]);
			m_AfterSetHandlersResolver.Add(@"width", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"width", new ErrorViewerClassThemeStylewidthResolver());
			m_CustomValidResolver.Add(@"max_width", m_CustomValidResolver[@"max_height"]);
			m_AfterSetHandlersResolver.Add(@"max_width", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"max_width", new ErrorViewerClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add(@"min_width", m_CustomValidResolver[@"min_height"]);
			m_AfterSetHandlersResolver.Add(@"min_width", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"min_width", new ErrorViewerClassThemeStylemin_widthResolver());
			// cursor, text_align, text_transform, vertical_align and text_overflow have only basic
			// resolvers.
			m_BasicResolvers.Add(@"cursor", new ErrorViewerClassThemeStylecursorResolver());
			// letter_spacing, text_indent and word_spacing share the plain length validator and
			// the length handler, but not the visibility rule.
			m_CustomValidResolver.Add(@"letter_spacing", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"letter_spacing", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"letter_spacing", new ErrorViewerClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add(@"text_align", new ErrorViewerClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add(@"text_indent", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"text_indent", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"text_indent", new ErrorViewerClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add(@"text_transform", new ErrorViewerClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add(@"vertical_align", new ErrorViewerClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add(@"word_spacing", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"word_spacing", m_AfterSetHandlersResolver[@"bottom"]);
			m_BasicResolvers.Add(@"word_spacing", new ErrorViewerClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add(@"text_overflow", new ErrorViewerClassThemeStyletext_overflowResolver());
			// text_shadow repeats box_shadow's composite setup, with its own
			// MultipleShadowDefaultResolver. Its parts below reuse the same shared validator,
			// handler and visibility instances.
			m_AfterSetHandlersResolver.Add(@"text_shadow", m_AfterSetHandlersResolver[@"box_shadow"]);
			m_CustomDefaultResolver.Add(@"text_shadow", new MultipleShadowDefaultResolver ());
			m_BasicResolvers.Add(@"text_shadow", new ErrorViewerClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add(@"h_shadow", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"h_shadow", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"h_shadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"h_shadow", new ErrorViewerClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add(@"v_shadow", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"v_shadow", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"v_shadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"v_shadow", new ErrorViewerClassThemeStylev_shadowResolver());
			// blur is a separate key from boxblur, but it receives the same three shared
			// instances.
			m_CustomValidResolver.Add(@"blur", m_CustomValidResolver[@"h_boxshadow"]);
			m_AfterSetHandlersResolver.Add(@"blur", m_AfterSetHandlersResolver[@"bottom"]);
			m_CustomVisibleResolver.Add(@"blur", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"blur", new ErrorViewerClassThemeStyleblurResolver());
			// shadow_color, like boxshadow_color, gets only the shared visibility rule and a basic
			// resolver.
			m_CustomVisibleResolver.Add(@"shadow_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			m_BasicResolvers.Add(@"shadow_color", new ErrorViewerClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last property registered and has only a basic resolver.
			m_BasicResolvers.Add(@"customCssProperties", new ErrorViewerClassThemeStylecustomCssPropertiesResolver());
			// Assigned after all maps are filled, a plain ContextResolverBase instance becomes
			// this factory's context resolver, with nothing specific to this theme style.
			m_ContextResolver = new ContextResolverBase ();
		}
	}
}
