/*
 * Fills, in the constructor, a set of per-property tables inherited from ResolverFactoryBase, all
 * keyed by property name strings for a theme style. Every key gets a basic resolver, and some keys
 * also get read-only, visible, valid, default or after-set entries. Many entries do not create a
 * new object but read back one already registered under another key. Those lines work only after
 * that key has been added, so the order of the constructor's statements matters. The context
 * resolver is assigned last.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// The class is sealed and declares no members of its own beyond the constructor. All of its
    /// behaviour comes from the tables it fills in ResolverFactoryBase.
    /// </summary>
    public sealed class EmbeddedPageClassThemeStylePropertyResolverFactory: ResolverFactoryBase
    {
        /// <summary>
        /// Each construction builds fresh resolver and handler objects. Objects are shared only
        /// between keys inside one factory, never across factories.
        /// </summary>
        public EmbeddedPageClassThemeStylePropertyResolverFactory()
        {
             // ThemeStyleName is the only key with a read-only resolver. Its after-set handler is
             // its own type, separate from the length and composite handlers that are shared
             // further down.
             m_BasicResolvers.Add("ThemeStyleName", new EmbeddedPageClassThemeStyleThemeStyleNameResolver());
            m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
            // ThemeStyleDescription gets only a default and a basic resolver. No visible, valid or
            // after-set entry is registered for it.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("ThemeStyleDescription", new EmbeddedPageClassThemeStyleThemeStyleDescriptionResolver());
            // The visible resolver is built by reflection. TypeLoader resolves an
            // assembly-qualified name, Activator.CreateInstance builds the object through a public
            // parameterless constructor, and the result is cast to IVisibleResolver. A null Type
            // makes Activator throw ArgumentNullException, and an object of another kind makes the
            // cast throw InvalidCastException. Either one aborts the whole constructor. This one
            // instance is later shared by ResponsiveRuleId and by the parts of box shadow, margin,
            // padding, border colour, corner radius, font and text shadow.
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("ThemeStyleCanRename", new EmbeddedPageClassThemeStyleThemeStyleCanRenameResolver());
            // Reading the entry back by key makes ResponsiveRuleId use the same object as
            // ThemeStyleCanRename. The line must stay below the one that adds ThemeStyleCanRename,
            // because the lookup needs that key to exist already.
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ResponsiveRuleId", new EmbeddedPageClassThemeStyleResponsiveRuleIdResolver());
            // ThemeStyleExternalClass gets a visible resolver of its own type rather than the
            // shared one.
            m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
            m_BasicResolvers.Add("ThemeStyleExternalClass", new EmbeddedPageClassThemeStyleThemeStyleExternalClassResolver());
            // The four border side keys get only a basic resolver, with no validator, default or
            // after-set entry.
            m_BasicResolvers.Add("border_bottom", new EmbeddedPageClassThemeStyleborder_bottomResolver());
            m_BasicResolvers.Add("border_left", new EmbeddedPageClassThemeStyleborder_leftResolver());
            m_BasicResolvers.Add("border_right", new EmbeddedPageClassThemeStyleborder_rightResolver());
            m_BasicResolvers.Add("border_top", new EmbeddedPageClassThemeStyleborder_topResolver());
            // The auto-length validator and the length after-set handler are first created under
            // bottom. Left, right, top, height, width and the four margin sides read the validator
            // back from this key. Those keys and every other length property read the handler back
            // from here as well. Renaming or removing bottom therefore breaks all of those
            // lookups.
            m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
            m_BasicResolvers.Add("bottom", new EmbeddedPageClassThemeStylebottomResolver());
            m_BasicResolvers.Add("box_sizing", new EmbeddedPageClassThemeStylebox_sizingResolver());
            // The composite after-set handler is created under box_shadow. Margin, padding,
            // border_color, border_radius, font and text_shadow reuse it by key. Each of those
            // keys pairs it with a default resolver of its own type.
            m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
            m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
            m_BasicResolvers.Add("box_shadow", new EmbeddedPageClassThemeStylebox_shadowResolver());
            // The plain length validator is created under h_boxshadow. It later serves the other
            // box and text shadow lengths, the padding sides, border_width, the corner radii,
            // font_size, letter_spacing, text_indent and word_spacing. Here it is paired with the
            // handler from bottom and the shared visible resolver.
            m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_boxshadow", new EmbeddedPageClassThemeStyleh_boxshadowResolver());
            // v_boxshadow, boxblur and boxspread repeat the h_boxshadow pattern: the same
            // validator, handler and visible resolver, with a new basic resolver for each.
            m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_boxshadow", new EmbeddedPageClassThemeStylev_boxshadowResolver());
            m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxblur", new EmbeddedPageClassThemeStyleboxblurResolver());
            m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxspread", new EmbeddedPageClassThemeStyleboxspreadResolver());
            // The colour and inset parts of the box shadow take only the shared visible resolver.
            // They are given no validator and no after-set handler.
            m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_color", new EmbeddedPageClassThemeStyleboxshadow_colorResolver());
            m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_inset", new EmbeddedPageClassThemeStyleboxshadow_insetResolver());
            // Clear, float and ime_mode register only a basic resolver.
            m_BasicResolvers.Add("clear", new EmbeddedPageClassThemeStyleclearResolver());
            m_BasicResolvers.Add("float", new EmbeddedPageClassThemeStylefloatResolver());
            m_BasicResolvers.Add("ime_mode", new EmbeddedPageClassThemeStyleime_modeResolver());
            // Left copies both the validator and the handler from bottom. It gets no visible
            // entry, unlike the margin sides below.
            m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("left", new EmbeddedPageClassThemeStyleleftResolver());
            // Margin follows the composite pattern: a default resolver of its own plus the handler
            // fetched from box_shadow.
            m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
            m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
            m_BasicResolvers.Add("margin", new EmbeddedPageClassThemeStylemarginResolver());
            // The margin sides use the auto-length validator from bottom, while the padding sides
            // below use the plain validator from h_boxshadow. Changing the source key changes
            // which validator object checks each side.
            m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_bottom", new EmbeddedPageClassThemeStylemargin_bottomResolver());
            m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_left", new EmbeddedPageClassThemeStylemargin_leftResolver());
            m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_right", new EmbeddedPageClassThemeStylemargin_rightResolver());
            m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_top", new EmbeddedPageClassThemeStylemargin_topResolver());
            m_BasicResolvers.Add("overflow", new EmbeddedPageClassThemeStyleoverflowResolver());
            // Here the handler is added before the default, the reverse of margin. Order across
            // different tables for one key does not matter; only the order of cross-key lookups
            // does.
            m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
            m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("padding", new EmbeddedPageClassThemeStylepaddingResolver());
            m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_bottom", new EmbeddedPageClassThemeStylepadding_bottomResolver());
            m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_left", new EmbeddedPageClassThemeStylepadding_leftResolver());
            m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_right", new EmbeddedPageClassThemeStylepadding_rightResolver());
            m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_top", new EmbeddedPageClassThemeStylepadding_topResolver());
            // From position through background_image only basic resolvers are registered. The
            // exceptions are right and top, which copy bottom's validator and handler.
            m_BasicResolvers.Add("position", new EmbeddedPageClassThemeStylepositionResolver());
            m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("right", new EmbeddedPageClassThemeStylerightResolver());
            m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("top", new EmbeddedPageClassThemeStyletopResolver());
            m_BasicResolvers.Add("z_index", new EmbeddedPageClassThemeStylez_indexResolver());
            m_BasicResolvers.Add("visibility", new EmbeddedPageClassThemeStylevisibilityResolver());
            m_BasicResolvers.Add("display", new EmbeddedPageClassThemeStyledisplayResolver());
            m_BasicResolvers.Add("list_style_image", new EmbeddedPageClassThemeStylelist_style_imageResolver());
            m_BasicResolvers.Add("list_style_position", new EmbeddedPageClassThemeStylelist_style_positionResolver());
            m_BasicResolvers.Add("list_style_type", new EmbeddedPageClassThemeStylelist_style_typeResolver());
            m_BasicResolvers.Add("white_space", new EmbeddedPageClassThemeStylewhite_spaceResolver());
            m_BasicResolvers.Add("_moz_box_sizing", new EmbeddedPageClassThemeStyle_moz_box_sizingResolver());
            m_BasicResolvers.Add("background_color", new EmbeddedPageClassThemeStylebackground_colorResolver());
            m_BasicResolvers.Add("background_image", new EmbeddedPageClassThemeStylebackground_imageResolver());
            // Border_color is composite with its own default resolver. Its four side colours get
            // only the shared visible resolver.
            m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
            m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
            m_BasicResolvers.Add("border_color", new EmbeddedPageClassThemeStyleborder_colorResolver());
            m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_color", new EmbeddedPageClassThemeStyleborder_bottom_colorResolver());
            m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_left_color", new EmbeddedPageClassThemeStyleborder_left_colorResolver());
            m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_right_color", new EmbeddedPageClassThemeStyleborder_right_colorResolver());
            m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_color", new EmbeddedPageClassThemeStyleborder_top_colorResolver());
            // Border_style adds just a default resolver. Border_width is the only key here that
            // combines a validator, an after-set handler and a default resolver.
            m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
            m_BasicResolvers.Add("border_style", new EmbeddedPageClassThemeStyleborder_styleResolver());
            m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
            m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
            m_BasicResolvers.Add("border_width", new EmbeddedPageClassThemeStyleborder_widthResolver());
            // Border_radius is composite. Each of the four corner keys below takes the plain
            // length validator, the length handler and the shared visible resolver.
            m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
            m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
            m_BasicResolvers.Add("border_radius", new EmbeddedPageClassThemeStyleborder_radiusResolver());
            m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_left_radius", new EmbeddedPageClassThemeStyleborder_top_left_radiusResolver());
            m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_right_radius", new EmbeddedPageClassThemeStyleborder_top_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_right_radius", new EmbeddedPageClassThemeStyleborder_bottom_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_left_radius", new EmbeddedPageClassThemeStyleborder_bottom_left_radiusResolver());
            // Font is composite with a default resolver of its own type. Among its parts only
            // font_size also gets the validator and handler; the others take just the shared
            // visible resolver.
            m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["box_shadow"]);
            m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
            m_BasicResolvers.Add("font", new EmbeddedPageClassThemeStylefontResolver());
            m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_family", new EmbeddedPageClassThemeStylefont_familyResolver());
            m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_size", new EmbeddedPageClassThemeStylefont_sizeResolver());
            m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_style", new EmbeddedPageClassThemeStylefont_styleResolver());
            m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_variant", new EmbeddedPageClassThemeStylefont_variantResolver());
            m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_weight", new EmbeddedPageClassThemeStylefont_weightResolver());
            m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("text_decoration", new EmbeddedPageClassThemeStyletext_decorationResolver());
            // Color registers only a basic resolver.
            m_BasicResolvers.Add("color", new EmbeddedPageClassThemeStylecolorResolver());
            // Height and width copy the auto-length validator and handler from bottom, like the
            // position offsets.
            m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("height", new EmbeddedPageClassThemeStyleheightResolver());
            // Max_height creates a third validator type and min_height a fourth. Max_width and
            // min_width read these back, so each height line must stay above its width
            // counterpart.
            m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("max_height", new EmbeddedPageClassThemeStylemax_heightResolver());
            m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("min_height", new EmbeddedPageClassThemeStylemin_heightResolver());
            m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("width", new EmbeddedPageClassThemeStylewidthResolver());
            m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
            m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("max_width", new EmbeddedPageClassThemeStylemax_widthResolver());
            m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
            m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("min_width", new EmbeddedPageClassThemeStylemin_widthResolver());
            m_BasicResolvers.Add("cursor", new EmbeddedPageClassThemeStylecursorResolver());
            // Letter_spacing, text_indent and word_spacing take the plain validator and the length
            // handler but no visible entry.
            m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("letter_spacing", new EmbeddedPageClassThemeStyleletter_spacingResolver());
            m_BasicResolvers.Add("text_align", new EmbeddedPageClassThemeStyletext_alignResolver());
            m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("text_indent", new EmbeddedPageClassThemeStyletext_indentResolver());
            m_BasicResolvers.Add("text_transform", new EmbeddedPageClassThemeStyletext_transformResolver());
            m_BasicResolvers.Add("vertical_align", new EmbeddedPageClassThemeStylevertical_alignResolver());
            m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
            m_BasicResolvers.Add("word_spacing", new EmbeddedPageClassThemeStyleword_spacingResolver());
            m_BasicResolvers.Add("text_overflow", new EmbeddedPageClassThemeStyletext_overflowResolver());
            // Text_shadow is composite with its own default resolver. H_shadow, v_shadow and blur
            // then follow the same pattern as the box shadow lengths.
            m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
            m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
            m_BasicResolvers.Add("text_shadow", new EmbeddedPageClassThemeStyletext_shadowResolver());
            m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_shadow", new EmbeddedPageClassThemeStyleh_shadowResolver());
            m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_shadow", new EmbeddedPageClassThemeStylev_shadowResolver());
            m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
            m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
            m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("blur", new EmbeddedPageClassThemeStyleblurResolver());
            // Shadow_color, like boxshadow_color, takes only the shared visible resolver.
            m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("shadow_color", new EmbeddedPageClassThemeStyleshadow_colorResolver());
            // CustomCssProperties registers only a basic resolver.
            m_BasicResolvers.Add("customCssProperties", new EmbeddedPageClassThemeStylecustomCssPropertiesResolver());
            // The context resolver is a single field rather than a keyed table. It is set once,
            // after every table has been filled.
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
