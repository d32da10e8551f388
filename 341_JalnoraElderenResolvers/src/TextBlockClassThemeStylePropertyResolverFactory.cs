/*
 * Builds the full set of per-property resolver tables for a text-block class theme style, all at
 * construction time. The constructor fills keyed tables inherited from ResolverFactoryBase in a
 * fixed sequence: a basic resolver for each property, then optional overrides for read-only state,
 * after-set handling, default values, visibility and validity, and finally a context resolver.
 * Each override table is keyed by the same property-name strings as the basic table, so a property
 * gets extra behaviour only where its key appears there. Many visible and valid entries reuse an
 * instance already stored under another key, which makes the order of those Add calls matter.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region dependent !!FACTORY!! resources 
	using AutoLengthPropertyValidResolver = Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver;
	using BorderRadiusDefaultResolver = Jalnora.Elderen.Common.Resolvers.BorderRadiusDefaultResolver;
	using BorderStyleDefaultResolver = Jalnora.Elderen.Common.Resolvers.BorderStyleDefaultResolver;
	using BorderWidthDefaultResolver = Jalnora.Elderen.Common.Resolvers.BorderWidthDefaultResolver;
	using CompositeTypeAfterSetValueHandler = Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler;
	using InheritLengthPropertyValidResolver = Jalnora.Elderen.Common.Resolvers.InheritLengthPropertyValidResolver;
	using LengthPropertyAfterSetValueHandler = Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler;
	using LengthPropertyValidResolver = Jalnora.Elderen.Common.Resolvers.LengthPropertyValidResolver;
	using MultipleBoxShadowDefaultResolver = Jalnora.Elderen.Common.Resolvers.MultipleBoxShadowDefaultResolver;
	using MultipleColorDefaultResolver = Jalnora.Elderen.Common.Resolvers.MultipleColorDefaultResolver;
	using MultipleMarginDefaultResolver = Jalnora.Elderen.Common.Resolvers.MultipleMarginDefaultResolver;
	using MultiplePaddingDefaultResolver = Jalnora.Elderen.Common.Resolvers.MultiplePaddingDefaultResolver;
	using MultipleShadowDefaultResolver = Jalnora.Elderen.Common.Resolvers.MultipleShadowDefaultResolver;
	using NoneLengthPropertyValidResolver = Jalnora.Elderen.Common.Resolvers.NoneLengthPropertyValidResolver;
	using OpacityPropertyValidResolver = Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver;
	using ThemeFontDefaultResolver = Jalnora.Elderen.Common.Resolvers.ThemeFontDefaultResolver;
	using ThemeStyleExternalClassVisibleResolver = Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver;
	using ThemeStyleNameReadOnlyResolver = Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver;
	#endregion
	/// <summary>
	/// Sealed factory that does all of its setup in its constructor and adds only a nested context
	/// resolver on top of the base class. To add a property, register its basic resolver under a
	/// new key and, where needed, add entries under that same key in the override tables.
	/// </summary>
	public sealed class TextBlockClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Fills the tables in this order: basic, read-only, after-set, default, visible, valid,
		/// then context. Inside the visible and valid sections an entry copied from another key
		/// reads that key back through the indexer, so the source key must already have been added
		/// when the copying line runs; moving a copy above its source would look up a key that is
		/// not yet present.
		/// </summary>
		public TextBlockClassThemeStylePropertyResolverFactory()
		{
			#region resolvers creation: BasicResolvers
			// Every key used in the read-only, after-set, default, visible and valid tables below
			// also appears in this table, and each key here is paired with its own
			// property-specific resolver class. Override entries attach to a property only by
			// exact string match, so a key spelled differently in a later table would never meet
			// its basic entry.
			m_BasicResolvers.Add("ThemeStyleName", new TextBlockClassThemeStyleThemeStyleNameResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new TextBlockClassThemeStyleThemeStyleDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleCanRename", new TextBlockClassThemeStyleThemeStyleCanRenameResolver());
			m_BasicResolvers.Add("ResponsiveRuleId", new TextBlockClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new TextBlockClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeTextBlockLinkClassReference", new TextBlockClassThemeStyleThemeTextBlockLinkClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTextBlockVisitedClassReference", new TextBlockClassThemeStyleThemeTextBlockVisitedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTextBlockHoveredClassReference", new TextBlockClassThemeStyleThemeTextBlockHoveredClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTextBlockFocusedClassReference", new TextBlockClassThemeStyleThemeTextBlockFocusedClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTextBlockHighlightedClassReference", new TextBlockClassThemeStyleThemeTextBlockHighlightedClassReferenceResolver());
			m_BasicResolvers.Add("background_attachment", new TextBlockClassThemeStylebackground_attachmentResolver());
			m_BasicResolvers.Add("background_position", new TextBlockClassThemeStylebackground_positionResolver());
			m_BasicResolvers.Add("background_repeat", new TextBlockClassThemeStylebackground_repeatResolver());
			m_BasicResolvers.Add("opacity", new TextBlockClassThemeStyleopacityResolver());
			m_BasicResolvers.Add("border_bottom", new TextBlockClassThemeStyleborder_bottomResolver());
			m_BasicResolvers.Add("border_left", new TextBlockClassThemeStyleborder_leftResolver());
			m_BasicResolvers.Add("border_right", new TextBlockClassThemeStyleborder_rightResolver());
			m_BasicResolvers.Add("border_top", new TextBlockClassThemeStyleborder_topResolver());
			m_BasicResolvers.Add("bottom", new TextBlockClassThemeStylebottomResolver());
			m_BasicResolvers.Add("box_sizing", new TextBlockClassThemeStylebox_sizingResolver());
			// box_shadow is registered next to its components h_boxshadow through boxshadow_inset.
			// The later tables treat the two groups differently. The composite gets a composite
			// after-set handler and a multiple default resolver. The components get length
			// after-set handlers, the shared ThemeStyleCanRename visibility rule and length
			// validation.
			m_BasicResolvers.Add("box_shadow", new TextBlockClassThemeStylebox_shadowResolver());
			m_BasicResolvers.Add("h_boxshadow", new TextBlockClassThemeStyleh_boxshadowResolver());
			m_BasicResolvers.Add("v_boxshadow", new TextBlockClassThemeStylev_boxshadowResolver());
			m_BasicResolvers.Add("boxblur", new TextBlockClassThemeStyleboxblurResolver());
			m_BasicResolvers.Add("boxspread", new TextBlockClassThemeStyleboxspreadResolver());
			m_BasicResolvers.Add("boxshadow_color", new TextBlockClassThemeStyleboxshadow_colorResolver());
			m_BasicResolvers.Add("boxshadow_inset", new TextBlockClassThemeStyleboxshadow_insetResolver());
			m_BasicResolvers.Add("clear", new TextBlockClassThemeStyleclearResolver());
			m_BasicResolvers.Add("float", new TextBlockClassThemeStylefloatResolver());
			m_BasicResolvers.Add("left", new TextBlockClassThemeStyleleftResolver());
			// The margin composite and its four sides follow the same split as box_shadow: the
			// composite gets a composite after-set handler and a default resolver, and each side
			// gets a length handler, the shared visibility rule and the validator stored under
			// bottom.
			m_BasicResolvers.Add("margin", new TextBlockClassThemeStylemarginResolver());
			m_BasicResolvers.Add("margin_bottom", new TextBlockClassThemeStylemargin_bottomResolver());
			m_BasicResolvers.Add("margin_left", new TextBlockClassThemeStylemargin_leftResolver());
			m_BasicResolvers.Add("margin_right", new TextBlockClassThemeStylemargin_rightResolver());
			m_BasicResolvers.Add("margin_top", new TextBlockClassThemeStylemargin_topResolver());
			m_BasicResolvers.Add("overflow", new TextBlockClassThemeStyleoverflowResolver());
			m_BasicResolvers.Add("padding", new TextBlockClassThemeStylepaddingResolver());
			m_BasicResolvers.Add("padding_bottom", new TextBlockClassThemeStylepadding_bottomResolver());
			m_BasicResolvers.Add("padding_left", new TextBlockClassThemeStylepadding_leftResolver());
			m_BasicResolvers.Add("padding_right", new TextBlockClassThemeStylepadding_rightResolver());
			m_BasicResolvers.Add("padding_top", new TextBlockClassThemeStylepadding_topResolver());
			m_BasicResolvers.Add("position", new TextBlockClassThemeStylepositionResolver());
			m_BasicResolvers.Add("right", new TextBlockClassThemeStylerightResolver());
			m_BasicResolvers.Add("top", new TextBlockClassThemeStyletopResolver());
			m_BasicResolvers.Add("z_index", new TextBlockClassThemeStylez_indexResolver());
			m_BasicResolvers.Add("visibility", new TextBlockClassThemeStylevisibilityResolver());
			m_BasicResolvers.Add("display", new TextBlockClassThemeStyledisplayResolver());
			m_BasicResolvers.Add("list_style_image", new TextBlockClassThemeStylelist_style_imageResolver());
			m_BasicResolvers.Add("list_style_position", new TextBlockClassThemeStylelist_style_positionResolver());
			m_BasicResolvers.Add("list_style_type", new TextBlockClassThemeStylelist_style_typeResolver());
			m_BasicResolvers.Add("white_space", new TextBlockClassThemeStylewhite_spaceResolver());
			m_BasicResolvers.Add("_moz_box_sizing", new TextBlockClassThemeStyle_moz_box_sizingResolver());
			m_BasicResolvers.Add("background_color", new TextBlockClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new TextBlockClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("border_color", new TextBlockClassThemeStyleborder_colorResolver());
			m_BasicResolvers.Add("border_bottom_color", new TextBlockClassThemeStyleborder_bottom_colorResolver());
			m_BasicResolvers.Add("border_left_color", new TextBlockClassThemeStyleborder_left_colorResolver());
			m_BasicResolvers.Add("border_right_color", new TextBlockClassThemeStyleborder_right_colorResolver());
			m_BasicResolvers.Add("border_top_color", new TextBlockClassThemeStyleborder_top_colorResolver());
			m_BasicResolvers.Add("border_style", new TextBlockClassThemeStyleborder_styleResolver());
			m_BasicResolvers.Add("border_width", new TextBlockClassThemeStyleborder_widthResolver());
			m_BasicResolvers.Add("border_radius", new TextBlockClassThemeStyleborder_radiusResolver());
			m_BasicResolvers.Add("border_top_left_radius", new TextBlockClassThemeStyleborder_top_left_radiusResolver());
			m_BasicResolvers.Add("border_top_right_radius", new TextBlockClassThemeStyleborder_top_right_radiusResolver());
			m_BasicResolvers.Add("border_bottom_right_radius", new TextBlockClassThemeStyleborder_bottom_right_radiusResolver());
			m_BasicResolvers.Add("border_bottom_left_radius", new TextBlockClassThemeStyleborder_bottom_left_radiusResolver());
			m_BasicResolvers.Add("font", new TextBlockClassThemeStylefontResolver());
			m_BasicResolvers.Add("font_family", new TextBlockClassThemeStylefont_familyResolver());
			m_BasicResolvers.Add("font_size", new TextBlockClassThemeStylefont_sizeResolver());
			m_BasicResolvers.Add("font_style", new TextBlockClassThemeStylefont_styleResolver());
			m_BasicResolvers.Add("font_variant", new TextBlockClassThemeStylefont_variantResolver());
			m_BasicResolvers.Add("font_weight", new TextBlockClassThemeStylefont_weightResolver());
			m_BasicResolvers.Add("text_decoration", new TextBlockClassThemeStyletext_decorationResolver());
			m_BasicResolvers.Add("color", new TextBlockClassThemeStylecolorResolver());
			m_BasicResolvers.Add("height", new TextBlockClassThemeStyleheightResolver());
			m_BasicResolvers.Add("max_height", new TextBlockClassThemeStylemax_heightResolver());
			m_BasicResolvers.Add("min_height", new TextBlockClassThemeStylemin_heightResolver());
			m_BasicResolvers.Add("width", new TextBlockClassThemeStylewidthResolver());
			m_BasicResolvers.Add("max_width", new TextBlockClassThemeStylemax_widthResolver());
			m_BasicResolvers.Add("min_width", new TextBlockClassThemeStylemin_widthResolver());
			m_BasicResolvers.Add("ime_mode", new TextBlockClassThemeStyleime_modeResolver());
			m_BasicResolvers.Add("cursor", new TextBlockClassThemeStylecursorResolver());
			m_BasicResolvers.Add("letter_spacing", new TextBlockClassThemeStyleletter_spacingResolver());
			m_BasicResolvers.Add("text_align", new TextBlockClassThemeStyletext_alignResolver());
			m_BasicResolvers.Add("text_indent", new TextBlockClassThemeStyletext_indentResolver());
			m_BasicResolvers.Add("text_transform", new TextBlockClassThemeStyletext_transformResolver());
			m_BasicResolvers.Add("vertical_align", new TextBlockClassThemeStylevertical_alignResolver());
			m_BasicResolvers.Add("word_spacing", new TextBlockClassThemeStyleword_spacingResolver());
			m_BasicResolvers.Add("text_overflow", new TextBlockClassThemeStyletext_overflowResolver());
			m_BasicResolvers.Add("text_shadow", new TextBlockClassThemeStyletext_shadowResolver());
			m_BasicResolvers.Add("h_shadow", new TextBlockClassThemeStyleh_shadowResolver());
			m_BasicResolvers.Add("v_shadow", new TextBlockClassThemeStylev_shadowResolver());
			m_BasicResolvers.Add("blur", new TextBlockClassThemeStyleblurResolver());
			m_BasicResolvers.Add("shadow_color", new TextBlockClassThemeStyleshadow_colorResolver());
			// These three keys are camelCase, unlike the underscore-separated keys above, and any
			// lookup must use exactly this spelling.
			m_BasicResolvers.Add("textContentBefore", new TextBlockClassThemeStyletextContentBeforeResolver());
			m_BasicResolvers.Add("textContentAfter", new TextBlockClassThemeStyletextContentAfterResolver());
			m_BasicResolvers.Add("customCssProperties", new TextBlockClassThemeStylecustomCssPropertiesResolver());
			#endregion

			#region resolvers creation: CustomReadOnlyResolver
			// ThemeStyleName is the only key with a custom read-only resolver. It also gets a
			// name-specific after-set handler in the next table, so changing how the name is
			// edited usually touches both entries.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			#endregion

			#region resolvers creation: AfterSetHandlersResolver
			// Unlike the visible and valid tables, each after-set entry gets its own new handler
			// object, so no handler instance is shared between properties here. Keys that appear
			// only in the basic table, such as color or opacity, get no after-set handler entry at
			// all.
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("bottom", new LengthPropertyAfterSetValueHandler());
			// Composite properties (box_shadow, text_shadow, margin, padding, border_color,
			// border_radius and font) get CompositeTypeAfterSetValueHandler. The single
			// length-valued entries get LengthPropertyAfterSetValueHandler instead.
			m_AfterSetHandlersResolver.Add("box_shadow", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("h_boxshadow", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("v_boxshadow", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("boxblur", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("boxspread", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("left", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("margin_bottom", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("margin_left", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("margin_right", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("margin_top", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("padding_bottom", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("padding_left", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("padding_right", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("padding_top", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("right", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("top", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("height", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("max_height", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("min_height", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("width", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("max_width", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("min_width", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("letter_spacing", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("text_indent", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("word_spacing", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("text_shadow", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("h_shadow", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("v_shadow", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("blur", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("margin", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("padding", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_color", new CompositeTypeAfterSetValueHandler());
			// border_width takes the length handler, while border_color and border_radius,
			// registered around it, take the composite handler. Its per-side keys, if any, are not
			// registered in this factory, and its validation uses the same length validator as the
			// padding sides.
			m_AfterSetHandlersResolver.Add("border_width", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_radius", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_top_left_radius", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_top_right_radius", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_bottom_right_radius", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("border_bottom_left_radius", new LengthPropertyAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("font", new CompositeTypeAfterSetValueHandler());
			m_AfterSetHandlersResolver.Add("font_size", new LengthPropertyAfterSetValueHandler());
			#endregion

			#region resolvers creation: CustomDefaultResolver
			// Each property that has a composite after-set handler also gets a matching default
			// resolver here: box_shadow, margin, padding, border_color, border_radius, font and
			// text_shadow. border_style and border_width get border-specific defaults, and
			// ThemeStyleDescription uses ObjectDescriptionResolver. Only the listed keys have a
			// custom default.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_CustomDefaultResolver.Add("box_shadow", new MultipleBoxShadowDefaultResolver());
			m_CustomDefaultResolver.Add("margin", new MultipleMarginDefaultResolver());
			m_CustomDefaultResolver.Add("padding", new MultiplePaddingDefaultResolver());
			m_CustomDefaultResolver.Add("border_color", new MultipleColorDefaultResolver());
			m_CustomDefaultResolver.Add("border_style", new BorderStyleDefaultResolver());
			m_CustomDefaultResolver.Add("border_width", new BorderWidthDefaultResolver());
			m_CustomDefaultResolver.Add("border_radius", new BorderRadiusDefaultResolver());
			m_CustomDefaultResolver.Add("font", new ThemeFontDefaultResolver());
			m_CustomDefaultResolver.Add("text_shadow", new MultipleShadowDefaultResolver());
			#endregion

			#region resolvers creation: CustomVisibleResolver
			// The resolver type is loaded by its assembly-qualified name, created through
			// Activator.CreateInstance and cast to IVisibleResolver. The cast throws
			// InvalidCastException at run time if the loaded type does not implement that
			// interface. If the lookup returns null, Activator.CreateInstance throws
			// ArgumentNullException, which stops construction of the whole factory.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			// From here on, many entries read back the instance stored under ThemeStyleCanRename.
			// They all hold a reference to that one object rather than a copy, so any state it
			// keeps is shared by every property using it. This line must stay after the one that
			// stores the instance.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			// ThemeStyleExternalClass is the only key in this table with its own visibility
			// resolver. Every other key in the table shares the reflected instance.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new ThemeStyleExternalClassVisibleResolver());
			// The components of box_shadow, margin, padding, border_color, border_radius, font and
			// text_shadow all share the ThemeStyleCanRename visibility rule. The composites
			// themselves have no entry here, so a composite and its parts can be shown or hidden
			// under different rules.
			m_CustomVisibleResolver.Add("h_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("v_boxshadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("boxblur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("boxspread", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("boxshadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("boxshadow_inset", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_bottom_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_left_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_right_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_top_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("font_variant", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("text_decoration", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("h_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("v_shadow", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("blur", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_CustomVisibleResolver.Add("shadow_color", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			#endregion

			#region resolvers creation: CustomValidResolver
			// opacity is the only key with a validator instance used by no other property.
			m_CustomValidResolver.Add("opacity", new OpacityPropertyValidResolver());
			// This AutoLengthPropertyValidResolver instance, stored under bottom, is reused for
			// left, right, top, height, width and the four margin sides. Changing the entry under
			// bottom therefore changes validation for all ten properties at once.
			m_CustomValidResolver.Add("bottom", new AutoLengthPropertyValidResolver());
			// This LengthPropertyValidResolver instance, stored under h_boxshadow, is reused for
			// the other box-shadow lengths, the four padding sides, border_width, the four corner
			// radii, font_size, letter_spacing, text_indent, word_spacing and the text-shadow
			// lengths. For example, padding_top and blur end up holding the same object.
			m_CustomValidResolver.Add("h_boxshadow", new LengthPropertyValidResolver());
			m_CustomValidResolver.Add("v_boxshadow", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("boxblur", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("boxspread", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("left", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("margin_bottom", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("margin_left", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("margin_right", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("margin_top", m_CustomValidResolver["bottom"]);
			// The padding sides borrow the h_boxshadow validator, not the bottom one used by the
			// margin sides. Margins and paddings are therefore checked by different resolver
			// classes even though both are per-side lengths.
			m_CustomValidResolver.Add("padding_bottom", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("padding_left", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("padding_right", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("padding_top", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("right", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("top", m_CustomValidResolver["bottom"]);
			m_CustomValidResolver.Add("height", m_CustomValidResolver["bottom"]);
			// max_height and min_height each get their own validator class. The next lines reuse
			// them for the width counterparts, so max_width pairs with max_height and min_width
			// pairs with min_height.
			m_CustomValidResolver.Add("max_height", new NoneLengthPropertyValidResolver());
			m_CustomValidResolver.Add("min_height", new InheritLengthPropertyValidResolver());
			m_CustomValidResolver.Add("width", m_CustomValidResolver["bottom"]);
			// Both width limits read back entries created just above. If these two lines moved
			// above their sources, they would look up keys that are not yet in the table.
			m_CustomValidResolver.Add("max_width", m_CustomValidResolver["max_height"]);
			m_CustomValidResolver.Add("min_width", m_CustomValidResolver["min_height"]);
			m_CustomValidResolver.Add("border_width", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("border_top_left_radius", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("border_top_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("border_bottom_right_radius", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("border_bottom_left_radius", m_CustomValidResolver["h_boxshadow"]);
			// font_size is validated as a plain length and also has a length after-set handler.
			// Its composite parent, font, has a composite handler and its own default resolver.
			m_CustomValidResolver.Add("font_size", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("letter_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("text_indent", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("word_spacing", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("h_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("v_shadow", m_CustomValidResolver["h_boxshadow"]);
			m_CustomValidResolver.Add("blur", m_CustomValidResolver["h_boxshadow"]);
			#endregion

			// The context resolver is assigned last, and each factory instance gets its own
			// ThemeContextResolver.
			m_ContextResolver = new ThemeContextResolver();
		}

		#region Resolver implementations: Context
		/// <summary>
		/// Context resolver for this factory. It only reports the fixed list of property names that
		/// this style's context depends on.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The single dependency name here is not among the keys registered in the basic table
			/// above, so it refers to a property outside this factory's own tables.
			/// </summary>
			private string[] m_Dependencies = new String[] {
				"grid_background_color_style",
			};
			/// <summary>
			/// Returns the stored array itself, not a copy. A caller that writes into the returned
			/// array changes what every later call returns, for this resolver instance.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
		#endregion
	}
}
