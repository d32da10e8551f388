/*
 * Builds the property resolver tables for one kind of theme style. For every property key it puts
 * a basic resolver in m_BasicResolvers, and for some keys it also adds entries to the read-only,
 * after-set, default, visible and valid maps inherited from ResolverFactoryBase. All the work
 * happens in the parameterless constructor, so a new factory is fully populated before any caller
 * can use it. Many keys get no new object but reuse an instance already stored under another key,
 * so one validator, visibility resolver or after-set handler can serve many keys. Because those
 * entries are read back by key during construction, the order of the Add calls matters.
 */
using System;

using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed and stateless beyond the inherited maps; every behaviour difference between
	/// properties comes from which resolver objects are registered under each key, not from
	/// overridden logic here.
	/// </summary>
	public sealed class ActionGroupItemClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs once per factory instance. A key that appears only in m_BasicResolvers gets nothing
		/// special from the other maps. A key can have up to five extra entries (read-only,
		/// after-set, default, visible, valid) alongside its basic resolver.
		/// </summary>
		public ActionGroupItemClassThemeStylePropertyResolverFactory()
		{
			// Each property key's basic resolver is a dedicated class; the other maps are keyed by
			// the same strings, so a typo in a key here would leave that property without its
			// extra behaviour.
			m_BasicResolvers.Add("ThemeStyleName", new ActionGroupItemClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName is the only key in this factory given a custom read-only resolver and
			// a name-specific after-set handler, in addition to its basic resolver.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from an object description resolver rather than a
			// theme-specific default, and this key has no visibility or validity override.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new ActionGroupItemClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver for ThemeStyleCanRename is loaded by a type-name string and
			// created through Activator.CreateInstance. The constructor therefore needs that type
			// to resolve, to have a public parameterless constructor, and to implement
			// IVisibleResolver; otherwise the constructor throws at runtime. This single instance
			// is then copied to many other keys below.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new ActionGroupItemClassThemeStyleThemeStyleCanRenameResolver());
			// Reads back the instance registered on the line above rather than creating a new one,
			// so ResponsiveRuleId and every later key that reads
			// m_CustomVisibleResolver["ThemeStyleCanRename"] share one visibility decision object.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ActionGroupItemClassThemeStyleResponsiveRuleIdResolver());
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new ActionGroupItemClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeActionGroupItemHoveredClassReference", new ActionGroupItemClassThemeStyleThemeActionGroupItemHoveredClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new ActionGroupItemClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new ActionGroupItemClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new ActionGroupItemClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new ActionGroupItemClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new ActionGroupItemClassThemeStylebackground_repeatResolver());
			// opacity has its own validator and, unlike the length properties, no after-set
			// handler.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new ActionGroupItemClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new ActionGroupItemClassThemeStyleborder_bottomResolver());
			// The composite after-set handler first registered here under border_color is reused
			// for border_radius, box_shadow, margin, padding, font and text_shadow. Each of those
			// keys also gets a Multiple or theme default resolver, which pairs the composite
			// handler with properties whose default is built from several parts.
			m_AfterSetHandlersResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new ActionGroupItemClassThemeStyleborder_colorResolver());
			// The four side colours share the loaded visibility resolver but, unlike border_color,
			// get no after-set or default entry of their own.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new ActionGroupItemClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new ActionGroupItemClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new ActionGroupItemClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new ActionGroupItemClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_left", new ActionGroupItemClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new ActionGroupItemClassThemeStyleborder_rightResolver());
			// border_style gets only a default resolver besides its basic one; no validator or
			// after-set handler is attached.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new ActionGroupItemClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new ActionGroupItemClassThemeStyleborder_topResolver());
			// The length validator and length after-set handler created for border_width are the
			// shared instances for most length-valued keys that follow. Moving these lines below a
			// key that reads them by the border_width key would break construction.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new ActionGroupItemClassThemeStyleborder_widthResolver());
			// border_radius reuses the composite handler from border_color, while its four corner
			// keys below reuse the length handler from border_width, so the shorthand and its
			// parts are handled differently after a set.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new ActionGroupItemClassThemeStyleborder_radiusResolver());
			// Each corner radius gets the same three shared entries: the border_width validator,
			// the border_width after-set handler and the loaded visibility resolver. Only the
			// basic resolver is a new object per corner.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new ActionGroupItemClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new ActionGroupItemClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new ActionGroupItemClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new ActionGroupItemClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom introduces a second shared validator, AutoLengthPropertyValidResolver, which
			// later serves left, right, top, height, width and the four margin sides. Padding
			// sides, by contrast, use the border_width length validator.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new ActionGroupItemClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new ActionGroupItemClassThemeStylebox_sizingResolver());
			// box_shadow follows the composite pattern: shared composite after-set handler plus
			// its own default resolver, while its parts h_boxshadow, v_boxshadow, boxblur and
			// boxspread use the length validator and length handler.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new ActionGroupItemClassThemeStylebox_shadowResolver());
			// Example trace for h_boxshadow after construction: the valid map holds the
			// LengthPropertyValidResolver from border_width, the after-set map holds the
			// LengthPropertyAfterSetValueHandler from border_width, and the visible map holds the
			// loaded IVisibleResolver from ThemeStyleCanRename.
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new ActionGroupItemClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new ActionGroupItemClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new ActionGroupItemClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new ActionGroupItemClassThemeStyleboxspreadResolver());
			// The colour and inset parts of the box shadow get the shared visibility resolver
			// only; no validator or after-set handler is registered for them.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new ActionGroupItemClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new ActionGroupItemClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new ActionGroupItemClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new ActionGroupItemClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new ActionGroupItemClassThemeStyleime_modeResolver());
			// left reads the validator stored under bottom, so it requires the bottom line above
			// to have run first; it gets no visibility override, unlike the margin and padding
			// sides.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new ActionGroupItemClassThemeStyleleftResolver());
			// The margin shorthand gets a multiple-value default and the composite handler; its
			// four sides below each reuse the bottom validator, the length handler and the loaded
			// visibility resolver.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new ActionGroupItemClassThemeStylemarginResolver());
			// Example trace for margin_top: valid is the AutoLengthPropertyValidResolver from
			// bottom, after-set is the LengthPropertyAfterSetValueHandler from border_width,
			// visible is the loaded resolver from ThemeStyleCanRename, and basic is a new
			// margin_top resolver.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new ActionGroupItemClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new ActionGroupItemClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new ActionGroupItemClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new ActionGroupItemClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new ActionGroupItemClassThemeStyleoverflowResolver());
			// padding mirrors margin in structure, except that its sides take the border_width
			// length validator instead of the bottom validator.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new ActionGroupItemClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new ActionGroupItemClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new ActionGroupItemClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new ActionGroupItemClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new ActionGroupItemClassThemeStylepadding_topResolver());
			// position, z_index and visibility have only basic resolvers; right and top share the
			// bottom validator and the length handler with left.
			m_BasicResolvers.Add("position", new ActionGroupItemClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new ActionGroupItemClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new ActionGroupItemClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new ActionGroupItemClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new ActionGroupItemClassThemeStylevisibilityResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new ActionGroupItemClassThemeStyleheightResolver());
			// max_height creates a third kind of shared validator, reused by max_width below, and
			// min_height creates a fourth, reused by min_width; both pairs also take the
			// border_width length handler.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new ActionGroupItemClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new ActionGroupItemClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new ActionGroupItemClassThemeStylewidthResolver());
			// Depends on the max_height entry above; swapping the height and width blocks would
			// make this read fail.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new ActionGroupItemClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new ActionGroupItemClassThemeStylemin_widthResolver());
			// The display, list style, white space and cursor keys carry only basic resolvers and
			// no overrides in the other maps.
			m_BasicResolvers.Add("display", new ActionGroupItemClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new ActionGroupItemClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new ActionGroupItemClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new ActionGroupItemClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new ActionGroupItemClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new ActionGroupItemClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new ActionGroupItemClassThemeStylecursorResolver());
			// font follows the composite pattern with a theme-specific default; its parts below
			// are hidden or shown by the shared visibility resolver, and font_size alone also gets
			// the length validator and handler.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new ActionGroupItemClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new ActionGroupItemClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new ActionGroupItemClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new ActionGroupItemClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new ActionGroupItemClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new ActionGroupItemClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new ActionGroupItemClassThemeStyletext_decorationResolver());
			// color, text_align, text_transform and vertical_align have only basic resolvers.
			// letter_spacing, text_indent and word_spacing reuse the length validator and handler
			// without a visibility override.
			m_BasicResolvers.Add("color", new ActionGroupItemClassThemeStylecolorResolver());
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new ActionGroupItemClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new ActionGroupItemClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new ActionGroupItemClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new ActionGroupItemClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new ActionGroupItemClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new ActionGroupItemClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new ActionGroupItemClassThemeStyletext_overflowResolver());
			// text_shadow is the last composite key and reuses the border_color handler; its parts
			// h_shadow, v_shadow and blur take the length validator, length handler and shared
			// visibility resolver.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new ActionGroupItemClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new ActionGroupItemClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new ActionGroupItemClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new ActionGroupItemClassThemeStyleblurResolver());
			// shadow_color, like boxshadow_color, gets visibility only.
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new ActionGroupItemClassThemeStyleshadow_colorResolver());
			// customCssProperties is the final key and has only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new ActionGroupItemClassThemeStylecustomCssPropertiesResolver());
			
			// Assigned after all maps are filled, giving the factory a plain ContextResolverBase
			// rather than a specialised context resolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
