/*
 * Builds the per-property resolver tables that drive editing of a theme style. Each property name,
 * from the style's own name and HTML-targeting fields to layout, border, shadow and font entries,
 * is mapped to a basic resolver and optionally to custom visibility, validity, default, read-only
 * and after-set resolvers. All work happens in the constructor, which fills maps inherited from
 * ResolverFactoryBase and finally installs a context resolver. Many entries reuse an instance
 * already stored under another key, read back from the same map, so a referenced entry must be
 * added before any line that reads it.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Parts.Layout;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// It declares nothing besides its constructor; the maps it fills and the context resolver it
    /// sets are members inherited from ResolverFactoryBase.
    /// </summary>
    public sealed class GenericThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Keys are plain strings, so the same spelling must be used in every map and by whatever
        /// queries them. In most groups the custom entries come before the basic one, but
        /// ThemeStyleName adds its basic resolver first. Order across different maps does not
        /// affect the shown code; only the add of a key must precede any read of that same key.
        /// </summary>
        public GenericThemeStylePropertyResolverFactory()
        {
            // ThemeStyleName is the only property here with a custom read-only resolver and its
            // own after-set handler, and no other key reuses either instance.
            m_BasicResolvers.Add("ThemeStyleName", new GenericThemeStyleThemeStyleNameResolver());
            m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
            // The description's default comes from an ObjectDescriptionResolver, while its value
            // goes through its own basic resolver registered on the next line.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("ThemeStyleDescription", new GenericThemeStyleThemeStyleDescriptionResolver());
            // The visibility resolver for ThemeStyleCanRename is created by reflection from a type
            // name. TypeLoader.GetType finds the type, Activator.CreateInstance builds it with its
            // parameterless constructor, and the result is cast to IVisibleResolver. This single
            // instance is later read back under this key and assigned to many other properties, so
            // replacing it changes visibility for all of them at once.
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("ThemeStyleCanRename", new GenericThemeStyleThemeStyleCanRenameResolver());
            // Reads back the instance just stored under ThemeStyleCanRename rather than creating a
            // new one, so this line must stay after that registration; the HTML tag, class, id and
            // pseudo-class entries below do the same.
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ResponsiveRuleId", new GenericThemeStyleResponsiveRuleIdResolver());
            // ThemeStyleExternalClass is the only HTML-targeting field with its own visibility
            // resolver instead of the shared one.
            m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
            m_BasicResolvers.Add("ThemeStyleExternalClass", new GenericThemeStyleThemeStyleExternalClassResolver());
            m_CustomVisibleResolver.Add("ThemeStyleHtmlTag", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ThemeStyleHtmlTag", new GenericThemeStyleThemeStyleHtmlTagResolver());
            m_CustomVisibleResolver.Add("ThemeStyleHtmlClass", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ThemeStyleHtmlClass", new GenericThemeStyleThemeStyleHtmlClassResolver());
            m_CustomVisibleResolver.Add("ThemeStyleHtmlId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ThemeStyleHtmlId", new GenericThemeStyleThemeStyleHtmlIdResolver());
            m_CustomVisibleResolver.Add("ThemeStyleHtmlPseudoClass", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ThemeStyleHtmlPseudoClass", new GenericThemeStyleThemeStyleHtmlPseudoClassResolver());
            // The background entries, like clear, float, overflow, display, cursor and others
            // below, get only a basic resolver, so this factory gives them no custom visibility,
            // validity, default or after-set rule.
            m_BasicResolvers.Add("background_attachment", new GenericThemeStylebackground_attachmentResolver());
            m_BasicResolvers.Add("background_color", new GenericThemeStylebackground_colorResolver());
            m_BasicResolvers.Add("background_image", new GenericThemeStylebackground_imageResolver());
            m_BasicResolvers.Add("background_position", new GenericThemeStylebackground_positionResolver());
            m_BasicResolvers.Add("background_repeat", new GenericThemeStylebackground_repeatResolver());
            // opacity has its own validity resolver, which no other key shares.
            m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
            m_BasicResolvers.Add("opacity", new GenericThemeStyleopacityResolver());
            // border_bottom, border_left, border_right and border_top register only basic
            // resolvers, unlike the per-side color entries, which also take the shared visibility
            // resolver.
            m_BasicResolvers.Add("border_bottom", new GenericThemeStyleborder_bottomResolver());
            // The CompositeTypeAfterSetValueHandler created here is later reused as the after-set
            // handler of border_radius, box_shadow, margin, padding, font and text_shadow. Each of
            // those also has its own default resolver, while their per-part entries use the length
            // handler instead.
            m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
            // MultipleColorDefaultResolver supplies the default for the combined border color; the
            // four side colors that follow get no default resolver here.
            m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
            m_BasicResolvers.Add("border_color", new GenericThemeStyleborder_colorResolver());
            m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_color", new GenericThemeStyleborder_bottom_colorResolver());
            m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_left_color", new GenericThemeStyleborder_left_colorResolver());
            m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_right_color", new GenericThemeStyleborder_right_colorResolver());
            m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_color", new GenericThemeStyleborder_top_colorResolver());
            m_BasicResolvers.Add("border_left", new GenericThemeStyleborder_leftResolver());
            m_BasicResolvers.Add("border_right", new GenericThemeStyleborder_rightResolver());
            m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
            m_BasicResolvers.Add("border_style", new GenericThemeStyleborder_styleResolver());
            m_BasicResolvers.Add("border_top", new GenericThemeStyleborder_topResolver());
            // border_width creates the two length instances that most sized properties reuse: the
            // LengthPropertyValidResolver and the LengthPropertyAfterSetValueHandler. Every later
            // read of the border_width key in the valid or after-set map depends on these two
            // adds.
            m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
            m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
            m_BasicResolvers.Add("border_width", new GenericThemeStyleborder_widthResolver());
            // Shares the composite after-set handler stored under border_color, so that
            // registration must stay above this one.
            m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
            m_BasicResolvers.Add("border_radius", new GenericThemeStyleborder_radiusResolver());
            // Each radius corner combines three shared instances: the length validity check and
            // length after-set handler from border_width, and the visibility resolver from
            // ThemeStyleCanRename. No corner gets a default resolver; only border_radius has one.
            m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_left_radius", new GenericThemeStyleborder_top_left_radiusResolver());
            m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_right_radius", new GenericThemeStyleborder_top_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_right_radius", new GenericThemeStyleborder_bottom_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_left_radius", new GenericThemeStyleborder_bottom_left_radiusResolver());
            m_BasicResolvers.Add("border_collapse", new GenericThemeStyleborder_collapseResolver());
            m_BasicResolvers.Add("border_spacing", new GenericThemeStyleborder_spacingResolver());
            // bottom creates the AutoLengthPropertyValidResolver that left, right, top, height,
            // width and the four margin sides reuse. Its after-set handler is still the length
            // handler from border_width, so these entries differ from the padding sides in their
            // validity resolver. Among them, only the margin sides also take the shared visibility
            // resolver.
            m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("bottom", new GenericThemeStylebottomResolver());
            m_BasicResolvers.Add("box_sizing", new GenericThemeStylebox_sizingResolver());
            m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
            m_BasicResolvers.Add("box_shadow", new GenericThemeStylebox_shadowResolver());
            // h_boxshadow, v_boxshadow, boxblur and boxspread follow the same pattern as the
            // radius corners. boxshadow_color and boxshadow_inset take only the shared visibility
            // resolver and a basic resolver, with no length rules.
            m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_boxshadow", new GenericThemeStyleh_boxshadowResolver());
            m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_boxshadow", new GenericThemeStylev_boxshadowResolver());
            m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxblur", new GenericThemeStyleboxblurResolver());
            m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxspread", new GenericThemeStyleboxspreadResolver());
            m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_color", new GenericThemeStyleboxshadow_colorResolver());
            m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_inset", new GenericThemeStyleboxshadow_insetResolver());
            m_BasicResolvers.Add("clear", new GenericThemeStyleclearResolver());
            m_BasicResolvers.Add("float", new GenericThemeStylefloatResolver());
            m_BasicResolvers.Add("ime_mode", new GenericThemeStyleime_modeResolver());
            m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("left", new GenericThemeStyleleftResolver());
            // margin adds its default resolver before its after-set handler, the reverse of
            // border_color; the two maps are separate, so this order has no effect.
            m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
            m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
            m_BasicResolvers.Add("margin", new GenericThemeStylemarginResolver());
            m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_bottom", new GenericThemeStylemargin_bottomResolver());
            m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_left", new GenericThemeStylemargin_leftResolver());
            m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_right", new GenericThemeStylemargin_rightResolver());
            m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_top", new GenericThemeStylemargin_topResolver());
            m_BasicResolvers.Add("overflow", new GenericThemeStyleoverflowResolver());
            m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("padding", new GenericThemeStylepaddingResolver());
            // Padding sides validate with the plain length resolver from border_width, where
            // margin sides use the one stored under bottom.
            m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_bottom", new GenericThemeStylepadding_bottomResolver());
            m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_left", new GenericThemeStylepadding_leftResolver());
            m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_right", new GenericThemeStylepadding_rightResolver());
            m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_top", new GenericThemeStylepadding_topResolver());
            // position, z_index and visibility register only basic resolvers, even though the top,
            // right, bottom and left entries around them take length rules.
            m_BasicResolvers.Add("position", new GenericThemeStylepositionResolver());
            m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("right", new GenericThemeStylerightResolver());
            m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("top", new GenericThemeStyletopResolver());
            m_BasicResolvers.Add("z_index", new GenericThemeStylez_indexResolver());
            m_BasicResolvers.Add("visibility", new GenericThemeStylevisibilityResolver());
            m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("height", new GenericThemeStyleheightResolver());
            // max_height introduces NoneLengthPropertyValidResolver and min_height introduces
            // InheritLengthPropertyValidResolver. max_width and min_width read them back by these
            // keys, so the height entries must come first.
            m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("max_height", new GenericThemeStylemax_heightResolver());
            m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("min_height", new GenericThemeStylemin_heightResolver());
            m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("width", new GenericThemeStylewidthResolver());
            // Reuses the validity instance stored under max_height. Every size entry, whatever its
            // validity resolver, shares the one length after-set handler from border_width.
            m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
            m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("max_width", new GenericThemeStylemax_widthResolver());
            m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
            m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("min_width", new GenericThemeStylemin_widthResolver());
            m_BasicResolvers.Add("table_layout", new GenericThemeStyletable_layoutResolver());
            m_BasicResolvers.Add("display", new GenericThemeStyledisplayResolver());
            m_BasicResolvers.Add("list_style_image", new GenericThemeStylelist_style_imageResolver());
            m_BasicResolvers.Add("list_style_position", new GenericThemeStylelist_style_positionResolver());
            m_BasicResolvers.Add("list_style_type", new GenericThemeStylelist_style_typeResolver());
            m_BasicResolvers.Add("white_space", new GenericThemeStylewhite_spaceResolver());
            // The key begins with an underscore and must be matched exactly as written.
            m_BasicResolvers.Add("_moz_box_sizing", new GenericThemeStyle_moz_box_sizingResolver());
            m_BasicResolvers.Add("cursor", new GenericThemeStylecursorResolver());
            // font takes the composite after-set handler and a ThemeFontDefaultResolver.
            // font_family, font_style, font_variant, font_weight and text_decoration get only the
            // shared visibility resolver, while font_size also gets the length validity and
            // after-set rules.
            m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
            m_BasicResolvers.Add("font", new GenericThemeStylefontResolver());
            m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_family", new GenericThemeStylefont_familyResolver());
            m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_size", new GenericThemeStylefont_sizeResolver());
            m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_style", new GenericThemeStylefont_styleResolver());
            m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_variant", new GenericThemeStylefont_variantResolver());
            m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_weight", new GenericThemeStylefont_weightResolver());
            m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("text_decoration", new GenericThemeStyletext_decorationResolver());
            m_BasicResolvers.Add("color", new GenericThemeStylecolorResolver());
            // letter_spacing, text_indent and word_spacing use the length validity and after-set
            // instances but, unlike font_size, register no visibility resolver.
            m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("letter_spacing", new GenericThemeStyleletter_spacingResolver());
            m_BasicResolvers.Add("text_align", new GenericThemeStyletext_alignResolver());
            m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("text_indent", new GenericThemeStyletext_indentResolver());
            m_BasicResolvers.Add("text_transform", new GenericThemeStyletext_transformResolver());
            m_BasicResolvers.Add("vertical_align", new GenericThemeStylevertical_alignResolver());
            m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("word_spacing", new GenericThemeStyleword_spacingResolver());
            m_BasicResolvers.Add("text_overflow", new GenericThemeStyletext_overflowResolver());
            // text_shadow mirrors box_shadow: a composite after-set handler, a
            // MultipleShadowDefaultResolver, then h_shadow, v_shadow and blur with length rules
            // plus visibility, and shadow_color with visibility only. It has no counterpart to
            // boxspread or boxshadow_inset.
            m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
            m_BasicResolvers.Add("text_shadow", new GenericThemeStyletext_shadowResolver());
            m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_shadow", new GenericThemeStyleh_shadowResolver());
            m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_shadow", new GenericThemeStylev_shadowResolver());
            m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("blur", new GenericThemeStyleblurResolver());
            m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("shadow_color", new GenericThemeStyleshadow_colorResolver());
            // customCssProperties is the last property key and has only a basic resolver.
            m_BasicResolvers.Add("customCssProperties", new GenericThemeStylecustomCssPropertiesResolver());
            #region Context Resolvers
            // Assigns a single ContextResolverBase as the context resolver. It is set once per
            // factory instance, after the property maps, and none of the property registrations
            // above read it.
            m_ContextResolver = new ContextResolverBase();
            #endregion
        }
    }
}
