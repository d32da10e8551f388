/*
 * Builds the resolver tables for a base SD box class theme style, keyed by property name. Each
 * property gets a basic resolver from this assembly, and some also get validity, visibility,
 * default, read-only or after-set handlers from shared libraries. Many keys share one instance by
 * reading back an entry registered earlier, such as the length validator and after-set handler
 * first stored for sd_border_width, or the debug visibility resolver first stored for
 * ThemeStyleCanRename. The composite sd_borders_radius and sd_margin get a composite after-set
 * handler and their own default resolvers, while their parts reuse the length handlers. The
 * context resolver is created last.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	///It creates the resolvers of this properties' type.
	///In the constructor, the basic resolvers and the
	///contextual resolver are created and initialized.
	public sealed class BaseSDBoxClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Order matters: every indexer read, such as
		/// m_CustomVisibleResolver["ThemeStyleCanRename"], must stay below the Add that stores that
		/// key. Traced through, one IsDebugVisibleResolver instance, created by loading its type by
		/// name and calling Activator.CreateInstance, ends up on ten keys: ThemeStyleCanRename,
		/// ResponsiveRuleId, the four corner radii and the four margin sides. The SDLength valid
		/// resolver and after-set handler each serve ten keys as well: sd_border_width,
		/// sd_border_radius, the four corners and the four margins. sd_margin reuses the composite
		/// handler added for sd_borders_radius.
		/// </summary>
		public BaseSDBoxClassThemeStylePropertyResolverFactory()
		{
			//#IResolver: ResolverOfProperty=ThemeStyleName
			m_BasicResolvers.Add("ThemeStyleName", new BaseSDBoxClassThemeStyleThemeStyleNameResolver());
			//#IReadOnlyResolver: ResolverOfProperty=ThemeStyleName, DesignTypeName=ThemeStyleNameReadOnlyResolver
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=ThemeStyleName, DesignTypeName=ThemeStyleNameAfterSetValueHandler
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			//#IDefaultResolver: ResolverOfProperty=ThemeStyleDescription, None
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			//#IResolver: ResolverOfProperty=ThemeStyleDescription
			m_BasicResolvers.Add("ThemeStyleDescription", new BaseSDBoxClassThemeStyleThemeStyleDescriptionResolver());
			//#IVisibleResolver: ResolverOfProperty=ThemeStyleCanRename, DesignTypeName=IsDebugVisibleResolver
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			//#IResolver: ResolverOfProperty=ThemeStyleCanRename
			m_BasicResolvers.Add("ThemeStyleCanRename", new BaseSDBoxClassThemeStyleThemeStyleCanRenameResolver());
			//#IVisibleResolver: ResolverOfProperty=ResponsiveRuleId
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=ResponsiveRuleId
			m_BasicResolvers.Add("ResponsiveRuleId", new BaseSDBoxClassThemeStyleResponsiveRuleIdResolver());
			//#IResolver: ResolverOfProperty=ThemeTransformationReference
			m_BasicResolvers.Add("ThemeTransformationReference", new BaseSDBoxClassThemeStyleThemeTransformationReferenceResolver());
			//#IResolver: ResolverOfProperty=ThemeAnimated
			m_BasicResolvers.Add("ThemeAnimated", new BaseSDBoxClassThemeStyleThemeAnimatedResolver());
			//#IResolver: ResolverOfProperty=AnimationDuration
			m_BasicResolvers.Add("AnimationDuration", new BaseSDBoxClassThemeStyleAnimationDurationResolver());
			//#IValidResolver: ResolverOfProperty=AnimationDuration, DesignTypeName=SDTimePropertyValidResolver
			m_CustomValidResolver.Add("AnimationDuration", new Jalnora.Elderen.Common.Resolvers.SDTimePropertyValidResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=AnimationDuration, DesignTypeName=SDTimePropertyAfterSetValueHandler
			m_AfterSetHandlersResolver.Add("AnimationDuration", new Jalnora.Elderen.Common.Resolvers.Handlers.SDTimePropertyAfterSetValueHandler());
			//#IValuesResolver: ResolverOfProperty=sd_border_style
			m_BasicResolvers.Add("sd_border_style", new BaseSDBoxClassThemeStylesd_border_styleResolver());
			//#IResolver: ResolverOfProperty=sd_border_color
			m_BasicResolvers.Add("sd_border_color", new BaseSDBoxClassThemeStylesd_border_colorResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_width, DesignTypeName=SDLengthPropertyValidResolver
			m_CustomValidResolver.Add("sd_border_width", new Jalnora.Elderen.Common.Resolvers.SDLengthPropertyValidResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_width, DesignTypeName=SDLengthPropertyAfterSetValueHandler
			m_AfterSetHandlersResolver.Add("sd_border_width", new Jalnora.Elderen.Common.Resolvers.Handlers.SDLengthPropertyAfterSetValueHandler());
			//#IResolver: ResolverOfProperty=sd_border_width
			m_BasicResolvers.Add("sd_border_width", new BaseSDBoxClassThemeStylesd_border_widthResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_radius
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_radius
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IResolver: ResolverOfProperty=sd_border_radius
			m_BasicResolvers.Add("sd_border_radius", new BaseSDBoxClassThemeStylesd_border_radiusResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=sd_borders_radius, DesignTypeName=CompositeTypeAfterSetValueHandler
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			//#IDefaultResolver: ResolverOfProperty=sd_borders_radius, DesignTypeName=SDBordersRadiusDefaultResolver
			m_CustomDefaultResolver.Add("sd_borders_radius", new Jalnora.Elderen.Common.Resolvers.SDBordersRadiusDefaultResolver());
			//#IResolver: ResolverOfProperty=sd_borders_radius
			m_BasicResolvers.Add("sd_borders_radius", new BaseSDBoxClassThemeStylesd_borders_radiusResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_top_left_radius
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_top_left_radius
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_border_top_left_radius
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_border_top_left_radius
			m_BasicResolvers.Add("sd_border_top_left_radius", new BaseSDBoxClassThemeStylesd_border_top_left_radiusResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_top_right_radius
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_top_right_radius
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_border_top_right_radius
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_border_top_right_radius
			m_BasicResolvers.Add("sd_border_top_right_radius", new BaseSDBoxClassThemeStylesd_border_top_right_radiusResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_bottom_left_radius
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_bottom_left_radius
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_border_bottom_left_radius
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_border_bottom_left_radius
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new BaseSDBoxClassThemeStylesd_border_bottom_left_radiusResolver());
			//#IValidResolver: ResolverOfProperty=sd_border_bottom_right_radius
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_border_bottom_right_radius
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_border_bottom_right_radius
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_border_bottom_right_radius
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new BaseSDBoxClassThemeStylesd_border_bottom_right_radiusResolver());
			//#IDefaultResolver: ResolverOfProperty=sd_margin, DesignTypeName=SDMultipleMarginDefaultResolver
			m_CustomDefaultResolver.Add("sd_margin", new Jalnora.Elderen.Common.Resolvers.SDMultipleMarginDefaultResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=sd_margin
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			//#IResolver: ResolverOfProperty=sd_margin
			m_BasicResolvers.Add("sd_margin", new BaseSDBoxClassThemeStylesd_marginResolver());
			//#IValidResolver: ResolverOfProperty=sd_margin_bottom
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_margin_bottom
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_margin_bottom
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_margin_bottom
			m_BasicResolvers.Add("sd_margin_bottom", new BaseSDBoxClassThemeStylesd_margin_bottomResolver());
			//#IValidResolver: ResolverOfProperty=sd_margin_left
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_margin_left
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_margin_left
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_margin_left
			m_BasicResolvers.Add("sd_margin_left", new BaseSDBoxClassThemeStylesd_margin_leftResolver());
			//#IValidResolver: ResolverOfProperty=sd_margin_right
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_margin_right
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_margin_right
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_margin_right
			m_BasicResolvers.Add("sd_margin_right", new BaseSDBoxClassThemeStylesd_margin_rightResolver());
			//#IValidResolver: ResolverOfProperty=sd_margin_top
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			//#IAfterSetValueHandler: ResolverOfProperty=sd_margin_top
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			//#IVisibleResolver: ResolverOfProperty=sd_margin_top
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=sd_margin_top
			m_BasicResolvers.Add("sd_margin_top", new BaseSDBoxClassThemeStylesd_margin_topResolver());
			// A fresh ContextResolverBase for each factory instance, the same type the base CSS
			// class factory uses. It is assigned after the per-property tables and does not read
			// them.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}//end of constructor
	}
}
