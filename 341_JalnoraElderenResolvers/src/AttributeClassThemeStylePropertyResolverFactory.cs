/*
 * Builds the per-property resolver tables for a theme style object, all in one constructor. Each
 * property name string gets an entry in the basic resolver table. Where needed, it also gets
 * entries in side tables for read-only, default, visibility, validity and applicability checks and
 * for after-set handling, all inherited from the base factory. Many entries reuse an object
 * already stored under another key by reading it back from the same table. As a result, a few
 * instances serve dozens of properties, and the registration order carries dependencies between
 * lines. The constructor ends by giving the factory a context resolver.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
namespace Jalnora.Elderen.Resolvers {
	/// <summary>
	/// Sealed factory whose whole behaviour is the content of the inherited tables. Every key
	/// placed in a side table below also has an entry in the basic table, so a side-table entry
	/// only adds behaviour to a property that already has a basic resolver.
	/// </summary>
	public sealed class AttributeClassThemeStylePropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase {
		/// <summary>
		/// The body only adds to and reads from inherited tables, so those tables must already
		/// exist when it runs; the base constructor runs first.
		/// </summary>
		public AttributeClassThemeStylePropertyResolverFactory() : base() {
			m_BasicResolvers.Add("ThemeStyleName", new AttributeClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description gets its own default resolver, added before its basic resolver. No
			// lookup links the two lines, so their order does not matter.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new AttributeClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is not constructed directly. Its type is looked up from an
			// assembly-qualified name string and built with Activator.CreateInstance, so that type
			// needs a public parameterless constructor. If the lookup yields null, CreateInstance
			// throws ArgumentNullException, and the cast throws InvalidCastException if the type
			// does not implement IVisibleResolver. Either failure aborts the whole constructor.
			// This single instance is later read back under ThemeStyleCanRename for more than
			// thirty other keys, so this line must stay ahead of all of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new AttributeClassThemeStyleThemeStyleCanRenameResolver());
			// First reuse of the reflected visibility object: it is read back from the same table
			// rather than created again. Because one object serves all these keys, any state it
			// holds is shared by every property that uses it.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new AttributeClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visibility resolver, created directly, instead
			// of the shared reflected one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new AttributeClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeLabelClassReference", new AttributeClassThemeStyleThemeLabelClassReferenceResolver());
			// The only entry in the applicability table in this factory; no other property here
			// gets an applicability resolver.
			m_CustomApplicableResolver.Add("ThemeLabelClassReference", new LabelClassApplyResolver());
			m_BasicResolvers.Add("ThemeAttributeLinkClassReference", new AttributeClassThemeStyleThemeAttributeLinkClassReferenceResolver());
			m_BasicResolvers.Add("ThemeAttributeVisitedClassReference", new AttributeClassThemeStyleThemeAttributeVisitedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeAttributeHoveredClassReference", new AttributeClassThemeStyleThemeAttributeHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeAttributeFocusedClassReference", new AttributeClassThemeStyleThemeAttributeFocusedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeAttributeHighlightedClassReference", new AttributeClassThemeStyleThemeAttributeHighlightedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeAttributeSelectorClassReference", new AttributeClassThemeStyleThemeAttributeSelectorClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new AttributeClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new AttributeClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new AttributeClassThemeStylebackground_repeatResolver());
			// Opacity has a validity resolver created just for it and shared with no other key.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new AttributeClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new AttributeClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new AttributeClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new AttributeClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new AttributeClassThemeStyleborder_topResolver());
			// The bottom entries become anchors. The AutoLengthPropertyValidResolver added here is
			// reused by left, right, top, height, width and the four margin sides. The
			// LengthPropertyAfterSetValueHandler on the next line is reused by almost every
			// length-valued key below. Those lines read these objects through the "bottom" key, so
			// moving or renaming this registration breaks them.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new AttributeClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new AttributeClassThemeStylebox_sizingResolver());
			// Anchor for the CompositeTypeAfterSetValueHandler. Margin, padding, border_color,
			// border_radius, font and text_shadow read it back through "box_shadow", so this line
			// must stay ahead of them.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			// The default for box_shadow comes from its own default resolver. The component keys
			// that follow (h_boxshadow through boxshadow_inset) get no default entry here.
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new AttributeClassThemeStylebox_shadowResolver());
			// Anchor for the shared LengthPropertyValidResolver. Paddings, border width, the four
			// corner radii, font size, letter and word spacing, text indent and the text-shadow
			// offsets and blur all read this instance through "h_boxshadow".
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new AttributeClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new AttributeClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new AttributeClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new AttributeClassThemeStyleboxspreadResolver());
			// The shadow colour and inset flag take only the shared visibility object. No validity
			// or after-set entry is made for them, unlike the four length components above.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new AttributeClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new AttributeClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new AttributeClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new AttributeClassThemeStylefloatResolver());
			// Left reuses both bottom objects: AutoLength validity and the length after-set
			// handler. It gets no visibility entry, unlike the margin sides.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new AttributeClassThemeStyleleftResolver());
			// The margin shorthand pairs a default resolver of its own with the shared composite
			// after-set handler from box_shadow. It gets no validity or visibility entry.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new AttributeClassThemeStylemarginResolver());
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new AttributeClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new AttributeClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new AttributeClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new AttributeClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new AttributeClassThemeStyleoverflowResolver());
			// Padding gets the same shape as margin: the composite after-set handler, reused from
			// box_shadow, and its own default resolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new AttributeClassThemeStylepaddingResolver());
			// The padding sides take their validity object from "h_boxshadow"
			// (LengthPropertyValidResolver). The margin sides take theirs from "bottom"
			// (AutoLengthPropertyValidResolver), so the two groups are validated by different
			// objects.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new AttributeClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new AttributeClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new AttributeClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new AttributeClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new AttributeClassThemeStylepositionResolver());
			// Right and top repeat the pattern of left: both bottom objects, and no visibility
			// entry.
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new AttributeClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new AttributeClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new AttributeClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new AttributeClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new AttributeClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new AttributeClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new AttributeClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new AttributeClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new AttributeClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new AttributeClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_color", new AttributeClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new AttributeClassThemeStylebackground_imageResolver());
			// Border colour is a composite: shared after-set handler, its own default. The four
			// side colours that follow get only the shared visibility object.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new AttributeClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new AttributeClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new AttributeClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new AttributeClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new AttributeClassThemeStyleborder_top_colorResolver());
			// Border style gets a default resolver but no after-set or validity entry.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new AttributeClassThemeStyleborder_styleResolver());
			// Border width takes the shared length validity and after-set objects plus its own
			// default. It gets no visibility entry.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new AttributeClassThemeStyleborder_widthResolver());
			// Border radius follows the composite pattern. Each of its four corners then gets the
			// shared length validity object, the shared length after-set handler and the shared
			// visibility object.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new AttributeClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new AttributeClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new AttributeClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new AttributeClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new AttributeClassThemeStyleborder_bottom_left_radiusResolver());
			// Font follows the composite pattern. Of its parts, only font_size gets validity and
			// after-set entries; family, style, variant and weight get just the shared visibility
			// object.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new AttributeClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new AttributeClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new AttributeClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new AttributeClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new AttributeClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new AttributeClassThemeStylefont_weightResolver());
			// Text decoration shares the reflected visibility object, while color and ime_mode
			// below get only basic resolvers.
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new AttributeClassThemeStyletext_decorationResolver());
			m_BasicResolvers.Add("color", new AttributeClassThemeStylecolorResolver());
			m_BasicResolvers.Add("ime_mode", new AttributeClassThemeStyleime_modeResolver());
			// Height reuses both bottom objects, so it is validated by the same AutoLength object
			// as width, left, right, top and the margin sides.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new AttributeClassThemeStyleheightResolver());
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new AttributeClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new AttributeClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new AttributeClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new AttributeClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new AttributeClassThemeStylemin_widthResolver());
			m_BasicResolvers.Add("cursor", new AttributeClassThemeStylecursorResolver());
			// Letter spacing, text indent and word spacing share the h_boxshadow validity object
			// and the bottom after-set handler. None of them gets a visibility entry.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new AttributeClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new AttributeClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new AttributeClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new AttributeClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new AttributeClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new AttributeClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new AttributeClassThemeStyletext_overflowResolver());
			// Text shadow follows the composite pattern with its own default resolver. Its parts
			// h_shadow, v_shadow and blur then mirror the box-shadow components: shared length
			// validity, length after-set handler and visibility object.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new AttributeClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new AttributeClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new AttributeClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new AttributeClassThemeStyleblurResolver());
			// The shadow colour, like the box-shadow colour, gets only the shared visibility
			// object and a basic resolver.
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new AttributeClassThemeStyleshadow_colorResolver());
			// The last property entry has only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new AttributeClassThemeStylecustomCssPropertiesResolver());
			// The final step replaces the inherited context resolver with a fresh base instance.
			// This happens after every table entry is in place.
			this.m_ContextResolver = new ContextResolverBase();
		}
	}
}
