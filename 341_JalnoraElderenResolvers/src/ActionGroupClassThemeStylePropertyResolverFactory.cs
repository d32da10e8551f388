/*
 * Builds the per-property resolver tables for an action-group class theme style. For each named
 * property it registers a basic resolver, and where needed it adds resolvers that supply a
 * default, decide visibility, read-only state or validity, or run after a value is set. All of
 * this happens in the constructor, which fills maps inherited from ResolverFactoryBase, keyed by
 * property name. Many entries reuse an object already stored under another key, so the
 * registration order has to stay as it is. Groups of related properties share one validator,
 * after-set handler or visibility resolver instance, so any state held in such an instance is
 * shared by every property in the group.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Declares no members beyond the constructor; its behaviour comes entirely from what it puts
    /// into the inherited maps and from the resolver types themselves.
    /// </summary>
    public sealed class ActionGroupClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The inherited maps must already exist when the body runs, since it adds to them straight
		/// away. Each key added to an auxiliary map in this body is also given a basic resolver, so
		/// the basic map covers every property configured here.
		/// </summary>
		public ActionGroupClassThemeStylePropertyResolverFactory():base()
		{
			// ThemeStyleName is the only key given a read-only resolver here, and it gets its own
			// after-set handler, separate from the shared composite and length handlers used
			// further down.
			m_BasicResolvers.Add("ThemeStyleName", new ActionGroupClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description's default resolver comes from a namespace that is not imported,
			// hence the fully qualified type name.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new ActionGroupClassThemeStyleThemeStyleDescriptionResolver());
			// This visibility resolver is not created with new. Its type is looked up at run time
			// from an assembly-qualified name through TypeLoader, created with
			// Activator.CreateInstance (which needs a public parameterless constructor) and cast
			// to IVisibleResolver. A type that does not implement that interface throws
			// InvalidCastException during construction. This single instance is later read back
			// and reused for many other properties.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new ActionGroupClassThemeStyleThemeStyleCanRenameResolver());
			// Reads back the instance stored for ThemeStyleCanRename, so that registration must
			// stay above this line and above every later lookup of the same key. ResponsiveRuleId
			// and the sub-properties of the border colour, radius, shadow, margin, padding and
			// font groups all share this one visibility resolver.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ActionGroupClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass has its own visibility resolver rather than the shared one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new ActionGroupClassThemeStyleThemeStyleExternalClassResolver());
			// The seven class-reference properties get basic resolvers only, with no default,
			// validity or visibility override.
			m_BasicResolvers.Add("ThemeActionGroupItemClassReference", new ActionGroupClassThemeStyleThemeActionGroupItemClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupSelectedItemClassReference", new ActionGroupClassThemeStyleThemeActionGroupSelectedItemClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupLinkClassReference", new ActionGroupClassThemeStyleThemeActionGroupLinkClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupToggleButtonClassReference", new ActionGroupClassThemeStyleThemeActionGroupToggleButtonClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupItemsListClassReference", new ActionGroupClassThemeStyleThemeActionGroupItemsListClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupTitleClassReference", new ActionGroupClassThemeStyleThemeActionGroupTitleClassReferenceResolver());
			m_BasicResolvers.Add("ThemeActionGroupImageClassReference", new ActionGroupClassThemeStyleThemeActionGroupImageClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new ActionGroupClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new ActionGroupClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new ActionGroupClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new ActionGroupClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new ActionGroupClassThemeStylebackground_repeatResolver());
			// Opacity has its own validity resolver, which no other key shares.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new ActionGroupClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new ActionGroupClassThemeStyleborder_bottomResolver());
			// border_color introduces the CompositeTypeAfterSetValueHandler instance that
			// border_radius, box_shadow, margin, padding, font and text_shadow later reuse by
			// reading this key. Each of those properties also gets its own custom default
			// resolver, as MultipleColorDefaultResolver is here.
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new ActionGroupClassThemeStyleborder_colorResolver());
			// The four side colours take the shared visibility resolver but no validator or
			// after-set handler, unlike the length-based sub-properties below.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new ActionGroupClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new ActionGroupClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new ActionGroupClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new ActionGroupClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_left", new ActionGroupClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new ActionGroupClassThemeStyleborder_rightResolver());
			// border_style gets a custom default on top of its basic resolver and nothing else.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new ActionGroupClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new ActionGroupClassThemeStyleborder_topResolver());
			// border_width introduces two shared instances, LengthPropertyValidResolver and
			// LengthPropertyAfterSetValueHandler. The corner radii, box-shadow lengths, padding
			// sides, font_size, letter_spacing, text_indent, word_spacing and text-shadow lengths
			// later reuse both by reading this key, and the position and size properties reuse the
			// after-set handler. These registrations must therefore come before all of them.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new ActionGroupClassThemeStyleborder_widthResolver());
			// border_radius reuses the composite handler from border_color, while its four corners
			// below reuse the length validator and handler from border_width.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new ActionGroupClassThemeStyleborder_radiusResolver());
			// Each corner takes the same three shared objects: the border_width validator, the
			// border_width after-set handler and the ThemeStyleCanRename visibility resolver.
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new ActionGroupClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new ActionGroupClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new ActionGroupClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new ActionGroupClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom introduces AutoLengthPropertyValidResolver, a different validator from
			// border_width's. left, right, top, the margin sides, height and width later reuse it
			// by reading the bottom key, while still taking their after-set handler from
			// border_width.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new ActionGroupClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new ActionGroupClassThemeStylebox_sizingResolver());
			// box_shadow pairs the shared composite handler with its own
			// MultipleBoxShadowDefaultResolver. Of its parts, h_boxshadow, v_boxshadow, boxblur
			// and boxspread take the length validator and handler, while boxshadow_color and
			// boxshadow_inset take only the shared visibility resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new ActionGroupClassThemeStylebox_shadowResolver());
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new ActionGroupClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new ActionGroupClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new ActionGroupClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new ActionGroupClassThemeStyleboxspreadResolver());
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new ActionGroupClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new ActionGroupClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode get basic resolvers only.
			m_BasicResolvers.Add("clear", new ActionGroupClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new ActionGroupClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new ActionGroupClassThemeStyleime_modeResolver());
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new ActionGroupClassThemeStyleleftResolver());
			// margin follows the composite pattern. Its four sides are validated by the validator
			// stored under bottom, whereas the padding sides below use the one stored under
			// border_width.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new ActionGroupClassThemeStylemarginResolver());
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new ActionGroupClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new ActionGroupClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new ActionGroupClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new ActionGroupClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new ActionGroupClassThemeStyleoverflowResolver());
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new ActionGroupClassThemeStylepaddingResolver());
			// Unlike the margin sides, the padding sides take the border_width validator.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new ActionGroupClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new ActionGroupClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new ActionGroupClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new ActionGroupClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new ActionGroupClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new ActionGroupClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new ActionGroupClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new ActionGroupClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new ActionGroupClassThemeStylevisibilityResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new ActionGroupClassThemeStyleheightResolver());
			// max_height gets a NoneLengthPropertyValidResolver and min_height an
			// InheritLengthPropertyValidResolver. max_width and min_width later read these by key,
			// so the height entries must come first.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new ActionGroupClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new ActionGroupClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new ActionGroupClassThemeStylewidthResolver());
			// The width limits mirror the height limits: max_width takes max_height's validator
			// and min_width takes min_height's.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new ActionGroupClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new ActionGroupClassThemeStylemin_widthResolver());
			// display through cursor get basic resolvers only. This includes the
			// underscore-prefixed _moz_box_sizing key, which lookups must match with exactly that
			// spelling.
			m_BasicResolvers.Add("display", new ActionGroupClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new ActionGroupClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new ActionGroupClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new ActionGroupClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new ActionGroupClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new ActionGroupClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new ActionGroupClassThemeStylecursorResolver());
			// font follows the composite pattern, with ThemeFontDefaultResolver as its default.
			// Among its sub-properties only font_size is validated and has an after-set handler;
			// family, style, variant, weight and text_decoration take only the shared visibility
			// resolver.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new ActionGroupClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new ActionGroupClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new ActionGroupClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new ActionGroupClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new ActionGroupClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new ActionGroupClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new ActionGroupClassThemeStyletext_decorationResolver());
			// color, text_align, text_transform and vertical_align get basic resolvers only.
			// letter_spacing, text_indent and word_spacing share the border_width validator and
			// handler but do not take the shared visibility resolver.
			m_BasicResolvers.Add("color", new ActionGroupClassThemeStylecolorResolver());
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new ActionGroupClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new ActionGroupClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new ActionGroupClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new ActionGroupClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new ActionGroupClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new ActionGroupClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new ActionGroupClassThemeStyletext_overflowResolver());
			// text_shadow repeats the box_shadow arrangement: the composite handler plus
			// MultipleShadowDefaultResolver, the length validator and handler for h_shadow,
			// v_shadow and blur, and only the visibility resolver for shadow_color.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new ActionGroupClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new ActionGroupClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new ActionGroupClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new ActionGroupClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new ActionGroupClassThemeStyleshadow_colorResolver());
			// customCssProperties gets a basic resolver alone and has no entry in the validity,
			// default, visibility or after-set maps.
			m_BasicResolvers.Add("customCssProperties", new ActionGroupClassThemeStylecustomCssPropertiesResolver());
			// The context resolver is a plain ContextResolverBase with nothing specific to this
			// style type.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
