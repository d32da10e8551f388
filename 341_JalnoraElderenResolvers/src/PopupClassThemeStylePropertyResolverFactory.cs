/*
 * Fills the per-property resolver tables inherited from ResolverFactoryBase for a popup class
 * theme style, then installs a context resolver. The central table is m_BasicResolvers, and every
 * key is given a basic resolver there. Some keys also get entries in extra tables: read-only,
 * default, visible, valid and after-set. Many entries do not create a new object but read back an
 * instance already stored under another key, so a small number of validator, handler and
 * visibility objects are shared across dozens of keys. Because of this sharing the order of the
 * Add calls matters, since a key can only be read back after it has been added. The nested context
 * resolver reports one dependency name through GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so the whole mapping from key to resolver is fixed by the constructor below; adding
	/// or changing a property means editing these Add calls rather than overriding anything.
	/// </summary>
	public sealed class PopupClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs once per factory instance and builds fresh resolver objects each time. Shared
		/// entries are shared only within one factory, not between factories.
		/// </summary>
		public PopupClassThemeStylePropertyResolverFactory() 
		{
			// ThemeStyleName is the only key that also gets a read-only resolver. It sits
			// alongside an after-set handler used by no other key.
			m_BasicResolvers.Add("ThemeStyleName", new PopupClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description key has a custom default resolver registered before its basic
			// resolver. The other default resolvers in this constructor follow the same pattern,
			// each on a key that also has a basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new PopupClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is created by reflection from an assembly-qualified type name
			// passed to TypeLoader.GetType, then cast to IVisibleResolver. Every later
			// m_CustomVisibleResolver["ThemeStyleCanRename"] lookup returns this same instance, so
			// this line must stay ahead of all of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new PopupClassThemeStyleThemeStyleCanRenameResolver());
			// This reuses the object stored under ThemeStyleCanRename instead of building a new
			// one. The same single instance later serves the per-side border colors, the corner
			// radii, the box-shadow and text-shadow parts, the margin and padding sides, and the
			// font parts. Replacing it here does not affect those other keys, because each of them
			// read the value at its own Add call.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new PopupClassThemeStyleResponsiveRuleIdResolver());
			// ThemeStyleExternalClass has its own visible resolver, separate from the shared one
			// above.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new PopupClassThemeStyleThemeStyleExternalClassResolver());
			// The four popup part class keys (header, content, resize handle, close button) carry
			// only a basic resolver, with no validation, default or after-set behaviour.
			m_BasicResolvers.Add("ThemePopupHeaderClass", new PopupClassThemeStyleThemePopupHeaderClassResolver());
			m_BasicResolvers.Add("ThemePopupContentClass", new PopupClassThemeStyleThemePopupContentClassResolver());
			m_BasicResolvers.Add("ThemePopupResizeHandleClass", new PopupClassThemeStyleThemePopupResizeHandleClassResolver());
			m_BasicResolvers.Add("ThemePopupCloseButtonClass", new PopupClassThemeStyleThemePopupCloseButtonClassResolver());
			m_BasicResolvers.Add("background_attachment", new PopupClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_color", new PopupClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new PopupClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("background_position", new PopupClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new PopupClassThemeStylebackground_repeatResolver());
			// Opacity is the only key validated by OpacityPropertyValidResolver. No after-set
			// handler is paired with it, unlike the length keys further down.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new PopupClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new PopupClassThemeStyleborder_bottomResolver());
			// This CompositeTypeAfterSetValueHandler instance is the one later read back for
			// border_radius, box_shadow, margin, padding, font and text_shadow. Each of those keys
			// also gets its own custom default resolver. It must be added here, before the first
			// of those reads at border_radius.
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new PopupClassThemeStyleborder_colorResolver());
			// The four side colors get the shared visible resolver, while border_color itself,
			// added just above, has none in this table.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new PopupClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new PopupClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new PopupClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new PopupClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_left", new PopupClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new PopupClassThemeStyleborder_rightResolver());
			// border_style gets only a default resolver and a basic one. There is no validator or
			// after-set handler, so whatever the basic resolver accepts is kept as is.
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new PopupClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_top", new PopupClassThemeStyleborder_topResolver());
			// The LengthPropertyValidResolver created here is the validator reused by the corner
			// radii, the box-shadow and text-shadow lengths, the padding sides, font_size,
			// letter_spacing, text_indent and word_spacing.
			m_CustomValidResolver.Add("border_width", new LengthPropertyValidResolver());
			// The LengthPropertyAfterSetValueHandler created here is read back for every
			// length-like key in the constructor. That includes the corner radii, the shadow
			// lengths, the margin and padding sides, the position offsets, the sizes with their
			// min and max forms, font_size and the text spacing keys.
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new PopupClassThemeStyleborder_widthResolver());
			// border_radius takes the composite after-set handler stored under border_color, not
			// the length handler, while its four corners below take the length handler and the
			// length validator.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new PopupClassThemeStyleborder_radiusResolver());
			// Corner radii read both the validator and the handler from border_width, so
			// border_width has to be registered first; the same applies to each later key that
			// reads "border_width".
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new PopupClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new PopupClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new PopupClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new PopupClassThemeStyleborder_bottom_left_radiusResolver());
			// bottom creates the AutoLengthPropertyValidResolver. That instance is reused by left,
			// right, top, height, width and the four margin sides, but not by the padding sides,
			// which use the plain length validator from border_width.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("bottom", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("bottom", new PopupClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new PopupClassThemeStylebox_sizingResolver());
			// box_shadow pairs the composite handler with MultipleBoxShadowDefaultResolver. Its
			// parts, h_boxshadow, v_boxshadow, boxblur and boxspread, each take the length
			// validator, the length handler and the shared visible resolver.
			m_AfterSetHandlersResolver.Add("box_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new PopupClassThemeStylebox_shadowResolver());
			m_CustomValidResolver.Add("h_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new PopupClassThemeStyleh_boxshadowResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new PopupClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new PopupClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new PopupClassThemeStyleboxspreadResolver());
			// The color and inset parts of the box shadow get only the shared visible resolver and
			// a basic resolver, with no length validation.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new PopupClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new PopupClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new PopupClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new PopupClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new PopupClassThemeStyleime_modeResolver());
			// left borrows its validator from bottom, so bottom's entry has to exist before this
			// line.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("left", new PopupClassThemeStyleleftResolver());
			// For margin the default resolver is added before the after-set handler, the reverse
			// of box_shadow and padding; the two go into different tables, so the order between
			// them has no effect.
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["border_color"]);
			m_BasicResolvers.Add("margin", new PopupClassThemeStylemarginResolver());
			// Margin sides use bottom's validator, while padding sides use border_width's. This
			// keeps the two groups on different validator types even though their handlers are the
			// same instance.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new PopupClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new PopupClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new PopupClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new PopupClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new PopupClassThemeStyleoverflowResolver());
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new PopupClassThemeStylepaddingResolver());
			// Padding sides are validated by the LengthPropertyValidResolver from border_width,
			// unlike margin sides. They share the length after-set handler and the shared visible
			// resolver with them.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new PopupClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new PopupClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new PopupClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new PopupClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new PopupClassThemeStylepositionResolver());
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("right", new PopupClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("top", new PopupClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new PopupClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new PopupClassThemeStylevisibilityResolver());
			// height and width use bottom's validator, while their max and min forms get two new
			// validator types below. All six share the length after-set handler.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("height", new PopupClassThemeStyleheightResolver());
			// The NoneLengthPropertyValidResolver created here is reused only by max_width.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_height", new PopupClassThemeStylemax_heightResolver());
			// The InheritLengthPropertyValidResolver created here is reused only by min_width.
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_height", new PopupClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("width", new PopupClassThemeStylewidthResolver());
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("max_width", new PopupClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("min_width", new PopupClassThemeStylemin_widthResolver());
			m_BasicResolvers.Add("display", new PopupClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new PopupClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new PopupClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new PopupClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new PopupClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new PopupClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("cursor", new PopupClassThemeStylecursorResolver());
			// font takes the composite after-set handler and ThemeFontDefaultResolver. Of its
			// parts, only font_size gets length validation and the length handler; family, style,
			// variant and weight get just the shared visible resolver.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new PopupClassThemeStylefontResolver());
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new PopupClassThemeStylefont_familyResolver());
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new PopupClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new PopupClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new PopupClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new PopupClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new PopupClassThemeStyletext_decorationResolver());
			m_BasicResolvers.Add("color", new PopupClassThemeStylecolorResolver());
			// letter_spacing, text_indent and word_spacing get length validation and the length
			// handler. Unlike font_size they have no entry in the visible table.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("letter_spacing", new PopupClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new PopupClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("text_indent", new PopupClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new PopupClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new PopupClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["border_width"]);
			m_BasicResolvers.Add("word_spacing", new PopupClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new PopupClassThemeStyletext_overflowResolver());
			// text_shadow follows the box_shadow pattern: it pairs the composite handler with its
			// own default resolver. Its parts h_shadow, v_shadow and blur are length-validated and
			// shadow_color is only made visible through the shared resolver.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["border_color"]);
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new PopupClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new PopupClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new PopupClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["border_width"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["border_width"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new PopupClassThemeStyleblurResolver());
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new PopupClassThemeStyleshadow_colorResolver());
			// customCssProperties gets only a basic resolver, with no validation or after-set
			// handling.
			m_BasicResolvers.Add("customCssProperties", new PopupClassThemeStylecustomCssPropertiesResolver());
			// Assigned after every table entry has been added, and this is the only statement in
			// the constructor that does not touch the tables.
			m_ContextResolver = new ThemeContextResolver();
		}

		/// <summary>
		/// Derives from ContextResolverBase and overrides only GetDependencies. All other context
		/// behaviour comes from the base class.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Holds exactly one property name, and the same array object is returned to every
			/// caller. Changing an element through a returned reference changes what later calls
			/// see.
			/// </summary>
			private string[] m_Dependencies = new string[] { "grid_background_color_style" };

			/// <summary>
			/// Returns the stored array itself rather than a copy, so no array is allocated per
			/// call.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			} 
		}
	}
}
