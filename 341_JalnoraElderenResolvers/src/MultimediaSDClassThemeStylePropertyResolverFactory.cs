/*
 * Builds the property-resolver table for a theme style: the constructor registers, for each
 * property key, a basic resolver plus any validity, visibility, default or after-set handler that
 * key needs. Many keys share one handler instance, taken back out of a table by the key it was
 * first registered under, so an entry has to be registered before another key reads it. The last
 * step installs a context resolver that reports which other property the style depends on.
 * Everything happens in the constructor; the class adds no other behaviour.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using ResolverBase = Jalnora.Elderen.Common.Resolvers.ResolverBase;
using Jalnora.Common.Language;
using Jalnora.Common.Diagnostics;
using Physical = Jalnora.Architecture.Common.Objects;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle

	/// <summary>
	/// Sealed, so the set of resolvers a theme style exposes can be changed only by editing this
	/// constructor. The tables it fills (m_BasicResolvers, m_CustomValidResolver,
	/// m_CustomVisibleResolver, m_CustomDefaultResolver, m_AfterSetHandlersResolver,
	/// m_ContextResolver) come from ResolverFactoryBase.
	/// </summary>
	public sealed class MultimediaSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Order matters here: lines that copy a handler from another key by indexer, such as
		/// m_CustomValidResolver["sd_border_width"], rely on that key having been registered
		/// earlier in this body. Moving a source block below its readers, or deleting it, breaks
		/// every key that reuses it.
		/// </summary>
		public MultimediaSDClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the one key given a read-only resolver and its own after-set
			// handler, so it also reacts after each assignment.
			m_BasicResolvers.Add("ThemeStyleName", new MultimediaSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// ThemeStyleDescription gets a custom default from ObjectDescriptionResolver as well
			// as its basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new MultimediaSDClassThemeStyleThemeStyleDescriptionResolver());

			// The visibility resolver is not constructed directly: its type is looked up by its
			// assembly-qualified name through TypeLoader and instantiated with
			// Activator.CreateInstance, then cast to IVisibleResolver. This single instance is
			// later reused for fourteen keys: ThemeStyleCanRename, ResponsiveRuleId, the four
			// corner radii, and the four margin and four padding sides.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new MultimediaSDClassThemeStyleThemeStyleCanRenameResolver());

			// Reads the instance registered under ThemeStyleCanRename just above, so both keys
			// share one object instead of a second reflective lookup.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new MultimediaSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new MultimediaSDClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new MultimediaSDClassThemeStyleThemeAnimatedResolver());

			// AnimationDuration uses the time-specific validator and after-set handler, not the
			// length pair shared by the size keys.
			m_BasicResolvers.Add("AnimationDuration", new MultimediaSDClassThemeStyleAnimationDurationResolver());
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());

			m_BasicResolvers.Add("sd_border_style", new MultimediaSDClassThemeStylesd_border_styleResolver());

			m_BasicResolvers.Add("sd_border_color", new MultimediaSDClassThemeStylesd_border_colorResolver());

			// The length validator and after-set handler created for sd_border_width are the
			// source for seventeen keys: border width and radius, the four corners, the margin and
			// padding sides, sd_height, sd_width and SDThemeLabelWidth. Changing either instance
			// here changes validation or post-set behaviour for all of them.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new MultimediaSDClassThemeStylesd_border_widthResolver());

			// sd_border_radius takes both handlers from sd_border_width rather than creating its
			// own.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new MultimediaSDClassThemeStylesd_border_radiusResolver());

			// The aggregate sd_borders_radius key gets a composite after-set handler and its own
			// default resolver but no validator. The same handler instance is reused below for
			// sd_margin and sd_padding, which also have no validator.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new MultimediaSDClassThemeStylesd_borders_radiusResolver());

			// Each corner radius combines the shared length validator, the shared length after-set
			// handler and the shared visibility resolver; the three other corners below follow the
			// same pattern.
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new MultimediaSDClassThemeStylesd_border_top_left_radiusResolver());

			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new MultimediaSDClassThemeStylesd_border_top_right_radiusResolver());

			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new MultimediaSDClassThemeStylesd_border_bottom_left_radiusResolver());

			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new MultimediaSDClassThemeStylesd_border_bottom_right_radiusResolver());

			// sd_margin mirrors sd_borders_radius: a custom default for the combined value plus
			// the composite after-set handler copied from that key.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new MultimediaSDClassThemeStylesd_marginResolver());

			// The four margin sides each get the shared length validator, length after-set handler
			// and visibility resolver.
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new MultimediaSDClassThemeStylesd_margin_bottomResolver());

			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new MultimediaSDClassThemeStylesd_margin_leftResolver());

			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new MultimediaSDClassThemeStylesd_margin_rightResolver());

			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new MultimediaSDClassThemeStylesd_margin_topResolver());

			// Colour, alignment, content-mode, image and class-reference keys from here on
			// register only a basic resolver, except elevation and the padding keys below.
			m_BasicResolvers.Add("background_color", new MultimediaSDClassThemeStylebackground_colorResolver());

			m_BasicResolvers.Add("highlighted_background_color", new MultimediaSDClassThemeStylehighlighted_background_colorResolver());

			// sd_height and sd_width share the length validator and after-set handler but keep the
			// default visibility, unlike the margin and padding sides.
			m_CustomValidResolver.Add("sd_height", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_height", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_height", new MultimediaSDClassThemeStylesd_heightResolver());

			m_CustomValidResolver.Add("sd_width", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_width", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_width", new MultimediaSDClassThemeStylesd_widthResolver());

			m_BasicResolvers.Add("sd_content_mode", new MultimediaSDClassThemeStylesd_content_modeResolver());

			m_BasicResolvers.Add("ThemeLabelClassReference", new MultimediaSDClassThemeStyleThemeLabelClassReferenceResolver());

			// SDThemeLabelWidth is validated and post-processed like the other lengths.
			m_CustomValidResolver.Add("SDThemeLabelWidth", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("SDThemeLabelWidth", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("SDThemeLabelWidth", new MultimediaSDClassThemeStyleSDThemeLabelWidthResolver());

			m_BasicResolvers.Add("SDThemeLabelHorizontalAlignment", new MultimediaSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver());

			m_BasicResolvers.Add("SDThemeLabelVerticalAlignment", new MultimediaSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver());

			m_BasicResolvers.Add("sd_placeholder_image", new MultimediaSDClassThemeStylesd_placeholder_imageResolver());

			m_BasicResolvers.Add("invitemessage_color", new MultimediaSDClassThemeStyleinvitemessage_colorResolver());

			m_BasicResolvers.Add("sd_image_loading_indicator", new MultimediaSDClassThemeStylesd_image_loading_indicatorResolver());

			// elevation is the only key checked by IntegerOrEmptyValidResolver; it gets no
			// after-set handler.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_BasicResolvers.Add("elevation", new MultimediaSDClassThemeStyleelevationResolver());

			// For sd_padding the after-set handler is added before the default resolver, the
			// reverse of sd_margin; each goes into a different table, so only the lookup of
			// sd_borders_radius must come first.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("sd_padding", new MultimediaSDClassThemeStylesd_paddingResolver());

			// The four padding sides repeat the margin-side pattern with the same shared
			// instances.
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom", new MultimediaSDClassThemeStylesd_padding_bottomResolver());

			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left", new MultimediaSDClassThemeStylesd_padding_leftResolver());

			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right", new MultimediaSDClassThemeStylesd_padding_rightResolver());

			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top", new MultimediaSDClassThemeStylesd_padding_topResolver());

			// The drag-state and motion-effect keys that follow register only their basic
			// resolvers.
			m_BasicResolvers.Add("customCssProperties", new MultimediaSDClassThemeStylecustomCssPropertiesResolver());

			m_BasicResolvers.Add("SDStartDraggingClassReference", new MultimediaSDClassThemeStyleSDStartDraggingClassReferenceResolver());

			m_BasicResolvers.Add("SDAccetpDragClassReference", new MultimediaSDClassThemeStyleSDAccetpDragClassReferenceResolver());

			m_BasicResolvers.Add("SDNoAccetpDragClassReference", new MultimediaSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());

			m_BasicResolvers.Add("SDDragOverClassReference", new MultimediaSDClassThemeStyleSDDragOverClassReferenceResolver());

			m_BasicResolvers.Add("SDMotionEffectMaxHorizontalOffset", new MultimediaSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver());

			m_BasicResolvers.Add("SDMotionEffectMaxVerticalOffset", new MultimediaSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver());

			// Installed last, after all key tables are filled; it supplies the dependency list
			// below rather than resolving any one key.
			m_ContextResolver = new ThemeContextResolver();

		}

		/// <summary>
		/// Private context resolver whose only override is GetDependencies.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Holds one property name, grid_background_color_style; the array is created once per
			/// instance.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
			/// <summary>
			/// Returns the same array instance on every call, not a new copy.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	#endregion
}
