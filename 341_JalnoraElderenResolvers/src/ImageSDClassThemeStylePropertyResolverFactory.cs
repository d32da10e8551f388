/*
 * Builds the per-property resolver tables for an image theme style. The constructor registers,
 * under each property name, a basic resolver and optionally read-only, default, visibility,
 * validity and after-set resolvers in tables inherited from ResolverFactoryBase, then installs a
 * context resolver. Many entries reuse an instance that was registered earlier under another key,
 * so the order of registration matters. Corner radii and the margin and padding sides share one
 * length validator, one length after-set handler and one visibility resolver loaded by name, while
 * their composite parents share one composite after-set handler.
 */
using System;

using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose whole configuration happens in its constructor; after construction it
	/// only holds the filled tables and the context resolver.
	/// </summary>
	public sealed class ImageSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Fills the tables in a fixed order. Any line that reads a table through its indexer
		/// depends on an earlier line having added that key, so moving a shared registration below
		/// its first reader breaks construction.
		/// </summary>
		public ImageSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new ImageSDClassThemeStyleThemeStyleNameResolver() );
			// ThemeStyleName is the one property here with a custom read-only resolver; it also
			// gets its own after-set handler on the next line.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler() );
			// The description gets a custom default resolver in addition to its basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver() );
			m_BasicResolvers.Add("ThemeStyleDescription", new ImageSDClassThemeStyleThemeStyleDescriptionResolver() );
			// The visibility resolver type is loaded from an assembly-qualified name and created
			// through Activator.CreateInstance, which needs a public parameterless constructor.
			// The cast fails at construction if the created object does not implement
			// IVisibleResolver. This single instance is later shared by every key that reads
			// m_CustomVisibleResolver["ThemeStyleCanRename"].
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver )Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")) );
			m_BasicResolvers.Add("ThemeStyleCanRename", new ImageSDClassThemeStyleThemeStyleCanRenameResolver() );
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new ImageSDClassThemeStyleResponsiveRuleIdResolver() );
			m_BasicResolvers.Add("ThemeTransformationReference", new ImageSDClassThemeStyleThemeTransformationReferenceResolver() );
			m_BasicResolvers.Add("ThemeAnimated", new ImageSDClassThemeStyleThemeAnimatedResolver() );
			m_BasicResolvers.Add("AnimationDuration", new ImageSDClassThemeStyleAnimationDurationResolver() );
			// Time-valued property: validated and post-processed by the time resolvers, not by the
			// length resolvers used for the sizes below.
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler() );
			m_BasicResolvers.Add("sd_border_style", new ImageSDClassThemeStylesd_border_styleResolver() );
			m_BasicResolvers.Add("sd_border_color", new ImageSDClassThemeStylesd_border_colorResolver() );
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver() );
			m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler() );
			m_BasicResolvers.Add("sd_border_width", new ImageSDClassThemeStylesd_border_widthResolver() );
			// sd_border_radius shares the sd_border_width validator and after-set handler, so a
			// change to either instance affects both properties.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new ImageSDClassThemeStylesd_border_radiusResolver() );
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler() );
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver() );
			m_BasicResolvers.Add("sd_borders_radius", new ImageSDClassThemeStylesd_borders_radiusResolver() );
			// Each corner takes the shared length validator and after-set handler plus the shared
			// visibility resolver. The same four-line pattern repeats for every corner and for
			// every margin and padding side.
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new ImageSDClassThemeStylesd_border_top_left_radiusResolver() );
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new ImageSDClassThemeStylesd_border_top_right_radiusResolver() );
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new ImageSDClassThemeStylesd_border_bottom_left_radiusResolver() );
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new ImageSDClassThemeStylesd_border_bottom_right_radiusResolver() );
			// sd_margin is a composite like sd_borders_radius: a custom default resolver, the
			// shared composite after-set handler, and no validator of its own. Its four sides are
			// registered individually below.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver() );
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new ImageSDClassThemeStylesd_marginResolver() );
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new ImageSDClassThemeStylesd_margin_bottomResolver() );
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new ImageSDClassThemeStylesd_margin_leftResolver() );
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new ImageSDClassThemeStylesd_margin_rightResolver() );
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new ImageSDClassThemeStylesd_margin_topResolver() );
			m_BasicResolvers.Add("background_color", new ImageSDClassThemeStylebackground_colorResolver() );
			m_BasicResolvers.Add("highlighted_background_color", new ImageSDClassThemeStylehighlighted_background_colorResolver() );
			// Height and width get the length validator and after-set handler but no visibility
			// resolver, unlike the margin and padding sides.
			m_CustomValidResolver.Add("sd_height", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_height", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_height", new ImageSDClassThemeStylesd_heightResolver() );
			m_CustomValidResolver.Add("sd_width", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_width", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_width", new ImageSDClassThemeStylesd_widthResolver() );
			m_BasicResolvers.Add("sd_content_mode", new ImageSDClassThemeStylesd_content_modeResolver() );
			m_BasicResolvers.Add("ThemeLabelClassReference", new ImageSDClassThemeStyleThemeLabelClassReferenceResolver() );
			m_CustomValidResolver.Add("SDThemeLabelWidth", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("SDThemeLabelWidth", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("SDThemeLabelWidth", new ImageSDClassThemeStyleSDThemeLabelWidthResolver() );
			m_BasicResolvers.Add("SDThemeLabelHorizontalAlignment", new ImageSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver() );
			m_BasicResolvers.Add("SDThemeLabelVerticalAlignment", new ImageSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver() );
			m_BasicResolvers.Add("sd_placeholder_image", new ImageSDClassThemeStylesd_placeholder_imageResolver() );
			m_BasicResolvers.Add("invitemessage_color", new ImageSDClassThemeStyleinvitemessage_colorResolver() );
			m_BasicResolvers.Add("sd_image_loading_indicator", new ImageSDClassThemeStylesd_image_loading_indicatorResolver() );
			// Elevation uses its own validator that accepts an integer or an empty value, not the
			// shared length validator.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver() );
			m_BasicResolvers.Add("elevation", new ImageSDClassThemeStyleelevationResolver() );
			// Here the after-set handler is added before the default resolver, the reverse of
			// sd_margin. The order between different tables does not matter; only a read of an
			// existing key must come after that key is added.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver() );
			m_BasicResolvers.Add("sd_padding", new ImageSDClassThemeStylesd_paddingResolver() );
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom", new ImageSDClassThemeStylesd_padding_bottomResolver() );
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left", new ImageSDClassThemeStylesd_padding_leftResolver() );
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right", new ImageSDClassThemeStylesd_padding_rightResolver() );
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top", new ImageSDClassThemeStylesd_padding_topResolver() );
			// The remaining keys get only a basic resolver, with no custom validity, visibility,
			// default or after-set behaviour.
			m_BasicResolvers.Add("customCssProperties", new ImageSDClassThemeStylecustomCssPropertiesResolver() );
			m_BasicResolvers.Add("SDStartDraggingClassReference", new ImageSDClassThemeStyleSDStartDraggingClassReferenceResolver() );
			m_BasicResolvers.Add("SDAccetpDragClassReference", new ImageSDClassThemeStyleSDAccetpDragClassReferenceResolver() );
			m_BasicResolvers.Add("SDNoAccetpDragClassReference", new ImageSDClassThemeStyleSDNoAccetpDragClassReferenceResolver() );
			m_BasicResolvers.Add("SDDragOverClassReference", new ImageSDClassThemeStyleSDDragOverClassReferenceResolver() );
			m_BasicResolvers.Add("SDMotionEffectMaxHorizontalOffset", new ImageSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver() );
			m_BasicResolvers.Add("SDMotionEffectMaxVerticalOffset", new ImageSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver() );
			// Set after all property tables are filled; it replaces whatever context resolver the
			// base class held.
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Private context resolver that only supplies a fixed list of dependency names for the
		/// theme context.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				// Returns the same array instance on every call, so a caller that changes an
				// element changes it for all later callers.
				return m_Dependencies;
			}
			/// <summary>
			/// Exactly one dependency name; adding entries here extends what GetDependencies
			/// reports.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
		}

	}
}
