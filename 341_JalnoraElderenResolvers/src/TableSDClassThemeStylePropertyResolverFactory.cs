/*
 * Fills the property-resolver maps inherited from ResolverFactoryBase for one kind of theme style.
 * The constructor keys each map by property name. Every name gets a basic resolver, and some names
 * also get a read-only, default, validity, visibility or after-set resolver. Many names reuse an
 * object already stored under another name instead of making a new one, so a shared entry must be
 * added before any line reads it back. The constructor ends by attaching a nested context resolver
 * that reports a single dependency name.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose behaviour comes entirely from the map entries made in its constructor,
	/// plus the context resolver it assigns at the end.
	/// </summary>
	public sealed class TableSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registration order matters: lookups such as the one keyed "ThemeStyleCanRename" read
		/// entries that earlier lines added. Moving a shared registration below a line that reads
		/// it would leave that read with nothing to return.
		/// </summary>
		public TableSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new TableSDClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName is the only name given a read-only resolver here. It also gets its
			// own after-set handler.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// ThemeStyleDescription gets a custom default resolver alongside its basic one.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TableSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is built by reflection: TypeLoader resolves the
			// assembly-qualified type name, Activator.CreateInstance calls its parameterless
			// constructor, and the result is cast to IVisibleResolver. This single instance is
			// then reused as the visibility resolver for ResponsiveRuleId and for each per-corner
			// radius, per-side margin and per-side padding key.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new TableSDClassThemeStyleThemeStyleCanRenameResolver());
			// Reads back the instance stored just above. Both keys now hold the same object, not
			// two separate ones.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new TableSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new TableSDClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new TableSDClassThemeStyleThemeAnimatedResolver());
			m_BasicResolvers.Add("AnimationDuration", new TableSDClassThemeStyleAnimationDurationResolver());
			// AnimationDuration pairs a time-specific validity resolver with a matching after-set
			// handler, separate from the length pair used by border and spacing keys.
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new SDTimePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_style", new TableSDClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color", new TableSDClassThemeStylesd_border_colorResolver());
			// These two sd_border_width objects become the shared length pair. The border radius,
			// corner radius, margin-side and padding-side keys all copy these exact references.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new TableSDClassThemeStylesd_border_widthResolver());
			// The copy is a reference taken at this moment. If sd_border_width were later given a
			// new object, keys copied earlier would keep the old one.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new TableSDClassThemeStylesd_border_radiusResolver());
			// The composite after-set handler registered for sd_borders_radius is later reused for
			// sd_margin and sd_padding. The shorthand keys therefore share one handler, while
			// their individual sides use the length handler.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new TableSDClassThemeStylesd_borders_radiusResolver());
			// Each corner key gets the same triple: the shared length validity resolver, the
			// length after-set handler, and the debug visibility resolver. Only its basic resolver
			// is new.
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new TableSDClassThemeStylesd_border_top_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new TableSDClassThemeStylesd_border_top_right_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new TableSDClassThemeStylesd_border_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new TableSDClassThemeStylesd_border_bottom_right_radiusResolver());
			// sd_margin follows the same shorthand pattern as sd_borders_radius, with its own
			// default resolver but a borrowed composite after-set handler. That handler must
			// already be registered under sd_borders_radius.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new TableSDClassThemeStylesd_marginResolver());
			// Margin sides repeat the corner-key triple, so adding a new side means copying all
			// three lookups plus a new basic resolver.
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new TableSDClassThemeStylesd_margin_bottomResolver());
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new TableSDClassThemeStylesd_margin_leftResolver());
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new TableSDClassThemeStylesd_margin_rightResolver());
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new TableSDClassThemeStylesd_margin_topResolver());
			m_BasicResolvers.Add("background_color", new TableSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("highlighted_background_color", new TableSDClassThemeStylehighlighted_background_colorResolver());
			m_BasicResolvers.Add("background_image", new TableSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_highlighted_image", new TableSDClassThemeStylesd_highlighted_imageResolver());
			m_BasicResolvers.Add("background_image_mode", new TableSDClassThemeStylebackground_image_modeResolver());
			// elevation has its own validity resolver instead of the shared length one, and no
			// after-set handler.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_BasicResolvers.Add("elevation", new TableSDClassThemeStyleelevationResolver());
			// The after-set entry for sd_padding is added before its default resolver. That
			// ordering doesn't matter, because the two maps are separate.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("sd_padding", new TableSDClassThemeStylesd_paddingResolver());
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom", new TableSDClassThemeStylesd_padding_bottomResolver());
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left", new TableSDClassThemeStylesd_padding_leftResolver());
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right", new TableSDClassThemeStylesd_padding_rightResolver());
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top", new TableSDClassThemeStylesd_padding_topResolver());
			// From here to the end of the list, each key gets only a basic resolver, with no
			// custom validity, visibility, default or after-set entries.
			m_BasicResolvers.Add("sd_row_horizontal_line_separator_table", new TableSDClassThemeStylesd_row_horizontal_line_separator_tableResolver());
			m_BasicResolvers.Add("ThemeHorizontalLineClassReference", new TableSDClassThemeStyleThemeHorizontalLineClassReferenceResolver());
			m_BasicResolvers.Add("SDStartDraggingClassReference", new TableSDClassThemeStyleSDStartDraggingClassReferenceResolver());
			m_BasicResolvers.Add("SDAccetpDragClassReference", new TableSDClassThemeStyleSDAccetpDragClassReferenceResolver());
			m_BasicResolvers.Add("SDNoAccetpDragClassReference", new TableSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
			m_BasicResolvers.Add("SDDragOverClassReference", new TableSDClassThemeStyleSDDragOverClassReferenceResolver());
			m_BasicResolvers.Add("SDMotionEffectMaxHorizontalOffset", new TableSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver());
			m_BasicResolvers.Add("SDMotionEffectMaxVerticalOffset", new TableSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver());
			m_BasicResolvers.Add("SDScrollIndicatorsVisibility", new TableSDClassThemeStyleSDScrollIndicatorsVisibilityResolver());
			m_BasicResolvers.Add("SDScrollIndicatorsStyle", new TableSDClassThemeStyleSDScrollIndicatorsStyleResolver());
			m_BasicResolvers.Add("SDScrollBouncing", new TableSDClassThemeStyleSDScrollBouncingResolver());
			// Assigned last. It is independent of the property maps, so its position doesn't
			// affect any of the lookups above.
			m_ContextResolver = new ThemeContextResolver();
		}
		/// <summary>
		/// Context resolver for this factory. Its only customisation is the dependency list it
		/// returns.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the field itself rather than a copy, so every call hands back the same
			/// one-element array.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// The single dependency name this context resolver reports.
			/// </summary>
			string[] m_Dependencies = { "grid_background_color_style" };
		}
	}
}
