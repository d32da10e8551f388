/*
 * Fills lookup tables, inherited from ResolverFactoryBase, that map each style property name (for
 * example margin, border_width or box_shadow) to the objects that supply its value and, where
 * given, its validity check, visibility, default, read-only state and post-assignment handling.
 * All of this happens in the constructor. Each property gets a basic resolver of its own, while
 * validators, visibility resolvers and after-set handlers are created once and then read back out
 * of the same tables by key, so one instance is shared across many properties. Because of that
 * reuse, any registration that reads a table entry depends on that entry having been added earlier
 * in the constructor. A nested context resolver, assigned at the end, reports the names this
 * factory's context depends on.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The tables this class fills are declared in ResolverFactoryBase; this class only populates
	/// them, and it cannot be subclassed to add or override entries.
	/// </summary>
	public sealed class TableRowClassThemeStylePropertyResolverFactory:ResolverFactoryBase
	{
		/// <summary>
		/// Statement order matters only where a line reads an entry back by key. A property can
		/// appear in several of the five tables (ThemeStyleName is in three). A property absent
		/// from a table simply gets no custom entry of that kind here.
		/// </summary>
		public TableRowClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName is the only property given a read-only resolver in this constructor.
			// It also has a dedicated after-set handler instead of one of the shared length or
			// composite handlers.
			m_BasicResolvers.Add("ThemeStyleName", new TableRowClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new	ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from ObjectDescriptionResolver, kept in the default
			// table apart from its basic resolver below.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TableRowClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver is created by reflection: TypeLoader.GetType resolves an
			// assembly-qualified name, Activator.CreateInstance builds it, and the result is cast
			// to IVisibleResolver. If the created object does not implement that interface, the
			// cast throws InvalidCastException and constructing the factory fails. The instance
			// stored under ThemeStyleCanRename is the one borrowed below by ResponsiveRuleId, the
			// shadow parts, the margin and padding sides, the side border colours and the corner
			// radii.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new TableRowClassThemeStyleThemeStyleCanRenameResolver());
			// Reads back the visibility resolver just stored for ThemeStyleCanRename, so
			// ResponsiveRuleId shares that exact instance. If this line moved above that
			// registration, the key would not yet exist when read.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new TableRowClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass gets its own visibility resolver rather than borrowing the
			// ThemeStyleCanRename one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new TableRowClassThemeStyleThemeStyleExternalClassResolver());
			// These reference properties register only a basic resolver, with no validator,
			// visibility, default or after-set entry.
			m_BasicResolvers.Add("ThemeTableRowHoveredClassReference", new TableRowClassThemeStyleThemeTableRowHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTableCellClassReference", new TableRowClassThemeStyleThemeTableCellClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new TableRowClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new TableRowClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_position", new TableRowClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new TableRowClassThemeStylebackground_repeatResolver());
			// opacity is the only property using OpacityPropertyValidResolver; every other
			// validator in this constructor is one of the length validators registered below.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new TableRowClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new TableRowClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new TableRowClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new TableRowClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new TableRowClassThemeStyleborder_topResolver());
			// The auto-length validator created for bottom becomes the shared instance, fetched
			// under the key bottom, for left, right, top, height, width and the four margin sides.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			// This length after-set handler, also fetched under bottom, is reused by most
			// length-valued keys that follow, including the shadow offsets, the sides, the corner
			// radii, the sizes and the spacing properties.
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new TableRowClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new TableRowClassThemeStylebox_sizingResolver());
			// box_shadow gets CompositeTypeAfterSetValueHandler and a default resolver of its own.
			// Its parts (h_boxshadow through boxshadow_inset) are registered below as separate
			// properties. The same composite handler instance is later reused for margin, padding,
			// border_color, border_radius and text_shadow.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new TableRowClassThemeStylebox_shadowResolver());
			// LengthPropertyValidResolver, stored under h_boxshadow, is the plain length
			// validator. It is reused for the other box-shadow lengths, the padding sides,
			// border_width, the corner radii, letter_spacing, text_indent, word_spacing and the
			// text-shadow lengths. It differs from the auto-length validator under bottom, which
			// the margin sides and positional properties use.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			// Borrows the length handler from bottom, so bottom's registration must stay above
			// every key that copies it, as it does here.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new TableRowClassThemeStyleh_boxshadowResolver());
			// v_boxshadow, boxblur and boxspread repeat the h_boxshadow pattern exactly: the same
			// validator, length handler and visibility instances, each with its own basic
			// resolver.
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new TableRowClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new TableRowClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new TableRowClassThemeStyleboxspreadResolver());
			// boxshadow_color and boxshadow_inset share only the visibility resolver; no validator
			// or after-set handler is registered for them.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new TableRowClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new TableRowClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new TableRowClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new TableRowClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new TableRowClassThemeStyleime_modeResolver());
			// left reuses both entries stored under bottom, so its validation and after-set
			// behaviour match bottom's; right, top, height and width follow the same pattern.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new TableRowClassThemeStyleleftResolver());
			// margin takes the composite handler from box_shadow and
			// MultipleMarginDefaultResolver. Each side below is a separate property using the
			// auto-length validator, the length handler and the ThemeStyleCanRename visibility.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new TableRowClassThemeStylemarginResolver());
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new TableRowClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new TableRowClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new TableRowClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new TableRowClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new TableRowClassThemeStyleoverflowResolver());
			// padding mirrors margin, except that its sides below take the plain length validator
			// from h_boxshadow instead of the auto-length one from bottom.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new TableRowClassThemeStylepaddingResolver());
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new TableRowClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new TableRowClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new TableRowClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new TableRowClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new TableRowClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new TableRowClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new TableRowClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new TableRowClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new TableRowClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new TableRowClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new TableRowClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new TableRowClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new TableRowClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new TableRowClassThemeStylewhite_spaceResolver());
			// From here to color, properties again register only a basic resolver.
			m_BasicResolvers.Add("_moz_box_sizing", new TableRowClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("grid_background_color", new TableRowClassThemeStylegrid_background_colorResolver());
			m_BasicResolvers.Add("background_image", new TableRowClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("color", new TableRowClassThemeStylecolorResolver());
			// border_color shares the composite handler and uses MultipleColorDefaultResolver for
			// its default. Its four side colours below get only the shared visibility resolver,
			// with no validator or after-set handler.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new TableRowClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new TableRowClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new TableRowClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new TableRowClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new TableRowClassThemeStyleborder_top_colorResolver());
			// border_style has a custom default but no validator, visibility or after-set entry.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new TableRowClassThemeStyleborder_styleResolver());
			// border_width combines the plain length validator, the length handler and its own
			// default resolver. It uses the length handler rather than the composite one that
			// margin, padding and border_color use.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new TableRowClassThemeStyleborder_widthResolver());
			// border_radius uses the composite handler. Each corner below gets the plain length
			// validator, the length handler and the shared visibility resolver.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new TableRowClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new TableRowClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new TableRowClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new TableRowClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new TableRowClassThemeStyleborder_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new TableRowClassThemeStyleheightResolver());
			// max_height gets NoneLengthPropertyValidResolver and min_height gets
			// InheritLengthPropertyValidResolver. max_width and min_width later reuse these two by
			// key, so each must stay after its height counterpart.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new TableRowClassThemeStylemax_heightResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new TableRowClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new TableRowClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new TableRowClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new TableRowClassThemeStylemin_widthResolver());
			// letter_spacing, text_indent and word_spacing take the plain length validator, not
			// the auto-length one, together with the shared length handler.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new TableRowClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new TableRowClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new TableRowClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new TableRowClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new TableRowClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new TableRowClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new TableRowClassThemeStyletext_overflowResolver());
			// text_shadow repeats the box_shadow pattern with MultipleShadowDefaultResolver. Its
			// parts h_shadow, v_shadow and blur share the plain length validator and length
			// handler, and shadow_color shares only visibility.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new TableRowClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new TableRowClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new TableRowClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new TableRowClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new TableRowClassThemeStyleshadow_colorResolver());
			// customCssProperties registers only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new TableRowClassThemeStylecustomCssPropertiesResolver());
			// Each factory instance gets its own ThemeContextResolver, stored in the inherited
			// m_ContextResolver field after all property tables are filled.
			m_ContextResolver = new ThemeContextResolver();
		}
	
		/// <summary>
		/// Context resolver whose only customisation shown here is a fixed dependency list; any
		/// other behaviour comes from ContextResolverBase.
		/// </summary>
		private class ThemeContextResolver:ContextResolverBase
		{
			/// <summary>
			/// Holds the single dependency name. The array is created once per resolver instance
			/// and returned as is.
			/// </summary>
			string[] m_Dependencies = new string[]{ 
			  "grid_background_color_style" };

			/// <summary>
			/// Returns the stored array itself, not a copy, so a caller that changes its elements
			/// also changes what later calls return.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
