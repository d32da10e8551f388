/*
 * Builds the resolver tables for one kind of themed style. The constructor fills maps inherited
 * from ResolverFactoryBase, keyed by property-name strings, with a basic resolver for each
 * property named here. Some properties also get default, visibility, validity, read-only or
 * after-set resolvers. Many keys reuse an instance already stored under another key by reading it
 * back by that key, so registration order matters: a source key must be added before any line that
 * reads it. A nested context resolver, assigned last, reports a single dependency name. Warning
 * CS0618 about obsolete members is turned off from the class onward and is not restored in this
 * file.
 */
using System;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Module SectionClassThemeStyleResolvers_Generated Compuesta
	/// </summary>
	#pragma warning disable 0618
	public sealed class SectionClassThemeStylePropertyResolverFactory: ResolverFactoryBase
	{
		/// <summary>
		/// All registration happens here, so an instance is fully populated once constructed. Every
		/// line that indexes a map by key relies on that key having been added higher up. Trace for
		/// margin_top: its validity resolver is the object stored under bottom, its after-set
		/// handler the one under border_width, and its visible resolver the one under
		/// ThemeStyleCanRename. Only its basic resolver is a new object.
		/// </summary>
		public SectionClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only key given a read-only resolver. It also gets an after-set
			// handler instance of its own rather than a shared one.
			m_BasicResolvers.Add("ThemeStyleName", new SectionClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// ObjectDescriptionResolver supplies the default only for ThemeStyleDescription; no
			// other key uses it.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new SectionClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is created by reflection from an assembly-qualified type name
			// rather than with new. The explicit cast throws InvalidCastException if the created
			// object does not implement IVisibleResolver. ThemeStyleCanRename then serves as the
			// source entry: many later lines copy this one object under other keys. Moving or
			// renaming this registration would make every one of those lookups fail to find it.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType(@"Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new SectionClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId shares the visibility rule of ThemeStyleCanRename by reusing the
			// same object, not a new one.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new SectionClassThemeStyleResponsiveRuleIdResolver());
			// Unlike its neighbours, ThemeStyleExternalClass has a visible resolver of its own.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new SectionClassThemeStyleThemeStyleExternalClassResolver());
			// The hovered and highlighted class references get basic resolvers and nothing else.
			m_BasicResolvers.Add("ThemeSectionHoveredClassReference", new SectionClassThemeStyleThemeSectionHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeSectionHighlightedClassReference", new SectionClassThemeStyleThemeSectionHighlightedClassReferenceResolver());
			// The background_ keys register basic resolvers only; none of them gets a default,
			// validity, visibility or after-set entry.
			m_BasicResolvers.Add("background_attachment", new SectionClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new SectionClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new SectionClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new SectionClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new SectionClassThemeStylebackground_repeatResolver());
			// opacity is the only key that uses OpacityPropertyValidResolver.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new SectionClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new SectionClassThemeStyleborder_bottomResolver());
			// CompositeTypeAfterSetValueHandler is created once, under border_color. It is reused
			// as the after-set handler for border_radius, box_shadow, margin, padding, font and
			// text_shadow. Each of those composite keys also gets a default resolver of its own,
			// as border_color does with MultipleColorDefaultResolver.
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new SectionClassThemeStyleborder_colorResolver());
			// The four per-side border colours take the ThemeStyleCanRename visible resolver, but
			// border_color itself has no visible resolver. Only the split-out parts are gated by
			// it.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new SectionClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new SectionClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new SectionClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new SectionClassThemeStyleborder_top_colorResolver());
			// border_left, border_right and border_top, like border_bottom, register basic
			// resolvers only.
			m_BasicResolvers.Add("border_left", new SectionClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new SectionClassThemeStyleborder_rightResolver());
			// border_style gets a default resolver but no validity or after-set entry.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new SectionClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new SectionClassThemeStyleborder_topResolver());
			// The validity resolver and after-set handler created for border_width become the
			// shared pair for most plain length keys. Corner radii, shadow offsets, blur and
			// spread, the padding sides, font_size, letter_spacing, text_indent and word_spacing
			// all read them back from this key.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new SectionClassThemeStyleborder_widthResolver());
			// border_radius reuses the composite handler from border_color, while its four corners
			// reuse the length handler from border_width. The shorthand and its parts therefore go
			// through different after-set handlers.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new SectionClassThemeStyleborder_radiusResolver());
			// Each corner repeats the same four steps: length validity, length after-set,
			// ThemeStyleCanRename visibility, then a new basic resolver.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new SectionClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new SectionClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new SectionClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new SectionClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom introduces AutoLengthPropertyValidResolver. That object becomes the validity
			// source for left, right, top, height, width and the four margin sides. Its after-set
			// handler still comes from border_width.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new SectionClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new SectionClassThemeStylebox_sizingResolver());
			// box_shadow follows the shorthand pattern of border_color: the shared composite
			// after-set handler plus a default resolver of its own.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new SectionClassThemeStylebox_shadowResolver());
			// h_boxshadow, v_boxshadow, boxblur and boxspread use the border_width length pair and
			// the shared visible resolver.
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new SectionClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new SectionClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new SectionClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new SectionClassThemeStyleboxspreadResolver());
			// boxshadow_color and boxshadow_inset get only the shared visible resolver besides
			// their basic ones, with no length validity or after-set entry.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new SectionClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new SectionClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode register basic resolvers only.
			m_BasicResolvers.Add("clear", new SectionClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new SectionClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new SectionClassThemeStyleime_modeResolver());
			// left, like right, top, height and width, takes its validity from bottom, so all of
			// them share the one AutoLengthPropertyValidResolver object.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new SectionClassThemeStyleleftResolver());
			// margin is registered as a shorthand, with MultipleMarginDefaultResolver and the
			// composite after-set handler from border_color.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new SectionClassThemeStylemarginResolver());
			// The margin sides validate through the resolver stored under bottom, while the
			// padding sides further down validate through the one under border_width. Swapping
			// these source keys would change which validity class judges each side.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new SectionClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new SectionClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new SectionClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new SectionClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new SectionClassThemeStyleoverflowResolver());
			// padding is the matching shorthand for the padding sides, with
			// MultiplePaddingDefaultResolver and the shared composite handler.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new SectionClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new SectionClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new SectionClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new SectionClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new SectionClassThemeStylepadding_topResolver());
			// position gets a basic resolver only, with no validity or after-set entry, unlike the
			// offset keys around it.
			m_BasicResolvers.Add("position", new SectionClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new SectionClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new SectionClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new SectionClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new SectionClassThemeStylevisibilityResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new SectionClassThemeStyleheightResolver());
			// max_height gets NoneLengthPropertyValidResolver, which max_width later reuses. Both
			// still share the border_width after-set handler.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new SectionClassThemeStylemax_heightResolver());
			// min_height gets InheritLengthPropertyValidResolver, which min_width later reuses.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new SectionClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new SectionClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new SectionClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new SectionClassThemeStylemin_widthResolver());
			// display through cursor register basic resolvers only.
			m_BasicResolvers.Add("display", new SectionClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new SectionClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new SectionClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new SectionClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new SectionClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new SectionClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new SectionClassThemeStylecursorResolver());
			// font is a shorthand: composite after-set handler from border_color plus
			// ThemeFontDefaultResolver.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new SectionClassThemeStylefontResolver());
			// font_family, font_style, font_variant, font_weight and text_decoration are gated
			// only by the shared visible resolver. font_size additionally gets the border_width
			// length pair.
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new SectionClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new SectionClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new SectionClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new SectionClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new SectionClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new SectionClassThemeStyletext_decorationResolver());
			// color has only a basic resolver, so it stays ungated unlike the font parts around
			// it.
			m_BasicResolvers.Add("color", new SectionClassThemeStylecolorResolver());
			// letter_spacing, text_indent and word_spacing get the length pair but no visible
			// resolver, so, unlike font_size, they are not gated by it.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new SectionClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new SectionClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new SectionClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new SectionClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new SectionClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new SectionClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new SectionClassThemeStyletext_overflowResolver());
			// text_shadow is a shorthand with MultipleShadowDefaultResolver. Its parts h_shadow,
			// v_shadow, blur and shadow_color follow the same registration pattern as the box
			// shadow parts, without a spread or inset entry.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new SectionClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new SectionClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new SectionClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new SectionClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new SectionClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last key and has only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new SectionClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is set after every map is filled, and each factory instance
			// gets a fresh ThemeContextResolver.
			m_ContextResolver = new ThemeContextResolver();
		}
		
		/// <summary>
		/// Context resolver whose only addition over ContextResolverBase is a fixed list of
		/// dependency names.
		/// </summary>
		private class ThemeContextResolver: ContextResolverBase
		{
			/// <summary>
			/// The array is created once per resolver and handed out as is. A caller that changes
			/// its elements therefore changes what later calls return.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
			
			/// <summary>
			/// Returns the one-element list naming grid_background_color_style; no other logic
			/// runs.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
