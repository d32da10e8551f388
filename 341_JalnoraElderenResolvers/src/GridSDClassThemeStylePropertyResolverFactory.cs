/*
 * Builds the property resolver tables for a grid's theme style. For each property name it
 * registers a basic resolver, and for some names also a custom default, validity, visibility,
 * read-only or after-set handler in a separate keyed table. All registration happens in the
 * constructor, so a new instance is filled in full with no further calls. Several keys are given a
 * handler object that an earlier key already holds, read back from the same table, so the key that
 * first stores an object must stay above every line that copies it. A nested context resolver
 * reports the one dependency the style's context declares.
 */
#region Imports

using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using System;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

#endregion

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed factory whose whole configuration is the constructor below; it adds nothing to
    /// ResolverFactoryBase but the entries it stores in the inherited tables and the context
    /// resolver it assigns.
    /// </summary>
    public sealed class GridSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Context resolver that names the single key "grid_background_color_style" as its
        /// dependency; the factory stores one instance of it in m_ContextResolver when it is built.
        /// </summary>
        class ThemeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Returns the array held in m_Dependencies, so each call on one instance yields the
            /// same array object rather than a new one.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }

            /// <summary>
            /// Created once per ThemeContextResolver instance when it is constructed; with one
            /// entry, callers always see a dependency list of length one.
            /// </summary>
            private string[] m_Dependencies = new string[] { "grid_background_color_style" };
        }

        #region Constructors

        /// <summary>
        /// Fills the base class tables key by key; a key may appear in up to four tables, for
        /// example "sd_border_width" is added to the validity, after-set and basic tables.
        /// </summary>
        public GridSDClassThemeStylePropertyResolverFactory()
        {
            //// Basic resolvers
            m_BasicResolvers.Add("ThemeStyleName", new GridSDClassThemeStyleThemeStyleNameResolver());
            // ThemeStyleName is the only key here given a read-only resolver, and it also gets its
            // own after-set handler, so a name change passes through both besides its basic
            // resolver.
            m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
            m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
            // The description is the only key in this group given a default resolver; its basic
            // resolver is added next.
            m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("ThemeStyleDescription", new GridSDClassThemeStyleThemeStyleDescriptionResolver());
            // The visibility resolver is created by reflection: TypeLoader resolves the
            // assembly-qualified name and Activator builds an instance, then the "as" cast gives
            // null if that object does not implement IVisibleResolver. This one instance is then
            // shared by 14 keys: ThemeStyleCanRename, ResponsiveRuleId, the four corner radii, and
            // the four sides of both margin and padding.
            m_CustomVisibleResolver.Add("ThemeStyleCanRename", Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")) as IVisibleResolver);
            m_BasicResolvers.Add("ThemeStyleCanRename", new GridSDClassThemeStyleThemeStyleCanRenameResolver());
            // Responsive rule id
            m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("ResponsiveRuleId", new GridSDClassThemeStyleResponsiveRuleIdResolver());
            // Theme transformation property references
            m_BasicResolvers.Add("ThemeTransformationReference", new GridSDClassThemeStyleThemeTransformationReferenceResolver());
            m_BasicResolvers.Add("ThemeAnimated", new GridSDClassThemeStyleThemeAnimatedResolver());
            m_BasicResolvers.Add("AnimationDuration", new GridSDClassThemeStyleAnimationDurationResolver());
            // AnimationDuration is the only key in this file that uses the time validity resolver
            // and the time after-set handler.
            m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
            m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());
            m_BasicResolvers.Add("sd_border_style", new GridSDClassThemeStylesd_border_styleResolver());
            m_BasicResolvers.Add("sd_border_color", new GridSDClassThemeStylesd_border_colorResolver());
            // This length validity resolver and the after-set handler on the next line are the
            // instances that later keys copy; each ends up shared by 14 keys: sd_border_width,
            // sd_border_radius, the four corners, and the four sides of margin and padding.
            m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
            m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
            m_BasicResolvers.Add("sd_border_width", new GridSDClassThemeStylesd_border_widthResolver());
            // Reuses the sd_border_width validator and after-set handler for the single radius
            // value, so both keys share one object instead of two copies.
            m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_BasicResolvers.Add("sd_border_radius", new GridSDClassThemeStylesd_border_radiusResolver());
            // The composite after-set handler is first stored under sd_borders_radius and later
            // copied to sd_margin and sd_padding, giving three composite keys that share one
            // handler. None of these three is given a validity resolver here; each has its own
            // default resolver.
            m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
            m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
            m_BasicResolvers.Add("sd_borders_radius", new GridSDClassThemeStylesd_borders_radiusResolver());
            // Each corner key takes three shared objects: the length validator and length
            // after-set handler from sd_border_width, and the visibility resolver from
            // ThemeStyleCanRename. The same three-line pattern repeats for every margin and
            // padding side below.
            m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_left_radius", new GridSDClassThemeStylesd_border_top_left_radiusResolver());
            m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_top_right_radius", new GridSDClassThemeStylesd_border_top_right_radiusResolver());
            m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_left_radius", new GridSDClassThemeStylesd_border_bottom_left_radiusResolver());
            m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_border_bottom_right_radius", new GridSDClassThemeStylesd_border_bottom_right_radiusResolver());
            // sd_margin gets a default resolver of its own type, while its after-set handler is
            // the composite instance read back from sd_borders_radius, which must be added before
            // this point.
            m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
            m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_BasicResolvers.Add("sd_margin", new GridSDClassThemeStylesd_marginResolver());
            m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_bottom", new GridSDClassThemeStylesd_margin_bottomResolver());
            m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_left", new GridSDClassThemeStylesd_margin_leftResolver());
            m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_right", new GridSDClassThemeStylesd_margin_rightResolver());
            m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_margin_top", new GridSDClassThemeStylesd_margin_topResolver());
            // Colours, images, the row separator and the row and group class references get only a
            // basic resolver; no default, validity, visibility or after-set entry is added for
            // them.
            m_BasicResolvers.Add("background_color", new GridSDClassThemeStylebackground_colorResolver());
            m_BasicResolvers.Add("highlighted_background_color", new GridSDClassThemeStylehighlighted_background_colorResolver());
            m_BasicResolvers.Add("background_image", new GridSDClassThemeStylebackground_imageResolver());
            m_BasicResolvers.Add("sd_highlighted_image", new GridSDClassThemeStylesd_highlighted_imageResolver());
            m_BasicResolvers.Add("background_image_mode", new GridSDClassThemeStylebackground_image_modeResolver());
            m_BasicResolvers.Add("sd_row_horizontal_line_separator", new GridSDClassThemeStylesd_row_horizontal_line_separatorResolver());
            m_BasicResolvers.Add("ThemeHorizontalLineClassReference", new GridSDClassThemeStyleThemeHorizontalLineClassReferenceResolver());
            m_BasicResolvers.Add("ThemeGridOddRowClassReference", new GridSDClassThemeStyleThemeGridOddRowClassReferenceResolver());
            m_BasicResolvers.Add("ThemeGridEvenRowClassReference", new GridSDClassThemeStyleThemeGridEvenRowClassReferenceResolver());
            m_BasicResolvers.Add("ThemeGroupSeparatorClassReference", new GridSDClassThemeStyleThemeGroupSeparatorClassReferenceResolver());
            // elevation is the only key that uses the integer-or-empty validity resolver, and it
            // gets no after-set handler.
            m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
            m_BasicResolvers.Add("elevation", new GridSDClassThemeStyleelevationResolver());
            // Copies the composite handler from sd_borders_radius, so sd_padding matches
            // sd_margin: a shared composite after-set handler plus a default resolver of its own
            // type.
            m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
            m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
            m_BasicResolvers.Add("sd_padding", new GridSDClassThemeStylesd_paddingResolver());
            m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_bottom", new GridSDClassThemeStylesd_padding_bottomResolver());
            m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_left", new GridSDClassThemeStylesd_padding_leftResolver());
            m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_right", new GridSDClassThemeStylesd_padding_rightResolver());
            m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
            m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
            m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
            m_BasicResolvers.Add("sd_padding_top", new GridSDClassThemeStylesd_padding_topResolver());
            // The keys from here to the end of the list, covering the loading animation class,
            // custom CSS properties, the drag class references and the scroll settings, each get
            // only a basic resolver.
            m_BasicResolvers.Add("idLoadingAnimationClass", new GridSDClassThemeStyleidLoadingAnimationClassResolver());
            m_BasicResolvers.Add("customCssProperties", new GridSDClassThemeStylecustomCssPropertiesResolver());
            m_BasicResolvers.Add("SDStartDraggingClassReference", new GridSDClassThemeStyleSDStartDraggingClassReferenceResolver());
            // The key strings "SDAccetpDragClassReference" and "SDNoAccetpDragClassReference" are
            // stored exactly as written, so any lookup must use the same spelling.
            m_BasicResolvers.Add("SDAccetpDragClassReference", new GridSDClassThemeStyleSDAccetpDragClassReferenceResolver());
            m_BasicResolvers.Add("SDNoAccetpDragClassReference", new GridSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
            m_BasicResolvers.Add("SDDragOverClassReference", new GridSDClassThemeStyleSDDragOverClassReferenceResolver());
            m_BasicResolvers.Add("SDScrollIndicatorsVisibility", new GridSDClassThemeStyleSDScrollIndicatorsVisibilityResolver());
            m_BasicResolvers.Add("SDScrollIndicatorsStyle", new GridSDClassThemeStyleSDScrollIndicatorsStyleResolver());
            m_BasicResolvers.Add("SDScrollBouncing", new GridSDClassThemeStyleSDScrollBouncingResolver());

            #region Context resolver

            // Assigned after every table entry is added; it is the last step of construction and
            // the only place in this file that sets the context resolver.
            this.m_ContextResolver = new ThemeContextResolver();

            #endregion
        }

        #endregion
    }
}
