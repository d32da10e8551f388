/*
 * Builds a lookup of property resolvers for one theme style, a table class, keyed by property
 * name. It covers the style's own name and description, its class references, many CSS-like
 * properties and the parts of each shorthand. The constructor fills several tables inherited from
 * ResolverFactoryBase: basic, read-only, visible, valid, default and after-set. Most keys get a
 * basic resolver, and some also get rules from the other tables. Many entries reuse an instance
 * read back from an earlier key, so those source entries must be registered first. The nested
 * ThemeContextResolver, set last, reports the one dependency name this style's context needs.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed and without public members of its own, so its behaviour comes entirely from the
	/// resolver tables the constructor fills and from the inherited base logic that reads them.
	/// </summary>
	public sealed class TableClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Calls base() first so the inherited tables exist before any Add. Reads such as
		/// m_CustomVisibleResolver["ThemeStyleCanRename"] only work once that key is in place.
		/// Moving a sharing line above the entry it copies would break that lookup.
		/// </summary>
		public TableClassThemeStylePropertyResolverFactory()
			: base()
		{
			// ThemeStyleName is the one key given entries in the basic, read-only and after-set
			// tables. Editing, locking and post-set behaviour of the name are each decided by a
			// separate object.
			m_BasicResolvers.Add("ThemeStyleName", new TableClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from ObjectDescriptionResolver and not from its
			// basic resolver. The two tables are filled independently for the same key.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TableClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver type is loaded at run time from an assembly-qualified name,
			// and Activator.CreateInstance(Type) builds it with its parameterless constructor. If
			// the loader yields null, Activator throws ArgumentNullException. If the type does not
			// implement IVisibleResolver, the cast throws InvalidCastException. Either way the
			// factory cannot be constructed.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new TableClassThemeStyleThemeStyleCanRenameResolver());
			// This single instance, created for ThemeStyleCanRename, is reused as the visibility
			// rule for many sub-property keys. These include the box-shadow parts, each margin and
			// padding side, the border side colours and corner radii, the lines_font parts and the
			// text-shadow parts. Changing its type changes visibility for all of them at once.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new TableClassThemeStyleResponsiveRuleIdResolver());
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new TableClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeGridHeaderClassReference", new TableClassThemeStyleThemeGridHeaderClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableHoveredClassReference", new TableClassThemeStyleThemeTableHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableHighlightedClassReference", new TableClassThemeStyleThemeTableHighlightedClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new TableClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new TableClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new TableClassThemeStylebackground_repeatResolver());
			// opacity is the only key given an OpacityPropertyValidResolver. Its other behaviour
			// comes from its basic resolver alone.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new TableClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new TableClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new TableClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new TableClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new TableClassThemeStyleborder_topResolver());
			// This AutoLengthPropertyValidResolver is shared by left, right, top, height, width
			// and the four margin sides. Reads of m_CustomValidResolver["bottom"] return this same
			// object.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			// The LengthPropertyAfterSetValueHandler created here is the after-set handler for
			// every single-length key in this factory. These include positions, sizes, margin and
			// padding sides, radii, spacing, font size and the shadow offsets.
			m_AfterSetHandlersResolver.Add("bottom", new Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new TableClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new TableClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler created for box_shadow is reused by margin,
			// padding, border_color, border_radius, lines_font and text_shadow. Each of those keys
			// also has a custom default resolver, and each is a shorthand whose parts have their
			// own keys.
			m_AfterSetHandlersResolver.Add("box_shadow", new Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			// box_shadow is a composite key. It takes its default from
			// MultipleBoxShadowDefaultResolver, and its parts h_boxshadow, v_boxshadow, boxblur,
			// boxspread, boxshadow_color and boxshadow_inset follow as separate keys.
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new TableClassThemeStylebox_shadowResolver());
			// This LengthPropertyValidResolver is the second shared validator. Keys copying
			// m_CustomValidResolver["h_boxshadow"] include the padding sides, border_width, the
			// corner radii, lines_font_size, letter_spacing, text_indent, word_spacing and the
			// text-shadow lengths.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			// Example: after these lines, h_boxshadow resolves to the LengthPropertyValidResolver
			// built just above. It also resolves to the length after-set handler built for bottom
			// and the visibility instance built for ThemeStyleCanRename. Two of its three rules
			// are therefore shared objects.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new TableClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new TableClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new TableClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new TableClassThemeStyleboxspreadResolver());
			// The colour and inset parts of box_shadow get only the shared visibility rule and a
			// basic resolver. Unlike the numeric parts, they have no custom validator or after-set
			// handler here.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new TableClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new TableClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new TableClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new TableClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new TableClassThemeStyleime_modeResolver());
			// The horizontal and vertical position keys copy the validator from bottom instead of
			// creating their own. Changing the bottom entry's type changes validation for left,
			// right and top too.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new TableClassThemeStyleleftResolver());
			// margin gets MultipleMarginDefaultResolver as its default and the composite after-set
			// handler from box_shadow. That handler is why box_shadow must be registered above
			// this point.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new TableClassThemeStylemarginResolver());
			// Margin sides use the bottom validator, while padding sides use the h_boxshadow one.
			// The two groups are therefore checked by different resolver types even though both
			// get the same after-set handler.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new TableClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new TableClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new TableClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new TableClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new TableClassThemeStyleoverflowResolver());
			// padding registers its after-set handler before its default. Order between tables
			// does not matter here, because each table is keyed separately.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new TableClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new TableClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new TableClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new TableClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new TableClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new TableClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new TableClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new TableClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new TableClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new TableClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new TableClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new TableClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new TableClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new TableClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new TableClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new TableClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_color", new TableClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new TableClassThemeStylebackground_imageResolver());
			// border_color is composite, with MultipleColorDefaultResolver as its default. The
			// four side-colour keys below get only the shared visibility rule and a basic
			// resolver.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new TableClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new TableClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new TableClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new TableClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new TableClassThemeStyleborder_top_colorResolver());
			// border_style has a custom default but no composite after-set handler, so it is not
			// handled like the other border shorthands here.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new TableClassThemeStyleborder_styleResolver());
			// border_width combines the h_boxshadow validator and the length after-set handler
			// with its own BorderWidthDefaultResolver default. It is one of the few keys with
			// entries in three extra tables.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new TableClassThemeStyleborder_widthResolver());
			// border_radius shares the composite handler. Its four corner keys below each reuse
			// the h_boxshadow validator, the bottom after-set handler and the shared visibility
			// rule.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new TableClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new TableClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new TableClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new TableClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new TableClassThemeStyleborder_bottom_left_radiusResolver());
			m_BasicResolvers.Add("border_collapse", new TableClassThemeStyleborder_collapseResolver());
			m_BasicResolvers.Add("border_spacing", new TableClassThemeStyleborder_spacingResolver());
			// lines_font is treated as composite, like box_shadow. Of its parts, only
			// lines_font_size gets validation and an after-set handler, while family, style,
			// variant, weight and text decoration get just visibility.
			m_AfterSetHandlersResolver.Add("lines_font", m_AfterSetHandlersResolver["box_shadow"]);
			// The default resolver is given with its fully qualified name, so it comes from the
			// Jalnora.Elderen.Common.Resolvers namespace.
			m_CustomDefaultResolver.Add("lines_font", new Jalnora.Elderen.Common.Resolvers.ThemeLinesFontDefaultResolver());
			m_BasicResolvers.Add("lines_font", new TableClassThemeStylelines_fontResolver());
			m_CustomVisibleResolver.Add("lines_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_family", new TableClassThemeStylelines_font_familyResolver());
			m_CustomValidResolver.Add("lines_font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("lines_font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("lines_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_size", new TableClassThemeStylelines_font_sizeResolver());
			m_CustomVisibleResolver.Add("lines_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_style", new TableClassThemeStylelines_font_styleResolver());
			m_CustomVisibleResolver.Add("lines_font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_variant", new TableClassThemeStylelines_font_variantResolver());
			m_CustomVisibleResolver.Add("lines_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_font_weight", new TableClassThemeStylelines_font_weightResolver());
			m_CustomVisibleResolver.Add("lines_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("lines_text_decoration", new TableClassThemeStylelines_text_decorationResolver());
			// lines_color has only a basic resolver and, unlike the other lines_ keys, no shared
			// visibility rule.
			m_BasicResolvers.Add("lines_color", new TableClassThemeStylelines_colorResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new TableClassThemeStyleheightResolver());
			// max_height creates its own NoneLengthPropertyValidResolver. max_width copies it
			// below, so max_height must stay registered first.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new TableClassThemeStylemax_heightResolver());
			// min_height creates its own InheritLengthPropertyValidResolver. min_width copies it
			// below, so this line must stay above that copy.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new TableClassThemeStylemin_heightResolver());
			// width follows height and reuses the bottom validator and handler. Sizes therefore
			// use three validator types: the bottom one for height and width, the None-length one
			// for the max keys, and the Inherit-length one for the min keys.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new TableClassThemeStylewidthResolver());
			// The copy reads m_CustomValidResolver["max_height"], which is registered above.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new TableClassThemeStylemax_widthResolver());
			// The copy reads m_CustomValidResolver["min_height"], which is registered above.
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new TableClassThemeStylemin_widthResolver());
			m_BasicResolvers.Add("table_layout", new TableClassThemeStyletable_layoutResolver());
			m_BasicResolvers.Add("cursor", new TableClassThemeStylecursorResolver());
			m_BasicResolvers.Add("color", new TableClassThemeStylecolorResolver());
			// The text-spacing keys letter_spacing, text_indent and word_spacing share the
			// h_boxshadow validator and bottom handler. text_align, text_transform and
			// vertical_align have only basic resolvers.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new TableClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new TableClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new TableClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new TableClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new TableClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new TableClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new TableClassThemeStyletext_overflowResolver());
			// text_shadow mirrors box_shadow with MultipleShadowDefaultResolver. Its parts
			// h_shadow, v_shadow and blur get validation, handler and visibility, while
			// shadow_color gets only visibility.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new TableClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new TableClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new TableClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new TableClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new TableClassThemeStyleshadow_colorResolver());
			// The row class-reference keys, like the grid header, hovered and highlighted
			// references above, have only basic resolvers and no custom rules in this factory.
			m_BasicResolvers.Add("ThemeTableRowClassReference", new TableClassThemeStyleThemeTableRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableEvenRowClassReference", new TableClassThemeStyleThemeTableEvenRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableOddRowClassReference", new TableClassThemeStyleThemeTableOddRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableFirstRowClassReference", new TableClassThemeStyleThemeTableFirstRowClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableLastRowClassReference", new TableClassThemeStyleThemeTableLastRowClassReferenceResolver());
			// customCssProperties is the last keyed entry and has only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new TableClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is assigned after every table entry, and it is the only field
			// the constructor sets instead of adding to.
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Nested and private, so only this factory creates it. Its one override reports which
		/// names the context depends on.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the field itself rather than a copy, so every call yields the same array
			/// instance holding grid_background_color_style.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// Holds exactly one dependency name. The array is created once per
			/// ThemeContextResolver instance, when its field is initialised.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
		}
	}
}
