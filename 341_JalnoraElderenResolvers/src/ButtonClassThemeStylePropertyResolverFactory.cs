/*
 * Builds the per-property resolver tables for a button class theme style, using string-keyed maps
 * inherited from ResolverFactoryBase. For each property it registers a basic resolver, and for
 * some properties it also adds read-only, default, visibility, validity or after-set entries. Many
 * later entries reuse an object stored by an earlier line, reading it back from the same map under
 * an earlier key, so one instance serves a whole family of properties and the order of these calls
 * matters. Composite properties share one after-set handler and have their own default resolvers,
 * while their part properties share length checks and one visibility resolver. The constructor
 * ends by assigning a fresh context resolver.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed and adds no members beyond its constructor; the maps it fills and the context
	/// resolver field come from ResolverFactoryBase.
	/// </summary>
	public sealed class ButtonClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// All registration happens at construction, and every new factory allocates its own
		/// resolver objects. An instance reused across keys below is therefore shared only within
		/// one factory, not between factories.
		/// </summary>
		public ButtonClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only key given a read-only entry here. Its after-set handler
			// is its own instance and is not reused by any other key.
			m_BasicResolvers.Add("ThemeStyleName", new ButtonClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description gets a custom default resolver alongside its basic resolver. The two
			// calls fill different maps, so their relative order does not matter; order matters
			// only where a later line reads an entry back.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new ButtonClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is loaded by its assembly-qualified type name through
			// TypeLoader and instantiated with Activator.CreateInstance, which needs a
			// parameterless constructor. The cast throws InvalidCastException if the loaded type
			// does not implement IVisibleResolver. The instance stored under ThemeStyleCanRename
			// is read back by every later visibility entry in this constructor, so this line must
			// stay ahead of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new ButtonClassThemeStyleThemeStyleCanRenameResolver());
			// This is the first reuse: the indexer reads back the visibility resolver registered
			// two lines up, so ResponsiveRuleId and ThemeStyleCanRename share one object.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ButtonClassThemeStyleResponsiveRuleIdResolver());
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new ButtonClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeButtonHoveredClassReference", new ButtonClassThemeStyleThemeButtonHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeButtonFocusedClassReference", new ButtonClassThemeStyleThemeButtonFocusedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeButtonHighlightedClassReference", new ButtonClassThemeStyleThemeButtonHighlightedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeButtonDisabledClassReference", new ButtonClassThemeStyleThemeButtonDisabledClassReferenceResolver());
			// The three background properties register only a basic resolver, with no validity,
			// visibility or after-set entry.
			m_BasicResolvers.Add("background_attachment", new ButtonClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new ButtonClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new ButtonClassThemeStylebackground_repeatResolver());
			// Opacity gets its own validity resolver, which no other key reuses.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new ButtonClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new ButtonClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new ButtonClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new ButtonClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new ButtonClassThemeStyleborder_topResolver());
			// The bottom key anchors two shared objects. Its AutoLengthPropertyValidResolver is
			// read back for left, right, top, height, width and the four margin sides. Its
			// LengthPropertyAfterSetValueHandler is read back by the other length properties, from
			// h_boxshadow down to blur. Renaming or moving this key breaks all of those lookups.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new ButtonClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new ButtonClassThemeStylebox_sizingResolver());
			// The CompositeTypeAfterSetValueHandler stored under box_shadow is later reused for
			// margin, padding, border_color, border_radius, font and text_shadow. The default
			// resolver below stays specific to box_shadow.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new ButtonClassThemeStylebox_shadowResolver());
			// The LengthPropertyValidResolver stored under h_boxshadow is the second shared
			// validity object. The other box shadow lengths, the padding sides, border_width, the
			// four radius corners, font_size, letter_spacing, text_indent, word_spacing and the
			// three text shadow lengths all read it back.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new ButtonClassThemeStyleh_boxshadowResolver());
			// The numeric box shadow parts each take the same three shared objects: the
			// h_boxshadow validity resolver, the bottom after-set handler and the
			// ThemeStyleCanRename visibility resolver. A new numeric part would need all three to
			// behave the same.
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new ButtonClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new ButtonClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new ButtonClassThemeStyleboxspreadResolver());
			// The color and inset parts of box_shadow get no validity or after-set entry, so only
			// their visibility resolver is shared with the other parts.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new ButtonClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new ButtonClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new ButtonClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new ButtonClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new ButtonClassThemeStyleime_modeResolver());
			// Left reuses the auto-length validity and the after-set handler from bottom but gets
			// no visibility entry, unlike the shadow and margin parts.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new ButtonClassThemeStyleleftResolver());
			// The margin composite reads its after-set handler back from box_shadow, so that key
			// must already be registered. Its default resolver is a separate
			// MultipleMarginDefaultResolver.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new ButtonClassThemeStylemarginResolver());
			// The margin sides validate with the auto-length resolver from bottom, whereas the
			// padding sides from padding_bottom on use the plain length resolver from h_boxshadow.
			// Changing either anchor changes only its own group.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new ButtonClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new ButtonClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new ButtonClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new ButtonClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new ButtonClassThemeStyleoverflowResolver());
			// Padding follows the margin pattern: the composite after-set handler from box_shadow
			// plus its own MultiplePaddingDefaultResolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new ButtonClassThemeStylepaddingResolver());
			// The four padding sides each combine the h_boxshadow validity, the bottom after-set
			// handler and the shared visibility resolver.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new ButtonClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new ButtonClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new ButtonClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new ButtonClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new ButtonClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new ButtonClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new ButtonClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new ButtonClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new ButtonClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new ButtonClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new ButtonClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new ButtonClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new ButtonClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new ButtonClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new ButtonClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_color", new ButtonClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new ButtonClassThemeStylebackground_imageResolver());
			// The border_color composite reuses the box_shadow after-set handler and has its own
			// MultipleColorDefaultResolver. Its four side colors below get only the shared
			// visibility entry.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new ButtonClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new ButtonClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new ButtonClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new ButtonClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new ButtonClassThemeStyleborder_top_colorResolver());
			// border_style gets a default resolver but, in this constructor, neither an after-set
			// handler nor any side parts.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new ButtonClassThemeStyleborder_styleResolver());
			// border_width takes the length validity and the length after-set handler plus its own
			// BorderWidthDefaultResolver. It has no visibility entry.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new ButtonClassThemeStyleborder_widthResolver());
			// The border_radius composite uses the box_shadow after-set handler and a
			// BorderRadiusDefaultResolver. Each of its four corners below repeats the numeric-part
			// trio of shared validity, shared handler and shared visibility.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new ButtonClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new ButtonClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new ButtonClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new ButtonClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new ButtonClassThemeStyleborder_bottom_left_radiusResolver());
			// The font composite uses the box_shadow after-set handler and a
			// ThemeFontDefaultResolver. Among its parts, only font_size also gets the length
			// validity and the after-set handler; family, style, variant, weight and
			// text_decoration get just the shared visibility.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new ButtonClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new ButtonClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new ButtonClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new ButtonClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new ButtonClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new ButtonClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new ButtonClassThemeStyletext_decorationResolver());
			m_BasicResolvers.Add("color", new ButtonClassThemeStylecolorResolver());
			// Height and width reuse the auto-length validity from bottom, while their max and min
			// forms use the resolvers created for max_height and min_height.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new ButtonClassThemeStyleheightResolver());
			// The NoneLengthPropertyValidResolver created here is read back for max_width, so
			// max_height must be registered first.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new ButtonClassThemeStylemax_heightResolver());
			// The InheritLengthPropertyValidResolver created here is read back for min_width, so
			// min_height must precede it.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new ButtonClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new ButtonClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new ButtonClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new ButtonClassThemeStylemin_widthResolver());
			// ButtonBorderStyle has its own ThemeButtonBorderStyleDefaultResolver, which no other
			// key shares.
			m_CustomDefaultResolver.Add("ButtonBorderStyle", new ThemeButtonBorderStyleDefaultResolver());
			m_BasicResolvers.Add("ButtonBorderStyle", new ButtonClassThemeStyleButtonBorderStyleResolver());
			// The images builder and the three button image keys register only basic resolvers.
			m_BasicResolvers.Add("ButtonImagesBuilder", new ButtonClassThemeStyleButtonImagesBuilderResolver());
			m_BasicResolvers.Add("buttonLeft_background_image", new ButtonClassThemeStylebuttonLeft_background_imageResolver());
			m_BasicResolvers.Add("buttonRight_background_image", new ButtonClassThemeStylebuttonRight_background_imageResolver());
			m_BasicResolvers.Add("buttonBackground_background_image", new ButtonClassThemeStylebuttonBackground_background_imageResolver());
			m_BasicResolvers.Add("cursor", new ButtonClassThemeStylecursorResolver());
			// letter_spacing, text_indent and word_spacing take the length validity and the
			// after-set handler but no visibility entry.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new ButtonClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new ButtonClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new ButtonClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new ButtonClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new ButtonClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new ButtonClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new ButtonClassThemeStyletext_overflowResolver());
			// text_shadow repeats the box_shadow layout with a MultipleShadowDefaultResolver. Its
			// three numeric parts take the same shared trio, and shadow_color gets only the shared
			// visibility.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new ButtonClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new ButtonClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new ButtonClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new ButtonClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new ButtonClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last key and registers only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new ButtonClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is assigned after all maps are filled, and each factory gets
			// its own ContextResolverBase instance.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
