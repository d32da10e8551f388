/*
 * Fills, in one constructor, the per-property tables inherited from ResolverFactoryBase for the
 * ErrorViewerLineClass theme style. Each property name string gets a basic resolver of its own,
 * and some names also get a validity resolver, an after-set handler, a visibility resolver, a
 * default resolver or a read-only resolver. Most validity, after-set and visibility entries are
 * not new objects: they are read back through the indexer from a key registered earlier and
 * reused, so one instance serves many property names. Because those reads need the source key to
 * be present already, the order of the Add calls matters. The context resolver is assigned once,
 * after every table is filled.
 */
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, with no fields of its own: all state lives in the inherited tables. Each
	/// construction creates a fresh set of resolver objects, so two factories never share resolver
	/// instances with each other.
	/// </summary>
	public sealed class ErrorViewerLineClassThemeStylePropertyResolverFactory : global::Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// The tables are not created here. Every statement below uses them as already existing, so
		/// they must be ready once the base constructor has run.
		/// </summary>
		public	ErrorViewerLineClassThemeStylePropertyResolverFactory() : base() 
		{
			
			// ThemeStyleName is the only key given a read-only resolver. It also gets an after-set
			// handler type that no other key uses, instead of one of the shared handlers.
			m_BasicResolvers.Add("ThemeStyleName", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			// This handler instance is registered only under ThemeStyleName and is never read back
			// for reuse elsewhere.
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());

			// ThemeStyleDescription takes its default from an ObjectDescriptionResolver in the
			// Jalnora.Architecture namespace. No validity, visibility or after-set entry is added
			// for it.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new global::Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleThemeStyleDescriptionResolver());

			// This visibility resolver is created by reflection from an assembly-qualified type
			// name rather than with new. If the type lookup yields null, Activator.CreateInstance
			// throws and the whole constructor fails. If the created object does not implement
			// IVisibleResolver, the as cast stores null here, and that null is then copied to
			// every key that reads this entry.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", 
				System.Activator.CreateInstance(global::Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")) as global::Jalnora.Common.Properties.IVisibleResolver);
			// The basic resolver is registered after the visibility entry. Order within one key
			// does not matter, because neither table reads the other.
			m_BasicResolvers.Add("ThemeStyleCanRename", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId reuses the exact instance stored just above, read back through the
			// indexer. This is the first of many such reads, so the ThemeStyleCanRename entry must
			// stay ahead of all of them.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleResponsiveRuleIdResolver());

			
			// ThemeStyleExternalClass gets a visibility resolver type of its own, separate from
			// the shared reflection-created one.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleThemeStyleExternalClassResolver());
			
			
			// Only a basic resolver is registered for this reference key, with no entry in any
			// custom table.
			m_BasicResolvers.Add("ThemeErrorViewerLineCloseButtonClassReference", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleThemeErrorViewerLineCloseButtonClassReferenceResolver());
			
			// The three background keys here get basic resolvers only.
			m_BasicResolvers.Add("background_attachment", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebackground_repeatResolver());
			// opacity is the only key using an OpacityPropertyValidResolver. Unlike the
			// length-valued keys further down, it gets no after-set handler.
			m_CustomValidResolver.Add("opacity", new global::Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver());
			m_BasicResolvers.Add("opacity", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleopacityResolver());
			
			// The four side border keys get basic resolvers only. The per-side border colors
			// further down are the ones given visibility entries.
			m_BasicResolvers.Add("border_bottom", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_topResolver());
			
			// bottom is the source of two widely shared instances. The
			// AutoLengthPropertyValidResolver created here is reused as the validity resolver by
			// left, right, top, height, width and the four margin sides. The handler on the next
			// line is reused by nearly every length-valued key.
			m_CustomValidResolver.Add("bottom", new global::Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			// Traced: once this runs, the after-set entries later stored for h_boxshadow,
			// margin_top and font_size all refer to this one handler object. Any state it keeps is
			// therefore common to all of those properties.
			m_AfterSetHandlersResolver.Add("bottom", new global::Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("bottom", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebottomResolver());
			// box_sizing gets a basic resolver only.
			m_BasicResolvers.Add("box_sizing", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebox_sizingResolver());
			// box_shadow is the first composite key. The CompositeTypeAfterSetValueHandler created
			// here is read back by margin, padding, border_color, border_radius, font and
			// text_shadow. Each of those also gets a default resolver of its own.
			m_AfterSetHandlersResolver.Add("box_shadow", new global::Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			// box_shadow gets no visibility entry, while each of its component keys below gets the
			// shared one.
			m_CustomDefaultResolver.Add("box_shadow", new global::Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver());
			m_BasicResolvers.Add("box_shadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebox_shadowResolver());
			// h_boxshadow is the source of a LengthPropertyValidResolver, a different validity
			// type from the one under bottom. Padding sides, border_width, the corner radii,
			// font_size, the spacing and indent keys and the text shadow parts read it from this
			// key.
			m_CustomValidResolver.Add("h_boxshadow", new global::Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver());
			// This reads the handler registered under bottom, so bottom must already be in the
			// after-set table at this point.
			m_AfterSetHandlersResolver.Add("h_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			// The component keys of box_shadow take the visibility resolver created by reflection
			// for ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_boxshadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleh_boxshadowResolver());
			// Traced for v_boxshadow: validity comes from the h_boxshadow entry, the after-set
			// handler from bottom, and visibility from ThemeStyleCanRename. Only the basic
			// resolver is a new object. boxblur and boxspread below repeat this pattern.
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_boxshadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_boxshadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylev_boxshadowResolver());
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxblur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxblur", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleboxblurResolver());
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("boxspread", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxspread", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleboxspreadResolver());
			// The color and inset components of box_shadow get only the shared visibility resolver
			// and a basic resolver, with no validity or after-set entry.
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleboxshadow_colorResolver());
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("boxshadow_inset", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleboxshadow_insetResolver());
			// clear, float and ime_mode get basic resolvers only.
			m_BasicResolvers.Add("clear", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefloatResolver());
			m_BasicResolvers.Add("ime_mode", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleime_modeResolver());
			
			// left copies both its validity resolver and its after-set handler from bottom. Unlike
			// the margin and padding sides, it gets no visibility entry. right and top below are
			// set up the same way.
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("left", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("left", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleleftResolver());
			// margin is composite: its default comes from a MultipleMarginDefaultResolver, and its
			// after-set handler is the composite one read from box_shadow.
			m_CustomDefaultResolver.Add("margin", new global::Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver());
			m_AfterSetHandlersResolver.Add("margin", m_AfterSetHandlersResolver["box_shadow"]);
			m_BasicResolvers.Add("margin", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemarginResolver());
			// The margin sides take their validity resolver from bottom, not from h_boxshadow as
			// the padding sides do. All four sides share the after-set handler from bottom and the
			// reflection-created visibility resolver.
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_bottom", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemargin_bottomResolver());
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_left", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemargin_leftResolver());
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_right", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemargin_rightResolver());
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("margin_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("margin_top", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemargin_topResolver());
			// overflow gets a basic resolver only.
			m_BasicResolvers.Add("overflow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleoverflowResolver());
			
			// padding mirrors margin, with the composite handler read from box_shadow and its own
			// MultiplePaddingDefaultResolver.
			m_AfterSetHandlersResolver.Add("padding", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("padding", new global::Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("padding", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepaddingResolver());
			// The padding sides take their validity resolver from h_boxshadow, the
			// LengthPropertyValidResolver. They take the after-set handler from bottom and the
			// visibility resolver from ThemeStyleCanRename.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_bottom", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_bottom", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepadding_bottomResolver());
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_left", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_left", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepadding_leftResolver());
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_right", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_right", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepadding_rightResolver());
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("padding_top", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("padding_top", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepadding_topResolver());
			// position gets a basic resolver only, with no validity or after-set entry.
			m_BasicResolvers.Add("position", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylepositionResolver());
			// right and top repeat the setup of left: auto-length validity and after-set handler
			// from bottom, no visibility entry.
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("right", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("right", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylerightResolver());
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("top", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("top", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletopResolver());
			// z_index gets a basic resolver only.
			m_BasicResolvers.Add("z_index", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylez_indexResolver());
			
			// From visibility through background_image, each key gets a basic resolver and nothing
			// else.
			m_BasicResolvers.Add("visibility", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("background_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylebackground_imageResolver());
			// border_color is composite like margin, but its default comes from a
			// MultipleColorDefaultResolver. Its four side colors below get visibility entries
			// only, with no validity or after-set handler.
			m_AfterSetHandlersResolver.Add("border_color", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_color", new global::Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver());
			m_BasicResolvers.Add("border_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_colorResolver());
			// The side color keys share the reflection-created visibility resolver read from
			// ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_bottom_colorResolver());
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_left_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_left_colorResolver());
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_right_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_right_colorResolver());
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_top_colorResolver());
			// border_style gets a default resolver but, unlike border_color and border_radius
			// around it, no after-set handler.
			m_CustomDefaultResolver.Add("border_style", new global::Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver());
			m_BasicResolvers.Add("border_style", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_styleResolver());
			// border_width is the only key that combines a validity resolver, an after-set handler
			// and a custom default. Its validity comes from h_boxshadow, its handler from bottom,
			// and its default from a BorderWidthDefaultResolver.
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_width", m_AfterSetHandlersResolver["bottom"]);
			m_CustomDefaultResolver.Add("border_width", new global::Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver());
			m_BasicResolvers.Add("border_width", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_widthResolver());
			// border_radius is composite with a BorderRadiusDefaultResolver. Its four corner keys
			// each get the h_boxshadow validity, the bottom after-set handler and the shared
			// visibility resolver.
			m_AfterSetHandlersResolver.Add("border_radius", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("border_radius", new global::Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver());
			m_BasicResolvers.Add("border_radius", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_radiusResolver());
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_left_radius", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_top_left_radiusResolver());
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_top_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_top_right_radius", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_top_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_right_radius", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_bottom_right_radiusResolver());
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("border_bottom_left_radius", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleborder_bottom_left_radiusResolver());
			// font is composite with a ThemeFontDefaultResolver and the composite handler from
			// box_shadow.
			m_AfterSetHandlersResolver.Add("font", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("font", new global::Jalnora.Elderen.Common.Resolvers.ThemeFontDefaultResolver());
			m_BasicResolvers.Add("font", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefontResolver());
			// Among the keys that follow, through text_decoration, only font_size gets validity
			// and after-set entries. The others get just the shared visibility resolver and a
			// basic resolver.
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_family", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefont_familyResolver());
			// font_size uses the h_boxshadow validity rather than the auto-length one under
			// bottom.
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("font_size", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_size", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefont_sizeResolver());
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_style", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefont_styleResolver());
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_variant", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefont_variantResolver());
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("font_weight", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylefont_weightResolver());
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("text_decoration", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_decorationResolver());
			
			// color gets a basic resolver only.
			m_BasicResolvers.Add("color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylecolorResolver());
			// height and width take the auto-length validity from bottom. Their max and min forms
			// each get a different validity type.
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("height", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleheightResolver());
			// max_height creates a NoneLengthPropertyValidResolver that max_width later reads from
			// this key. The after-set handler is still the shared one from bottom.
			m_CustomValidResolver.Add("max_height", new global::Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("max_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_height", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemax_heightResolver());
			// min_height creates an InheritLengthPropertyValidResolver, which min_width reuses
			// further down.
			m_CustomValidResolver.Add("min_height", new global::Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("min_height", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_height", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemin_heightResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("width", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylewidthResolver());
			// This reads the max_height entry, so max_height must already be registered here.
			// min_width two entries below likewise depends on min_height.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_AfterSetHandlersResolver.Add("max_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("max_width", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemax_widthResolver());
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_AfterSetHandlersResolver.Add("min_width", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("min_width", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylemin_widthResolver());
			// cursor gets a basic resolver only.
			m_BasicResolvers.Add("cursor", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylecursorResolver());
			// letter_spacing, text_indent and word_spacing use the h_boxshadow validity and the
			// bottom after-set handler, but get no visibility entry.
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("letter_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("letter_spacing", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleletter_spacingResolver());
			// text_align, text_transform, vertical_align and text_overflow get basic resolvers
			// only.
			m_BasicResolvers.Add("text_align", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_alignResolver());
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("text_indent", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("text_indent", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylevertical_alignResolver());
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("word_spacing", m_AfterSetHandlersResolver["bottom"]);
			m_BasicResolvers.Add("word_spacing", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_overflowResolver());
			
			// text_shadow is the last composite key, with a MultipleShadowDefaultResolver and the
			// composite handler from box_shadow. h_shadow, v_shadow and blur follow the same reuse
			// pattern as the box shadow components.
			m_AfterSetHandlersResolver.Add("text_shadow", m_AfterSetHandlersResolver["box_shadow"]);
			m_CustomDefaultResolver.Add("text_shadow", new global::Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver());
			m_BasicResolvers.Add("text_shadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyletext_shadowResolver());
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("h_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("h_shadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleh_shadowResolver());
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("v_shadow", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("v_shadow", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylev_shadowResolver());
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			m_AfterSetHandlersResolver.Add("blur", m_AfterSetHandlersResolver["bottom"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("blur", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleblurResolver());
			// shadow_color, like boxshadow_color, gets only the shared visibility resolver and a
			// basic resolver.
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("shadow_color", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStyleshadow_colorResolver());
			
			// customCssProperties is registered with a basic resolver only.
			m_BasicResolvers.Add("customCssProperties", new global::Jalnora.Elderen.Resolvers.ErrorViewerLineClassThemeStylecustomCssPropertiesResolver());
			
			// m_ContextResolver is a single object rather than a per-key table. A
			// ContextResolverBase is created directly and assigned once every table has been
			// filled.
			m_ContextResolver = new global::Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
