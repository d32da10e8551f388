/*
 * Builds the property-resolver registry for form class theme styles. The constructor fills the
 * keyed tables inherited from ResolverFactoryBase, each keyed by a property name string. Every
 * property gets a basic resolver, and some also get visibility, validity, default, read-only,
 * applicability or after-set entries. Many entries reuse an object already registered under
 * another key by reading it back from the same table, so one instance serves many properties and
 * registrations within a table depend on their order. The context resolver is assigned last.
 */
using System;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers 
{
	/// <summary>
	/// Sealed, with no members of its own beyond the constructor, so new theme-style properties are
	/// added by editing the registrations below rather than by subclassing.
	/// </summary>
	public sealed class FormClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Rule for edits: any line that reads a table through its indexer, for example
		/// m_CustomVisibleResolver["ThemeStyleCanRename"], needs that key to have been added to the
		/// same table earlier in this constructor. Moving a source registration below its readers,
		/// or renaming its key, breaks every later line that reads it. Order between different
		/// tables does not matter, because each table is read only for its own keys.
		/// </summary>
		public FormClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName has three entries: a basic resolver, a read-only resolver and an
			// after-set handler. It is the only key in this constructor with a read-only entry.
			m_BasicResolvers.Add("ThemeStyleName", new FormClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// The description gets a default from ObjectDescriptionResolver. It is the only key in
			// the name, description and rename group with a default entry.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new FormClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is created by reflection from an assembly-qualified type
			// name instead of with new, then cast to IVisibleResolver. A loaded type that does not
			// implement that interface makes the cast throw InvalidCastException while the factory
			// is being constructed. This instance is the one later lines read back under
			// "ThemeStyleCanRename" and attach to many sub-properties, so this line must stay
			// ahead of all of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new FormClassThemeStyleThemeStyleCanRenameResolver());
			// The first reuse. The indexer returns the same reference stored under
			// ThemeStyleCanRename, so ResponsiveRuleId shares that one resolver object and does
			// not get a new one.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new FormClassThemeStyleResponsiveRuleIdResolver());
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new FormClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeFormPopupClassReference", new FormClassThemeStyleThemeFormPopupClassReferenceResolver());
			m_BasicResolvers.Add("ThemeFormNavStyleClass", new FormClassThemeStyleThemeFormNavStyleClassResolver());
			// The composite after-set handler is created once here. It is later shared by
			// close_effect_composite and by the shorthand keys box_shadow, margin, padding,
			// border_color, border_radius, font and text_shadow, all of which read it back through
			// the enter_effect_composite key.
			m_AfterSetHandlersResolver.Add("enter_effect_composite", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("enter_effect_composite", new Jalnora.Elderen.Common.Resolvers.Default.EnterEffectDefaultResolver());
			m_BasicResolvers.Add("enter_effect_composite", new FormClassThemeStyleenter_effect_compositeResolver());
			m_CustomVisibleResolver.Add("enter_effect", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("enter_effect", new FormClassThemeStyleenter_effectResolver());
			// NonEmptyLengthValidResolver is shared only with close_effect_length. Every other
			// length property below uses one of the other length validators instead.
			m_CustomValidResolver.Add("enter_effect_length", new Jalnora.Elderen.Common.Resolvers.NonEmptyLengthValidResolver());
			// This length after-set handler is the most widely shared object in the constructor.
			// Positional offsets, sizes, margin and padding sides, shadow offsets and blur, corner
			// radii, border_width, font_size and the spacing keys all read it through the
			// enter_effect_length key. Renaming that key would break all of them.
			m_AfterSetHandlersResolver.Add("enter_effect_length", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_CustomApplicableResolver.Add("enter_effect_length", new Jalnora.Elderen.Common.Resolvers.EnterEffectLengthApplyResolver());
			m_CustomVisibleResolver.Add("enter_effect_length", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("enter_effect_length", new FormClassThemeStyleenter_effect_lengthResolver());
			m_CustomValidResolver.Add("enter_effect_duration", new Jalnora.Elderen.Common.Resolvers.NonEmptyTimeValidResolver());
			m_AfterSetHandlersResolver.Add("enter_effect_duration", new Jalnora.Elderen.Common.Resolvers.Handlers.TimePropertyAfterSetValueHandler());
			m_CustomVisibleResolver.Add("enter_effect_duration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("enter_effect_duration", new FormClassThemeStyleenter_effect_durationResolver());
			// Here the basic resolver is added before the validity entry, which is the reverse of
			// most keys. This is harmless because the two go into separate tables.
			m_BasicResolvers.Add("enter_effect_opacity", new FormClassThemeStyleenter_effect_opacityResolver());
			m_CustomValidResolver.Add("enter_effect_opacity", new Jalnora.Elderen.Common.Resolvers.NonEmptyOpacityValidResolver());
			m_CustomVisibleResolver.Add("enter_effect_opacity", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_AfterSetHandlersResolver.Add("close_effect_composite", m_AfterSetHandlersResolver["enter_effect_composite"]);
			// close_effect_composite shares the enter composite's after-set handler but gets its
			// own CloseEffectDefaultResolver.
			m_CustomDefaultResolver.Add("close_effect_composite", new Jalnora.Elderen.Common.Resolvers.Default.CloseEffectDefaultResolver());
			m_BasicResolvers.Add("close_effect_composite", new FormClassThemeStyleclose_effect_compositeResolver());
			m_BasicResolvers.Add("close_effect", new FormClassThemeStyleclose_effectResolver());
			// In this group, close_effect is the only key with a TransitionsDefaultResolver
			// default.
			m_CustomDefaultResolver.Add("close_effect", new Jalnora.Elderen.Common.Resolvers.TransitionsDefaultResolver());
			m_CustomVisibleResolver.Add("close_effect", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomValidResolver.Add("close_effect_length", m_CustomValidResolver["enter_effect_length"]);
			m_AfterSetHandlersResolver.Add("close_effect_length", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomApplicableResolver.Add("close_effect_length", new Jalnora.Elderen.Common.Resolvers.ExitEffectLengthApplyResolver());
			m_CustomVisibleResolver.Add("close_effect_length", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("close_effect_length", new FormClassThemeStyleclose_effect_lengthResolver());
			// close_effect_duration reuses both time objects from enter_effect_duration, so it is
			// validated and post-processed the same way.
			m_CustomValidResolver.Add("close_effect_duration", m_CustomValidResolver["enter_effect_duration"]);
			m_AfterSetHandlersResolver.Add("close_effect_duration", m_AfterSetHandlersResolver["enter_effect_duration"]);
			m_CustomVisibleResolver.Add("close_effect_duration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("close_effect_duration", new FormClassThemeStyleclose_effect_durationResolver());
			m_BasicResolvers.Add("close_effect_opacity", new FormClassThemeStyleclose_effect_opacityResolver());
			// close_effect_opacity shares the non-empty opacity validator but has no after-set
			// entry, which matches enter_effect_opacity.
			m_CustomValidResolver.Add("close_effect_opacity", m_CustomValidResolver["enter_effect_opacity"]);
			m_CustomVisibleResolver.Add("close_effect_opacity", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			// The background keys register only a basic resolver. They have no visibility,
			// validity, default or after-set entry, so only the basic tables hold these keys.
			m_BasicResolvers.Add("background_attachment", new FormClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new FormClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new FormClassThemeStylebackground_repeatResolver());
			// The top-level opacity key uses its own validator class, separate from the non-empty
			// opacity validator used by the effect keys.
			m_CustomValidResolver.Add("opacity", new Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new FormClassThemeStyleopacityResolver());
			// The four border side keys register only basic resolvers.
			m_BasicResolvers.Add("border_bottom", new FormClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new FormClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new FormClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new FormClassThemeStyleborder_topResolver());
			// The AutoLengthPropertyValidResolver stored under "bottom" is the shared validator
			// for left, right, top, height, width and the four margin sides. Those lines read it
			// from this key, so it has to be added first.
			m_CustomValidResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			// bottom takes its after-set handler from the enter_effect_length key even though the
			// two properties are unrelated. This couples the positional keys to that key's name.
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("bottom", new FormClassThemeStylebottomResolver());
			// box_sizing has only a basic entry.
			m_BasicResolvers.Add("box_sizing", new FormClassThemeStylebox_sizingResolver());
			// box_shadow follows the composite pattern: the shared composite after-set handler
			// plus its own MultipleBoxShadowDefaultResolver. Its parts follow, each hidden behind
			// the shared visibility resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new FormClassThemeStylebox_shadowResolver());
			// The LengthPropertyValidResolver stored under h_boxshadow is the second shared length
			// validator. It is read back by v_boxshadow, boxblur, boxspread, the padding sides,
			// border_width, the four corner radii, font_size, letter_spacing, text_indent,
			// word_spacing, h_shadow, v_shadow and blur.
			m_CustomValidResolver.Add("h_boxshadow", new Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new FormClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new FormClassThemeStylev_boxshadowResolver());
			// boxblur and boxspread repeat the h_boxshadow pattern: the shared validator, the
			// shared length handler and the shared visibility resolver.
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new FormClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new FormClassThemeStyleboxspreadResolver());
			// The box-shadow color and inset parts get visibility and basic entries only. They
			// have no validator or after-set handler, unlike the length-valued parts above them.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new FormClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new FormClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode register only basic resolvers.
			m_BasicResolvers.Add("clear", new FormClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new FormClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new FormClassThemeStyleime_modeResolver());
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("left", new FormClassThemeStyleleftResolver());
			m_CustomDefaultResolver.Add("margin", new Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_BasicResolvers.Add("margin", new FormClassThemeStylemarginResolver());
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new FormClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new FormClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new FormClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new FormClassThemeStylemargin_topResolver());
			// overflow has only a basic entry.
			m_BasicResolvers.Add("overflow", new FormClassThemeStyleoverflowResolver());
			// padding is another composite: the shared composite handler plus its own
			// MultiplePaddingDefaultResolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("padding", new Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new FormClassThemeStylepaddingResolver());
			// Each padding side combines the h_boxshadow validator, the shared length handler and
			// the shared visibility resolver.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new FormClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new FormClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new FormClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new FormClassThemeStylepadding_topResolver());
			// position has only a basic entry. right and top below follow the same auto-length
			// pattern as bottom and left.
			m_BasicResolvers.Add("position", new FormClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("right", new FormClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("top", new FormClassThemeStyletopResolver());
			// From visibility through background_image, every key registers only a basic resolver.
			m_BasicResolvers.Add("visibility", new FormClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new FormClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new FormClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new FormClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new FormClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new FormClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new FormClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_color", new FormClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new FormClassThemeStylebackground_imageResolver());
			// border_color is a composite with a MultipleColorDefaultResolver. Its four side
			// colors get only visibility and basic entries, with no validator.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new FormClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new FormClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new FormClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new FormClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new FormClassThemeStyleborder_top_colorResolver());
			// border_style has a default but no after-set or validity entry.
			m_CustomDefaultResolver.Add("border_style", new Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new FormClassThemeStyleborder_styleResolver());
			// border_width is the only key in the constructor with validity, after-set and default
			// entries together. It uses the h_boxshadow validator, the shared length handler and
			// its own BorderWidthDefaultResolver.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomDefaultResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new FormClassThemeStyleborder_widthResolver());
			// border_radius is a composite with its own BorderRadiusDefaultResolver. The four
			// corner keys below each reuse the h_boxshadow validator, the length handler and the
			// shared visibility resolver.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("border_radius", new Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new FormClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new FormClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new FormClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new FormClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new FormClassThemeStyleborder_bottom_left_radiusResolver());
			// font is a composite with ThemeFontDefaultResolver. Among its parts, only font_size
			// has a validator and an after-set handler. The others get visibility and basic
			// entries only.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("font", new Jalnora.Elderen.Common.Resolvers.ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new FormClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new FormClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new FormClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new FormClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new FormClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new FormClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new FormClassThemeStyletext_decorationResolver());
			// color has only a basic entry.
			m_BasicResolvers.Add("color", new FormClassThemeStylecolorResolver());
			// height and width share the auto-length validator from bottom. The max_ keys use
			// NoneLengthPropertyValidResolver and the min_ keys use
			// InheritLengthPropertyValidResolver. Each class is created once under the height key
			// and read back by the matching width key.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("height", new FormClassThemeStyleheightResolver());
			m_CustomValidResolver.Add("max_height", new Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("max_height", new FormClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("min_height", new FormClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("width", new FormClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("max_width", new FormClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("min_width", new FormClassThemeStylemin_widthResolver());
			// cursor has only a basic entry. letter_spacing, text_indent and word_spacing below
			// are validated as plain lengths through h_boxshadow.
			m_BasicResolvers.Add("cursor", new FormClassThemeStylecursorResolver());
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("letter_spacing", new FormClassThemeStyleletter_spacingResolver());
			// text_align, text_transform, vertical_align and text_overflow register only basic
			// resolvers.
			m_BasicResolvers.Add("text_align", new FormClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("text_indent", new FormClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new FormClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new FormClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_BasicResolvers.Add("word_spacing", new FormClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new FormClassThemeStyletext_overflowResolver());
			// text_shadow is a composite with MultipleShadowDefaultResolver. Its parts h_shadow,
			// v_shadow, blur and shadow_color mirror the box-shadow parts but have no inset or
			// spread key.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["enter_effect_composite"]);
			m_CustomDefaultResolver.Add("text_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new FormClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new FormClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new FormClassThemeStylev_shadowResolver());
			// blur is validated and post-processed like the shadow offsets. Only shadow_color in
			// this group lacks those entries.
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["enter_effect_length"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new FormClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new FormClassThemeStyleshadow_colorResolver());
			// customCssProperties has only a basic entry.
			m_BasicResolvers.Add("customCssProperties", new FormClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is the one inherited field set here that is not a keyed table.
			// Each factory instance gets a new ContextResolverBase.
			this.m_ContextResolver = new ContextResolverBase();
		}
	}
}
