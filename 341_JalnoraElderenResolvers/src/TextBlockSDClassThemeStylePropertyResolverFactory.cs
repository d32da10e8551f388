/*
 * Builds the table of per-property resolvers for a text block's class theme style. The constructor
 * fills several keyed collections inherited from ResolverFactoryBase, which map property names to
 * resolver and handler objects: basic, read-only, default, visibility, validity and after-set.
 * Many entries reuse an instance that was registered earlier by reading it back under an earlier
 * key, so one object serves many properties. Because of that, an entry that copies from another
 * key must be added after that key. The last step attaches a nested context resolver that reports
 * which other style names this style depends on.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using System;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no state of its own. All of its behaviour comes from the collections that its
    /// constructor fills on the base class and from the context resolver it assigns there.
    /// </summary>
    public sealed class TextBlockSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Order matters throughout this constructor. Lines that index an earlier key, such as
        /// "ThemeStyleCanRename", "sd_border_width" or "sd_borders_radius", read back the instance
        /// added on an earlier line. Moving them above that line, or removing the source entry,
        /// leaves nothing to read back.
        /// </summary>
        public TextBlockSDClassThemeStylePropertyResolverFactory()
        {
            // "ThemeStyleName" is the only key given a read-only resolver. It also gets a basic
            // resolver and an after-set handler, so the name is covered for reading, editability
            // and post-change handling.
            m_BasicResolvers.Add("ThemeStyleName", new TextBlockSDClassThemeStyleThemeStyleNameResolver());
            m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
            // The description gets a custom default resolver as well as its basic resolver. The
            // default registered here applies when no value has been set.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("ThemeStyleDescription", new TextBlockSDClassThemeStyleThemeStyleDescriptionResolver());
            // This visibility resolver is loaded by its assembly-qualified type name and created
            // through Activator.CreateInstance, which needs the type to have a public
            // parameterless constructor. The cast needs the type to implement IVisibleResolver. If
            // TypeLoader.GetType returned null, CreateInstance would throw, so the whole
            // constructor would fail.
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("ThemeStyleCanRename", new TextBlockSDClassThemeStyleThemeStyleCanRenameResolver());
            // "ResponsiveRuleId" reuses the visibility resolver object created on the line above
            // for "ThemeStyleCanRename" rather than creating its own. Every later entry that
            // indexes "ThemeStyleCanRename" shares that same single instance.
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ResponsiveRuleId", new TextBlockSDClassThemeStyleResponsiveRuleIdResolver());
            m_BasicResolvers.Add("ThemeTransformationReference", new TextBlockSDClassThemeStyleThemeTransformationReferenceResolver());
            m_BasicResolvers.Add("ThemeAnimated", new TextBlockSDClassThemeStyleThemeAnimatedResolver());
            m_BasicResolvers.Add("AnimationDuration", new TextBlockSDClassThemeStyleAnimationDurationResolver());
            // "AnimationDuration" gets a time-specific validator and after-set handler. These two
            // are not shared with any other key in this table.
            m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
            m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());
            m_BasicResolvers.Add("sd_border_style", new TextBlockSDClassThemeStylesd_border_styleResolver());
            m_BasicResolvers.Add("sd_border_color", new TextBlockSDClassThemeStylesd_border_colorResolver());
            // The length validator and length after-set handler are created once here under
            // "sd_border_width". They are then reused for "sd_border_radius", the four corner
            // radii, the four margin sides, "sd_font_size" and the four padding sides, giving
            // fourteen other keys in total.
            m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
            m_BasicResolvers.Add("sd_border_width", new TextBlockSDClassThemeStylesd_border_widthResolver());
            m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_BasicResolvers.Add("sd_border_radius", new TextBlockSDClassThemeStylesd_border_radiusResolver());
            // The composite after-set handler is created under "sd_borders_radius". The same
            // instance is later registered for "sd_margin", "sd_font" and "sd_padding", so all
            // four compound properties share one handler.
            m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
            m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
            m_BasicResolvers.Add("sd_borders_radius", new TextBlockSDClassThemeStylesd_borders_radiusResolver());
            // Each corner radius follows the same pattern as the other individual sides. It takes
            // the shared length validator and after-set handler from "sd_border_width" and the
            // shared visibility resolver from "ThemeStyleCanRename", plus its own basic resolver.
            m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_left_radius", new TextBlockSDClassThemeStylesd_border_top_left_radiusResolver());
            m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_right_radius", new TextBlockSDClassThemeStylesd_border_top_right_radiusResolver());
            m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_left_radius", new TextBlockSDClassThemeStylesd_border_bottom_left_radiusResolver());
            m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_right_radius", new TextBlockSDClassThemeStylesd_border_bottom_right_radiusResolver());
            // The compound margin gets its own default resolver for combined margin values. The
            // individual sides below, from bottom through top, each take the shared length
            // validator, after-set handler and visibility resolver.
            m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
            m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_BasicResolvers.Add("sd_margin", new TextBlockSDClassThemeStylesd_marginResolver());
            m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_bottom", new TextBlockSDClassThemeStylesd_margin_bottomResolver());
            m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_left", new TextBlockSDClassThemeStylesd_margin_leftResolver());
            m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_right", new TextBlockSDClassThemeStylesd_margin_rightResolver());
            m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_top", new TextBlockSDClassThemeStylesd_margin_topResolver());
            // The colour, image and "customCssProperties" keys below have only a basic resolver.
            // Any validation, default, visibility or after-set behaviour for them comes from
            // whatever the base class does when a key is absent from the custom collections.
            m_BasicResolvers.Add("background_color", new TextBlockSDClassThemeStylebackground_colorResolver());
            m_BasicResolvers.Add("highlighted_background_color", new TextBlockSDClassThemeStylehighlighted_background_colorResolver());
            m_BasicResolvers.Add("background_image", new TextBlockSDClassThemeStylebackground_imageResolver());
            m_BasicResolvers.Add("sd_highlighted_image", new TextBlockSDClassThemeStylesd_highlighted_imageResolver());
            m_BasicResolvers.Add("color", new TextBlockSDClassThemeStylecolorResolver());
            m_BasicResolvers.Add("highlighted_color", new TextBlockSDClassThemeStylehighlighted_colorResolver());
            // "sd_font" has its after-set handler registered before its default resolver. This
            // order is not required, because the two go into different collections. The same
            // applies to "sd_padding" further down.
            m_AfterSetHandlersResolver.Add("sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
            m_BasicResolvers.Add("sd_font", new TextBlockSDClassThemeStylesd_fontResolver());
            // The font sub-properties all share the "ThemeStyleCanRename" visibility resolver.
            // Only "sd_font_size" also takes the length validator and after-set handler, since it
            // is the one size value among them.
            m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_family", new TextBlockSDClassThemeStylesd_font_familyResolver());
            m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_size", new TextBlockSDClassThemeStylesd_font_sizeResolver());
            m_CustomVisibleResolver.Add("sd_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_text_decoration", new TextBlockSDClassThemeStylesd_text_decorationResolver());
            m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_weight", new TextBlockSDClassThemeStylesd_font_weightResolver());
            m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_style", new TextBlockSDClassThemeStylesd_font_styleResolver());
            m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_font_category", new TextBlockSDClassThemeStylesd_font_categoryResolver());
            m_BasicResolvers.Add("customCssProperties", new TextBlockSDClassThemeStylecustomCssPropertiesResolver());
            // "elevation" is the only key with an integer-or-empty validator, so a blank value is
            // allowed to pass validation alongside whole numbers.
            m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
            m_BasicResolvers.Add("elevation", new TextBlockSDClassThemeStyleelevationResolver());
            // The compound padding mirrors the margin block above. It shares the composite
            // after-set handler and has its own default resolver, and each side reuses the shared
            // length validator, after-set handler and visibility resolver.
            m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("sd_padding", new TextBlockSDClassThemeStylesd_paddingResolver());
            m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_bottom", new TextBlockSDClassThemeStylesd_padding_bottomResolver());
            m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_left", new TextBlockSDClassThemeStylesd_padding_leftResolver());
            m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_right", new TextBlockSDClassThemeStylesd_padding_rightResolver());
            m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_top", new TextBlockSDClassThemeStylesd_padding_topResolver());
            // The four drag-related class reference keys are registered exactly as spelled here.
            // Lookups must use these same strings, because the keys are matched as given.
            m_BasicResolvers.Add("SDStartDraggingClassReference", new TextBlockSDClassThemeStyleSDStartDraggingClassReferenceResolver());
            m_BasicResolvers.Add("SDAccetpDragClassReference", new TextBlockSDClassThemeStyleSDAccetpDragClassReferenceResolver());
            m_BasicResolvers.Add("SDNoAccetpDragClassReference", new TextBlockSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
            m_BasicResolvers.Add("SDDragOverClassReference", new TextBlockSDClassThemeStyleSDDragOverClassReferenceResolver());
            // Assigning the context resolver last is safe, because nothing in this constructor
            // reads it. The base class uses it to learn this style's dependencies.
            m_ContextResolver = new ThemeContextResolver();
        }

        /// <summary>
        /// Overrides only GetDependencies. Every other behaviour comes from ContextResolverBase.
        /// </summary>
        class ThemeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// The array holds a single dependency name and is built once per resolver instance,
            /// when its field initialiser runs.
            /// </summary>
            private string[] m_Dependencies = new string[]
            {
                "grid_background_color_style",
            };

            /// <summary>
            /// Returns the field's own array rather than a copy, so every call yields the same
            /// instance with its one entry.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
    }
}
