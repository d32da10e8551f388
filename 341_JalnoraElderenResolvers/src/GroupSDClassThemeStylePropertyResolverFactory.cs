/*
 * Builds the property-resolution table for a theme style, keyed by property name. Each property
 * gets a basic resolver, and some also get entries in the custom read-only, default, visibility,
 * validity and after-set dictionaries inherited from ResolverFactoryBase. Several entries reuse an
 * instance already stored under another key, so each such lookup must stay after the line that
 * first adds that key. The constructor finishes by installing a context resolver that reports a
 * single dependency name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose whole setup happens in its constructor. Every property that has a
	/// custom entry here also has a basic resolver, so each registered name resolves through
	/// m_BasicResolvers plus whatever optional behaviour the other dictionaries add.
	/// </summary>
	public sealed class GroupSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Order matters only for the shared entries: each indexer read below (for example
		/// m_CustomValidResolver["sd_border_width"]) must come after the Add for that key, or
		/// moving a block would break the lookup.
		/// </summary>
		public GroupSDClassThemeStylePropertyResolverFactory()
       {
           // ThemeStyleName is the only property with a custom read-only resolver, and it also
           // runs an after-set handler once a value is assigned.
           m_BasicResolvers.Add("ThemeStyleName", new GroupSDClassThemeStyleThemeStyleNameResolver());
           m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
           m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
           // The description takes its default from ObjectDescriptionResolver rather than from the
           // basic resolver alone.
           m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
           m_BasicResolvers.Add("ThemeStyleDescription", new GroupSDClassThemeStyleThemeStyleDescriptionResolver());
           // The visibility resolver is loaded by its assembly-qualified type name at run time and
           // cast to IVisibleResolver. This one instance is later shared by ResponsiveRuleId and
           // by every corner-radius, margin-side and padding-side property.
           m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
           m_BasicResolvers.Add("ThemeStyleCanRename", new GroupSDClassThemeStyleThemeStyleCanRenameResolver());
           // Reuses the visibility instance stored under ThemeStyleCanRename instead of creating a
           // new one, so both properties follow the same visibility rule.
           m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("ResponsiveRuleId", new GroupSDClassThemeStyleResponsiveRuleIdResolver());
           m_BasicResolvers.Add("ThemeTransformationReference", new GroupSDClassThemeStyleThemeTransformationReferenceResolver());
           m_BasicResolvers.Add("ThemeAnimated", new GroupSDClassThemeStyleThemeAnimatedResolver());
           m_BasicResolvers.Add("AnimationDuration", new GroupSDClassThemeStyleAnimationDurationResolver());
           // Duration values are checked by a time validator and then normalised by a time
           // after-set handler. These two are separate from the length pair used for borders,
           // margins and padding.
           m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
           m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());
           m_BasicResolvers.Add("sd_border_style", new GroupSDClassThemeStylesd_border_styleResolver());
           m_BasicResolvers.Add("sd_border_color", new GroupSDClassThemeStylesd_border_colorResolver());
           // These length validity and after-set instances, stored under sd_border_width, are the
           // source that the radius, margin-side and padding-side entries below copy from. So
           // these two lines must stay before every such lookup.
           m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
           m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
           m_BasicResolvers.Add("sd_border_width", new GroupSDClassThemeStylesd_border_widthResolver());
           m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
           m_BasicResolvers.Add("sd_border_radius", new GroupSDClassThemeStylesd_border_radiusResolver());
           // sd_borders_radius is a composite property. Its CompositeTypeAfterSetValueHandler
           // instance is later reused for sd_margin and sd_padding, and its default comes from a
           // dedicated borders-radius resolver.
           m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
           m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
           m_BasicResolvers.Add("sd_borders_radius", new GroupSDClassThemeStylesd_borders_radiusResolver());
           // Each of the four corner radii gets the same length validation and after-set handling
           // as sd_border_width, and the same visibility rule as ThemeStyleCanRename. That makes
           // the individual corners visible under the same condition as the rename flag, while the
           // composite stays governed by its own entries.
           m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_border_top_left_radius", new GroupSDClassThemeStylesd_border_top_left_radiusResolver());
           m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_border_top_right_radius", new GroupSDClassThemeStylesd_border_top_right_radiusResolver());
           m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_border_bottom_left_radius", new GroupSDClassThemeStylesd_border_bottom_left_radiusResolver());
           m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_border_bottom_right_radius", new GroupSDClassThemeStylesd_border_bottom_right_radiusResolver());
           // The margin composite gets its own default resolver but shares the composite after-set
           // handler registered for sd_borders_radius above.
           m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
           m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
           m_BasicResolvers.Add("sd_margin", new GroupSDClassThemeStylesd_marginResolver());
           // Like the corner radii, each margin side reuses the length validity and after-set
           // instances from sd_border_width and the visibility instance from ThemeStyleCanRename.
           m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_margin_bottom", new GroupSDClassThemeStylesd_margin_bottomResolver());
           m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_margin_left", new GroupSDClassThemeStylesd_margin_leftResolver());
           m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_margin_right", new GroupSDClassThemeStylesd_margin_rightResolver());
           m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_margin_top", new GroupSDClassThemeStylesd_margin_topResolver());
           // The properties from here to elevation register only a basic resolver, with no custom
           // default, validity, visibility or after-set entry.
           m_BasicResolvers.Add("ThemeCaptionClassReference", new GroupSDClassThemeStyleThemeCaptionClassReferenceResolver());
           m_BasicResolvers.Add("ThemeGroupSeparatorClassReference", new GroupSDClassThemeStyleThemeGroupSeparatorClassReferenceResolver());
           m_BasicResolvers.Add("background_color", new GroupSDClassThemeStylebackground_colorResolver());
           m_BasicResolvers.Add("highlighted_background_color", new GroupSDClassThemeStylehighlighted_background_colorResolver());
           m_BasicResolvers.Add("background_image", new GroupSDClassThemeStylebackground_imageResolver());
           m_BasicResolvers.Add("sd_highlighted_image", new GroupSDClassThemeStylesd_highlighted_imageResolver());
           m_BasicResolvers.Add("background_image_mode", new GroupSDClassThemeStylebackground_image_modeResolver());
           // Elevation accepts an integer or an empty value, as its validator's type suggests. It
           // is the only integer check in this table.
           m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
           m_BasicResolvers.Add("elevation", new GroupSDClassThemeStyleelevationResolver());
           // Padding mirrors margin: shared composite after-set handler, its own default resolver,
           // then the basic resolver. Putting the after-set line before the default line is
           // harmless because they write to different dictionaries.
           m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
           m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
           m_BasicResolvers.Add("sd_padding", new GroupSDClassThemeStylesd_paddingResolver());
           // Each padding side follows the same sharing pattern as the margin sides: length
           // validation and after-set from sd_border_width, visibility from ThemeStyleCanRename.
           m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_padding_bottom", new GroupSDClassThemeStylesd_padding_bottomResolver());
           m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_padding_left", new GroupSDClassThemeStylesd_padding_leftResolver());
           m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_padding_right", new GroupSDClassThemeStylesd_padding_rightResolver());
           m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
           m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
           m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
           m_BasicResolvers.Add("sd_padding_top", new GroupSDClassThemeStylesd_padding_topResolver());
           // The drag, motion-effect and scroll properties up to the end of the list register only
           // basic resolvers, so nothing beyond those resolvers is configured here for them.
           m_BasicResolvers.Add("SDStartDraggingClassReference", new GroupSDClassThemeStyleSDStartDraggingClassReferenceResolver());
           m_BasicResolvers.Add("SDAccetpDragClassReference", new GroupSDClassThemeStyleSDAccetpDragClassReferenceResolver());
           m_BasicResolvers.Add("SDNoAccetpDragClassReference", new GroupSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
           m_BasicResolvers.Add("SDDragOverClassReference", new GroupSDClassThemeStyleSDDragOverClassReferenceResolver());
           m_BasicResolvers.Add("SDMotionEffectMaxHorizontalOffset", new GroupSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver());
           m_BasicResolvers.Add("SDMotionEffectMaxVerticalOffset", new GroupSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver());
           m_BasicResolvers.Add("SDScrollIndicatorsVisibility", new GroupSDClassThemeStyleSDScrollIndicatorsVisibilityResolver());
           m_BasicResolvers.Add("SDScrollIndicatorsStyle", new GroupSDClassThemeStyleSDScrollIndicatorsStyleResolver());
           m_BasicResolvers.Add("SDScrollBouncing", new GroupSDClassThemeStyleSDScrollBouncingResolver());

           // Assigned after all property entries, giving the factory one context resolver for its
           // dependencies.
           m_ContextResolver = new ThemeContextResolver();
       }

       /// <summary>
       /// Context resolver whose only behaviour here is reporting which property names the
       /// theme-style context depends on.
       /// </summary>
       private class ThemeContextResolver : ContextResolverBase
       {
           /// <summary>
           /// Returns the same array instance on every call rather than a copy, so a caller that
           /// changes its contents changes what later calls see.
           /// </summary>
           public override string[] GetDependencies()
           {
               return m_Dependencies;
           }
           /// <summary>
           /// Holds exactly one dependency name, fixed when the resolver is created.
           /// </summary>
           private string[] m_Dependencies = new string[] { "grid_background_color_style" };
       }
	}
}
