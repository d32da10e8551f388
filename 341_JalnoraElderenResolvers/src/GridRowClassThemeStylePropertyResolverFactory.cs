/*
 * Builds the resolver tables for a grid row class theme style by filling maps inherited from
 * ResolverFactoryBase, keyed by property name. Every property named here gets a basic resolver,
 * and some also get a read-only, visibility, validity, default or after-set entry. Many entries do
 * not create a new object. Instead they read back one registered earlier under another key, so one
 * validator, handler or visibility resolver instance serves a whole family of properties. Because
 * of this, the order of the Add calls matters: a key must already be in its map before a later
 * line reads it. The constructor ends by installing a nested context resolver that reports one
 * dependency name.
 */
using System;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds no members beyond the constructor and the nested context resolver; everything it
	/// configures lives in the inherited maps.
	/// </summary>
	public sealed class GridRowClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs the base constructor first, so the inherited maps exist before the body adds to
		/// them. A property can appear in several maps under the same key; a property absent from a
		/// custom map has only its basic resolver here.
		/// </summary>
		public GridRowClassThemeStylePropertyResolverFactory() : base()
		{
			// ThemeStyleName is the only property given a custom read-only resolver, and it also
			// has its own after-set handler on the next lines.
			this.m_BasicResolvers.Add(@"ThemeStyleName", new GridRowClassThemeStyleThemeStyleNameResolver());
			this.m_CustomReadOnlyResolver.Add(@"ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			this.m_AfterSetHandlersResolver.Add(@"ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from ObjectDescriptionResolver rather than from its
			// basic resolver alone.
			this.m_CustomDefaultResolver.Add(@"ThemeStyleDescription", new ObjectDescriptionResolver());
			this.m_BasicResolvers.Add(@"ThemeStyleDescription", new GridRowClassThemeStyleThemeStyleDescriptionResolver());
			
			// The visibility resolver type is found by its assembly-qualified name through
			// TypeLoader and built with its parameterless constructor. The cast throws if the type
			// does not implement IVisibleResolver. This single instance is then reused under
			// ThemeStyleCanRename's key by many later properties.
			this.m_CustomVisibleResolver.Add(@"ThemeStyleCanRename", ((IVisibleResolver)(Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType(@"Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"))))
				);
			
			this.m_BasicResolvers.Add(@"ThemeStyleCanRename", new GridRowClassThemeStyleThemeStyleCanRenameResolver());
			// Reads back the instance created above instead of loading the type again. This works
			// only because ThemeStyleCanRename was added to the visible map on the line before.
			this.m_CustomVisibleResolver.Add(@"ResponsiveRuleId", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"ResponsiveRuleId", new GridRowClassThemeStyleResponsiveRuleIdResolver());
			this.m_CustomVisibleResolver.Add(@"ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			this.m_BasicResolvers.Add(@"ThemeStyleExternalClass", new GridRowClassThemeStyleThemeStyleExternalClassResolver());
			this.m_BasicResolvers.Add(@"background_attachment", new GridRowClassThemeStylebackground_attachmentResolver());
			this.m_BasicResolvers.Add(@"background_color", new GridRowClassThemeStylebackground_colorResolver());
			this.m_BasicResolvers.Add(@"background_position", new GridRowClassThemeStylebackground_positionResolver());
			this.m_BasicResolvers.Add(@"background_repeat", new GridRowClassThemeStylebackground_repeatResolver());
			// Opacity is the only property here with its own OpacityPropertyValidResolver; no
			// other key reuses it.
			this.m_CustomValidResolver.Add(@"opacity", new OpacityPropertyValidResolver());
			this.m_BasicResolvers.Add(@"opacity", new GridRowClassThemeStyleopacityResolver());
			this.m_BasicResolvers.Add(@"border_bottom", new GridRowClassThemeStyleborder_bottomResolver());
			this.m_BasicResolvers.Add(@"border_left", new GridRowClassThemeStyleborder_leftResolver());
			this.m_BasicResolvers.Add(@"border_right", new GridRowClassThemeStyleborder_rightResolver());
			this.m_BasicResolvers.Add(@"border_top", new GridRowClassThemeStyleborder_topResolver());
			// This AutoLengthPropertyValidResolver instance is later shared by left, right, top,
			// the four margin sides, height and width through reads of the "bottom" key.
			this.m_CustomValidResolver.Add(@"bottom", new AutoLengthPropertyValidResolver());
			// This LengthPropertyAfterSetValueHandler is the one shared by every length-like
			// property below, including properties whose validity check uses a different
			// validator.
			this.m_AfterSetHandlersResolver.Add(@"bottom", new LengthPropertyAfterSetValueHandler());
			this.m_BasicResolvers.Add(@"bottom", new GridRowClassThemeStylebottomResolver());
			this.m_BasicResolvers.Add(@"box_sizing", new GridRowClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler created for box_shadow is reused by margin,
			// padding, font, border_color, border_radius and text_shadow. Each of these composites
			// also gets its own default resolver.
			this.m_AfterSetHandlersResolver.Add(@"box_shadow", new CompositeTypeAfterSetValueHandler());
			this.m_CustomDefaultResolver.Add(@"box_shadow", new MultipleBoxShadowDefaultResolver());
			this.m_BasicResolvers.Add(@"box_shadow", new GridRowClassThemeStylebox_shadowResolver());
			// This LengthPropertyValidResolver is reused by the other box shadow parts, the
			// padding sides, font_size, border_width, the four corner radii, letter_spacing,
			// text_indent, word_spacing and the text shadow parts.
			this.m_CustomValidResolver.Add(@"h_boxshadow", new LengthPropertyValidResolver());
			// This is the first read-back of the "bottom" handler, so "bottom" must stay
			// registered above this line.
			this.m_AfterSetHandlersResolver.Add(@"h_boxshadow", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"h_boxshadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"h_boxshadow", new GridRowClassThemeStyleh_boxshadowResolver());
			// Worked trace for v_boxshadow: validity is the LengthPropertyValidResolver from
			// h_boxshadow, after-set is the handler from bottom, visibility is the loaded instance
			// from ThemeStyleCanRename, and only the basic resolver is new.
			this.m_CustomValidResolver.Add(@"v_boxshadow", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"v_boxshadow", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"v_boxshadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"v_boxshadow", new GridRowClassThemeStylev_boxshadowResolver());
			this.m_CustomValidResolver.Add(@"boxblur", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"boxblur", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"boxblur", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"boxblur", new GridRowClassThemeStyleboxblurResolver());
			this.m_CustomValidResolver.Add(@"boxspread", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"boxspread", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"boxspread", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"boxspread", new GridRowClassThemeStyleboxspreadResolver());
			// The shadow colour and inset parts take only the shared visibility resolver and a
			// basic resolver, with no validity or after-set entry.
			this.m_CustomVisibleResolver.Add(@"boxshadow_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"boxshadow_color", new GridRowClassThemeStyleboxshadow_colorResolver());
			this.m_CustomVisibleResolver.Add(@"boxshadow_inset", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"boxshadow_inset", new GridRowClassThemeStyleboxshadow_insetResolver());
			this.m_BasicResolvers.Add(@"clear", new GridRowClassThemeStyleclearResolver());
			this.m_BasicResolvers.Add(@"float", new GridRowClassThemeStylefloatResolver());
			this.m_BasicResolvers.Add(@"ime_mode", new GridRowClassThemeStyleime_modeResolver());
			// Like top, right and bottom, left uses the auto-length validator, not the plain
			// length one.
			this.m_CustomValidResolver.Add(@"left", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"left", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"left", new GridRowClassThemeStyleleftResolver());
			// Margin is a composite: MultipleMarginDefaultResolver supplies its default, and its
			// after-set handler is the composite one from box_shadow.
			this.m_CustomDefaultResolver.Add(@"margin", new MultipleMarginDefaultResolver());
			this.m_AfterSetHandlersResolver.Add(@"margin", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_BasicResolvers.Add(@"margin", new GridRowClassThemeStylemarginResolver());
			// The margin sides reuse the auto-length validator from "bottom", while the padding
			// sides further down reuse the plain length validator from "h_boxshadow".
			this.m_CustomValidResolver.Add(@"margin_bottom", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"margin_bottom", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"margin_bottom", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"margin_bottom", new GridRowClassThemeStylemargin_bottomResolver());
			this.m_CustomValidResolver.Add(@"margin_left", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"margin_left", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"margin_left", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"margin_left", new GridRowClassThemeStylemargin_leftResolver());
			this.m_CustomValidResolver.Add(@"margin_right", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"margin_right", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"margin_right", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"margin_right", new GridRowClassThemeStylemargin_rightResolver());
			this.m_CustomValidResolver.Add(@"margin_top", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"margin_top", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"margin_top", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"margin_top", new GridRowClassThemeStylemargin_topResolver());
			this.m_BasicResolvers.Add(@"overflow", new GridRowClassThemeStyleoverflowResolver());
			// Padding mirrors margin: composite after-set handler, MultiplePaddingDefaultResolver
			// default and a basic resolver, with its four sides registered next.
			this.m_AfterSetHandlersResolver.Add(@"padding", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_CustomDefaultResolver.Add(@"padding", new MultiplePaddingDefaultResolver());
			this.m_BasicResolvers.Add(@"padding", new GridRowClassThemeStylepaddingResolver());
			// Trace for padding_bottom: validity comes from h_boxshadow, after-set from bottom and
			// visibility from ThemeStyleCanRename, so the only new object is its basic resolver.
			this.m_CustomValidResolver.Add(@"padding_bottom", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"padding_bottom", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"padding_bottom", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"padding_bottom", new GridRowClassThemeStylepadding_bottomResolver());
			this.m_CustomValidResolver.Add(@"padding_left", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"padding_left", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"padding_left", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"padding_left", new GridRowClassThemeStylepadding_leftResolver());
			this.m_CustomValidResolver.Add(@"padding_right", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"padding_right", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"padding_right", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"padding_right", new GridRowClassThemeStylepadding_rightResolver());
			this.m_CustomValidResolver.Add(@"padding_top", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"padding_top", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"padding_top", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"padding_top", new GridRowClassThemeStylepadding_topResolver());
			// Position, z_index, visibility, display, the list style entries and white_space have
			// only basic resolvers and no custom validation.
			this.m_BasicResolvers.Add(@"position", new GridRowClassThemeStylepositionResolver());
			this.m_CustomValidResolver.Add(@"right", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"right", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"right", new GridRowClassThemeStylerightResolver());
			this.m_CustomValidResolver.Add(@"top", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"top", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"top", new GridRowClassThemeStyletopResolver());
			this.m_BasicResolvers.Add(@"z_index", new GridRowClassThemeStylez_indexResolver());
			this.m_BasicResolvers.Add(@"visibility", new GridRowClassThemeStylevisibilityResolver());
			this.m_BasicResolvers.Add(@"display", new GridRowClassThemeStyledisplayResolver());
			this.m_BasicResolvers.Add(@"list_style_image", new GridRowClassThemeStylelist_style_imageResolver());
			this.m_BasicResolvers.Add(@"list_style_position", new GridRowClassThemeStylelist_style_positionResolver());
			this.m_BasicResolvers.Add(@"list_style_type", new GridRowClassThemeStylelist_style_typeResolver());
			this.m_BasicResolvers.Add(@"white_space", new GridRowClassThemeStylewhite_spaceResolver());
			this.m_BasicResolvers.Add(@"_moz_box_sizing", new GridRowClassThemeStyle_moz_box_sizingResolver());
			// This basic resolver is keyed grid_background_color; the context resolver at the end
			// names a differently spelled key as its dependency.
			this.m_BasicResolvers.Add(@"grid_background_color", new GridRowClassThemeStylegrid_background_colorResolver());
			this.m_BasicResolvers.Add(@"background_image", new GridRowClassThemeStylebackground_imageResolver());
			// The font composite gets ThemeFontDefaultResolver as its default. Only font_size
			// among its parts has length validation and an after-set handler; the other font parts
			// share just the visibility resolver.
			this.m_AfterSetHandlersResolver.Add(@"font", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_CustomDefaultResolver.Add(@"font", new ThemeFontDefaultResolver());
			this.m_BasicResolvers.Add(@"font", new GridRowClassThemeStylefontResolver());
			this.m_CustomVisibleResolver.Add(@"font_family", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"font_family", new GridRowClassThemeStylefont_familyResolver());
			this.m_CustomValidResolver.Add(@"font_size", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"font_size", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"font_size", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"font_size", new GridRowClassThemeStylefont_sizeResolver());
			this.m_CustomVisibleResolver.Add(@"font_style", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"font_style", new GridRowClassThemeStylefont_styleResolver());
			this.m_CustomVisibleResolver.Add(@"font_variant", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"font_variant", new GridRowClassThemeStylefont_variantResolver());
			this.m_CustomVisibleResolver.Add(@"font_weight", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"font_weight", new GridRowClassThemeStylefont_weightResolver());
			this.m_CustomVisibleResolver.Add(@"text_decoration", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"text_decoration", new GridRowClassThemeStyletext_decorationResolver());
			this.m_BasicResolvers.Add(@"color", new GridRowClassThemeStylecolorResolver());
			// Border_color gets a MultipleColorDefaultResolver default. Its four side colours each
			// reuse only the visibility resolver.
			this.m_AfterSetHandlersResolver.Add(@"border_color", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_CustomDefaultResolver.Add(@"border_color", new MultipleColorDefaultResolver());
			this.m_BasicResolvers.Add(@"border_color", new GridRowClassThemeStyleborder_colorResolver());
			this.m_CustomVisibleResolver.Add(@"border_bottom_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_bottom_color", new GridRowClassThemeStyleborder_bottom_colorResolver());
			this.m_CustomVisibleResolver.Add(@"border_left_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_left_color", new GridRowClassThemeStyleborder_left_colorResolver());
			this.m_CustomVisibleResolver.Add(@"border_right_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_right_color", new GridRowClassThemeStyleborder_right_colorResolver());
			this.m_CustomVisibleResolver.Add(@"border_top_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_top_color", new GridRowClassThemeStyleborder_top_colorResolver());
			// Border_style has a custom default but no validity, visibility or after-set entry.
			this.m_CustomDefaultResolver.Add(@"border_style", new BorderStyleDefaultResolver());
			this.m_BasicResolvers.Add(@"border_style", new GridRowClassThemeStyleborder_styleResolver());
			// Border_width is the only property that combines the shared length validator and
			// after-set handler with its own default resolver.
			this.m_CustomValidResolver.Add(@"border_width", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"border_width", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomDefaultResolver.Add(@"border_width", new BorderWidthDefaultResolver());
			this.m_BasicResolvers.Add(@"border_width", new GridRowClassThemeStyleborder_widthResolver());
			// Border_radius takes the composite handler and BorderRadiusDefaultResolver. Its four
			// corners follow the same validator, handler and visibility pattern as the box shadow
			// parts.
			this.m_AfterSetHandlersResolver.Add(@"border_radius", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_CustomDefaultResolver.Add(@"border_radius", new BorderRadiusDefaultResolver());
			this.m_BasicResolvers.Add(@"border_radius", new GridRowClassThemeStyleborder_radiusResolver());
			this.m_CustomValidResolver.Add(@"border_top_left_radius", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"border_top_left_radius", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"border_top_left_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_top_left_radius", new GridRowClassThemeStyleborder_top_left_radiusResolver());
			this.m_CustomValidResolver.Add(@"border_top_right_radius", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"border_top_right_radius", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"border_top_right_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_top_right_radius", new GridRowClassThemeStyleborder_top_right_radiusResolver());
			this.m_CustomValidResolver.Add(@"border_bottom_right_radius", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"border_bottom_right_radius", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"border_bottom_right_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_bottom_right_radius", new GridRowClassThemeStyleborder_bottom_right_radiusResolver());
			this.m_CustomValidResolver.Add(@"border_bottom_left_radius", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"border_bottom_left_radius", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"border_bottom_left_radius", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"border_bottom_left_radius", new GridRowClassThemeStyleborder_bottom_left_radiusResolver());
			// Height and width use the auto-length validator, max_height and max_width share the
			// NoneLengthPropertyValidResolver, and min_height and min_width share the
			// InheritLengthPropertyValidResolver.
			this.m_CustomValidResolver.Add(@"height", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"height", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"height", new GridRowClassThemeStyleheightResolver());
			// This NoneLengthPropertyValidResolver instance is read back for max_width below, so
			// it must be added first.
			this.m_CustomValidResolver.Add(@"max_height", new NoneLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add(@"max_height", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"max_height", new GridRowClassThemeStylemax_heightResolver());
			// This InheritLengthPropertyValidResolver instance is read back for min_width below.
			this.m_CustomValidResolver.Add(@"min_height", new InheritLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add(@"min_height", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"min_height", new GridRowClassThemeStylemin_heightResolver());
			this.m_CustomValidResolver.Add(@"width", m_CustomValidResolver[@"bottom"]);
			this.m_AfterSetHandlersResolver.Add(@"width", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"width", new GridRowClassThemeStylewidthResolver());
			this.m_CustomValidResolver.Add(@"max_width", m_CustomValidResolver[@"max_height"]);
			this.m_AfterSetHandlersResolver.Add(@"max_width", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"max_width", new GridRowClassThemeStylemax_widthResolver());
			this.m_CustomValidResolver.Add(@"min_width", m_CustomValidResolver[@"min_height"]);
			this.m_AfterSetHandlersResolver.Add(@"min_width", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"min_width", new GridRowClassThemeStylemin_widthResolver());
			// Letter_spacing, text_indent and word_spacing take the plain length validator and the
			// shared length after-set handler but no visibility entry.
			this.m_CustomValidResolver.Add(@"letter_spacing", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"letter_spacing", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"letter_spacing", new GridRowClassThemeStyleletter_spacingResolver());
			this.m_BasicResolvers.Add(@"text_align", new GridRowClassThemeStyletext_alignResolver());
			this.m_CustomValidResolver.Add(@"text_indent", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"text_indent", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"text_indent", new GridRowClassThemeStyletext_indentResolver());
			this.m_BasicResolvers.Add(@"text_transform", new GridRowClassThemeStyletext_transformResolver());
			this.m_BasicResolvers.Add(@"vertical_align", new GridRowClassThemeStylevertical_alignResolver());
			this.m_CustomValidResolver.Add(@"word_spacing", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"word_spacing", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_BasicResolvers.Add(@"word_spacing", new GridRowClassThemeStyleword_spacingResolver());
			this.m_BasicResolvers.Add(@"text_overflow", new GridRowClassThemeStyletext_overflowResolver());
			// Text_shadow repeats the box shadow layout with MultipleShadowDefaultResolver as its
			// default. Its h, v and blur parts reuse the same shared validator, handler and
			// visibility instances.
			this.m_AfterSetHandlersResolver.Add(@"text_shadow", m_AfterSetHandlersResolver[@"box_shadow"]);
			this.m_CustomDefaultResolver.Add(@"text_shadow", new MultipleShadowDefaultResolver());
			this.m_BasicResolvers.Add(@"text_shadow", new GridRowClassThemeStyletext_shadowResolver());
			this.m_CustomValidResolver.Add(@"h_shadow", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"h_shadow", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"h_shadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"h_shadow", new GridRowClassThemeStyleh_shadowResolver());
			this.m_CustomValidResolver.Add(@"v_shadow", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"v_shadow", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"v_shadow", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"v_shadow", new GridRowClassThemeStylev_shadowResolver());
			this.m_CustomValidResolver.Add(@"blur", m_CustomValidResolver[@"h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add(@"blur", m_AfterSetHandlersResolver[@"bottom"]);
			this.m_CustomVisibleResolver.Add(@"blur", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"blur", new GridRowClassThemeStyleblurResolver());
			this.m_CustomVisibleResolver.Add(@"shadow_color", m_CustomVisibleResolver[@"ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add(@"shadow_color", new GridRowClassThemeStyleshadow_colorResolver());
			// customCssProperties is registered with a basic resolver only.
			this.m_BasicResolvers.Add(@"customCssProperties", new GridRowClassThemeStylecustomCssPropertiesResolver());
			// Assigned after all property maps are filled; it is the only context resolver this
			// factory sets.
			m_ContextResolver = new ThemeContextResolver();
		}
		/// <summary>
		/// A private nested class used only by this factory; its sole behaviour is reporting the
		/// dependency list.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			public ThemeContextResolver()
			{
			}
			/// <summary>
			/// Returns the same array instance on every call rather than a copy, so a caller that
			/// writes into it changes what later calls see.
			/// </summary>
			public override string[] GetDependencies()
			{
				return _Dependencies;
			}
			/// <summary>
			/// Holds exactly one dependency name, fixed when the resolver is constructed.
			/// </summary>
			string[] _Dependencies = new string[] { @"grid_background_color_style" };
		}
	}
}
