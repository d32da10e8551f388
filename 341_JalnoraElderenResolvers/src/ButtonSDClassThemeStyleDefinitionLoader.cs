/*
 * Fills a PropDefinitionCollection with the property definitions of the ButtonSDClassThemeStyle
 * theme class. The definitions cover identity fields, transformation and animation, borders,
 * margins, colors, images, font and padding. Accept first sets the collection's context resolver
 * from a shared resolver factory. It then builds each definition in turn: it creates a
 * PropDefinition from a name and a type name, sets its labels, converter, category and default,
 * attaches string flags, wires its resolvers and adds it to the collection. The factory and the
 * parent resolver are static, so every definition and every call of Accept share the same two
 * objects. Accept never reads from the collection; it only assigns its ContextResolver and adds to
 * it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, with no constructor and no instance fields, so every instance behaves the same. All
	/// the work happens in Accept, through the two static resolver objects below.
	/// </summary>
	public sealed class ButtonSDClassThemeStyleDefinitionLoader: IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by all instances. Accept hands it
		/// to the collection as the source of the context resolver and passes it to every
		/// SetResolvers call, so replacing it changes resolution for every property of this class
		/// at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ButtonSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Also shared by every definition. The `as` cast gives null instead of throwing if
		/// ThemeStyleParentResolver does not implement IParentResolver, so SetResolvers receives
		/// whatever this cast produced.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver() as IParentResolver;
		/// <summary>
		/// Expects a non-null collection: the first statement dereferences it, so null throws
		/// NullReferenceException before any definition is built. Calling Accept twice on the same
		/// collection calls Add again for each property; what Add does with a repeated name is up
		/// to PropDefinitionCollection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, and from the same factory that each property's
			// SetResolvers call receives, so the collection and its properties resolve through one
			// factory object.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for all definitions. Each block assigns a fresh
			// PropDefinition, configures it and adds it, and only then is pd0 pointed at the next
			// object. A setter moved below the next assignment would act on the following
			// definition instead.
			PropDefinition pd0;
			// The second argument is a type name held in a string, not a Type, so a misspelt name
			// still compiles and only shows up when something resolves it. The first three
			// definitions carry no flags at all.
			pd0 = new PropDefinition( "ThemeStyleName", "System.String");
			pd0.DisplayName = "Name";
			pd0.Description = "Name";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool. Nine properties set it: the
			// three identity fields, ResponsiveRuleId, background_color,
			// highlighted_background_color, background_image, color and highlighted_color. Every
			// other property leaves it unset.
			pd0.ShouldSerializeType = "true";
			// In C# the doubled backslash is one character, so the category text begins with a
			// single backslash. Three categories are used in all. This one covers the first four
			// properties. The same text with 2 appended covers ThemeTransformationReference
			// through sd_margin_top. The Button category covers background_color to the end.
			pd0.Category = "\\Base SD Theme Style Properties";
			// Each definition gets its own attribute list, but nothing is ever added to any of
			// them, so every Attributes value assigned below is an empty array. The per-property
			// settings in this loader all go through AddFlag.
			List<Attribute> a0 = new List<Attribute>();
			// The arguments are the class name, the property name, the shared parent resolver, the
			// shared factory and a flag. The property name is in every call equal to the name
			// given to the PropDefinition constructor. The flag is true for nine properties:
			// ThemeTransformationReference, ThemeAnimated, AnimationDuration, sd_border_color,
			// background_color, highlighted_background_color, color, highlighted_color and
			// sd_font_all_caps. Every other call passes false.
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// Assigned after SetResolvers and just before Add, so the definition is fully
			// configured when the collection receives it.
			pd0.Attributes = a0.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "ThemeStyleDescription", "System.String");
			pd0.DisplayName = "Description";
			pd0.Description = "Description";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Base SD Theme Style Properties";
			List<Attribute> a1 = new List<Attribute>();
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			pd0.Attributes = a1.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "ThemeStyleCanRename", "System.Boolean");
			pd0.DisplayName = "CanRename";
			pd0.Description = "CanRename";
			pd0.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Base SD Theme Style Properties";
			// A boxed bool true, matching the System.Boolean type. The name and description fields
			// above set no DefaultValue at all.
			pd0.DefaultValue = true;
			List<Attribute> a2 = new List<Attribute>();
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			pd0.Attributes = a2.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "ResponsiveRuleId", "System.String");
			pd0.DisplayName = "ResponsiveRuleId";
			pd0.Description = "ResponsiveRuleId";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Base SD Theme Style Properties";
			// An empty-string default, unlike ThemeStyleName and ThemeStyleDescription, which
			// leave DefaultValue unset. ResponsiveRuleId is the first property with a flag: Export
			// is set to "true", but no SendToCss is given.
			pd0.DefaultValue = "";
			List<Attribute> a3 = new List<Attribute>();
			pd0.AddFlag("Export","true");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			pd0.Attributes = a3.ToArray();
			properties.Add(pd0);
			// This type name carries no Version part, unlike the System and
			// Jalnora.Common.Properties converter names. It is resolved with whatever version of
			// that assembly is loaded.
			pd0 = new PropDefinition( "ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Transformation";
			pd0.Description = "Transformation";
			// Every custom-typed property in this loader leaves ConverterTypeName empty; every
			// String and Boolean property names a converter.
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			// DefaultValue here holds the string "(none)", not a ThemeTransformationReference
			// instance, although that is the declared type.
			pd0.DefaultValue = "(none)";
			List<Attribute> a4 = new List<Attribute>();
			// SendToCss is given an empty value here, while properties such as sd_border_style and
			// elevation pass All. DesignSystemResolver is named on five properties: this one, the
			// three multi-value types and sd_font_all_caps.
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","transform");
			pd0.AddFlag("DesignSystemResolver","Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
			pd0.Attributes = a4.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "ThemeAnimated", "System.Boolean");
			pd0.DisplayName = "Animated";
			pd0.Description = "Animated";
			pd0.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			// Of the two animation properties, only this flag has a default, which is false.
			pd0.DefaultValue = false;
			List<Attribute> a5 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","gx-animated");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
			pd0.Attributes = a5.ToArray();
			properties.Add(pd0);
			// The duration is declared as System.String, so a millisecond count is stored as text,
			// and no DefaultValue is set.
			pd0 = new PropDefinition( "AnimationDuration", "System.String");
			pd0.DisplayName = "Animation Duration";
			pd0.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a6 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			// DesignSystemName values that start with gx- are not CSS property names. Names such
			// as border-style, margin-top or background-color match CSS properties. Both kinds are
			// set through the same flag.
			pd0.AddFlag("DesignSystemName","gx-animation-duration");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
			pd0.Attributes = a6.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_style", "System.String");
			pd0.DisplayName = "Border Style";
			pd0.Description = "Border Style";
			// Border style, font weight, font style and font category use StandardValuesConverter
			// instead of StringConverter. This converter comes from the Jalnora.Common.Properties
			// assembly imported by this file.
			pd0.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a7 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			// JsonName is the property name with its sd_ prefix removed; for example,
			// sd_border_style becomes border_style. Properties without the prefix, such as
			// background_color or elevation, set no JsonName. Neither do the composite
			// sd_borders_radius, sd_margin, sd_padding and sd_font.
			pd0.AddFlag("JsonName","border_style");
			pd0.AddFlag("DesignSystemName","border-style");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
			pd0.Attributes = a7.ToArray();
			properties.Add(pd0);
			// Uses ColorType2, like the four color properties in the Button category. It is the
			// only border property whose SetResolvers flag is true.
			pd0 = new PropDefinition( "sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Border Color";
			pd0.Description = "Border Color";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a8 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_color");
			pd0.AddFlag("DesignSystemName","border-color");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
			pd0.Attributes = a8.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_width", "System.String");
			pd0.DisplayName = "Border Width";
			pd0.Description = "Border Width";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a9 = new List<Attribute>();
			pd0.AddFlag("SendToCss","ALL");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_width");
			pd0.AddFlag("DesignSystemName","border-width");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
			pd0.Attributes = a9.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_radius", "System.String");
			pd0.DisplayName = "Border Radius";
			pd0.Description = "Border Radius";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a10 = new List<Attribute>();
			// The single-string border radius has an empty SendToCss and no DesignSystemName. The
			// four corner properties below set both.
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_radius");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a10.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Shares the display name Border Radius with sd_border_radius above; only the property
			// names and types tell the two apart.
			pd0.DisplayName = "Border Radius";
			pd0.Description = "Sets the radius of the borders's corners.";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a11 = new List<Attribute>();
			// NoParent and SilentReset appear only on the three multi-value types:
			// sd_borders_radius, sd_margin and sd_padding. Each of these sets no Export and no
			// SendToCss, and each names a DesignSystemResolver. The individual values are exported
			// through the separate string properties that follow each one.
			pd0.AddFlag("NoParent","");
			pd0.AddFlag("SilentReset","");
			pd0.AddFlag("DesignSystemName","border-radius");
			pd0.AddFlag("DesignSystemResolver","Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a11.ToArray();
			properties.Add(pd0);
			// The four corner properties repeat one pattern. Each is a String with
			// StringConverter, SendToCss All and Export, and has a JsonName without the sd_ prefix
			// and a DesignSystemName equal to the matching CSS corner property. They share one
			// description, so only the name and DisplayName tell them apart.
			pd0 = new PropDefinition( "sd_border_top_left_radius", "System.String");
			pd0.DisplayName = "Top Left Radius";
			pd0.Description = "Sets the radius of the borders's corners.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a12 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_top_left_radius");
			pd0.AddFlag("DesignSystemName","border-top-left-radius");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a12.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_top_right_radius", "System.String");
			pd0.DisplayName = "Top Right Radius";
			pd0.Description = "Sets the radius of the borders's corners.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a13 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_top_right_radius");
			pd0.AddFlag("DesignSystemName","border-top-right-radius");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a13.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_bottom_left_radius", "System.String");
			pd0.DisplayName = "Bottom Left Radius";
			pd0.Description = "Sets the radius of the borders's corners.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a14 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_bottom_left_radius");
			pd0.AddFlag("DesignSystemName","border-bottom-left-radius");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a14.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_border_bottom_right_radius", "System.String");
			pd0.DisplayName = "Bottom Right Radius";
			pd0.Description = "Sets the radius of the borders's corners.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a15 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","border_bottom_right_radius");
			pd0.AddFlag("DesignSystemName","border-bottom-right-radius");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
			pd0.Attributes = a15.ToArray();
			properties.Add(pd0);
			// MeasureJsonResolver serves both this property and sd_padding, whereas the composite
			// border radius uses BordersJsonResolver.
			pd0 = new PropDefinition( "sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Margin";
			pd0.Description = "Margin";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a16 = new List<Attribute>();
			pd0.AddFlag("SilentReset","");
			pd0.AddFlag("NoParent","");
			pd0.AddFlag("DesignSystemName","margin");
			pd0.AddFlag("DesignSystemResolver","Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
			pd0.Attributes = a16.ToArray();
			properties.Add(pd0);
			// The margin sides are added in the order bottom, left, right, top, the same order as
			// the padding sides further down.
			pd0 = new PropDefinition( "sd_margin_bottom", "System.String");
			pd0.DisplayName = "Margin Bottom";
			pd0.Description = "Margin Bottom";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a17 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","margin_bottom");
			pd0.AddFlag("DesignSystemName","margin-bottom");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
			pd0.Attributes = a17.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_margin_left", "System.String");
			pd0.DisplayName = "Margin Left";
			pd0.Description = "Margin Left";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a18 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","margin_left");
			pd0.AddFlag("DesignSystemName","margin-left");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
			pd0.Attributes = a18.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_margin_right", "System.String");
			pd0.DisplayName = "Margin Right";
			pd0.Description = "Margin Right";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a19 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","margin_right");
			pd0.AddFlag("DesignSystemName","margin-right");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
			pd0.Attributes = a19.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_margin_top", "System.String");
			pd0.DisplayName = "Margin Top";
			pd0.Description = "Margin Top";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> a20 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","margin_top");
			pd0.AddFlag("DesignSystemName","margin-top");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
			pd0.Attributes = a20.ToArray();
			properties.Add(pd0);
			// The first property in the Button category. It passes SendToCss All, while
			// highlighted_background_color, color and highlighted_color leave it empty.
			pd0 = new PropDefinition( "background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Background Color";
			pd0.Description = "Sets the background color of an element.";
			pd0.ConverterTypeName = "";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a21 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","background-color");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			pd0.Attributes = a21.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Highlighted Background Color";
			pd0.Description = "Sets the highlighted background color of an element.";
			pd0.ConverterTypeName = "";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a22 = new List<Attribute>();
			// The highlighted colors use gx- design-system names and an empty SendToCss. The plain
			// background_color uses background-color and All.
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","gx-highlighted-background-color");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
			pd0.Attributes = a22.ToArray();
			properties.Add(pd0);
			// Background images are typed as LocalizableImageReference. The format text in the
			// description is only shown to the user; nothing here parses it.
			pd0 = new PropDefinition( "background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Background Image";
			pd0.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd0.ConverterTypeName = "";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a23 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","background-image");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			pd0.Attributes = a23.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Highlighted Background Image";
			pd0.Description = "Highlighted Background Image";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a24 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			// Has a JsonName because of its sd_ prefix, unlike background_image. It also sets no
			// ShouldSerializeType.
			pd0.AddFlag("JsonName","highlighted_image");
			pd0.AddFlag("DesignSystemName","gx-highlighted-background-image");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
			pd0.Attributes = a24.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Forecolor";
			pd0.Description = "Forecolor";
			pd0.ConverterTypeName = "";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a25 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","color");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "color", m_parentResolver, m_factory, true);
			pd0.Attributes = a25.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Highlighted Forecolor";
			pd0.Description = "Highlighted Forecolor";
			pd0.ConverterTypeName = "";
			pd0.ShouldSerializeType = "true";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a26 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","gx-highlighted-color");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "highlighted_color", m_parentResolver, m_factory, true);
			pd0.Attributes = a26.ToArray();
			properties.Add(pd0);
			// The composite font entry carries only a DesignSystemName: no Export, SendToCss,
			// JsonName or NoParent. The six sd_font_* string and Boolean properties that follow
			// hold its individual parts.
			pd0 = new PropDefinition( "sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Font";
			pd0.Description = "Font";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a27 = new List<Attribute>();
			pd0.AddFlag("DesignSystemName","font");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);
			pd0.Attributes = a27.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_font_family", "System.String");
			pd0.DisplayName = "Font Family";
			pd0.Description = "Font Family";
			// The only definition with an EditorTypeName, which names a type in the themes editor
			// assembly. Its converter is SDThemeFamilyConverter from the common assembly rather
			// than StringConverter.
			pd0.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a28 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_family");
			pd0.AddFlag("DesignSystemName","font-family");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);
			pd0.Attributes = a28.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_font_size", "System.String");
			pd0.DisplayName = "Font Size";
			pd0.Description = "Font Size";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a29 = new List<Attribute>();
			// DefaultLengthUnit appears only here, with the value "dip". No other length property,
			// such as the margins, padding or elevation, sets it.
			pd0.AddFlag("DefaultLengthUnit","dip");
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_size");
			pd0.AddFlag("DesignSystemName","font-size");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);
			pd0.Attributes = a29.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_font_weight", "System.String");
			pd0.DisplayName = "Font Weight";
			pd0.Description = "Optional. Defines the boldness of the font.";
			pd0.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a30 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_weight");
			pd0.AddFlag("DesignSystemName","font-weight");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);
			pd0.Attributes = a30.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_font_style", "System.String");
			pd0.DisplayName = "Font Style";
			pd0.Description = "Font Style";
			pd0.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a31 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_style");
			pd0.AddFlag("DesignSystemName","font-style");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);
			pd0.Attributes = a31.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_font_category", "System.String");
			pd0.DisplayName = "Font Category";
			pd0.Description = "Font semantic meaning";
			pd0.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a32 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_category");
			pd0.AddFlag("DesignSystemName","gx-font-category");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);
			pd0.Attributes = a32.ToArray();
			properties.Add(pd0);
			// A Boolean that defaults to true. Its design-system entry is text-transform, read
			// through TextTransformJsonResolver. DesignSystemType declares that value as
			// System.String, so the design-system value is typed differently from the Boolean
			// property itself.
			pd0 = new PropDefinition( "sd_font_all_caps", "System.Boolean");
			pd0.DisplayName = "Font All Caps";
			pd0.Description = "Show text in All Caps";
			pd0.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			pd0.DefaultValue = true;
			List<Attribute> a33 = new List<Attribute>();
			pd0.AddFlag("SendToCss","");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","font_all_caps");
			pd0.AddFlag("DesignSystemName","text-transform");
			pd0.AddFlag("DesignSystemResolver","Jalnora.Elderen.Common.Resolvers.TextTransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.AddFlag("DesignSystemType","System.String, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_font_all_caps", m_parentResolver, m_factory, true);
			pd0.Attributes = a33.ToArray();
			properties.Add(pd0);
			// Elevation is declared as a plain string with StringConverter, so these definitions
			// check no numeric range on it.
			pd0 = new PropDefinition( "elevation", "System.String");
			pd0.DisplayName = "Elevation";
			pd0.Description = "Elevation in dips. Shadows are shown for different view elevations.";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a34 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("DesignSystemName","gx-elevation");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
			pd0.Attributes = a34.ToArray();
			properties.Add(pd0);
			// Padding follows the same shape as sd_margin: a multi-value type with NoParent,
			// SilentReset and MeasureJsonResolver, followed by four string sides that are exported
			// one by one.
			pd0 = new PropDefinition( "sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.DisplayName = "Padding";
			pd0.Description = "Padding";
			pd0.ConverterTypeName = "";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a35 = new List<Attribute>();
			pd0.AddFlag("NoParent","");
			pd0.AddFlag("SilentReset","");
			pd0.AddFlag("DesignSystemName","padding");
			pd0.AddFlag("DesignSystemResolver","Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
			pd0.Attributes = a35.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_padding_bottom", "System.String");
			pd0.DisplayName = "Padding Bottom";
			pd0.Description = "Padding Bottom";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a36 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","padding_bottom");
			pd0.AddFlag("DesignSystemName","padding-bottom");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
			pd0.Attributes = a36.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_padding_left", "System.String");
			pd0.DisplayName = "Padding Left";
			pd0.Description = "Padding Left";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a37 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","padding_left");
			pd0.AddFlag("DesignSystemName","padding-left");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
			pd0.Attributes = a37.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_padding_right", "System.String");
			pd0.DisplayName = "Padding Right";
			pd0.Description = "Padding Right";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a38 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","padding_right");
			pd0.AddFlag("DesignSystemName","padding-right");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
			pd0.Attributes = a38.ToArray();
			properties.Add(pd0);
			pd0 = new PropDefinition( "sd_padding_top", "System.String");
			pd0.DisplayName = "Padding Top";
			pd0.Description = "Padding Top";
			pd0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd0.Category = "\\Button SD Theme Style Properties";
			List<Attribute> a39 = new List<Attribute>();
			pd0.AddFlag("SendToCss","All");
			pd0.AddFlag("Export","true");
			pd0.AddFlag("JsonName","padding_top");
			pd0.AddFlag("DesignSystemName","padding-top");
			pd0.Resolvers.SetResolvers("ButtonSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
			pd0.Attributes = a39.ToArray();
			// The last definition added. After it Accept returns, and the collection holds every
			// definition built above together with the context resolver set at the start.
			properties.Add(pd0);
		}
	}
}
