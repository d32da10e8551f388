/*
 * Builds, for the table-cell class theme style, a set of lookup tables inherited from
 * ResolverFactoryBase, each keyed by the same underscore-separated property names.
 * m_BasicResolvers gets a property-specific resolver for every key. m_CustomValidResolver,
 * m_CustomVisibleResolver, m_CustomDefaultResolver, m_CustomReadOnlyResolver and
 * m_AfterSetHandlersResolver get entries only for keys that need extra validation, visibility,
 * default, read-only or after-set behavior. The constructor fills all the tables in one pass. Many
 * keys share one resolver or handler object by reading an entry registered above and adding it
 * again under a new key, so the order of the Add calls matters.
 */
using System;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so the property keys this factory offers are exactly those its constructor
	/// registers; the tables themselves are fields of ResolverFactoryBase.
	/// </summary>
	public sealed class TableCellClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registration mostly puts a key's custom entries before its basic resolver. A key that
		/// reuses another key's object must come after that object's registration. For example,
		/// "left" reads the validator and after-set handler stored under "bottom", so moving the
		/// "bottom" lines below "left" would make that lookup run before the entry exists.
		/// </summary>
		public TableCellClassThemeStylePropertyResolverFactory()
		{
// ThemeStyleName is the only key given a read-only resolver, and the only one with its own
// dedicated after-set handler.
m_BasicResolvers.Add("ThemeStyleName", new TableCellClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description takes its default from a general ObjectDescriptionResolver rather
			// than from a resolver specific to this style.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TableCellClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is created by reflection: TypeLoader resolves an
			// assembly-qualified type name, Activator.CreateInstance calls its public
			// parameterless constructor, and the cast throws InvalidCastException if the object is
			// not an IVisibleResolver. This one instance is reused as the visible resolver for
			// ResponsiveRuleId and for the part keys of composite properties (shadow parts, margin
			// and padding sides, border side colors, corner radii), so any state it holds is
			// shared by all of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new TableCellClassThemeStyleThemeStyleCanRenameResolver());
			// First reuse of the instance stored just above under "ThemeStyleCanRename"; every
			// later reuse reads the same entry.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new TableCellClassThemeStyleResponsiveRuleIdResolver());
			// Unlike the shared visible resolver, ThemeStyleExternalClass gets a visibility
			// resolver of its own that no other key uses.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new TableCellClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeTableCellHoveredClassReference", new TableCellClassThemeStyleThemeTableCellHoveredClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new TableCellClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new TableCellClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_position", new TableCellClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new TableCellClassThemeStylebackground_repeatResolver());
			// opacity is the only key checked by OpacityPropertyValidResolver.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new TableCellClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new TableCellClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new TableCellClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new TableCellClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new TableCellClassThemeStyleborder_topResolver());
			// "bottom" is the source of two shared objects. Its AutoLength validator is copied by
			// left, right, top, the margin sides, height and width. Its length after-set handler
			// is copied by nearly every single length-valued key, including ones validated by
			// other rules, such as max_height.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new TableCellClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new TableCellClassThemeStylebox_sizingResolver());
			// box_shadow is the source of the CompositeTypeAfterSetValueHandler. That handler is
			// reused by margin, padding, border_color, border_radius and text_shadow, and each of
			// those composites also gets its own Multiple-style or border default resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new TableCellClassThemeStylebox_shadowResolver());
			// h_boxshadow is the source of the plain LengthPropertyValidResolver. It is reused by
			// the other box-shadow length parts, the padding sides, border_width, the corner
			// radii, letter and word spacing, text_indent and the text-shadow length parts.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			// Typical part key: it copies the length after-set handler from "bottom" and the
			// visible resolver from "ThemeStyleCanRename", and it keeps its own basic resolver.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new TableCellClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new TableCellClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new TableCellClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new TableCellClassThemeStyleboxspreadResolver());
			// The color and inset parts of box_shadow get only the shared visible resolver, with
			// no validator or after-set handler, unlike the length parts above.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new TableCellClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new TableCellClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new TableCellClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new TableCellClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new TableCellClassThemeStyleime_modeResolver());
			// left, right and top mirror bottom exactly, reusing both its validator and its
			// after-set handler.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new TableCellClassThemeStyleleftResolver());
			// margin is a composite: its default comes from MultipleMarginDefaultResolver and its
			// after-set handler is the composite one from box_shadow, while its four sides follow
			// as separate keys.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new TableCellClassThemeStylemarginResolver());
			// Margin sides are validated by the AutoLength validator copied from "bottom", whereas
			// padding sides below copy the plain length validator from "h_boxshadow".
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new TableCellClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new TableCellClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new TableCellClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new TableCellClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new TableCellClassThemeStyleoverflowResolver());
			// Here the after-set handler is added before the default, the reverse of margin; the
			// order between entries in different tables for one key has no effect, because neither
			// line reads the other.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new TableCellClassThemeStylepaddingResolver());
			// Each padding side combines the length validator, the length after-set handler and
			// the shared visible resolver, the same set the box-shadow length parts get.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new TableCellClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new TableCellClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new TableCellClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new TableCellClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new TableCellClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new TableCellClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new TableCellClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new TableCellClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new TableCellClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new TableCellClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new TableCellClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new TableCellClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new TableCellClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new TableCellClassThemeStylewhite_spaceResolver());
			// This key is registered separately from box_sizing, with its own basic resolver and
			// no custom entries.
			m_BasicResolvers.Add("_moz_box_sizing", new TableCellClassThemeStyle_moz_box_sizingResolver());
			// The context resolver's dependency names "grid_background_color_style", which is not
			// one of the keys registered in any table here; this key is "grid_background_color".
			m_BasicResolvers.Add("grid_background_color", new TableCellClassThemeStylegrid_background_colorResolver());
			m_BasicResolvers.Add("background_image", new TableCellClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("color", new TableCellClassThemeStylecolorResolver());
			// border_color is a composite with its own MultipleColorDefaultResolver; its four side
			// colors below get only the shared visible resolver.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new TableCellClassThemeStyleborder_colorResolver());
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new TableCellClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new TableCellClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new TableCellClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new TableCellClassThemeStyleborder_top_colorResolver());
			// border_style has a custom default but no validator or after-set handler.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new TableCellClassThemeStyleborder_styleResolver());
			// border_width is not given the composite handler: it is validated and handled like a
			// single length, yet it has its own BorderWidthDefaultResolver.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new TableCellClassThemeStyleborder_widthResolver());
			// border_radius is a composite whose four corner keys below each combine the length
			// validator, the length after-set handler and the shared visible resolver.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new TableCellClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new TableCellClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new TableCellClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new TableCellClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new TableCellClassThemeStyleborder_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new TableCellClassThemeStyleheightResolver());
			// max_height introduces NoneLengthPropertyValidResolver, which max_width reuses
			// further down.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new TableCellClassThemeStylemax_heightResolver());
			// min_height introduces InheritLengthPropertyValidResolver, which min_width reuses
			// further down.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new TableCellClassThemeStylemin_heightResolver());
			// width uses the same AutoLength validator as height, so the three width keys and the
			// three height keys pair up validator for validator.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new TableCellClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new TableCellClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new TableCellClassThemeStylemin_widthResolver());
			// letter_spacing, text_indent and word_spacing are plain lengths: the validator comes
			// from h_boxshadow and the after-set handler from bottom.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new TableCellClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new TableCellClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new TableCellClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new TableCellClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new TableCellClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new TableCellClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new TableCellClassThemeStyletext_overflowResolver());
			// text_shadow follows the box_shadow pattern (composite after-set handler plus a
			// Multiple-style default), but its parts are only h_shadow, v_shadow, blur and
			// shadow_color, without spread or inset keys.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new TableCellClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new TableCellClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new TableCellClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new TableCellClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new TableCellClassThemeStyleshadow_colorResolver());
			// customCssProperties is the last key and gets only a basic resolver.
			m_BasicResolvers.Add("customCssProperties", new TableCellClassThemeStylecustomCssPropertiesResolver());
			
			// The context resolver is set once, after all property tables are filled; it is the
			// only resolver here not keyed by a property name.
			m_ContextResolver = new ThemeContextResolver();
		}
		
		/// <summary>
		/// Derives from ContextResolverBase and overrides only GetDependencies, so any other
		/// context behavior comes from the base class.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Created once per ThemeContextResolver instance and holding exactly one name.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };
			/// <summary>
			/// Returns the same array object on every call, so a value written into the returned
			/// array is what later calls see.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
