/*
 * Builds the lookup tables that say how each style property of a tab page class theme style is
 * resolved: its basic value resolver plus, for some keys, a custom default, validity, visibility
 * or read-only resolver and a handler run after a value is set. The constructor fills these
 * tables, which are fields inherited from ResolverFactoryBase, with one entry set per property
 * key. Many custom entries are not new objects; they are read back from a table by an earlier key,
 * so one instance serves a whole family of related properties and the order of registration
 * matters. Last, a nested context resolver is installed that reports the property names this style
 * depends on.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Common=Jalnora.Elderen.Common;
	using Jalnora.Common.Framework;
	using System;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Framework.Selection;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts.WebForm;
	/// <summary>
	/// Adds no methods of its own; everything it sets up is stored in the inherited tables and in
	/// the inherited context resolver field.
	/// </summary>
	public sealed class TabPageClassThemeStylePropertyResolverFactory : Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Where a key reuses an instance through an indexer such as
		/// m_CustomVisibleResolver["ThemeStyleCanRename"], the source key must already have been
		/// added above it. Moving a source registration below its first reuse would make that
		/// lookup read a key that is not yet present.
		/// </summary>
		public TabPageClassThemeStylePropertyResolverFactory () 
		{
			// Every basic resolver is created with new and has a type specific to its key, so no
			// basic resolver is shared between keys. ThemeStyleName is the only key given a
			// read-only resolver, and it also gets its own after-set handler.
			this.m_BasicResolvers.Add("ThemeStyleName", new TabPageClassThemeStyleThemeStyleNameResolver ());
			 m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			 m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			 // The default for ThemeStyleDescription comes from a resolver in the
			 // Jalnora.Architecture namespace, not from the Elderen common resolvers used
			 // everywhere else in this constructor.
			 m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("ThemeStyleDescription", new TabPageClassThemeStyleThemeStyleDescriptionResolver ());
			 // This visibility resolver is built by reflection. TypeLoader.GetType resolves the
			 // type from its assembly-qualified name, Activator.CreateInstance runs its public
			 // parameterless constructor, and the result is cast to IVisibleResolver. If the
			 // loaded type does not implement that interface, the cast throws InvalidCastException
			 // and the whole constructor fails. This one instance is what many later keys fetch
			 // through the ThemeStyleCanRename key.
			 m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver) System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("ThemeStyleCanRename", new TabPageClassThemeStyleThemeStyleCanRenameResolver ());
			 // ResponsiveRuleId is the first key to reuse the ThemeStyleCanRename visibility
			 // resolver. It stores a reference to the same object, so any state that object keeps
			 // is shared by every key pointing at it.
			 m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("ResponsiveRuleId", new TabPageClassThemeStyleResponsiveRuleIdResolver ());
			 // ThemeStyleExternalClass gets its own visibility resolver instance instead of the
			 // shared one.
			 m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			this.m_BasicResolvers.Add("ThemeStyleExternalClass", new TabPageClassThemeStyleThemeStyleExternalClassResolver ());
			// The selected, hovered and focused class keys, like the background keys after them,
			// get only a basic resolver. No custom default, validity, visibility or after-set
			// entry is registered for them here.
			this.m_BasicResolvers.Add("ThemeTabPageSelectedClass", new TabPageClassThemeStyleThemeTabPageSelectedClassResolver ());
			this.m_BasicResolvers.Add("ThemeTabPageHoveredClass", new TabPageClassThemeStyleThemeTabPageHoveredClassResolver ());
			this.m_BasicResolvers.Add("ThemeTabPageFocusedClass", new TabPageClassThemeStyleThemeTabPageFocusedClassResolver ());
			this.m_BasicResolvers.Add("background_attachment", new TabPageClassThemeStylebackground_attachmentResolver ());
			this.m_BasicResolvers.Add("background_color", new TabPageClassThemeStylebackground_colorResolver ());
			this.m_BasicResolvers.Add("background_image", new TabPageClassThemeStylebackground_imageResolver ());
			this.m_BasicResolvers.Add("background_position", new TabPageClassThemeStylebackground_positionResolver ());
			this.m_BasicResolvers.Add("background_repeat", new TabPageClassThemeStylebackground_repeatResolver ());
			 // opacity has its own validator rather than any of the length validators used for
			 // sizes and offsets.
			 m_CustomValidResolver.Add("opacity", new Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			this.m_BasicResolvers.Add("opacity", new TabPageClassThemeStyleopacityResolver ());
			// The whole-side border keys border_bottom, border_left, border_right and border_top
			// get only basic resolvers. This differs from the per-side color keys grouped under
			// border_color.
			this.m_BasicResolvers.Add("border_bottom", new TabPageClassThemeStyleborder_bottomResolver ());
			 // border_color is the first composite key. The CompositeTypeAfterSetValueHandler
			 // created here is fetched back through the border_color key for border_radius,
			 // box_shadow, margin, padding, font and text_shadow. Each of those keys also
			 // registers its own default resolver.
			 m_AfterSetHandlersResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			 m_CustomDefaultResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			this.m_BasicResolvers.Add("border_color", new TabPageClassThemeStyleborder_colorResolver ());
			 // The four per-side color keys share the ThemeStyleCanRename visibility resolver and
			 // have no validity or after-set entry of their own.
			 m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_color", new TabPageClassThemeStyleborder_bottom_colorResolver ());
			 m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_left_color", new TabPageClassThemeStyleborder_left_colorResolver ());
			 m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_right_color", new TabPageClassThemeStyleborder_right_colorResolver ());
			 m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_color", new TabPageClassThemeStyleborder_top_colorResolver ());
			this.m_BasicResolvers.Add("border_left", new TabPageClassThemeStyleborder_leftResolver ());
			this.m_BasicResolvers.Add("border_right", new TabPageClassThemeStyleborder_rightResolver ());
			 // border_style gets a custom default and a basic resolver, with no validity,
			 // visibility or after-set entry.
			 m_CustomDefaultResolver.Add("border_style", new Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			this.m_BasicResolvers.Add("border_style", new TabPageClassThemeStyleborder_styleResolver ());
			this.m_BasicResolvers.Add("border_top", new TabPageClassThemeStyleborder_topResolver ());
			 // border_width creates the common length setup: LengthPropertyValidResolver and
			 // LengthPropertyAfterSetValueHandler. Later length-like keys, such as the radius
			 // corners, padding sides, shadow offsets, font_size, letter_spacing, text_indent and
			 // word_spacing, fetch both back through the border_width key.
			 m_CustomValidResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			 m_AfterSetHandlersResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			 m_CustomDefaultResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			this.m_BasicResolvers.Add("border_width", new TabPageClassThemeStyleborder_widthResolver ());
			 // border_radius reuses the composite handler from border_color. Its four corner keys
			 // below use the border_width length setup together with the shared visibility
			 // resolver.
			 m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			 m_CustomDefaultResolver.Add("border_radius", new Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			this.m_BasicResolvers.Add("border_radius", new TabPageClassThemeStyleborder_radiusResolver ());
			 // Each corner key needs three lookups, so both border_width and ThemeStyleCanRename
			 // must be registered before this point.
			 m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_left_radius", new TabPageClassThemeStyleborder_top_left_radiusResolver ());
			 m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_top_right_radius", new TabPageClassThemeStyleborder_top_right_radiusResolver ());
			 m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_right_radius", new TabPageClassThemeStyleborder_bottom_right_radiusResolver ());
			 m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("border_bottom_left_radius", new TabPageClassThemeStyleborder_bottom_left_radiusResolver ());
			 // bottom introduces AutoLengthPropertyValidResolver. left, right, top, height, width
			 // and the four margin side keys later reuse this instance through the bottom key.
			 // Their after-set handler still comes from border_width.
			 m_CustomValidResolver.Add("bottom", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			 m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("bottom", new TabPageClassThemeStylebottomResolver ());
			this.m_BasicResolvers.Add("box_sizing", new TabPageClassThemeStylebox_sizingResolver ());
			 // box_shadow follows the border_color composite pattern. h_boxshadow, v_boxshadow,
			 // boxblur and boxspread take the border_width length setup plus the shared visibility
			 // resolver. boxshadow_color and boxshadow_inset take only the shared visibility
			 // resolver.
			 m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			 m_CustomDefaultResolver.Add("box_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			this.m_BasicResolvers.Add("box_shadow", new TabPageClassThemeStylebox_shadowResolver ());
			 m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_boxshadow", new TabPageClassThemeStyleh_boxshadowResolver ());
			 m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_boxshadow", new TabPageClassThemeStylev_boxshadowResolver ());
			 m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxblur", new TabPageClassThemeStyleboxblurResolver ());
			 m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxspread", new TabPageClassThemeStyleboxspreadResolver ());
			 m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_color", new TabPageClassThemeStyleboxshadow_colorResolver ());
			 m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("boxshadow_inset", new TabPageClassThemeStyleboxshadow_insetResolver ());
			// clear, float and ime_mode register a basic resolver only.
			this.m_BasicResolvers.Add("clear", new TabPageClassThemeStyleclearResolver ());
			this.m_BasicResolvers.Add("float", new TabPageClassThemeStylefloatResolver ());
			this.m_BasicResolvers.Add("ime_mode", new TabPageClassThemeStyleime_modeResolver ());
			 // left, like right and top further down, has no visibility entry. The margin side
			 // keys share the same validator but do have one.
			 m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("left", new TabPageClassThemeStyleleftResolver ());
			 // margin takes the composite handler from border_color. Its side keys below are
			 // validated by the bottom key's validator, while the padding side keys further down
			 // use the border_width validator instead.
			 m_CustomDefaultResolver.Add("margin", new Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			 m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			this.m_BasicResolvers.Add("margin", new TabPageClassThemeStylemarginResolver ());
			 m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_bottom", new TabPageClassThemeStylemargin_bottomResolver ());
			 m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_left", new TabPageClassThemeStylemargin_leftResolver ());
			 m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_right", new TabPageClassThemeStylemargin_rightResolver ());
			 m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("margin_top", new TabPageClassThemeStylemargin_topResolver ());
			// overflow has a basic resolver only.
			this.m_BasicResolvers.Add("overflow", new TabPageClassThemeStyleoverflowResolver ());
			 m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			 m_CustomDefaultResolver.Add("padding", new Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			this.m_BasicResolvers.Add("padding", new TabPageClassThemeStylepaddingResolver ());
			 // The padding sides reuse the border_width validator, not the one shared by the
			 // margin sides. Both groups share the border_width after-set handler and the
			 // ThemeStyleCanRename visibility resolver.
			 m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_bottom", new TabPageClassThemeStylepadding_bottomResolver ());
			 m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_left", new TabPageClassThemeStylepadding_leftResolver ());
			 m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_right", new TabPageClassThemeStylepadding_rightResolver ());
			 m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("padding_top", new TabPageClassThemeStylepadding_topResolver ());
			// position, z_index and visibility register a basic resolver only.
			this.m_BasicResolvers.Add("position", new TabPageClassThemeStylepositionResolver ());
			 m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("right", new TabPageClassThemeStylerightResolver ());
			 m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("top", new TabPageClassThemeStyletopResolver ());
			this.m_BasicResolvers.Add("z_index", new TabPageClassThemeStylez_indexResolver ());
			this.m_BasicResolvers.Add("visibility", new TabPageClassThemeStylevisibilityResolver ());
			 // height and width reuse the bottom key's validator. Their max_ and min_ variants
			 // each use a distinct validator, and none of these size keys has a visibility entry.
			 m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("height", new TabPageClassThemeStyleheightResolver ());
			 // max_height creates NoneLengthPropertyValidResolver, which max_width later reads
			 // back through the max_height key.
			 m_CustomValidResolver.Add("max_height", new Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			 m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("max_height", new TabPageClassThemeStylemax_heightResolver ());
			 // min_height creates InheritLengthPropertyValidResolver, which min_width later reuses
			 // through the min_height key.
			 m_CustomValidResolver.Add("min_height", new Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			 m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("min_height", new TabPageClassThemeStylemin_heightResolver ());
			 m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			 m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("width", new TabPageClassThemeStylewidthResolver ());
			 m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			 m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("max_width", new TabPageClassThemeStylemax_widthResolver ());
			 m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			 m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("min_width", new TabPageClassThemeStylemin_widthResolver ());
			// display, the list_style keys, white_space, _moz_box_sizing and cursor have basic
			// resolvers only.
			this.m_BasicResolvers.Add("display", new TabPageClassThemeStyledisplayResolver ());
			this.m_BasicResolvers.Add("list_style_image", new TabPageClassThemeStylelist_style_imageResolver ());
			this.m_BasicResolvers.Add("list_style_position", new TabPageClassThemeStylelist_style_positionResolver ());
			this.m_BasicResolvers.Add("list_style_type", new TabPageClassThemeStylelist_style_typeResolver ());
			this.m_BasicResolvers.Add("white_space", new TabPageClassThemeStylewhite_spaceResolver ());
			this.m_BasicResolvers.Add("_moz_box_sizing", new TabPageClassThemeStyle_moz_box_sizingResolver ());
			this.m_BasicResolvers.Add("cursor", new TabPageClassThemeStylecursorResolver ());
			 // font is another composite key using the border_color handler. Of its parts, only
			 // font_size gets the length validator and handler. font_family, font_style,
			 // font_variant, font_weight and text_decoration get only the shared visibility
			 // resolver.
			 m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			 m_CustomDefaultResolver.Add("font", new Jalnora.Elderen.Common.Resolvers.ThemeFontDefaultResolver());
			this.m_BasicResolvers.Add("font", new TabPageClassThemeStylefontResolver ());
			 m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_family", new TabPageClassThemeStylefont_familyResolver ());
			 m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_size", new TabPageClassThemeStylefont_sizeResolver ());
			 m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_style", new TabPageClassThemeStylefont_styleResolver ());
			 m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_variant", new TabPageClassThemeStylefont_variantResolver ());
			 m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("font_weight", new TabPageClassThemeStylefont_weightResolver ());
			 m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("text_decoration", new TabPageClassThemeStyletext_decorationResolver ());
			// color, text_align, text_transform and vertical_align carry only a basic resolver.
			// letter_spacing, text_indent and word_spacing get the border_width length setup
			// without a visibility entry.
			this.m_BasicResolvers.Add("color", new TabPageClassThemeStylecolorResolver ());
			 m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("letter_spacing", new TabPageClassThemeStyleletter_spacingResolver ());
			this.m_BasicResolvers.Add("text_align", new TabPageClassThemeStyletext_alignResolver ());
			 m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("text_indent", new TabPageClassThemeStyletext_indentResolver ());
			this.m_BasicResolvers.Add("text_transform", new TabPageClassThemeStyletext_transformResolver ());
			this.m_BasicResolvers.Add("vertical_align", new TabPageClassThemeStylevertical_alignResolver ());
			 m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			this.m_BasicResolvers.Add("word_spacing", new TabPageClassThemeStyleword_spacingResolver ());
			// text_overflow has a basic resolver only.
			this.m_BasicResolvers.Add("text_overflow", new TabPageClassThemeStyletext_overflowResolver ());
			 // text_shadow mirrors box_shadow. h_shadow, v_shadow and blur get the length setup
			 // and the shared visibility resolver, and shadow_color gets the shared visibility
			 // resolver alone.
			 m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			 m_CustomDefaultResolver.Add("text_shadow", new Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			this.m_BasicResolvers.Add("text_shadow", new TabPageClassThemeStyletext_shadowResolver ());
			 m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("h_shadow", new TabPageClassThemeStyleh_shadowResolver ());
			 m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("v_shadow", new TabPageClassThemeStylev_shadowResolver ());
			 m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			 m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			 m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("blur", new TabPageClassThemeStyleblurResolver ());
			 m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("shadow_color", new TabPageClassThemeStyleshadow_colorResolver ());
			// customCssProperties is the last property key and has only a basic resolver.
			this.m_BasicResolvers.Add("customCssProperties", new TabPageClassThemeStylecustomCssPropertiesResolver ());
			 // The context resolver is assigned after all property tables are filled. It is a new
			 // ThemeContextResolver for each factory instance.
			 m_ContextResolver = new ThemeContextResolver ();
		}
		/// <summary>
		/// Overrides only GetDependencies from ContextResolverBase, supplying the single property
		/// name this style context depends on.
		/// </summary>
		private class ThemeContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			/// <summary>
			/// Created once for each ThemeContextResolver instance and never reassigned here.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };

			/// <summary>
			/// Returns the stored array itself, not a copy. Every call gives the same instance, so
			/// a change a caller makes to its elements would show in later calls.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
