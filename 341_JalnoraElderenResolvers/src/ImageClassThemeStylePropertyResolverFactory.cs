/*
 * Builds the per-property resolver tables for an image-class theme style: the constructor fills
 * the inherited maps (basic value, read-only, visible, valid, default and after-set handlers)
 * keyed by property name, then installs a nested context resolver. Many entries reuse one instance
 * by reading it back from a map, so the order of registration matters: a key must be added before
 * any later line reads it. Every property that receives a custom visible, valid, default,
 * read-only or after-set entry here is also given a basic resolver. The nested context resolver
 * reports a single dependency name through GetDependencies.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed: all of its behaviour comes from the maps filled in the constructor and from
	/// ResolverFactoryBase, which owns those maps and uses them.
	/// </summary>
	public sealed class ImageClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// All registration happens here, once per factory instance. Each map is keyed by the
		/// property name string, and the same name may appear in several maps. Shared instances
		/// such as the debug-visible resolver are created once and reused under many keys, so one
		/// object serves every property it is registered for.
		/// </summary>
		public ImageClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only property given a read-only resolver. It also gets its own
			// after-set handler next to its basic resolver.
			this.m_BasicResolvers.Add("ThemeStyleName", new ImageClassThemeStyleThemeStyleNameResolver());
			this.m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			this.m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description uses the generic ObjectDescriptionResolver for its default value.
			// Its basic resolver is specific to this style.
			this.m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("ThemeStyleDescription", new ImageClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is loaded by its assembly-qualified type name through
			// TypeLoader and created with Activator.CreateInstance, then cast to IVisibleResolver.
			// This instance is the one that all later visibility entries reuse by reading back the
			// ThemeStyleCanRename key.
			this.m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("ThemeStyleCanRename", new ImageClassThemeStyleThemeStyleCanRenameResolver());
			// Reading m_CustomVisibleResolver["ThemeStyleCanRename"] only finds the shared
			// instance because that key was added on the line above. Moving this line, or any of
			// the many later copies of it, above that registration would break the lookup.
			this.m_CustomVisibleResolver.Add("ResponsiveRuleId", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("ResponsiveRuleId", new ImageClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass is the one property here with a dedicated visible resolver
			// rather than the shared debug one.
			this.m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			this.m_BasicResolvers.Add("ThemeStyleExternalClass", new ImageClassThemeStyleThemeStyleExternalClassResolver());
			// The hovered, focused and highlighted class references receive only basic resolvers,
			// with no validation, visibility or after-set handling.
			this.m_BasicResolvers.Add("ThemeImageHoveredClassReference", new ImageClassThemeStyleThemeImageHoveredClassReferenceResolver());
			this.m_BasicResolvers.Add("ThemeImageFocusedClassReference", new ImageClassThemeStyleThemeImageFocusedClassReferenceResolver());
			this.m_BasicResolvers.Add("ThemeImageHighlightedClassReference", new ImageClassThemeStyleThemeImageHighlightedClassReferenceResolver());
			this.m_BasicResolvers.Add("background_attachment", new ImageClassThemeStylebackground_attachmentResolver());
			this.m_BasicResolvers.Add("background_position", new ImageClassThemeStylebackground_positionResolver());
			this.m_BasicResolvers.Add("background_repeat", new ImageClassThemeStylebackground_repeatResolver());
			// Opacity is validated by its own resolver but, unlike the length properties below,
			// gets no after-set handler.
			this.m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			this.m_BasicResolvers.Add("opacity", new ImageClassThemeStyleopacityResolver());
			this.m_BasicResolvers.Add("border_bottom", new ImageClassThemeStyleborder_bottomResolver());
			this.m_BasicResolvers.Add("border_left", new ImageClassThemeStyleborder_leftResolver());
			this.m_BasicResolvers.Add("border_right", new ImageClassThemeStyleborder_rightResolver());
			this.m_BasicResolvers.Add("border_top", new ImageClassThemeStyleborder_topResolver());
			// The AutoLengthPropertyValidResolver and LengthPropertyAfterSetValueHandler created
			// for "bottom" become the shared instances for auto-capable lengths. Later lines reuse
			// them through the "bottom" key for left, right, top, height, width and the four
			// margin sides.
			this.m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			this.m_BasicResolvers.Add("bottom", new ImageClassThemeStylebottomResolver());
			this.m_BasicResolvers.Add("box_sizing", new ImageClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler created for box_shadow is reused through the
			// "box_shadow" key by the other compound properties: margin, padding, border_color,
			// border_radius, font and text_shadow. Each of these also gets its own
			// Multiple…/specific default resolver.
			this.m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			this.m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			this.m_BasicResolvers.Add("box_shadow", new ImageClassThemeStylebox_shadowResolver());
			// The LengthPropertyValidResolver created for h_boxshadow is the shared plain-length
			// validator. It is reused through this key by the other shadow lengths, padding sides,
			// border_width, corner radii, font_size, letter_spacing, text_indent and word_spacing.
			// Its after-set handler is the one registered for "bottom".
			this.m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("h_boxshadow", this.m_AfterSetHandlersResolver["bottom"]);
			// Shadow parts use the shared debug visible resolver, as do the margin, padding,
			// colour, radius and font sub-properties below. This splits the compound value into
			// component entries governed by that one resolver.
			this.m_CustomVisibleResolver.Add("h_boxshadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_boxshadow", new ImageClassThemeStyleh_boxshadowResolver());
			// v_boxshadow, boxblur and boxspread follow the same three-way pattern as h_boxshadow:
			// the shared plain-length validator, the "bottom" after-set handler and the shared
			// visible resolver. Each has its own basic resolver.
			this.m_CustomValidResolver.Add("v_boxshadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("v_boxshadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("v_boxshadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_boxshadow", new ImageClassThemeStylev_boxshadowResolver());
			this.m_CustomValidResolver.Add("boxblur", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("boxblur", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("boxblur", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxblur", new ImageClassThemeStyleboxblurResolver());
			this.m_CustomValidResolver.Add("boxspread", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("boxspread", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("boxspread", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxspread", new ImageClassThemeStyleboxspreadResolver());
			// The shadow colour and inset flag take only the shared visible resolver. They have no
			// validator or after-set handler, since neither is registered as a length here.
			this.m_CustomVisibleResolver.Add("boxshadow_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_color", new ImageClassThemeStyleboxshadow_colorResolver());
			this.m_CustomVisibleResolver.Add("boxshadow_inset", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_inset", new ImageClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode are plain entries with just a basic resolver.
			this.m_BasicResolvers.Add("clear", new ImageClassThemeStyleclearResolver());
			this.m_BasicResolvers.Add("float", new ImageClassThemeStylefloatResolver());
			this.m_BasicResolvers.Add("ime_mode", new ImageClassThemeStyleime_modeResolver());
			// left reuses the auto-length validator and after-set handler from "bottom". right,
			// top, height and width repeat the same pair further down.
			this.m_CustomValidResolver.Add("left", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("left", new ImageClassThemeStyleleftResolver());
			// margin pairs its own default resolver with the composite after-set handler from
			// "box_shadow". Its four sides below use the auto-length validator from "bottom",
			// while padding sides use the plain-length one from "h_boxshadow".
			this.m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			this.m_AfterSetHandlersResolver.Add("margin", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_BasicResolvers.Add("margin", new ImageClassThemeStylemarginResolver());
			this.m_CustomValidResolver.Add("margin_bottom", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_bottom", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_bottom", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_bottom", new ImageClassThemeStylemargin_bottomResolver());
			this.m_CustomValidResolver.Add("margin_left", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_left", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_left", new ImageClassThemeStylemargin_leftResolver());
			this.m_CustomValidResolver.Add("margin_right", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_right", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_right", new ImageClassThemeStylemargin_rightResolver());
			this.m_CustomValidResolver.Add("margin_top", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_top", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_top", new ImageClassThemeStylemargin_topResolver());
			this.m_BasicResolvers.Add("overflow", new ImageClassThemeStyleoverflowResolver());
			// Here the after-set handler is added before the default resolver, the reverse of
			// margin. The maps are independent, so only the requirement that "box_shadow" already
			// exists matters for this line.
			this.m_AfterSetHandlersResolver.Add("padding", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			this.m_BasicResolvers.Add("padding", new ImageClassThemeStylepaddingResolver());
			// Padding sides take the plain-length validator from "h_boxshadow", not the
			// auto-length one used by margin sides.
			this.m_CustomValidResolver.Add("padding_bottom", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_bottom", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_bottom", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_bottom", new ImageClassThemeStylepadding_bottomResolver());
			this.m_CustomValidResolver.Add("padding_left", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_left", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_left", new ImageClassThemeStylepadding_leftResolver());
			this.m_CustomValidResolver.Add("padding_right", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_right", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_right", new ImageClassThemeStylepadding_rightResolver());
			this.m_CustomValidResolver.Add("padding_top", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_top", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_top", new ImageClassThemeStylepadding_topResolver());
			// position, z_index, visibility, display, the list-style entries, white_space,
			// _moz_box_sizing, content_mode and the background colour and image all have only
			// basic resolvers.
			this.m_BasicResolvers.Add("position", new ImageClassThemeStylepositionResolver());
			this.m_CustomValidResolver.Add("right", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("right", new ImageClassThemeStylerightResolver());
			this.m_CustomValidResolver.Add("top", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("top", new ImageClassThemeStyletopResolver());
			this.m_BasicResolvers.Add("z_index", new ImageClassThemeStylez_indexResolver());
			this.m_BasicResolvers.Add("visibility", new ImageClassThemeStylevisibilityResolver());
			this.m_BasicResolvers.Add("display", new ImageClassThemeStyledisplayResolver());
			this.m_BasicResolvers.Add("list_style_image", new ImageClassThemeStylelist_style_imageResolver());
			this.m_BasicResolvers.Add("list_style_position", new ImageClassThemeStylelist_style_positionResolver());
			this.m_BasicResolvers.Add("list_style_type", new ImageClassThemeStylelist_style_typeResolver());
			this.m_BasicResolvers.Add("white_space", new ImageClassThemeStylewhite_spaceResolver());
			this.m_BasicResolvers.Add("_moz_box_sizing", new ImageClassThemeStyle_moz_box_sizingResolver());
			this.m_BasicResolvers.Add("content_mode", new ImageClassThemeStylecontent_modeResolver());
			this.m_BasicResolvers.Add("background_color", new ImageClassThemeStylebackground_colorResolver());
			this.m_BasicResolvers.Add("background_image", new ImageClassThemeStylebackground_imageResolver());
			// border_color is compound, so it gets the composite handler and a colour default. Its
			// four side colours below get only the shared visible resolver.
			this.m_AfterSetHandlersResolver.Add("border_color", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			this.m_BasicResolvers.Add("border_color", new ImageClassThemeStyleborder_colorResolver());
			this.m_CustomVisibleResolver.Add("border_bottom_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_color", new ImageClassThemeStyleborder_bottom_colorResolver());
			this.m_CustomVisibleResolver.Add("border_left_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_left_color", new ImageClassThemeStyleborder_left_colorResolver());
			this.m_CustomVisibleResolver.Add("border_right_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_right_color", new ImageClassThemeStyleborder_right_colorResolver());
			this.m_CustomVisibleResolver.Add("border_top_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_color", new ImageClassThemeStyleborder_top_colorResolver());
			// border_style has a custom default but neither a validator nor an after-set handler.
			this.m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			this.m_BasicResolvers.Add("border_style", new ImageClassThemeStyleborder_styleResolver());
			// border_width is validated and post-processed as a plain length, like the shadow
			// parts, and also has its own default resolver. It is not given the composite handler
			// that border_color and border_radius use.
			this.m_CustomValidResolver.Add("border_width", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			this.m_BasicResolvers.Add("border_width", new ImageClassThemeStyleborder_widthResolver());
			// border_radius is compound: it gets the composite after-set handler and its own
			// default. Each of the four corners below is a plain length with the shared visible
			// resolver.
			this.m_AfterSetHandlersResolver.Add("border_radius", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			this.m_BasicResolvers.Add("border_radius", new ImageClassThemeStyleborder_radiusResolver());
			this.m_CustomValidResolver.Add("border_top_left_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_top_left_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_top_left_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_left_radius", new ImageClassThemeStyleborder_top_left_radiusResolver());
			this.m_CustomValidResolver.Add("border_top_right_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_top_right_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_top_right_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_right_radius", new ImageClassThemeStyleborder_top_right_radiusResolver());
			this.m_CustomValidResolver.Add("border_bottom_right_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_bottom_right_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_bottom_right_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_right_radius", new ImageClassThemeStyleborder_bottom_right_radiusResolver());
			this.m_CustomValidResolver.Add("border_bottom_left_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_bottom_left_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_bottom_left_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_left_radius", new ImageClassThemeStyleborder_bottom_left_radiusResolver());
			// font is compound through the "box_shadow" handler and has a theme font default.
			// Among its parts only font_size is a validated length. family, style, variant and
			// weight get just the shared visible resolver.
			this.m_AfterSetHandlersResolver.Add("font", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			this.m_BasicResolvers.Add("font", new ImageClassThemeStylefontResolver());
			this.m_CustomVisibleResolver.Add("font_family", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_family", new ImageClassThemeStylefont_familyResolver());
			this.m_CustomValidResolver.Add("font_size", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("font_size", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("font_size", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_size", new ImageClassThemeStylefont_sizeResolver());
			this.m_CustomVisibleResolver.Add("font_style", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_style", new ImageClassThemeStylefont_styleResolver());
			this.m_CustomVisibleResolver.Add("font_variant", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_variant", new ImageClassThemeStylefont_variantResolver());
			this.m_CustomVisibleResolver.Add("font_weight", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_weight", new ImageClassThemeStylefont_weightResolver());
			// text_decoration shares the debug visible resolver even though no compound property
			// above groups it.
			this.m_CustomVisibleResolver.Add("text_decoration", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("text_decoration", new ImageClassThemeStyletext_decorationResolver());
			this.m_BasicResolvers.Add("color", new ImageClassThemeStylecolorResolver());
			// height and width use the auto-length validator from "bottom". The max and min
			// variants below each get a different validator.
			this.m_CustomValidResolver.Add("height", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("height", new ImageClassThemeStyleheightResolver());
			// NoneLengthPropertyValidResolver is created here and reused for max_width through the
			// "max_height" key. The after-set handler is still the shared length one.
			this.m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("max_height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("max_height", new ImageClassThemeStylemax_heightResolver());
			// InheritLengthPropertyValidResolver is created here and reused for min_width through
			// the "min_height" key.
			this.m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("min_height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("min_height", new ImageClassThemeStylemin_heightResolver());
			this.m_CustomValidResolver.Add("width", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("width", new ImageClassThemeStylewidthResolver());
			this.m_CustomValidResolver.Add("max_width", this.m_CustomValidResolver["max_height"]);
			this.m_AfterSetHandlersResolver.Add("max_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("max_width", new ImageClassThemeStylemax_widthResolver());
			this.m_CustomValidResolver.Add("min_width", this.m_CustomValidResolver["min_height"]);
			this.m_AfterSetHandlersResolver.Add("min_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("min_width", new ImageClassThemeStylemin_widthResolver());
			this.m_BasicResolvers.Add("cursor", new ImageClassThemeStylecursorResolver());
			// letter_spacing, text_indent and word_spacing are plain lengths: the "h_boxshadow"
			// validator plus the "bottom" after-set handler. cursor, text_align, text_transform,
			// vertical_align and text_overflow get basic resolvers only.
			this.m_CustomValidResolver.Add("letter_spacing", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("letter_spacing", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("letter_spacing", new ImageClassThemeStyleletter_spacingResolver());
			this.m_BasicResolvers.Add("text_align", new ImageClassThemeStyletext_alignResolver());
			this.m_CustomValidResolver.Add("text_indent", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("text_indent", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("text_indent", new ImageClassThemeStyletext_indentResolver());
			this.m_BasicResolvers.Add("text_transform", new ImageClassThemeStyletext_transformResolver());
			this.m_BasicResolvers.Add("vertical_align", new ImageClassThemeStylevertical_alignResolver());
			this.m_CustomValidResolver.Add("word_spacing", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("word_spacing", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("word_spacing", new ImageClassThemeStyleword_spacingResolver());
			this.m_BasicResolvers.Add("text_overflow", new ImageClassThemeStyletext_overflowResolver());
			// text_shadow is the last compound property here. Its h_shadow, v_shadow and blur
			// parts repeat the box-shadow length pattern, and shadow_color takes only the shared
			// visible resolver.
			this.m_AfterSetHandlersResolver.Add("text_shadow", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			this.m_BasicResolvers.Add("text_shadow", new ImageClassThemeStyletext_shadowResolver());
			this.m_CustomValidResolver.Add("h_shadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("h_shadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("h_shadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_shadow", new ImageClassThemeStyleh_shadowResolver());
			this.m_CustomValidResolver.Add("v_shadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("v_shadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("v_shadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_shadow", new ImageClassThemeStylev_shadowResolver());
			this.m_CustomValidResolver.Add("blur", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("blur", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("blur", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("blur", new ImageClassThemeStyleblurResolver());
			this.m_CustomVisibleResolver.Add("shadow_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("shadow_color", new ImageClassThemeStyleshadow_colorResolver());
			// The before/after text content and the custom CSS properties entry are registered
			// with basic resolvers only.
			this.m_BasicResolvers.Add("textContentBefore", new ImageClassThemeStyletextContentBeforeResolver());
			this.m_BasicResolvers.Add("textContentAfter", new ImageClassThemeStyletextContentAfterResolver());
			this.m_BasicResolvers.Add("customCssProperties", new ImageClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is set once, after all maps are filled. It is the only member
			// of this factory that is not a keyed map entry.
			this.m_ContextResolver = new ThemeContextResolver();
		}
		/// <summary>
		/// Nested, so it is only created by the factory's constructor. It overrides GetDependencies
		/// and inherits everything else from ContextResolverBase.
		/// </summary>
		class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the field's own array rather than a copy, so a change a caller makes to it
			/// is seen by every later call on this instance.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// A single dependency name, fixed when the instance is constructed.
			/// </summary>
			string[] m_Dependencies = new string[] { "grid_background_color_style" };
		}
	}
}
