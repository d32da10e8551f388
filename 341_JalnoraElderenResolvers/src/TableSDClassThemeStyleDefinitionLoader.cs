/*
 * Builds the editable property catalogue for a table-class theme style by filling a
 * caller-supplied collection with property definitions. Accept first installs a context resolver
 * on the collection, then builds each definition in turn, configures it, and adds it. Every
 * definition is wired to the same two static resolver objects and tagged with the same owner
 * string, "TableSDClassThemeStyle". The definitions move from base style settings (name,
 * description, animation, borders, margins) to table settings (background, padding, row
 * separators, drag-and-drop classes, motion offsets, scrolling). The class holds no instance
 * state, so every call produces the same sequence.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed and stateless apart from two static fields, so any number of instances behave
	/// identically and share the same resolver objects.
	/// </summary>
	public sealed class TableSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static field, created once when the type is initialised and shared by every instance and
		/// call. Accept asks it for the collection's context resolver and passes it to every
		/// definition's SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TableSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Shared parent resolver given to every definition's SetResolvers call. Because it is
		/// static, all definitions from all Accept calls hold the same instance.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		#region IDefinitionLoader Members
		/// <summary>
		/// Appends 43 definitions to the caller's collection, in the order written here, and
		/// replaces its ContextResolver. A null argument fails on the first statement with
		/// NullReferenceException, before anything is added. Calling it twice on one collection
		/// adds every name a second time; how repeated names are handled is up to the collection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set before any definition is added, so it is already in
			// place when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for every block: each block assigns a new PropDefinition to
			// it before configuring, so no settings carry over from the previous definition.
			PropDefinition insPdPropDef;
			// The first constructor argument is the property's key; the second is a type name as a
			// string, either a short framework name such as "System.String" or an
			// assembly-qualified custom type.
			insPdPropDef = new PropDefinition("ThemeStyleName", "System.String");
			// The display name can differ from the key; here the key "ThemeStyleName" is shown as
			// "Name".
			insPdPropDef.DisplayName = "Name";
			insPdPropDef.Description = "Name";
			// The converter is given as an assembly-qualified type name string, not as a Type
			// object. Here it is the framework's System.ComponentModel.StringConverter, matching
			// the System.String property type.
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is a string, not a bool. It is set to "true" on only some
			// definitions: the first four and the background colour, background image and
			// image-mode definitions. The rest leave it unset.
			insPdPropDef.ShouldSerializeType = "true";
			// In C# source "\\" is one backslash, so the category is the path "\Base SD Theme
			// Style Properties". Later categories add deeper segments such as "\Drag & Drop".
			insPdPropDef.Category = "\\Base SD Theme Style Properties";
			// A fresh list is created for each definition, so attributes from one block can never
			// carry over into the next definition's array.
			List<Attribute> oclAttributes = new List<Attribute>();
			// The first argument is the owner string shared by every block, and the second repeats
			// this definition's key exactly. The last argument is false here and for most
			// definitions; blocks that pass true include the transformation, animation, colour,
			// image-mode, motion and scroll definitions.
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory,false);
			// ToArray takes a snapshot of the list, so the definition's attribute array does not
			// depend on the list object afterwards.
			insPdPropDef.Attributes = oclAttributes.ToArray();
			// Add is the last step of every block, so each definition is fully configured before
			// the collection receives it.
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("ThemeStyleDescription", "System.String");
			insPdPropDef.DisplayName = "Description";
			insPdPropDef.Description = "Description";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Base SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// A Boolean property paired with the framework BooleanConverter. Its default is set to
			// a boxed bool, so the default's runtime type matches the declared "System.Boolean".
			insPdPropDef = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			insPdPropDef.DisplayName = "CanRename";
			insPdPropDef.Description = "CanRename";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Base SD Theme Style Properties";
			// The default is true; ThemeAnimated below defaults to false. Both are bool values,
			// not strings.
			insPdPropDef.DefaultValue = true;
			oclAttributes = new List<Attribute>();
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The first definition that carries a flag. It uses an empty string as its default
			// rather than leaving the default unset.
			insPdPropDef = new PropDefinition("ResponsiveRuleId", "System.String");
			insPdPropDef.DisplayName = "ResponsiveRuleId";
			insPdPropDef.Description = "ResponsiveRuleId";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Base SD Theme Style Properties";
			insPdPropDef.DefaultValue = "";
			oclAttributes = new List<Attribute>();
			// Flags are string key/value pairs. "Export" with value "true" is added to most later
			// definitions; the compound margin, padding and border-radius definitions omit it.
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Its type is a custom assembly-qualified reference type, and its converter name is
			// empty. Every custom-typed definition in this method does the same, while the
			// framework-typed ones name a converter.
			insPdPropDef = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Transformation";
			insPdPropDef.Description = "Transformation";
			insPdPropDef.ConverterTypeName = "";
			// The category changes here to "\Base SD Theme Style Properties 2". This category
			// holds the transformation, animation, border and margin definitions up to
			// background_color.
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			// The default is the string "(none)", even though the declared type is a custom
			// reference type rather than System.String.
			insPdPropDef.DefaultValue = "(none)";
			oclAttributes = new List<Attribute>();
			// "SendToCss" is added with one of three values in this method: empty, "All" or "ALL".
			// A block chooses its value independently of its other flags.
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			// DesignSystemName gives a second external name. Here the key
			// "ThemeTransformationReference" maps to the shorter "transform".
			insPdPropDef.AddFlag("DesignSystemName", "transform");
			// A DesignSystemResolver flag names a resolver type as an assembly-qualified string.
			// Only four definitions carry one: this one (transformation) and the three compound
			// border-radius, margin and padding definitions.
			insPdPropDef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Passes true as the final argument, unlike the four name, description, rename and
			// rule definitions above it.
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Default false. It carries the same SendToCss, Export and DesignSystemName flags as
			// the transformation definition but no custom resolver.
			insPdPropDef = new PropDefinition("ThemeAnimated", "System.Boolean");
			insPdPropDef.DisplayName = "Animated";
			insPdPropDef.Description = "Animated";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			insPdPropDef.DefaultValue = false;
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-animated");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// A string property with no default value set; it reuses the StringConverter used by
			// the other free-text definitions.
			insPdPropDef = new PropDefinition("AnimationDuration", "System.String");
			insPdPropDef.DisplayName = "Animation Duration";
			// The description explains that an empty value falls back to a platform default and
			// that the number is in milliseconds. The type is still a string, so no numeric check
			// is made here.
			insPdPropDef.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-animation-duration");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// First of the individual border properties. Keys in this group start with "sd_", and
			// each has a JsonName that drops the prefix.
			insPdPropDef = new PropDefinition("sd_border_style", "System.String");
			insPdPropDef.DisplayName = "Border Style";
			insPdPropDef.Description = "Border Style";
			// The converter here is the properties library's StandardValuesConverter, given by an
			// assembly-qualified name that includes a version. This converter is also used for
			// background_image_mode and the three scroll definitions.
			insPdPropDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			// Example of the naming scheme: key "sd_border_style" → JsonName "border_style" →
			// DesignSystemName "border-style". The prefix is dropped and underscores become
			// hyphens.
			insPdPropDef.AddFlag("JsonName", "border_style");
			insPdPropDef.AddFlag("DesignSystemName", "border-style");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The border colour uses the custom ColorType2 type with an empty converter name. It
			// is the only border definition that passes true to SetResolvers.
			insPdPropDef = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Border Color";
			insPdPropDef.Description = "Border Color";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_color");
			insPdPropDef.AddFlag("DesignSystemName", "border-color");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Border width is free text through StringConverter, so units or multiple values are
			// carried as written.
			insPdPropDef = new PropDefinition("sd_border_width", "System.String");
			insPdPropDef.DisplayName = "Border Width";
			insPdPropDef.Description = "Border Width";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "ALL");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_width");
			insPdPropDef.AddFlag("DesignSystemName", "border-width");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// A single border radius string. Unlike its corner siblings it has an empty SendToCss
			// and no DesignSystemName, only a JsonName.
			insPdPropDef = new PropDefinition("sd_border_radius", "System.String");
			insPdPropDef.DisplayName = "Border Radius";
			insPdPropDef.Description = "Border Radius";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_radius");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// A compound radius value of type SDMultipleBRadiusType. It shares the display name
			// "Border Radius" with sd_border_radius above, so only the key tells them apart.
			insPdPropDef = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Border Radius";
			insPdPropDef.Description = "Sets the radius of the borders's corners.";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			// NoParent and SilentReset are added with empty values. They appear together only on
			// the three compound definitions: border radii, margin and padding.
			insPdPropDef.AddFlag("NoParent", "");
			insPdPropDef.AddFlag("SilentReset", "");
			insPdPropDef.AddFlag("DesignSystemName", "border-radius");
			// The compound radius is mapped through BordersJsonResolver, while margin and padding
			// use MeasureJsonResolver. It carries no Export, SendToCss or JsonName flags.
			insPdPropDef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The four corner radii repeat one pattern, changing only the corner word. For
			// example, "top_left" becomes "sd_border_top_left_radius", JsonName
			// "border_top_left_radius" and DesignSystemName "border-top-left-radius".
			insPdPropDef = new PropDefinition("sd_border_top_left_radius", "System.String");
			insPdPropDef.DisplayName = "Top Left Radius";
			// All four corner definitions share this description text; only the display names
			// differ.
			insPdPropDef.Description = "Sets the radius of the borders's corners.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_top_left_radius");
			insPdPropDef.AddFlag("DesignSystemName", "border-top-left-radius");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_border_top_right_radius", "System.String");
			insPdPropDef.DisplayName = "Top Right Radius";
			insPdPropDef.Description = "Sets the radius of the borders's corners.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_top_right_radius");
			insPdPropDef.AddFlag("DesignSystemName", "border-top-right-radius");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_border_bottom_left_radius", "System.String");
			insPdPropDef.DisplayName = "Bottom Left Radius";
			insPdPropDef.Description = "Sets the radius of the borders's corners.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_bottom_left_radius");
			insPdPropDef.AddFlag("DesignSystemName", "border-bottom-left-radius");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_border_bottom_right_radius", "System.String");
			insPdPropDef.DisplayName = "Bottom Right Radius";
			insPdPropDef.Description = "Sets the radius of the borders's corners.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "border_bottom_right_radius");
			insPdPropDef.AddFlag("DesignSystemName", "border-bottom-right-radius");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Compound margin value, followed by four single-side string definitions (bottom,
			// left, right, top) that follow the sd_ naming scheme.
			insPdPropDef = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Margin";
			insPdPropDef.Description = "Margin";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			// Here SilentReset is added before NoParent, the opposite order to the radius and
			// padding blocks. Each flag is added under its own key.
			insPdPropDef.AddFlag("SilentReset", "");
			insPdPropDef.AddFlag("NoParent", "");
			insPdPropDef.AddFlag("DesignSystemName", "margin");
			// Margin uses MeasureJsonResolver, the same resolver type the padding compound uses
			// below.
			insPdPropDef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Single-side margins use StringConverter with SendToCss "All". They follow the scheme
			// "sd_margin_bottom" → "margin_bottom" → "margin-bottom".
			insPdPropDef = new PropDefinition("sd_margin_bottom", "System.String");
			insPdPropDef.DisplayName = "Margin Bottom";
			insPdPropDef.Description = "Margin Bottom";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "margin_bottom");
			insPdPropDef.AddFlag("DesignSystemName", "margin-bottom");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_margin_left", "System.String");
			insPdPropDef.DisplayName = "Margin Left";
			insPdPropDef.Description = "Margin Left";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "margin_left");
			insPdPropDef.AddFlag("DesignSystemName", "margin-left");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_margin_right", "System.String");
			insPdPropDef.DisplayName = "Margin Right";
			insPdPropDef.Description = "Margin Right";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "margin_right");
			insPdPropDef.AddFlag("DesignSystemName", "margin-right");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_margin_top", "System.String");
			insPdPropDef.DisplayName = "Margin Top";
			insPdPropDef.Description = "Margin Top";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Base SD Theme Style Properties 2";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "margin_top");
			insPdPropDef.AddFlag("DesignSystemName", "margin-top");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// From here the category changes to "\Table SD Theme Style Properties", and keys such
			// as background_color have no "sd_" prefix and no JsonName flag.
			insPdPropDef = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Background Color";
			insPdPropDef.Description = "Sets the background color of an element.";
			insPdPropDef.ConverterTypeName = "";
			// ShouldSerializeType is set again here for the two background colours, the background
			// image and the image mode.
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "background-color");
			// Passes true to SetResolvers, like the other ColorType2 definition, sd_border_color.
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "background_color", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Same type and flags as background_color, except SendToCss is empty and the
			// design-system name has the "gx-" prefix.
			insPdPropDef = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Highlighted Background Color";
			insPdPropDef.Description = "Sets the highlighted background color of an element.";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-highlighted-background-color");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The image uses the custom LocalizableImageReference type with an empty converter
			// name and no default value.
			insPdPropDef = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Background Image";
			// The "\r\n" inside the description is a real carriage return and line feed, so the
			// description text has two lines.
			insPdPropDef.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "background-image");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "background_image", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Unlike background_image, this image definition keeps the "sd_" key prefix and has a
			// JsonName. The prefix is dropped there, giving "highlighted_image".
			insPdPropDef = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Highlighted Background Image";
			insPdPropDef.Description = "Highlighted Background Image";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "highlighted_image");
			insPdPropDef.AddFlag("DesignSystemName", "gx-highlighted-background-image");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Image fill mode is chosen through StandardValuesConverter and starts at "stretch".
			// The display name and description are both the compact "BackgroundImageFillMode".
			insPdPropDef = new PropDefinition("background_image_mode", "System.String");
			insPdPropDef.DisplayName = "BackgroundImageFillMode";
			insPdPropDef.Description = "BackgroundImageFillMode";
			insPdPropDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			insPdPropDef.ShouldSerializeType = "true";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			// "stretch" is stored as a string default, consistent with the declared System.String
			// type.
			insPdPropDef.DefaultValue = "stretch";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-background-image-mode");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "background_image_mode", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Elevation is a free-text string even though the description speaks of dips, so no
			// numeric range is enforced here.
			insPdPropDef = new PropDefinition("elevation", "System.String");
			insPdPropDef.DisplayName = "Elevation";
			insPdPropDef.Description = "Elevation in dips. Shadows are shown for different view elevations.";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-elevation");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "elevation", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Compound padding of type SDMultiplePaddingType, with NoParent, SilentReset and
			// MeasureJsonResolver, mirroring sd_margin. The single-side padding definitions
			// follow.
			insPdPropDef = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Padding";
			insPdPropDef.Description = "Padding";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("NoParent", "");
			insPdPropDef.AddFlag("SilentReset", "");
			insPdPropDef.AddFlag("DesignSystemName", "padding");
			insPdPropDef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Each single-side padding follows the margin pattern: for example "sd_padding_bottom"
			// → JsonName "padding_bottom" → DesignSystemName "padding-bottom", with SendToCss
			// "All".
			insPdPropDef = new PropDefinition("sd_padding_bottom", "System.String");
			insPdPropDef.DisplayName = "Padding Bottom";
			insPdPropDef.Description = "Padding Bottom";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "padding_bottom");
			insPdPropDef.AddFlag("DesignSystemName", "padding-bottom");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_padding_left", "System.String");
			insPdPropDef.DisplayName = "Padding Left";
			insPdPropDef.Description = "Padding Left";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "padding_left");
			insPdPropDef.AddFlag("DesignSystemName", "padding-left");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_padding_right", "System.String");
			insPdPropDef.DisplayName = "Padding Right";
			insPdPropDef.Description = "Padding Right";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "padding_right");
			insPdPropDef.AddFlag("DesignSystemName", "padding-right");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("sd_padding_top", "System.String");
			insPdPropDef.DisplayName = "Padding Top";
			insPdPropDef.Description = "Padding Top";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "All");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "padding_top");
			insPdPropDef.AddFlag("DesignSystemName", "padding-top");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// A Boolean switch with no default value set. It passes true to SetResolvers, unlike
			// the padding definitions before it.
			insPdPropDef = new PropDefinition("sd_row_horizontal_line_separator_table", "System.Boolean");
			insPdPropDef.DisplayName = "Show Horizontal Line Separator Between Rows";
			insPdPropDef.Description = "Show Horizontal Line Separator Between Rows";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			// Here the JsonName keeps the "sd_" prefix and drops the "_table" suffix. Key
			// "sd_row_horizontal_line_separator_table" becomes "sd_row_horizontal_line_separator",
			// so the simple prefix-dropping rule does not apply.
			insPdPropDef.AddFlag("JsonName", "sd_row_horizontal_line_separator");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "sd_row_horizontal_line_separator_table", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// References another theme class through HorizontalLineThemeClassReference. It has a
			// DesignSystemName but no JsonName.
			insPdPropDef = new PropDefinition("ThemeHorizontalLineClassReference", "Jalnora.Elderen.Common.CustomTypes.HorizontalLineThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Horizontal Line Separator";
			insPdPropDef.Description = "Horizontal Line Separator";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-horizontal-line-class");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "ThemeHorizontalLineClassReference", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The four drag-and-drop definitions share the type ThemeClassReferenceList, an empty
			// converter, empty SendToCss and the subcategory "\Table SD Theme Style
			// Properties\Drag & Drop".
			insPdPropDef = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Start Dragging Class";
			insPdPropDef.Description = "Start Dragging Class";
			insPdPropDef.ConverterTypeName = "";
			// A deeper backslash segment places these definitions under a nested category beneath
			// the table category.
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Drag & Drop";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "start_dragging_class");
			insPdPropDef.AddFlag("DesignSystemName", "gx-start-dragging-class");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The key is spelled "SDAccetpDragClassReference", and that exact spelling is passed
			// to SetResolvers. Its JsonName is "accept_drag_class".
			insPdPropDef = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "Accept Drag";
			insPdPropDef.Description = "Accept Drag";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Drag & Drop";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "accept_drag_class");
			insPdPropDef.AddFlag("DesignSystemName", "gx-accept-drag-class");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Same pattern as the previous block: the key "SDNoAccetpDragClassReference" is
			// repeated verbatim in SetResolvers, with JsonName "no_accept_drag_class".
			insPdPropDef = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "No Accept Drag";
			insPdPropDef.Description = "No Accept Drag";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Drag & Drop";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "no_accept_drag_class");
			insPdPropDef.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Last drag-and-drop definition: key "SDDragOverClassReference", JsonName
			// "drag_over_class", DesignSystemName "gx-drag-over-class".
			insPdPropDef = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			insPdPropDef.DisplayName = "DragOver";
			insPdPropDef.Description = "DragOver";
			insPdPropDef.ConverterTypeName = "";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Drag & Drop";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "drag_over_class");
			insPdPropDef.AddFlag("DesignSystemName", "gx-drag-over-class");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory,false);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// An Int32 property with the framework Int32Converter. Entered text is converted to a
			// 32-bit integer, so values beyond Int32 range cannot be represented.
			insPdPropDef = new PropDefinition("SDMotionEffectMaxHorizontalOffset", "System.Int32");
			insPdPropDef.DisplayName = "Max Horizontal Offset";
			insPdPropDef.Description = "Max Horizontal Offset";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Motion Effect";
			// The default is the int literal 0, boxed as Int32 to match the declared type; a
			// literal like 0L or "0" would not match.
			insPdPropDef.DefaultValue = 0;
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "sdmotion_max_horizontal");
			insPdPropDef.AddFlag("DesignSystemName", "gx-motion-effect-max-horizontal-offset");
			// Both motion-effect offsets pass true to SetResolvers. Their JsonNames
			// "sdmotion_max_horizontal" and "sdmotion_max_vertical" differ in form from their
			// keys.
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDMotionEffectMaxHorizontalOffset", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("SDMotionEffectMaxVerticalOffset", "System.Int32");
			insPdPropDef.DisplayName = "Max Vertical Offset";
			insPdPropDef.Description = "Max Vertical Offset";
			insPdPropDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Motion Effect";
			insPdPropDef.DefaultValue = 0;
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("JsonName", "sdmotion_max_vertical");
			insPdPropDef.AddFlag("DesignSystemName", "gx-motion-effect-max-vertical-offset");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDMotionEffectMaxVerticalOffset", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// The three scroll definitions use StandardValuesConverter, default to the string
			// "default", pass true to SetResolvers and sit in the subcategory "\Table SD Theme
			// Style Properties\Scroll".
			insPdPropDef = new PropDefinition("SDScrollIndicatorsVisibility", "System.String");
			insPdPropDef.DisplayName = "Scroll Indicators Visibility";
			insPdPropDef.Description = "Specifies the behavior for scroll indicators visibility";
			insPdPropDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Scroll";
			insPdPropDef.DefaultValue = "default";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			// The design-system name is singular ("indicator") while the key is plural
			// ("Indicators"). The flag value is passed exactly as written.
			insPdPropDef.AddFlag("DesignSystemName", "gx-scroll-indicator-visibility");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDScrollIndicatorsVisibility", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			insPdPropDef = new PropDefinition("SDScrollIndicatorsStyle", "System.String");
			insPdPropDef.DisplayName = "Scroll Indicators Style";
			insPdPropDef.Description = "The style of the scroll indicators";
			insPdPropDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Scroll";
			insPdPropDef.DefaultValue = "default";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-scroll-indicator-style");
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDScrollIndicatorsStyle", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
			// Last definition added, so it ends up last in the order of Add calls.
			insPdPropDef = new PropDefinition("SDScrollBouncing", "System.String");
			insPdPropDef.DisplayName = "Scroll Bouncing";
			insPdPropDef.Description = "Specifies whether the scroll view bounces past the edge of content and back again";
			insPdPropDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			insPdPropDef.Category = "\\Table SD Theme Style Properties\\Scroll";
			insPdPropDef.DefaultValue = "default";
			oclAttributes = new List<Attribute>();
			insPdPropDef.AddFlag("SendToCss", "");
			insPdPropDef.AddFlag("Export", "true");
			insPdPropDef.AddFlag("DesignSystemName", "gx-scroll-bouncing");
			// The key "SDScrollBouncing" is repeated as the second argument, as in every block,
			// and true is passed like the other two scroll definitions.
			insPdPropDef.Resolvers.SetResolvers("TableSDClassThemeStyle", "SDScrollBouncing", m_parentResolver, m_factory,true);
			insPdPropDef.Attributes = oclAttributes.ToArray();
			properties.Add(insPdPropDef);
		}
		#endregion
	}
}
