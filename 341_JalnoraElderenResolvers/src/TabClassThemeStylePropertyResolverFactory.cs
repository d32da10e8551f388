/*
 * Fills the per-property lookup tables inherited from ResolverFactoryBase for a tab-class theme
 * style, keyed by property name. Every registered key gets a basic resolver, and some keys also
 * get a custom read-only, default, visibility or validity resolver, or an after-set handler. Many
 * keys reuse an instance registered earlier under another key by reading it back from the same
 * table, so the order of registrations matters. The constructor ends by installing a context
 * resolver that reports one dependency name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Architecture.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed, so all registrations live in the constructor below; the class adds no members of its
    /// own apart from the nested context resolver.
    /// </summary>
    public sealed class TabClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Each line adds one entry to one inherited table; keys spell CSS property names with
        /// underscores in place of hyphens. A key registered twice in the same table, or a reused
        /// key read before it is added, would break construction, so new lines must keep unique
        /// keys and come after whatever they read back.
        /// </summary>
        public TabClassThemeStylePropertyResolverFactory()
        {
            // A key with no entries in the custom tables, such as "clear" or "display", is handled
            // only by its basic resolver.
            m_BasicResolvers.Add("ThemeStyleName", new TabClassThemeStyleThemeStyleNameResolver());
            // "ThemeStyleName" is the only key here with a custom read-only resolver.
            m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            // The after-set handler comes from a different namespace than the resolvers, so it is
            // written out by its full name.
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
            // The default for "ThemeStyleDescription" comes from a general object-description
            // resolver, while its value comes from the tab-class specific basic resolver on the
            // next line.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("ThemeStyleDescription", new TabClassThemeStyleThemeStyleDescriptionResolver());
            // The visibility resolver is created at runtime from an assembly-qualified type name:
            // TypeLoader resolves the type, Activator.CreateInstance builds it and the cast to
            // IVisibleResolver would throw InvalidCastException if the created type did not
            // implement that interface. This single instance is later read back under the
            // "ThemeStyleCanRename" key and shared by many other properties.
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("ThemeStyleCanRename", new TabClassThemeStyleThemeStyleCanRenameResolver());
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ResponsiveRuleId", new TabClassThemeStyleResponsiveRuleIdResolver());
            // "ThemeStyleExternalClass" gets its own visibility resolver rather than the shared
            // runtime-loaded one.
            m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
            m_BasicResolvers.Add("ThemeStyleExternalClass", new TabClassThemeStyleThemeStyleExternalClassResolver());
            m_BasicResolvers.Add("ThemeTabItemClass", new TabClassThemeStyleThemeTabItemClassResolver());
            m_BasicResolvers.Add("ThemeTabFirstItemClass", new TabClassThemeStyleThemeTabFirstItemClassResolver());
            m_BasicResolvers.Add("ThemeTabLastItemClass", new TabClassThemeStyleThemeTabLastItemClassResolver());
            m_BasicResolvers.Add("ThemeTabStripClass", new TabClassThemeStyleThemeTabStripClassResolver());
            // The background_* keys and the four Theme*Class keys register only a basic resolver.
            m_BasicResolvers.Add("background_attachment", new TabClassThemeStylebackground_attachmentResolver());
            m_BasicResolvers.Add("background_color", new TabClassThemeStylebackground_colorResolver());
            m_BasicResolvers.Add("background_image", new TabClassThemeStylebackground_imageResolver());
            m_BasicResolvers.Add("background_position", new TabClassThemeStylebackground_positionResolver());
            m_BasicResolvers.Add("background_repeat", new TabClassThemeStylebackground_repeatResolver());
            // "opacity" is the only key validated by OpacityPropertyValidResolver.
            m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
            m_BasicResolvers.Add("opacity", new TabClassThemeStyleopacityResolver());
            m_BasicResolvers.Add("border_bottom", new TabClassThemeStyleborder_bottomResolver());
            // This CompositeTypeAfterSetValueHandler instance is read back under "border_color"
            // and reused for border_radius, box_shadow, margin, padding, font and text_shadow, so
            // all seven share one handler object.
            m_AfterSetHandlersResolver.Add("border_color", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
            m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
            m_BasicResolvers.Add("border_color", new TabClassThemeStyleborder_colorResolver());
            m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_color", new TabClassThemeStyleborder_bottom_colorResolver());
            m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_left_color", new TabClassThemeStyleborder_left_colorResolver());
            m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_right_color", new TabClassThemeStyleborder_right_colorResolver());
            m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_color", new TabClassThemeStyleborder_top_colorResolver());
            m_BasicResolvers.Add("border_left", new TabClassThemeStyleborder_leftResolver());
            m_BasicResolvers.Add("border_right", new TabClassThemeStyleborder_rightResolver());
            // BorderStyleDefaultResolver is used only by "border_style".
            m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
            m_BasicResolvers.Add("border_style", new TabClassThemeStyleborder_styleResolver());
            m_BasicResolvers.Add("border_top", new TabClassThemeStyleborder_topResolver());
            // The LengthPropertyValidResolver and LengthPropertyAfterSetValueHandler registered
            // for "border_width" become the shared validator and handler for most length-like keys
            // below, including the corner radii, shadow offsets, padding sides, font_size,
            // letter_spacing, text_indent and word_spacing.
            m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("border_width", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
            m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
            m_BasicResolvers.Add("border_width", new TabClassThemeStyleborder_widthResolver());
            // Only the composite handler is reused here; "border_radius" gets its own default
            // resolver and no validity resolver.
            m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
            m_BasicResolvers.Add("border_radius", new TabClassThemeStyleborder_radiusResolver());
            m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_left_radius", new TabClassThemeStyleborder_top_left_radiusResolver());
            m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_top_right_radius", new TabClassThemeStyleborder_top_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_right_radius", new TabClassThemeStyleborder_bottom_right_radiusResolver());
            m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("border_bottom_left_radius", new TabClassThemeStyleborder_bottom_left_radiusResolver());
            // The AutoLengthPropertyValidResolver first added for "bottom" is read back as the
            // validator for left, right, top, height, width and the four margin sides, while the
            // after-set handler still comes from "border_width".
            m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("bottom", new TabClassThemeStylebottomResolver());
            m_BasicResolvers.Add("box_sizing", new TabClassThemeStylebox_sizingResolver());
            m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
            m_BasicResolvers.Add("box_shadow", new TabClassThemeStylebox_shadowResolver());
            // The four box-shadow parts follow the corner-radius pattern: "border_width" validator
            // and handler plus the shared visibility resolver.
            m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_boxshadow", new TabClassThemeStyleh_boxshadowResolver());
            m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_boxshadow", new TabClassThemeStylev_boxshadowResolver());
            m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxblur", new TabClassThemeStyleboxblurResolver());
            m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxspread", new TabClassThemeStyleboxspreadResolver());
            // The colour and inset parts of the box shadow take only the shared visibility
            // resolver, with no validator.
            m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_color", new TabClassThemeStyleboxshadow_colorResolver());
            m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("boxshadow_inset", new TabClassThemeStyleboxshadow_insetResolver());
            // "clear", "float" and "ime_mode" register only a basic resolver.
            m_BasicResolvers.Add("clear", new TabClassThemeStyleclearResolver());
            m_BasicResolvers.Add("float", new TabClassThemeStylefloatResolver());
            m_BasicResolvers.Add("ime_mode", new TabClassThemeStyleime_modeResolver());
            // Same validator as "bottom", so "left" accepts what the
            // AutoLengthPropertyValidResolver accepts, not the narrower "border_width" validator.
            m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("left", new TabClassThemeStyleleftResolver());
            // Here the default resolver is added before the after-set handler; the order between
            // different tables does not matter, only the order within a table that is read back.
            m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
            m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
            m_BasicResolvers.Add("margin", new TabClassThemeStylemarginResolver());
            m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_bottom", new TabClassThemeStylemargin_bottomResolver());
            m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_left", new TabClassThemeStylemargin_leftResolver());
            m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_right", new TabClassThemeStylemargin_rightResolver());
            m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("margin_top", new TabClassThemeStylemargin_topResolver());
            m_BasicResolvers.Add("overflow", new TabClassThemeStyleoverflowResolver());
            m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("padding", new TabClassThemeStylepaddingResolver());
            // Unlike the margin sides, the padding sides read their validator from "border_width",
            // so padding_* and margin_* are checked by different validator instances.
            m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_bottom", new TabClassThemeStylepadding_bottomResolver());
            m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_left", new TabClassThemeStylepadding_leftResolver());
            m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_right", new TabClassThemeStylepadding_rightResolver());
            m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("padding_top", new TabClassThemeStylepadding_topResolver());
            // "position", "z_index" and "visibility" register only a basic resolver, while "right"
            // and "top" below take the "bottom" validator.
            m_BasicResolvers.Add("position", new TabClassThemeStylepositionResolver());
            m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("right", new TabClassThemeStylerightResolver());
            m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("top", new TabClassThemeStyletopResolver());
            m_BasicResolvers.Add("z_index", new TabClassThemeStylez_indexResolver());
            m_BasicResolvers.Add("visibility", new TabClassThemeStylevisibilityResolver());
            // height and width use the "bottom" validator, whereas max_* and min_* get their own
            // below.
            m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("height", new TabClassThemeStyleheightResolver());
            // The NoneLengthPropertyValidResolver created here is read back for "max_width", so
            // the two max_* keys share one validator.
            m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("max_height", new TabClassThemeStylemax_heightResolver());
            // Likewise this InheritLengthPropertyValidResolver is read back for "min_width".
            m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("min_height", new TabClassThemeStylemin_heightResolver());
            m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
            m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("width", new TabClassThemeStylewidthResolver());
            m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
            m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("max_width", new TabClassThemeStylemax_widthResolver());
            m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
            m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("min_width", new TabClassThemeStylemin_widthResolver());
            // The display, list-style, white_space, _moz_box_sizing and cursor keys register only
            // a basic resolver.
            m_BasicResolvers.Add("display", new TabClassThemeStyledisplayResolver());
            m_BasicResolvers.Add("list_style_image", new TabClassThemeStylelist_style_imageResolver());
            m_BasicResolvers.Add("list_style_position", new TabClassThemeStylelist_style_positionResolver());
            m_BasicResolvers.Add("list_style_type", new TabClassThemeStylelist_style_typeResolver());
            m_BasicResolvers.Add("white_space", new TabClassThemeStylewhite_spaceResolver());
            m_BasicResolvers.Add("_moz_box_sizing", new TabClassThemeStyle_moz_box_sizingResolver());
            m_BasicResolvers.Add("cursor", new TabClassThemeStylecursorResolver());
            m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
            m_BasicResolvers.Add("font", new TabClassThemeStylefontResolver());
            m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_family", new TabClassThemeStylefont_familyResolver());
            m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_size", new TabClassThemeStylefont_sizeResolver());
            m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_style", new TabClassThemeStylefont_styleResolver());
            m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_variant", new TabClassThemeStylefont_variantResolver());
            m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("font_weight", new TabClassThemeStylefont_weightResolver());
            m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("text_decoration", new TabClassThemeStyletext_decorationResolver());
            m_BasicResolvers.Add("color", new TabClassThemeStylecolorResolver());
            // letter_spacing, text_indent and word_spacing take the "border_width" validator and
            // handler but no custom visibility resolver, unlike the font_* parts.
            m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("letter_spacing", new TabClassThemeStyleletter_spacingResolver());
            m_BasicResolvers.Add("text_align", new TabClassThemeStyletext_alignResolver());
            m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("text_indent", new TabClassThemeStyletext_indentResolver());
            m_BasicResolvers.Add("text_transform", new TabClassThemeStyletext_transformResolver());
            m_BasicResolvers.Add("vertical_align", new TabClassThemeStylevertical_alignResolver());
            m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
            m_BasicResolvers.Add("word_spacing", new TabClassThemeStyleword_spacingResolver());
            m_BasicResolvers.Add("text_overflow", new TabClassThemeStyletext_overflowResolver());
            // "text_shadow" shares the composite handler and has its own
            // MultipleShadowDefaultResolver.
            m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
            m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
            m_BasicResolvers.Add("text_shadow", new TabClassThemeStyletext_shadowResolver());
            // The text-shadow parts h_shadow, v_shadow and blur follow the same pattern as
            // h_boxshadow, v_boxshadow and boxblur.
            m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("h_shadow", new TabClassThemeStyleh_shadowResolver());
            m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("v_shadow", new TabClassThemeStylev_shadowResolver());
            m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
            m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
            m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("blur", new TabClassThemeStyleblurResolver());
            // "shadow_color", like "boxshadow_color", takes only the shared visibility resolver.
            m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("shadow_color", new TabClassThemeStyleshadow_colorResolver());
            // "customCssProperties" is the last key and registers only a basic resolver.
            m_BasicResolvers.Add("customCssProperties", new TabClassThemeStylecustomCssPropertiesResolver());
            // Assigns the inherited context resolver after all tables are filled.
            m_ContextResolver = new TabClassThemeStylePropertyResolverFactory.ThemeContextResolver();
        }
        /// <summary>
        /// Private nested type, only created by the constructor above; it overrides just
        /// GetDependencies.
        /// </summary>
        class ThemeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Returns the same array instance held in m_Dependencies on every call rather than a
            /// new array.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
            /// <summary>
            /// The single name "grid_background_color_style" is not one of the keys registered in
            /// this factory's tables.
            /// </summary>
            private string[] m_Dependencies = new string[] { "grid_background_color_style" };
        }
    }
}
