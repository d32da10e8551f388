/*
 * Builds the per-property resolver tables for a tab theme style class, keyed by property name, in
 * a single constructor. Every property first gets its own basic resolver; a subset then gets
 * custom read-only, default, visibility or validity resolvers and after-set handlers. Many entries
 * reuse one instance by reading an earlier entry back by key, so each such source entry has to be
 * added before the lines that copy it. A nested context resolver reports one extra property name
 * as a dependency.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// All tables written here (m_BasicResolvers, the m_Custom*Resolver tables,
	/// m_AfterSetHandlersResolver and m_ContextResolver) come from ResolverFactoryBase; this class
	/// only fills them.
	/// </summary>
	public sealed class TabSDClassThemeStylePropertyResolverFactory:ResolverFactoryBase
    {
        #region Constructor

		/// <summary>
		/// Registration order inside each table matters: an entry that reuses another's instance
		/// looks it up by key, so moving a source line below its users breaks construction.
		/// </summary>
		public TabSDClassThemeStylePropertyResolverFactory()
        {
			#region Basic resolvers

			// Each key here is the property name used by every later table, so a key added to a
			// custom table should match one of these strings exactly.
			m_BasicResolvers.Add("ThemeStyleName", new TabSDClassThemeStyleThemeStyleNameResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TabSDClassThemeStyleThemeStyleDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleCanRename", new TabSDClassThemeStyleThemeStyleCanRenameResolver());
			m_BasicResolvers.Add("ResponsiveRuleId", new TabSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new TabSDClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new TabSDClassThemeStyleThemeAnimatedResolver());
			m_BasicResolvers.Add("AnimationDuration", new TabSDClassThemeStyleAnimationDurationResolver());
			// Style and color properties such as sd_border_style and sd_border_color get only a
			// basic resolver, with no custom validation or after-set handling.
			m_BasicResolvers.Add("sd_border_style", new TabSDClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color", new TabSDClassThemeStylesd_border_colorResolver());
			m_BasicResolvers.Add("sd_border_width", new TabSDClassThemeStylesd_border_widthResolver());
			m_BasicResolvers.Add("sd_border_radius", new TabSDClassThemeStylesd_border_radiusResolver());
			// sd_borders_radius, sd_margin and sd_padding are the composite forms; their side or
			// corner parts are registered separately under the longer names that follow.
			m_BasicResolvers.Add("sd_borders_radius", new TabSDClassThemeStylesd_borders_radiusResolver());
			m_BasicResolvers.Add("sd_border_top_left_radius", new TabSDClassThemeStylesd_border_top_left_radiusResolver());
			m_BasicResolvers.Add("sd_border_top_right_radius", new TabSDClassThemeStylesd_border_top_right_radiusResolver());
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new TabSDClassThemeStylesd_border_bottom_left_radiusResolver());
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new TabSDClassThemeStylesd_border_bottom_right_radiusResolver());
			m_BasicResolvers.Add("sd_margin", new TabSDClassThemeStylesd_marginResolver());
			m_BasicResolvers.Add("sd_margin_bottom", new TabSDClassThemeStylesd_margin_bottomResolver());
			m_BasicResolvers.Add("sd_margin_left", new TabSDClassThemeStylesd_margin_leftResolver());
			m_BasicResolvers.Add("sd_margin_right", new TabSDClassThemeStylesd_margin_rightResolver());
			m_BasicResolvers.Add("sd_margin_top", new TabSDClassThemeStylesd_margin_topResolver());
			m_BasicResolvers.Add("sd_tabs_position", new TabSDClassThemeStylesd_tabs_positionResolver());
			m_BasicResolvers.Add("background_color", new TabSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("highlighted_background_color", new TabSDClassThemeStylehighlighted_background_colorResolver());
			m_BasicResolvers.Add("background_image", new TabSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_highlighted_image", new TabSDClassThemeStylesd_highlighted_imageResolver());
			m_BasicResolvers.Add("elevation", new TabSDClassThemeStyleelevationResolver());
			m_BasicResolvers.Add("tab_strip_background_color", new TabSDClassThemeStyletab_strip_background_colorResolver());
			m_BasicResolvers.Add("tab_strip_elevation", new TabSDClassThemeStyletab_strip_elevationResolver());
			m_BasicResolvers.Add("tab_strip_height", new TabSDClassThemeStyletab_strip_heightResolver());
			m_BasicResolvers.Add("tab_strip_indicator_color", new TabSDClassThemeStyletab_strip_indicator_colorResolver());
			m_BasicResolvers.Add("line_color", new TabSDClassThemeStyleline_colorResolver());
			m_BasicResolvers.Add("sd_padding", new TabSDClassThemeStylesd_paddingResolver());
			m_BasicResolvers.Add("sd_padding_bottom", new TabSDClassThemeStylesd_padding_bottomResolver());
			m_BasicResolvers.Add("sd_padding_left", new TabSDClassThemeStylesd_padding_leftResolver());
			m_BasicResolvers.Add("sd_padding_right", new TabSDClassThemeStylesd_padding_rightResolver());
			m_BasicResolvers.Add("sd_padding_top", new TabSDClassThemeStylesd_padding_topResolver());
			// The two tab page class references are the last basic entries and receive no custom
			// resolvers below.
			m_BasicResolvers.Add("ThemeSelectedTabPageClassReference", new TabSDClassThemeStyleThemeSelectedTabPageClassReferenceResolver());
			m_BasicResolvers.Add("ThemeUnselectedTabPageClassReference", new TabSDClassThemeStyleThemeUnselectedTabPageClassReferenceResolver());

			#endregion
			#region Custom resolvers

			// Only ThemeStyleName gets a custom read-only resolver.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			// The description default comes from a resolver in another namespace, referenced here
			// by its full name rather than through a using directive.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			// The resolver is created by reflection from an assembly-qualified type name and cast
			// to IVisibleResolver, so this file needs no compile-time reference to that type. This
			// one instance becomes the source that the next entries reuse.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			// ResponsiveRuleId and every per-corner radius, margin side and padding side share the
			// ThemeStyleCanRename visibility instance; the composite properties themselves have no
			// visibility entry.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			// AnimationDuration is the only time-valued property; it pairs with the time after-set
			// handler registered further down.
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			// This length validator is the shared source for all radius, margin, padding and
			// tab_strip_height entries; sd_border_width itself owns the instance.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			// Both elevation properties share one integer-or-empty validator, while
			// tab_strip_height, despite its tab_strip prefix, uses the length validator instead.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_CustomValidResolver.Add("tab_strip_elevation", m_CustomValidResolver["elevation"]);
			// Composite properties have no valid resolver; they get default resolvers and a
			// composite after-set handler instead.
			m_CustomValidResolver.Add("tab_strip_height", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			// Each composite property gets its own default resolver type, unlike the shared
			// instances used for the individual parts.
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			// After-set handlers mirror the validators: each property with a time or length
			// validator gets the matching time or length handler.
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			// The composite after-set handler is created for sd_borders_radius and then reused for
			// sd_margin and sd_padding, so those two lines must stay below this one.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			// sd_margin reads the handler stored under sd_borders_radius, not under its own name,
			// so renaming or removing that key breaks this line and the sd_padding line.
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("tab_strip_height", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);

			#endregion
			// Unlike the tables, the context resolver is a single object assigned once after every
			// table entry is in place.
			m_ContextResolver = new ThemeContextResolver();
        }
        #endregion

        #region Context resolvers

        /// <summary>
        /// Adds no behavior beyond ContextResolverBase except for the dependency list it returns.
        /// </summary>
        class ThemeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// The one dependency, grid_background_color_style, is not among the keys registered in
            /// this factory's tables.
            /// </summary>
            string[] m_Dependencies = new string[]{
				                                    	"grid_background_color_style"
                                                     };
            /// <summary>
            /// Returns the same array instance on every call rather than building a new one.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
        #endregion
    }
}
