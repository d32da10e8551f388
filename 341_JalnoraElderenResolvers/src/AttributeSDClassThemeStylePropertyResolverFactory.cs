/*
 * Fills the resolver tables that ResolverFactoryBase exposes for a theme style class. The
 * constructor keys each table by property name: basic resolvers, custom read-only, default,
 * visible and valid resolvers, and after-set handlers. It then assigns a context resolver. Many
 * entries do not create a new object. They read back an instance registered earlier under another
 * key, so one validator, one handler or one visibility rule is shared by many properties. That
 * sharing makes order matter: each key that is read back must already have been added when the
 * lookup runs.
 */
using System;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no state of its own. Its whole job is the registrations in the constructor, which
	/// write into tables inherited from ResolverFactoryBase.
	/// </summary>
	public sealed class AttributeSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The base constructor runs before this body. Every table written below is inherited, and
		/// nothing here creates or clears them.
		/// </summary>
		public AttributeSDClassThemeStylePropertyResolverFactory() : base()
		{
			// ThemeStyleName is one of the few properties with a custom read-only resolver, so
			// editability is decided per property. It also has an after-set handler that runs its
			// own follow-up work once a value is stored.
			m_BasicResolvers.Add("ThemeStyleName",new AttributeSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());		
			// The description's default value comes from a separate resolver rather than from its
			// basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription",new AttributeSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility rule is created by reflection: TypeLoader resolves the
			// assembly-qualified name and Activator.CreateInstance builds it. The result is then
			// cast to IVisibleResolver, and the cast throws if the loaded type does not implement
			// that interface. This single instance is later read back under the
			// "ThemeStyleCanRename" key for many properties, so this line must come before all of
			// those lookups.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new AttributeSDClassThemeStyleThemeStyleCanRenameResolver());
			// Shares the ThemeStyleCanRename visibility instance, so ResponsiveRuleId is shown or
			// hidden under the same rule.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new AttributeSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new AttributeSDClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new AttributeSDClassThemeStyleThemeAnimatedResolver());
			m_BasicResolvers.Add("AnimationDuration", new AttributeSDClassThemeStyleAnimationDurationResolver());
			// AnimationDuration pairs a time-specific validator with a time-specific after-set
			// handler. Validation and post-set processing therefore follow the same value format.
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new Common.Resolvers.Handlers.SDTimePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_style",new AttributeSDClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color",new AttributeSDClassThemeStylesd_border_colorResolver());
			// sd_border_width sets up the length validator and length after-set handler pair.
			// Border radii, margin and padding sides, sd_font_size and SDThemeLabelWidth all reuse
			// this pair by reading the "sd_border_width" key. Moving or removing these two lines
			// would break every later lookup of that key.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new Common.Resolvers.Handlers.SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width",new AttributeSDClassThemeStylesd_border_widthResolver());
			// A single border radius follows the same length rules as border width, through the
			// shared instances.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius",new AttributeSDClassThemeStylesd_border_radiusResolver());
			// sd_borders_radius registers the composite-type after-set handler. sd_margin, sd_font
			// and sd_padding later reuse it through this key. Each of those composite properties
			// also gets its own default resolver.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius",new AttributeSDClassThemeStylesd_borders_radiusResolver());
			// Each corner radius gets the same three shared pieces: length validation, the length
			// after-set handler and the ThemeStyleCanRename visibility rule. The four corner
			// blocks differ only in key and basic resolver.
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius",new AttributeSDClassThemeStylesd_border_top_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius",new AttributeSDClassThemeStylesd_border_top_right_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius",new AttributeSDClassThemeStylesd_border_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius",new AttributeSDClassThemeStylesd_border_bottom_right_radiusResolver());
			// sd_margin mirrors sd_borders_radius: a composite handler plus a dedicated default
			// resolver. Its four side properties below repeat the corner pattern with length rules
			// and shared visibility.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin",new AttributeSDClassThemeStylesd_marginResolver());
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom",new AttributeSDClassThemeStylesd_margin_bottomResolver());
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left",new AttributeSDClassThemeStylesd_margin_leftResolver());
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right",new AttributeSDClassThemeStylesd_margin_rightResolver());
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top",new AttributeSDClassThemeStylesd_margin_topResolver());
			// Colours and images get only basic resolvers. No custom validation, visibility,
			// default or after-set handling is registered for them here.
			m_BasicResolvers.Add("background_color",new AttributeSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("highlighted_background_color",new AttributeSDClassThemeStylehighlighted_background_colorResolver());
			m_BasicResolvers.Add("background_image",new AttributeSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_highlighted_image",new AttributeSDClassThemeStylesd_highlighted_imageResolver());
			m_BasicResolvers.Add("color",new AttributeSDClassThemeStylecolorResolver());
			m_BasicResolvers.Add("highlighted_color",new AttributeSDClassThemeStylehighlighted_colorResolver());
			m_AfterSetHandlersResolver.Add("sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
			m_BasicResolvers.Add("sd_font",new AttributeSDClassThemeStylesd_fontResolver());
			// The font sub-properties family, decoration, weight, style and category get only the
			// shared visibility rule. sd_font_size additionally takes the length validator and
			// after-set handler, since it carries a measured size.
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family",new AttributeSDClassThemeStylesd_font_familyResolver());
			m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size",new AttributeSDClassThemeStylesd_font_sizeResolver());
			m_CustomVisibleResolver.Add("sd_text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_text_decoration",new AttributeSDClassThemeStylesd_text_decorationResolver());
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight",new AttributeSDClassThemeStylesd_font_weightResolver());
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style",new AttributeSDClassThemeStylesd_font_styleResolver());
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category",new AttributeSDClassThemeStylesd_font_categoryResolver());
			// customCssProperties and invitemessage_color are registered with basic resolvers
			// only.
			m_BasicResolvers.Add("customCssProperties",new AttributeSDClassThemeStylecustomCssPropertiesResolver());
			m_BasicResolvers.Add("invitemessage_color",new AttributeSDClassThemeStyleinvitemessage_colorResolver());
			// The label class reference has a custom default resolver. Of the label settings that
			// follow, only SDThemeLabelWidth is validated, using the shared length rules; the two
			// alignments are basic only.
			m_CustomDefaultResolver.Add("ThemeLabelClassReference", new SDLabelClassResolver());
			m_BasicResolvers.Add("ThemeLabelClassReference",new AttributeSDClassThemeStyleThemeLabelClassReferenceResolver());
			m_CustomValidResolver.Add("SDThemeLabelWidth", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("SDThemeLabelWidth", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("SDThemeLabelWidth",new AttributeSDClassThemeStyleSDThemeLabelWidthResolver());
			m_BasicResolvers.Add("SDThemeLabelHorizontalAlignment",new AttributeSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver());
			m_BasicResolvers.Add("SDThemeLabelVerticalAlignment",new AttributeSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver());
			// sd_padding repeats the sd_margin pattern. It uses the composite handler and its own
			// default, and each side gets length rules and shared visibility.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("sd_padding",new AttributeSDClassThemeStylesd_paddingResolver());
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom",new AttributeSDClassThemeStylesd_padding_bottomResolver());
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left",new AttributeSDClassThemeStylesd_padding_leftResolver());
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right",new AttributeSDClassThemeStylesd_padding_rightResolver());
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top",new AttributeSDClassThemeStylesd_padding_topResolver());
			// elevation has its own validator, IntegerOrEmptyValidResolver, rather than the length
			// one, and nothing else custom.
			m_CustomValidResolver.Add("elevation", new IntegerOrEmptyValidResolver());
			m_BasicResolvers.Add("elevation",new AttributeSDClassThemeStyleelevationResolver());
			// This property and the four drag-related class references that follow get only basic
			// resolvers. Their keys are matched exactly as written.
			m_BasicResolvers.Add("sd_show_edit_text_line",new AttributeSDClassThemeStylesd_show_edit_text_lineResolver());
			m_BasicResolvers.Add("SDStartDraggingClassReference",new AttributeSDClassThemeStyleSDStartDraggingClassReferenceResolver());
			m_BasicResolvers.Add("SDAccetpDragClassReference",new AttributeSDClassThemeStyleSDAccetpDragClassReferenceResolver());
			m_BasicResolvers.Add("SDNoAccetpDragClassReference",new AttributeSDClassThemeStyleSDNoAccetpDragClassReferenceResolver());
			m_BasicResolvers.Add("SDDragOverClassReference",new AttributeSDClassThemeStyleSDDragOverClassReferenceResolver());
			// The context resolver is assigned last as a fresh ContextResolverBase. It is a single
			// field rather than a per-property table entry.
			m_ContextResolver=new ContextResolverBase();
		}
	}
}
