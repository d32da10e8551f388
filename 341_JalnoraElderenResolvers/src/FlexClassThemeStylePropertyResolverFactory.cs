/*
 * Builds the per-property resolver tables for a flex-class theme style in one constructor. Each
 * key is a property name, mostly a CSS name written with underscores. Every name gets its own
 * basic resolver, and some names also get a custom read-only, default, visibility or validity
 * resolver and an after-set handler. The tables are inherited and filled in a fixed order, because
 * many entries reuse an instance already stored under another key by reading it back from the same
 * table. Composite properties get a default resolver and one shared composite after-set handler,
 * while their part properties share one visibility resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class adds no members besides its constructor, so any use of the filled tables happens
	/// outside this class.
	/// </summary>
	public sealed class FlexClassThemeStylePropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// The m_ tables used below are not declared in this class and come from
		/// ResolverFactoryBase, so the base constructor runs before any Add. Each name is added at
		/// most once per table, and every name placed in a custom table also gets a basic resolver
		/// somewhere in this constructor.
		/// </summary>
		public FlexClassThemeStylePropertyResolverFactory() : base()
		{
			// ThemeStyleName is the only name given a custom read-only resolver here, and it also
			// gets its own after-set handler instance rather than one of the shared ones.
			this.m_BasicResolvers.Add("ThemeStyleName", new FlexClassThemeStyleThemeStyleNameResolver());
			this.m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			this.m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// Only ThemeStyleDescription takes its default from a resolver in the
			// Jalnora.Architecture namespace; every other resolver used here comes from Elderen or
			// from generated classes.
			this.m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("ThemeStyleDescription", new FlexClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver type is found by its assembly-qualified name at run time,
			// created with Activator.CreateInstance and cast to IVisibleResolver. If the lookup
			// yields null, Activator.CreateInstance throws ArgumentNullException; a type that does
			// not implement the interface makes the cast throw. Either way construction fails.
			// This single instance is later shared by many part properties.
			this.m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType(@"Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("ThemeStyleCanRename", new FlexClassThemeStyleThemeStyleCanRenameResolver());
			// This reads back the visibility resolver just stored under ThemeStyleCanRename, so
			// ResponsiveRuleId and every later part property share one instance. The read depends
			// on that entry having been added above, so ThemeStyleCanRename must stay registered
			// before all of its reuses.
			this.m_CustomVisibleResolver.Add("ResponsiveRuleId", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("ResponsiveRuleId", new FlexClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visibility resolver instance, separate from the
			// shared ThemeStyleCanRename one.
			this.m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			this.m_BasicResolvers.Add("ThemeStyleExternalClass", new FlexClassThemeStyleThemeStyleExternalClassResolver());
			// The flex and background properties from here on get only a basic resolver, with no
			// validity, default, visibility or after-set entry.
			this.m_BasicResolvers.Add("flex_direction", new FlexClassThemeStyleflex_directionResolver());
			this.m_BasicResolvers.Add("flex_wrap", new FlexClassThemeStyleflex_wrapResolver());
			this.m_BasicResolvers.Add("justify_content", new FlexClassThemeStylejustify_contentResolver());
			this.m_BasicResolvers.Add("align_items", new FlexClassThemeStylealign_itemsResolver());
			this.m_BasicResolvers.Add("align_content", new FlexClassThemeStylealign_contentResolver());
			this.m_BasicResolvers.Add("background_attachment", new FlexClassThemeStylebackground_attachmentResolver());
			this.m_BasicResolvers.Add("background_position", new FlexClassThemeStylebackground_positionResolver());
			this.m_BasicResolvers.Add("background_repeat", new FlexClassThemeStylebackground_repeatResolver());
			// The opacity validator is used by no other name, and opacity has no after-set
			// handler.
			this.m_CustomValidResolver.Add("opacity", new Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			this.m_BasicResolvers.Add("opacity", new FlexClassThemeStyleopacityResolver());
			this.m_BasicResolvers.Add("border_bottom", new FlexClassThemeStyleborder_bottomResolver());
			this.m_BasicResolvers.Add("border_left", new FlexClassThemeStyleborder_leftResolver());
			this.m_BasicResolvers.Add("border_right", new FlexClassThemeStyleborder_rightResolver());
			this.m_BasicResolvers.Add("border_top", new FlexClassThemeStyleborder_topResolver());
			// The validator and after-set handler created for bottom become shared sources. The
			// validator is read back for left, right, top, the margin sides, height and width. The
			// handler is read back for nearly every length-valued name below. Both must stay
			// registered before those reads.
			this.m_CustomValidResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			this.m_BasicResolvers.Add("bottom", new FlexClassThemeStylebottomResolver());
			this.m_BasicResolvers.Add("box_sizing", new FlexClassThemeStylebox_sizingResolver());
			// The composite after-set handler stored under box_shadow is read back for margin,
			// padding, border_color, border_radius, lines_font and text_shadow. Each of those
			// composites also receives its own default resolver.
			this.m_AfterSetHandlersResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			this.m_CustomDefaultResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			this.m_BasicResolvers.Add("box_shadow", new FlexClassThemeStylebox_shadowResolver());
			// The validator created for h_boxshadow is the second shared length validator. It is
			// reused by the other shadow parts, the padding sides, border_width, the radius
			// corners, lines_font_size, letter_spacing, text_indent, word_spacing and the
			// text-shadow offsets.
			this.m_CustomValidResolver.Add("h_boxshadow", new Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			// Each length part of box_shadow combines three shared pieces: the h_boxshadow
			// validator, the bottom after-set handler and the ThemeStyleCanRename visibility
			// resolver. The same three lines repeat for v_boxshadow, boxblur and boxspread.
			this.m_AfterSetHandlersResolver.Add("h_boxshadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("h_boxshadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_boxshadow", new FlexClassThemeStyleh_boxshadowResolver());
			this.m_CustomValidResolver.Add("v_boxshadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("v_boxshadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("v_boxshadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_boxshadow", new FlexClassThemeStylev_boxshadowResolver());
			this.m_CustomValidResolver.Add("boxblur", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("boxblur", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("boxblur", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxblur", new FlexClassThemeStyleboxblurResolver());
			this.m_CustomValidResolver.Add("boxspread", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("boxspread", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("boxspread", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxspread", new FlexClassThemeStyleboxspreadResolver());
			// The colour and inset parts of box_shadow get only the shared visibility resolver,
			// with no validator or after-set handler.
			this.m_CustomVisibleResolver.Add("boxshadow_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_color", new FlexClassThemeStyleboxshadow_colorResolver());
			this.m_CustomVisibleResolver.Add("boxshadow_inset", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_inset", new FlexClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode get a basic resolver only.
			this.m_BasicResolvers.Add("clear", new FlexClassThemeStyleclearResolver());
			this.m_BasicResolvers.Add("float", new FlexClassThemeStylefloatResolver());
			this.m_BasicResolvers.Add("ime_mode", new FlexClassThemeStyleime_modeResolver());
			// left, right and top copy both entries from bottom but get no visibility entry. This
			// differs from the margin sides, which have the same validator and handler plus the
			// shared visibility resolver.
			this.m_CustomValidResolver.Add("left", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("left", new FlexClassThemeStyleleftResolver());
			// margin is built like box_shadow: a default resolver of its own plus the composite
			// handler read back from box_shadow.
			this.m_CustomDefaultResolver.Add("margin", new Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			this.m_AfterSetHandlersResolver.Add("margin", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_BasicResolvers.Add("margin", new FlexClassThemeStylemarginResolver());
			// The margin sides take the validator stored under bottom, while the padding sides
			// below take the one stored under h_boxshadow. Changing either source instance changes
			// validation for every name that shares it.
			this.m_CustomValidResolver.Add("margin_bottom", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_bottom", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_bottom", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_bottom", new FlexClassThemeStylemargin_bottomResolver());
			this.m_CustomValidResolver.Add("margin_left", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_left", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_left", new FlexClassThemeStylemargin_leftResolver());
			this.m_CustomValidResolver.Add("margin_right", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_right", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_right", new FlexClassThemeStylemargin_rightResolver());
			this.m_CustomValidResolver.Add("margin_top", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("margin_top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("margin_top", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_top", new FlexClassThemeStylemargin_topResolver());
			// overflow gets a basic resolver only.
			this.m_BasicResolvers.Add("overflow", new FlexClassThemeStyleoverflowResolver());
			// Here the after-set handler is added before the default resolver, the reverse of
			// margin. That order does not matter because neither line reads from the other table.
			this.m_AfterSetHandlersResolver.Add("padding", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("padding", new Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			this.m_BasicResolvers.Add("padding", new FlexClassThemeStylepaddingResolver());
			// Each padding side reuses the h_boxshadow validator, the bottom handler and the
			// shared visibility resolver, so padding sides and margin sides differ only in which
			// validator they share.
			this.m_CustomValidResolver.Add("padding_bottom", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_bottom", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_bottom", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_bottom", new FlexClassThemeStylepadding_bottomResolver());
			this.m_CustomValidResolver.Add("padding_left", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_left", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_left", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_left", new FlexClassThemeStylepadding_leftResolver());
			this.m_CustomValidResolver.Add("padding_right", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_right", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_right", new FlexClassThemeStylepadding_rightResolver());
			this.m_CustomValidResolver.Add("padding_top", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("padding_top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("padding_top", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_top", new FlexClassThemeStylepadding_topResolver());
			// position gets a basic resolver only.
			this.m_BasicResolvers.Add("position", new FlexClassThemeStylepositionResolver());
			// right and top follow the same pattern as left, with no visibility entry.
			this.m_CustomValidResolver.Add("right", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("right", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("right", new FlexClassThemeStylerightResolver());
			this.m_CustomValidResolver.Add("top", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("top", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("top", new FlexClassThemeStyletopResolver());
			// The names from z_index through background_image get a basic resolver only.
			this.m_BasicResolvers.Add("z_index", new FlexClassThemeStylez_indexResolver());
			this.m_BasicResolvers.Add("visibility", new FlexClassThemeStylevisibilityResolver());
			this.m_BasicResolvers.Add("display", new FlexClassThemeStyledisplayResolver());
			this.m_BasicResolvers.Add("list_style_image", new FlexClassThemeStylelist_style_imageResolver());
			this.m_BasicResolvers.Add("list_style_position", new FlexClassThemeStylelist_style_positionResolver());
			this.m_BasicResolvers.Add("list_style_type", new FlexClassThemeStylelist_style_typeResolver());
			this.m_BasicResolvers.Add("white_space", new FlexClassThemeStylewhite_spaceResolver());
			this.m_BasicResolvers.Add("_moz_box_sizing", new FlexClassThemeStyle_moz_box_sizingResolver());
			this.m_BasicResolvers.Add("background_color", new FlexClassThemeStylebackground_colorResolver());
			this.m_BasicResolvers.Add("background_image", new FlexClassThemeStylebackground_imageResolver());
			// border_color is a composite with its own default resolver and the box_shadow
			// handler. Its four side colours below get only the shared visibility resolver.
			this.m_AfterSetHandlersResolver.Add("border_color", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			this.m_BasicResolvers.Add("border_color", new FlexClassThemeStyleborder_colorResolver());
			this.m_CustomVisibleResolver.Add("border_bottom_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_color", new FlexClassThemeStyleborder_bottom_colorResolver());
			this.m_CustomVisibleResolver.Add("border_left_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_left_color", new FlexClassThemeStyleborder_left_colorResolver());
			this.m_CustomVisibleResolver.Add("border_right_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_right_color", new FlexClassThemeStyleborder_right_colorResolver());
			this.m_CustomVisibleResolver.Add("border_top_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_color", new FlexClassThemeStyleborder_top_colorResolver());
			// border_style has a default resolver but no after-set handler or part properties.
			this.m_CustomDefaultResolver.Add("border_style", new Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			this.m_BasicResolvers.Add("border_style", new FlexClassThemeStyleborder_styleResolver());
			// border_width is treated like a single length that also has a default resolver: it
			// gets the h_boxshadow validator and the bottom handler, not the composite handler.
			this.m_CustomValidResolver.Add("border_width", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomDefaultResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			this.m_BasicResolvers.Add("border_width", new FlexClassThemeStyleborder_widthResolver());
			// border_radius is a composite. Each of its four corners reuses the h_boxshadow
			// validator, the bottom handler and the shared visibility resolver.
			this.m_AfterSetHandlersResolver.Add("border_radius", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("border_radius", new Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			this.m_BasicResolvers.Add("border_radius", new FlexClassThemeStyleborder_radiusResolver());
			this.m_CustomValidResolver.Add("border_top_left_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_top_left_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_top_left_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_left_radius", new FlexClassThemeStyleborder_top_left_radiusResolver());
			this.m_CustomValidResolver.Add("border_top_right_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_top_right_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_top_right_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_right_radius", new FlexClassThemeStyleborder_top_right_radiusResolver());
			this.m_CustomValidResolver.Add("border_bottom_right_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_bottom_right_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_bottom_right_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_right_radius", new FlexClassThemeStyleborder_bottom_right_radiusResolver());
			this.m_CustomValidResolver.Add("border_bottom_left_radius", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("border_bottom_left_radius", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("border_bottom_left_radius", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_left_radius", new FlexClassThemeStyleborder_bottom_left_radiusResolver());
			// border_collapse and border_spacing get a basic resolver only, so border_spacing has
			// no length validator, unlike border_width.
			this.m_BasicResolvers.Add("border_collapse", new FlexClassThemeStyleborder_collapseResolver());
			this.m_BasicResolvers.Add("border_spacing", new FlexClassThemeStyleborder_spacingResolver());
			// lines_font is a composite with its own default resolver and the box_shadow handler.
			// Of its parts, only lines_font_size gets a validator and a length after-set handler;
			// the others get the shared visibility resolver alone.
			this.m_AfterSetHandlersResolver.Add("lines_font", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("lines_font", new Jalnora.Elderen.Common.Resolvers.ThemeLinesFontDefaultResolver());
			this.m_BasicResolvers.Add("lines_font", new FlexClassThemeStylelines_fontResolver());
			this.m_CustomVisibleResolver.Add("lines_font_family", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_font_family", new FlexClassThemeStylelines_font_familyResolver());
			this.m_CustomValidResolver.Add("lines_font_size", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("lines_font_size", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("lines_font_size", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_font_size", new FlexClassThemeStylelines_font_sizeResolver());
			this.m_CustomVisibleResolver.Add("lines_font_style", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_font_style", new FlexClassThemeStylelines_font_styleResolver());
			this.m_CustomVisibleResolver.Add("lines_font_variant", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_font_variant", new FlexClassThemeStylelines_font_variantResolver());
			this.m_CustomVisibleResolver.Add("lines_font_weight", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_font_weight", new FlexClassThemeStylelines_font_weightResolver());
			this.m_CustomVisibleResolver.Add("lines_text_decoration", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("lines_text_decoration", new FlexClassThemeStylelines_text_decorationResolver());
			// lines_color gets no visibility entry, unlike the lines_font parts registered above
			// it.
			this.m_BasicResolvers.Add("lines_color", new FlexClassThemeStylelines_colorResolver());
			// height and width use the bottom validator, while the max and min variants each get a
			// separate validator instance.
			this.m_CustomValidResolver.Add("height", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("height", new FlexClassThemeStyleheightResolver());
			// This validator instance is later read back for max_width, so max_height must stay
			// registered first.
			this.m_CustomValidResolver.Add("max_height", new Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("max_height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("max_height", new FlexClassThemeStylemax_heightResolver());
			// This validator instance is later read back for min_width, so min_height must stay
			// registered first.
			this.m_CustomValidResolver.Add("min_height", new Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("min_height", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("min_height", new FlexClassThemeStylemin_heightResolver());
			this.m_CustomValidResolver.Add("width", this.m_CustomValidResolver["bottom"]);
			this.m_AfterSetHandlersResolver.Add("width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("width", new FlexClassThemeStylewidthResolver());
			// max_width shares the max_height validator, and min_width below shares the min_height
			// one. All four share the bottom after-set handler.
			this.m_CustomValidResolver.Add("max_width", this.m_CustomValidResolver["max_height"]);
			this.m_AfterSetHandlersResolver.Add("max_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("max_width", new FlexClassThemeStylemax_widthResolver());
			this.m_CustomValidResolver.Add("min_width", this.m_CustomValidResolver["min_height"]);
			this.m_AfterSetHandlersResolver.Add("min_width", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("min_width", new FlexClassThemeStylemin_widthResolver());
			// table_layout, cursor and color get a basic resolver only.
			this.m_BasicResolvers.Add("table_layout", new FlexClassThemeStyletable_layoutResolver());
			this.m_BasicResolvers.Add("cursor", new FlexClassThemeStylecursorResolver());
			this.m_BasicResolvers.Add("color", new FlexClassThemeStylecolorResolver());
			// letter_spacing, text_indent and word_spacing use the h_boxshadow validator and the
			// bottom handler but have no visibility entry.
			this.m_CustomValidResolver.Add("letter_spacing", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("letter_spacing", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("letter_spacing", new FlexClassThemeStyleletter_spacingResolver());
			this.m_BasicResolvers.Add("text_align", new FlexClassThemeStyletext_alignResolver());
			this.m_CustomValidResolver.Add("text_indent", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("text_indent", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("text_indent", new FlexClassThemeStyletext_indentResolver());
			this.m_BasicResolvers.Add("text_transform", new FlexClassThemeStyletext_transformResolver());
			this.m_BasicResolvers.Add("vertical_align", new FlexClassThemeStylevertical_alignResolver());
			this.m_CustomValidResolver.Add("word_spacing", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("word_spacing", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_BasicResolvers.Add("word_spacing", new FlexClassThemeStyleword_spacingResolver());
			this.m_BasicResolvers.Add("text_overflow", new FlexClassThemeStyletext_overflowResolver());
			// text_shadow is a composite with its own default resolver and the box_shadow handler.
			// Its parts mirror those of box_shadow, but there are no spread or inset parts here.
			this.m_AfterSetHandlersResolver.Add("text_shadow", this.m_AfterSetHandlersResolver["box_shadow"]);
			this.m_CustomDefaultResolver.Add("text_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			this.m_BasicResolvers.Add("text_shadow", new FlexClassThemeStyletext_shadowResolver());
			this.m_CustomValidResolver.Add("h_shadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("h_shadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("h_shadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_shadow", new FlexClassThemeStyleh_shadowResolver());
			this.m_CustomValidResolver.Add("v_shadow", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("v_shadow", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("v_shadow", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_shadow", new FlexClassThemeStylev_shadowResolver());
			this.m_CustomValidResolver.Add("blur", this.m_CustomValidResolver["h_boxshadow"]);
			this.m_AfterSetHandlersResolver.Add("blur", this.m_AfterSetHandlersResolver["bottom"]);
			this.m_CustomVisibleResolver.Add("blur", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("blur", new FlexClassThemeStyleblurResolver());
			this.m_CustomVisibleResolver.Add("shadow_color", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("shadow_color", new FlexClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last property name registered and gets a basic resolver
			// only.
			this.m_BasicResolvers.Add("customCssProperties", new FlexClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is a new instance for each factory and is assigned after all
			// the tables are filled. Nothing in this constructor reads it, so its position does
			// not affect the read-backs above.
			this.m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
