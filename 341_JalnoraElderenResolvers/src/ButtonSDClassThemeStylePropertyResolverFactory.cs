/*
 * Builds the table of property resolvers for one button theme style, keyed by property name
 * strings such as "ThemeStyleName", "sd_margin_top" or "background_color". Only the constructor
 * does work: for each key it adds a basic resolver and, where needed, a read-only, default,
 * visible, validity or after-set resolver to collections inherited from ResolverFactoryBase. Many
 * keys reuse an object already stored under an earlier key, so later lines depend on those earlier
 * entries. Composite keys (sd_borders_radius, sd_margin, sd_font, sd_padding) share one after-set
 * handler, while their single-value parts share the length validator and after-set handler first
 * stored for sd_border_width.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed with no members beyond its constructor, so everything it supplies comes from the base
    /// collections it fills and the context resolver it sets.
    /// </summary>
    public sealed class ButtonSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Registration order matters: every indexer read such as
        /// m_CustomVisibleResolver["ThemeStyleCanRename"] expects that key to be stored by an
        /// earlier line, so moving a block above its source entry breaks construction.
        /// </summary>
        public ButtonSDClassThemeStylePropertyResolverFactory()
        {
            // ThemeStyleName is the only key with a custom read-only resolver as well as a basic
            // resolver and an after-set handler.
            base.m_BasicResolvers.Add("ThemeStyleName", new ButtonSDClassThemeStyleThemeStyleNameResolver());
            // Mixes base.-qualified and unqualified access to the same inherited collections; both
            // forms reach the same fields, since no local or member of this class shadows them.
            base.m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            // This handler object is used only by ThemeStyleName and is not shared with any other
            // key.
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());

            // The description gets a default resolver but no validity or after-set entries, unlike
            // the name above.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            // Each ButtonSDClassThemeStyle...Resolver is a fresh instance held by one key only,
            // unlike the shared validity, after-set and visible entries.
            m_BasicResolvers.Add("ThemeStyleDescription", new ButtonSDClassThemeStyleThemeStyleDescriptionResolver());

            // ThemeStyleCanRename
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
            // The visible resolver stored for ThemeStyleCanRename on the line above is created by
            // reflection from an assembly-qualified type name. Any failure to load or create it
            // shows up when this constructor runs, not at compile time. From here on, that one
            // object serves as the visible resolver for ResponsiveRuleId and every per-side or
            // per-corner part key below.
            m_BasicResolvers.Add("ThemeStyleCanRename", new ButtonSDClassThemeStyleThemeStyleCanRenameResolver());

            // ResponsiveRuleId
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            // ResponsiveRuleId borrows only that visibility rule and has no validity or after-set
            // entry of its own.
            m_BasicResolvers.Add("ResponsiveRuleId", new ButtonSDClassThemeStyleResponsiveRuleIdResolver());

            // ThemeTransformationReference
            m_BasicResolvers.Add("ThemeTransformationReference", new ButtonSDClassThemeStyleThemeTransformationReferenceResolver());

            // ThemeAnimated
            m_BasicResolvers.Add("ThemeAnimated", new ButtonSDClassThemeStyleThemeAnimatedResolver());

            // AnimationDuration
            m_BasicResolvers.Add("AnimationDuration", new ButtonSDClassThemeStyleAnimationDurationResolver());
            // AnimationDuration gets its own time validator and handler pair, separate from the
            // length pair used by the border, margin, padding and font size keys.
            m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
            // Stored under AnimationDuration only; no later key reuses it.
            m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());

            // sd_border_style
            m_BasicResolvers.Add("sd_border_style", new ButtonSDClassThemeStylesd_border_styleResolver());

            // sd_border_color
            m_BasicResolvers.Add("sd_border_color", new ButtonSDClassThemeStylesd_border_colorResolver());

            // sd_border_width
            m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
            // Validator and handler stored for sd_border_width become the shared length pair.
            // Every later lookup of m_CustomValidResolver["sd_border_width"] or
            // m_AfterSetHandlersResolver["sd_border_width"] reads them, so replacing these two
            // objects changes the behaviour of every length-valued key at once.
            m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
            // sd_border_width has no custom visible resolver, so unlike the per-side keys it does
            // not take the ThemeStyleCanRename visibility rule.
            m_BasicResolvers.Add("sd_border_width", new ButtonSDClassThemeStylesd_border_widthResolver());

            // sd_border_radius
            m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
            // sd_border_radius reuses the length pair but, like sd_border_width, registers no
            // visible resolver.
            m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            // Last entry for the single-radius key; the composite sd_borders_radius block that
            // follows is a separate property.
            m_BasicResolvers.Add("sd_border_radius", new ButtonSDClassThemeStylesd_border_radiusResolver());

            // sd_borders_radius
            m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
            // Paired with the CompositeTypeAfterSetValueHandler stored just above, which later
            // composite keys (sd_margin, sd_font, sd_padding) read back through
            // m_AfterSetHandlersResolver["sd_borders_radius"].
            m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
            // The composite's own basic resolver; its four corner parts follow as separate keys.
            m_BasicResolvers.Add("sd_borders_radius", new ButtonSDClassThemeStylesd_borders_radiusResolver());

            // sd_border_top_left_radius
            m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
            // Each corner key repeats the same four registrations: shared length validator, shared
            // length after-set handler, shared visibility rule, and its own basic resolver.
            m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            // Corners take the visibility rule, but the composite sd_borders_radius key does not.
            m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_left_radius", new ButtonSDClassThemeStylesd_border_top_left_radiusResolver());

            // sd_border_top_right_radius
            m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_right_radius", new ButtonSDClassThemeStylesd_border_top_right_radiusResolver());

            // sd_border_bottom_left_radius
            m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_left_radius", new ButtonSDClassThemeStylesd_border_bottom_left_radiusResolver());

            // sd_border_bottom_right_radius
            m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_right_radius", new ButtonSDClassThemeStylesd_border_bottom_right_radiusResolver());

            // sd_margin
            m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
            // sd_margin takes the composite after-set handler, while its four side keys below take
            // the length pair. A composite with no handler would miss this behaviour.
            m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_BasicResolvers.Add("sd_margin", new ButtonSDClassThemeStylesd_marginResolver());

            // sd_margin_bottom
            m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
            // Margin, padding and font-size parts follow the same four-entry pattern as the corner
            // radii.
            m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_bottom", new ButtonSDClassThemeStylesd_margin_bottomResolver());

            // sd_margin_left
            m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_left", new ButtonSDClassThemeStylesd_margin_leftResolver());

            // sd_margin_right
            m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_right", new ButtonSDClassThemeStylesd_margin_rightResolver());

            // sd_margin_top
            m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_top", new ButtonSDClassThemeStylesd_margin_topResolver());

            // background_color
            m_BasicResolvers.Add("background_color", new ButtonSDClassThemeStylebackground_colorResolver());

            // highlighted_background_color
            m_BasicResolvers.Add("highlighted_background_color", new ButtonSDClassThemeStylehighlighted_background_colorResolver());

            // background_image
            m_BasicResolvers.Add("background_image", new ButtonSDClassThemeStylebackground_imageResolver());

            // sd_highlighted_image
            m_BasicResolvers.Add("sd_highlighted_image", new ButtonSDClassThemeStylesd_highlighted_imageResolver());

            // color
            m_BasicResolvers.Add("color", new ButtonSDClassThemeStylecolorResolver());

            // highlighted_color
            m_BasicResolvers.Add("highlighted_color", new ButtonSDClassThemeStylehighlighted_colorResolver());

            // sd_font
            m_AfterSetHandlersResolver.Add("sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
            // sd_font mirrors the margin and padding composites: shared composite after-set
            // handler plus its own default resolver.
            m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
            m_BasicResolvers.Add("sd_font", new ButtonSDClassThemeStylesd_fontResolver());

            // sd_font_family
            m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            // Font family, weight, style and category get only the visibility rule and a basic
            // resolver, with no validity or after-set entry. Only sd_font_size among the font
            // parts is checked as a length.
            m_BasicResolvers.Add("sd_font_family", new ButtonSDClassThemeStylesd_font_familyResolver());

            // sd_font_size
            m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
            // Only font part validated and post-processed as a length, through the shared
            // sd_border_width pair.
            m_AfterSetHandlersResolver.Add("sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_size", new ButtonSDClassThemeStylesd_font_sizeResolver());

            // sd_font_weight
            m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_weight", new ButtonSDClassThemeStylesd_font_weightResolver());

            // sd_font_style
            m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_style", new ButtonSDClassThemeStylesd_font_styleResolver());

            // sd_font_category
            m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_category", new ButtonSDClassThemeStylesd_font_categoryResolver());

            // sd_font_all_caps
            m_BasicResolvers.Add("sd_font_all_caps", new ButtonSDClassThemeStylesd_font_all_capsResolver());

            // elevation
            m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
            // elevation is checked by an integer-or-empty validator instead of the length
            // validator and has no after-set handler or visibility rule.
            m_BasicResolvers.Add("elevation", new ButtonSDClassThemeStyleelevationResolver());

            // sd_padding
            m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
            // Same composite pattern as sd_margin, with a padding-specific default resolver.
            m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("sd_padding", new ButtonSDClassThemeStylesd_paddingResolver());

            // sd_padding_bottom
            m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
            // Padding sides reuse the shared length pair and visibility rule exactly as the margin
            // sides do.
            m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_bottom", new ButtonSDClassThemeStylesd_padding_bottomResolver());

            // sd_padding_left
            m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_left", new ButtonSDClassThemeStylesd_padding_leftResolver());

            // sd_padding_right
            m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_right", new ButtonSDClassThemeStylesd_padding_rightResolver());

            // sd_padding_top
            m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_top", new ButtonSDClassThemeStylesd_padding_topResolver());


            // Assigned once after all key registrations; the base class uses the
            // ButtonSDClassThemeStyle keys only through the collections filled above, and this
            // line supplies its context resolver as a plain ContextResolverBase.
            base.m_ContextResolver = new ContextResolverBase();
        }
    }
}
