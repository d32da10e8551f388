/*
 * Builds the per-property resolver tables for a grid column class theme style. Each property name,
 * such as ThemeStyleName, margin, padding_top or box_shadow, gets a basic resolver. Some names
 * also get a custom visibility, validity, default or read-only resolver, or an after-set handler.
 * All of this happens in the constructor, which fills collections inherited from
 * ResolverFactoryBase and then sets the context resolver. Many entries reuse an object already
 * stored under another key by reading it back through the indexer, so each such read must stay
 * below the Add that stores that key.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds no members of its own. The tables filled in the constructor are everything it
	/// contributes on top of ResolverFactoryBase.
	/// </summary>
	public sealed class GridColumnClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The explicit base() call runs before this body. Every statement below writes into
		/// inherited collections, so those collections must already exist by then.
		/// </summary>
		public GridColumnClassThemeStylePropertyResolverFactory() : 
				base()
		{
			// ThemeStyleName gets three entries: a basic resolver, a read-only resolver and an
			// after-set handler. It is the only key put into the read-only table here.
			m_BasicResolvers.Add("ThemeStyleName", new GridColumnClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// For a single key, the order of Adds across different tables does not matter. Only
			// the indexer reads below depend on order, because each reads a key that must already
			// be stored.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new GridColumnClassThemeStyleThemeStyleDescriptionResolver());
			// The ThemeStyleCanRename visibility resolver is created by reflection from an
			// assembly-qualified type name and then cast to IVisibleResolver. If the type cannot
			// be resolved or does not implement that interface, the constructor throws and no
			// factory is built. This one instance is reused by name for ResponsiveRuleId and for
			// many component properties below.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new GridColumnClassThemeStyleThemeStyleCanRenameResolver());
			// Stores the same object, not a copy, that was registered for ThemeStyleCanRename. Any
			// state that object holds is therefore shared by every key that reuses it.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new GridColumnClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass has its own visibility resolver instance and does not share
			// the reflection-created one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new GridColumnClassThemeStyleThemeStyleExternalClassResolver());
			// These keys get only a basic resolver and put nothing into the validity, default,
			// visibility or after-set tables.
			m_BasicResolvers.Add("ThemeGridColumnHeaderClassReference", new GridColumnClassThemeStyleThemeGridColumnHeaderClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new GridColumnClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new GridColumnClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_position", new GridColumnClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new GridColumnClassThemeStylebackground_repeatResolver());
			// opacity is the only key validated by an OpacityPropertyValidResolver, and no other
			// key reuses that instance.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new GridColumnClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new GridColumnClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new GridColumnClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new GridColumnClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new GridColumnClassThemeStyleborder_topResolver());
			// bottom is the first key that holds an AutoLengthPropertyValidResolver and a
			// LengthPropertyAfterSetValueHandler. Later entries fetch both objects through the key
			// "bottom": the validator for left, right, top, height, width and the margin sides,
			// and the handler for nearly every length property. Renaming this key or moving these
			// lines below those reads breaks all of them.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new GridColumnClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new GridColumnClassThemeStylebox_sizingResolver());
			// box_shadow stores the CompositeTypeAfterSetValueHandler instance. margin, padding,
			// border_color, border_radius, lines_font and text_shadow then reuse it under their
			// own names.
			m_AfterSetHandlersResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			// The composite properties pair that shared after-set handler with a default resolver
			// of their own. Here it is MultipleBoxShadowDefaultResolver.
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new GridColumnClassThemeStylebox_shadowResolver());
			// A single LengthPropertyValidResolver is created here and later read back through
			// "h_boxshadow". It becomes the plain length validator for the other shadow parts, the
			// padding sides, border_width, the radius corners, lines_font_size, letter_spacing,
			// text_indent, word_spacing and the text shadow offsets and blur.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			// Box shadow parts combine the validator stored under h_boxshadow, the length
			// after-set handler stored under bottom and the shared visibility resolver. The keys
			// v_boxshadow, boxblur and boxspread repeat this three-way pattern.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new GridColumnClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new GridColumnClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new GridColumnClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new GridColumnClassThemeStyleboxspreadResolver());
			// boxshadow_color and boxshadow_inset take only the shared visibility resolver and a
			// basic resolver. They have no validator and no after-set handler.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new GridColumnClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new GridColumnClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode register only a basic resolver.
			m_BasicResolvers.Add("clear", new GridColumnClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new GridColumnClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new GridColumnClassThemeStyleime_modeResolver());
			// left copies both its validator and its after-set handler from bottom. That means
			// left uses the AutoLengthPropertyValidResolver, not the plain length validator stored
			// under h_boxshadow.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new GridColumnClassThemeStyleleftResolver());
			// margin is a composite key: it gets MultipleMarginDefaultResolver plus the after-set
			// handler read from box_shadow. That read only works because box_shadow is added
			// above.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new GridColumnClassThemeStylemarginResolver());
			// The margin sides take their validator from bottom, so they share the auto-length
			// validator with left, right, top, height and width. The padding sides below take
			// theirs from h_boxshadow instead. Replacing either shared object changes every
			// property that reads it.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new GridColumnClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new GridColumnClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new GridColumnClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new GridColumnClassThemeStylemargin_topResolver());
			// overflow gets only a basic resolver.
			m_BasicResolvers.Add("overflow", new GridColumnClassThemeStyleoverflowResolver());
			// padding follows the same composite pattern as margin: the after-set handler comes
			// from box_shadow, and the default resolver is MultiplePaddingDefaultResolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new GridColumnClassThemeStylepaddingResolver());
			// Each padding side reuses three objects registered earlier: the validator from
			// h_boxshadow, the after-set handler from bottom and the visibility resolver from
			// ThemeStyleCanRename.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new GridColumnClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new GridColumnClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new GridColumnClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new GridColumnClassThemeStylepadding_topResolver());
			// position gets only a basic resolver.
			m_BasicResolvers.Add("position", new GridColumnClassThemeStylepositionResolver());
			// right and top, like left, take both the auto-length validator and the length
			// after-set handler from bottom. They have no visibility resolver.
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new GridColumnClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new GridColumnClassThemeStyletopResolver());
			// The keys from z_index through color register only basic resolvers, each a fresh
			// instance.
			m_BasicResolvers.Add("z_index", new GridColumnClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new GridColumnClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new GridColumnClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new GridColumnClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new GridColumnClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new GridColumnClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new GridColumnClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new GridColumnClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_image", new GridColumnClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("color", new GridColumnClassThemeStylecolorResolver());
			// border_color uses the composite after-set handler from box_shadow and a
			// MultipleColorDefaultResolver. Its four side colors take only the shared visibility
			// resolver, with no validator.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new GridColumnClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new GridColumnClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new GridColumnClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new GridColumnClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new GridColumnClassThemeStyleborder_top_colorResolver());
			// border_style gets its own default resolver but has no validator and no after-set
			// handler.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new GridColumnClassThemeStyleborder_styleResolver());
			// border_width mixes sources. Its validator comes from h_boxshadow and its after-set
			// handler is the length one from bottom, not the composite one. Its default comes from
			// BorderWidthDefaultResolver.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new GridColumnClassThemeStyleborder_widthResolver());
			// border_radius is composite, with the handler from box_shadow and
			// BorderRadiusDefaultResolver. Each of its four corners reuses the h_boxshadow
			// validator, the bottom handler and the shared visibility resolver.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new GridColumnClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new GridColumnClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new GridColumnClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new GridColumnClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new GridColumnClassThemeStyleborder_bottom_left_radiusResolver());
			// lines_font is composite, with the handler from box_shadow and
			// ThemeLinesFontDefaultResolver. Among its parts, only lines_font_size gets a
			// validator and an after-set handler. The family, style, variant, weight and
			// decoration parts get just the shared visibility resolver.
			m_AfterSetHandlersResolver.Add("lines_font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("lines_font", new ThemeLinesFontDefaultResolver());
			m_BasicResolvers.Add("lines_font", new GridColumnClassThemeStylelines_fontResolver());
			m_CustomVisibleResolver.Add("lines_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_family", new GridColumnClassThemeStylelines_font_familyResolver());
			m_CustomValidResolver.Add("lines_font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("lines_font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("lines_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_size", new GridColumnClassThemeStylelines_font_sizeResolver());
			m_CustomVisibleResolver.Add("lines_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_style", new GridColumnClassThemeStylelines_font_styleResolver());
			m_CustomVisibleResolver.Add("lines_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_variant", new GridColumnClassThemeStylelines_font_variantResolver());
			m_CustomVisibleResolver.Add("lines_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_weight", new GridColumnClassThemeStylelines_font_weightResolver());
			m_CustomVisibleResolver.Add("lines_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_text_decoration", new GridColumnClassThemeStylelines_text_decorationResolver());
			// lines_color registers only a basic resolver. Unlike the other lines_ parts, it does
			// not reuse the shared visibility resolver.
			m_BasicResolvers.Add("lines_color", new GridColumnClassThemeStylelines_colorResolver());
			// height uses the same validator and after-set handler as bottom.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new GridColumnClassThemeStyleheightResolver());
			// max_height creates the NoneLengthPropertyValidResolver, and max_width later reads it
			// back by this key. min_height creates the InheritLengthPropertyValidResolver, which
			// min_width reuses the same way.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new GridColumnClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new GridColumnClassThemeStylemin_heightResolver());
			// width takes both its validator and its after-set handler from bottom.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new GridColumnClassThemeStylewidthResolver());
			// This read depends on max_height already being stored above. The min_width read
			// further down depends on min_height in the same way.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new GridColumnClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new GridColumnClassThemeStylemin_widthResolver());
			// letter_spacing, text_indent and word_spacing each take the plain length validator
			// from h_boxshadow and the length handler from bottom. They have no visibility
			// resolver.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new GridColumnClassThemeStyleletter_spacingResolver());
			// text_align, text_transform and vertical_align register only basic resolvers.
			m_BasicResolvers.Add("text_align", new GridColumnClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new GridColumnClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new GridColumnClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new GridColumnClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new GridColumnClassThemeStyleword_spacingResolver());
			// text_overflow gets only a basic resolver.
			m_BasicResolvers.Add("text_overflow", new GridColumnClassThemeStyletext_overflowResolver());
			// text_shadow is the last composite key. It gets the handler from box_shadow and a
			// MultipleShadowDefaultResolver.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new GridColumnClassThemeStyletext_shadowResolver());
			// h_shadow, v_shadow and blur repeat the box shadow part pattern. Each uses the
			// h_boxshadow validator, the bottom after-set handler and the shared visibility
			// resolver.
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new GridColumnClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new GridColumnClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new GridColumnClassThemeStyleblurResolver());
			// shadow_color, like boxshadow_color, gets only the shared visibility resolver and a
			// basic resolver.
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new GridColumnClassThemeStyleshadow_colorResolver());
			// customCssProperties has a basic resolver and nothing in any other table.
			m_BasicResolvers.Add("customCssProperties", new GridColumnClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is set by assignment rather than Add. It is a single object for
			// the whole factory, not one per property name, and it is set only after all tables
			// are filled.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
