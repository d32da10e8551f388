/*
 * Fills a PropDefinitionCollection with the property definitions for a grid theme style class. The
 * definitions are grouped under base, grid, advanced, drag-and-drop and scroll categories. Accept
 * first installs a context resolver taken from a shared static factory. It then builds one
 * PropDefinition after another, each with a name and type, display text, a converter, a category,
 * an optional default, string flags and resolvers, and adds it to the collection. Every definition
 * is wired to the same two static resolver objects under the key "GridSDClassThemeStyle" plus its
 * own property name, so instances hold no state of their own.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Common;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	using System.Drawing.Design;
	using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
	using Jalnora.Elderen.Common.CustomTypes;
	/// <summary>
	/// The class has no instance state; its only state is the two static resolver fields, so any
	/// number of instances produce identical definitions and can be used interchangeably.
	/// </summary>
	public sealed class GridSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by every instance and every Accept
		/// call. It supplies both the collection's context resolver and the per-property resolvers
		/// passed to each SetResolvers call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new GridSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Shared parent resolver handed to every definition's SetResolvers call. No definition
		/// here gets a different one, so replacing this instance changes parent lookup for all of
		/// them at once.
		/// </summary>
		static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Appends definitions in source order through properties.Add. It does not inspect what the
		/// collection already holds, so calling it twice on the same collection repeats every Add.
		/// A null collection throws NullReferenceException on the first line, before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already carries the factory's
			// context resolver when the first Add runs. GetContextResolver is called again on
			// every Accept, not once per loader.
			properties.ContextResolver = m_factory.GetContextResolver();
				// Every block follows the same steps: construct with the internal name and a
				// type-name string, set display text and converter, set the category, optionally a
				// default, add flags, bind resolvers, then assign attributes and Add. The single
				// item and attributes variables are reused, so each block must reach Add before
				// the next one reassigns them.
				PropDefinition item = new PropDefinition("ThemeStyleName", "System.String");
				item.DisplayName = "Name";
				item.Description = "Name";
						// The converter is named by an assembly-qualified type-name string rather
						// than a Type. In this file, string-typed properties use StringConverter
						// unless they offer a fixed value list through StandardValuesConverter.
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// ShouldSerializeType takes the string "true", not a bool. Only some definitions
				// in this file set it; the rest keep whatever PropDefinition starts with.
				item.ShouldSerializeType = "true";
				// A leading backslash begins the category path. The base-style properties are
				// split between this category and a second one whose name ends in " 2".
				item.Category = "\\Base SD Theme Style Properties";
				// Nothing is added to this list before ToArray below, so every definition in this
				// file ends up with an empty Attributes array.
				List<Attribute> attributes = new List<Attribute>();
				// The resolver key is the style class name plus the same string used as the
				// definition's name, so renaming a property means changing both places.
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
				// ToArray copies the list into a new array, so the attributes variable can be
				// replaced in the next block without touching this definition's Attributes.
				item.Attributes = attributes.ToArray();
				// Add is the only point where a definition reaches the collection; a block that
				// skipped it would leave the definition built but absent.
				properties.Add(item);
			item = new PropDefinition("ThemeStyleDescription", "System.String");
				item.DisplayName = "Description";
				item.Description = "Description";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				item.ShouldSerializeType = "true";
				item.Category = "\\Base SD Theme Style Properties";
				attributes = new List<Attribute>();
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The System.Boolean type name is paired with BooleanConverter, and the default is the
			// bool true rather than a string.
			item = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
				item.DisplayName = "CanRename";
				item.Description = "CanRename";
						item.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				item.ShouldSerializeType = "true";
				item.Category = "\\Base SD Theme Style Properties";
				item.DefaultValue = true;
				attributes = new List<Attribute>();
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The default is the empty string. This is the first definition to carry flags; the
			// three before it have no AddFlag calls at all.
			item = new PropDefinition("ResponsiveRuleId", "System.String");
				item.DisplayName = "ResponsiveRuleId";
				item.Description = "ResponsiveRuleId";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				item.ShouldSerializeType = "true";
				item.Category = "\\Base SD Theme Style Properties";
				item.DefaultValue = "";
				attributes = new List<Attribute>();
				item.AddFlag("Export", "true");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// First definition in the second base category; from here through the margin group, no
			// definition sets ShouldSerializeType. The type comes from Jalnora.Elderen.Common, so
			// the converter name is empty, and the default is the text "(none)" rather than an
			// instance of that type.
			item = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Transformation";
				item.Description = "Transformation";
						item.ConverterTypeName = "";
						item.Category = "\\Base SD Theme Style Properties 2";
				item.DefaultValue = "(none)";
				attributes = new List<Attribute>();
				// SendToCss is added with an empty value here, while other definitions pass "All".
				// The flag is present in both cases; only its value differs.
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "transform");
				// DesignSystemResolver names a resolver type by assembly-qualified string. In this
				// file it appears only here and on the composite border-radius, margin and padding
				// definitions.
				item.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				// The last SetResolvers argument is true here. It is also true for Animated,
				// AnimationDuration, border color, background color, highlighted background color,
				// fill mode, the line-separator switch and the three scroll settings; every other
				// definition passes false.
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Boolean with default false. Its design-system name carries the gx- prefix, which is
			// passed through as written alongside unprefixed names such as border-style.
			item = new PropDefinition("ThemeAnimated", "System.Boolean");
				item.DisplayName = "Animated";
				item.Description = "Animated";
						item.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
									item.Category = "\\Base SD Theme Style Properties 2";
				item.DefaultValue = false;
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-animated");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// No DefaultValue is set, so the definition keeps whatever PropDefinition starts with.
			// The value is free text under StringConverter, not a numeric type, and this block
			// does no parsing of its own.
			item = new PropDefinition("AnimationDuration", "System.String");
				item.DisplayName = "Animation Duration";
				item.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
									item.Category = "\\Base SD Theme Style Properties 2";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-animation-duration");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Border style offers a value list through StandardValuesConverter rather than free
			// text. Most sd_-prefixed names from here on get a JsonName that drops the prefix and
			// a DesignSystemName with hyphens. For example, sd_border_style becomes border_style
			// and border-style.
			item = new PropDefinition("sd_border_style", "System.String");
				item.DisplayName = "Border Style";
				item.Description = "Border Style";
						item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_style");
				item.AddFlag("DesignSystemName", "border-style");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The value is typed as ColorType2 by assembly-qualified name and gets an empty
			// converter name. Every type from Jalnora.Elderen.Common in this file follows that
			// same pattern.
			item = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Border Color";
				item.Description = "Border Color";
						item.ConverterTypeName = "";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_color");
				item.AddFlag("DesignSystemName", "border-color");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Width is free text under StringConverter; this definition applies no format or range
			// check of its own.
			item = new PropDefinition("sd_border_width", "System.String");
				item.DisplayName = "Border Width";
				item.Description = "Border Width";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "ALL");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_width");
				item.AddFlag("DesignSystemName", "border-width");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// This single-string radius has JsonName border_radius but no DesignSystemName. The
			// next definition carries the border-radius design-system name instead, and both use
			// the same display name.
			item = new PropDefinition("sd_border_radius", "System.String");
				item.DisplayName = "Border Radius";
				item.Description = "Border Radius";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_radius");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Composite radius value with NoParent and SilentReset, but neither Export nor
			// SendToCss. Each of the four corner definitions that follow carries both, plus its
			// own JsonName. Margin and padding use the same split.
			item = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Border Radius";
				item.Description = "Sets the radius of the borders's corners.";
						item.ConverterTypeName = "";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("NoParent", "");
				item.AddFlag("SilentReset", "");
				item.AddFlag("DesignSystemName", "border-radius");
				item.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The corner definitions share one description and differ only in name, display name,
			// JsonName and DesignSystemName. For example, sd_border_top_left_radius maps to
			// border_top_left_radius and border-top-left-radius.
			item = new PropDefinition("sd_border_top_left_radius", "System.String");
				item.DisplayName = "Top Left Radius";
				item.Description = "Sets the radius of the borders's corners.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_top_left_radius");
				item.AddFlag("DesignSystemName", "border-top-left-radius");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_border_top_right_radius", "System.String");
				item.DisplayName = "Top Right Radius";
				item.Description = "Sets the radius of the borders's corners.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_top_right_radius");
				item.AddFlag("DesignSystemName", "border-top-right-radius");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_border_bottom_left_radius", "System.String");
				item.DisplayName = "Bottom Left Radius";
				item.Description = "Sets the radius of the borders's corners.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_bottom_left_radius");
				item.AddFlag("DesignSystemName", "border-bottom-left-radius");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_border_bottom_right_radius", "System.String");
				item.DisplayName = "Bottom Right Radius";
				item.Description = "Sets the radius of the borders's corners.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "border_bottom_right_radius");
				item.AddFlag("DesignSystemName", "border-bottom-right-radius");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Composite margin with SilentReset and NoParent, plus MeasureJsonResolver, the same
			// resolver type used for padding. The flags are added in the opposite order from
			// padding's, but each composite gets the same two.
			item = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Margin";
				item.Description = "Margin";
						item.ConverterTypeName = "";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SilentReset", "");
				item.AddFlag("NoParent", "");
				item.AddFlag("DesignSystemName", "margin");
				item.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The sides are added in bottom, left, right, top order, and the collection receives
			// them in that sequence. Each gets SendToCss "All", Export and a JsonName without the
			// sd_ prefix.
			item = new PropDefinition("sd_margin_bottom", "System.String");
				item.DisplayName = "Margin Bottom";
				item.Description = "Margin Bottom";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "margin_bottom");
				item.AddFlag("DesignSystemName", "margin-bottom");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_margin_left", "System.String");
				item.DisplayName = "Margin Left";
				item.Description = "Margin Left";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "margin_left");
				item.AddFlag("DesignSystemName", "margin-left");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_margin_right", "System.String");
				item.DisplayName = "Margin Right";
				item.Description = "Margin Right";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "margin_right");
				item.AddFlag("DesignSystemName", "margin-right");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_margin_top", "System.String");
				item.DisplayName = "Margin Top";
				item.Description = "Margin Top";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Base SD Theme Style Properties 2";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "margin_top");
				item.AddFlag("DesignSystemName", "margin-top");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Start of the grid-specific category. Background color sets ShouldSerializeType
			// "true" again and has no JsonName flag, so only its DesignSystemName ties it to
			// background-color.
			item = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Background Color";
				item.Description = "Sets the background color of an element.";
						item.ConverterTypeName = "";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "background-color");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Highlighted background color carries SendToCss with an empty value, while the plain
			// background color above uses "All".
			item = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Highlighted Background Color";
				item.Description = "Sets the highlighted background color of an element.";
						item.ConverterTypeName = "";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-highlighted-background-color");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The image is a LocalizableImageReference. The description string embeds a CRLF pair,
			// so it spans two lines.
			item = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Background Image";
						item.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
						item.ConverterTypeName = "";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "background-image");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Highlighted image uses the sd_ prefix and a JsonName of highlighted_image, unlike
			// background_image, which has no JsonName.
			item = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Highlighted Background Image";
				item.Description = "Highlighted Background Image";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "highlighted_image");
				item.AddFlag("DesignSystemName", "gx-highlighted-background-image");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Fill mode is a string with a default of "stretch"; the list of choices comes from
			// StandardValuesConverter, not from this file.
			item = new PropDefinition("background_image_mode", "System.String");
				item.DisplayName = "BackgroundImageFillMode";
				item.Description = "BackgroundImageFillMode";
						item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties";
				item.DefaultValue = "stretch";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-background-image-mode");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "background_image_mode", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Boolean switch with default true. ThemeHorizontalLineClassReference, added right
			// after it, holds the class reference for the line itself.
			item = new PropDefinition("sd_row_horizontal_line_separator", "System.Boolean");
				item.DisplayName = "Show Horizontal Line Separator Between Rows";
				item.Description = "Show Horizontal Line Separator Between Rows";
						item.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
									item.Category = "\\Grid SD Theme Style Properties";
				item.DefaultValue = true;
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-row-horizontal-line-separator");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_row_horizontal_line_separator", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Reference to a horizontal-line theme class. The odd-row, even-row and
			// group-separator references that follow have the same shape: empty SendToCss, Export,
			// a gx- design-system name, and false as the last SetResolvers argument.
			item = new PropDefinition("ThemeHorizontalLineClassReference", "Jalnora.Elderen.Common.CustomTypes.HorizontalLineThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Horizontal Line Separator";
				item.Description = "Horizontal Line Separator";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-horizontal-line-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeHorizontalLineClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Odd and even rows share GridRowThemeClassReference and differ only in name, display
			// text and design-system name.
			item = new PropDefinition("ThemeGridOddRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Odd Row Class";
				item.Description = "Odd Row Class";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-grid-odd-row-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeGridOddRowClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("ThemeGridEvenRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Even Row Class";
				item.Description = "Even Row Class";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-grid-even-row-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeGridEvenRowClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("ThemeGroupSeparatorClassReference", "Jalnora.Elderen.Common.CustomTypes.GroupSeparatorThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Group Separator";
				item.Description = "Group Separator";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-group-separator-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "ThemeGroupSeparatorClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Elevation is free text with StringConverter; the description gives dips as the unit,
			// but nothing here checks the value.
			item = new PropDefinition("elevation", "System.String");
				item.DisplayName = "Elevation";
				item.Description = "Elevation in dips. Shadows are shown for different view elevations.";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-elevation");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Composite padding mirrors the margin layout: NoParent and SilentReset,
			// MeasureJsonResolver, and four separate sides that each carry Export and SendToCss
			// "All".
			item = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Padding";
				item.Description = "Padding";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("NoParent", "");
				item.AddFlag("SilentReset", "");
				item.AddFlag("DesignSystemName", "padding");
				item.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_padding_bottom", "System.String");
				item.DisplayName = "Padding Bottom";
				item.Description = "Padding Bottom";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "padding_bottom");
				item.AddFlag("DesignSystemName", "padding-bottom");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_padding_left", "System.String");
				item.DisplayName = "Padding Left";
				item.Description = "Padding Left";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "padding_left");
				item.AddFlag("DesignSystemName", "padding-left");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_padding_right", "System.String");
				item.DisplayName = "Padding Right";
				item.Description = "Padding Right";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "padding_right");
				item.AddFlag("DesignSystemName", "padding-right");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("sd_padding_top", "System.String");
				item.DisplayName = "Padding Top";
				item.Description = "Padding Top";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
						item.Category = "\\Grid SD Theme Style Properties";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "All");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "padding_top");
				item.AddFlag("DesignSystemName", "padding-top");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The flags are added in the order Export, DesignSystemName, SendToCss, unlike
			// neighbouring blocks. Each AddFlag call names its own key, so the resulting set of
			// flags matches the others.
			item = new PropDefinition("idLoadingAnimationClass", "Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Loading Animation Class";
				item.Description = "Specify the animation to show when loading indication is needed";
						item.ConverterTypeName = "";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties";
				attributes = new List<Attribute>();
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-loading-animation-class");
				item.AddFlag("SendToCss", "");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "idLoadingAnimationClass", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Custom properties sit in an Advanced subcategory, written as a second
			// backslash-separated segment under the grid category. There is no DesignSystemName,
			// so only SendToCss and Export are set.
			item = new PropDefinition("customCssProperties", "System.String");
				item.DisplayName = "Custom Properties";
				item.Description = "Custom Properties";
						item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				item.ShouldSerializeType = "true";
				item.Category = "\\Grid SD Theme Style Properties\\Advanced";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The four drag-and-drop definitions all use ThemeClassReferenceList, a list rather
			// than a single reference. Each sets both a JsonName and a gx- design-system name,
			// e.g. start_dragging_class and gx-start-dragging-class.
			item = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Start Dragging Class";
				item.Description = "Start Dragging Class";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties\\Drag & Drop";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "start_dragging_class");
				item.AddFlag("DesignSystemName", "gx-start-dragging-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The internal name is repeated exactly in SetResolvers. JsonName accept_drag_class is
			// a separate key and does not have to match it.
			item = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "Accept Drag";
				item.Description = "Accept Drag";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties\\Drag & Drop";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "accept_drag_class");
				item.AddFlag("DesignSystemName", "gx-accept-drag-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// Same shape as the accept-drag definition. Only the internal name, display text,
			// JsonName and design-system name differ.
			item = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "No Accept Drag";
				item.Description = "No Accept Drag";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties\\Drag & Drop";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "no_accept_drag_class");
				item.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				item.DisplayName = "DragOver";
				item.Description = "DragOver";
						item.ConverterTypeName = "";
						item.Category = "\\Grid SD Theme Style Properties\\Drag & Drop";
									attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("JsonName", "drag_over_class");
				item.AddFlag("DesignSystemName", "gx-drag-over-class");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory, false);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// The three scroll definitions share a pattern: string type with
			// StandardValuesConverter, default "default", empty SendToCss, Export, a gx-
			// design-system name, and true as the last SetResolvers argument.
			item = new PropDefinition("SDScrollIndicatorsVisibility", "System.String");
				item.DisplayName = "Scroll Indicators Visibility";
				item.Description = "Specifies the behavior for scroll indicators visibility";
								item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
						item.Category = "\\Grid SD Theme Style Properties\\Scroll";
				item.DefaultValue = "default";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-scroll-indicator-visibility");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDScrollIndicatorsVisibility", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			item = new PropDefinition("SDScrollIndicatorsStyle", "System.String");
				item.DisplayName = "Scroll Indicators Style";
				item.Description = "The style of the scroll indicators";
								item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
						item.Category = "\\Grid SD Theme Style Properties\\Scroll";
				item.DefaultValue = "default";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-scroll-indicator-style");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDScrollIndicatorsStyle", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
			// This is the last definition Accept adds, so any block appended after it lands at the
			// end of the collection's order.
			item = new PropDefinition("SDScrollBouncing", "System.String");
				item.DisplayName = "Scroll Bouncing";
				item.Description = "Specifies whether the scroll view bounces past the edge of content and back again";
								item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
						item.Category = "\\Grid SD Theme Style Properties\\Scroll";
				item.DefaultValue = "default";
				attributes = new List<Attribute>();
				item.AddFlag("SendToCss", "");
				item.AddFlag("Export", "true");
				item.AddFlag("DesignSystemName", "gx-scroll-bouncing");
				item.Resolvers.SetResolvers("GridSDClassThemeStyle", "SDScrollBouncing", m_parentResolver, m_factory, true);
				item.Attributes = attributes.ToArray();
				properties.Add(item);
		}
	}
}
