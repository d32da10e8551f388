/*
 * Registers the editable property definitions for one theme-style class and provides small
 * resolver classes that answer validity, default-value and dependency questions for named
 * properties. The loader's Accept method first sets the collection's context resolver from a
 * shared factory. It then builds each PropDefinition in turn: it sets the label, value type,
 * converter, category and string flags, binds the definition to per-property resolvers through
 * SetResolvers with the shared parent resolver and factory, and adds it to the collection. The
 * resolver classes all derive from one base that lazily creates a single ResourceManager shared by
 * every subclass. Defaults declared on the definitions match the values returned by the default
 * resolvers: true for the rename flag and an empty string for the responsive rule id.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader by filling a PropDefinitionCollection. It keeps no per-instance
    /// state, so every instance produces the same definitions in the same order.
    /// </summary>
    public sealed class GroupSeparatorSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Static, so one factory instance is shared by every loader instance and every definition.
        /// It supplies the collection's context resolver and is passed to each SetResolvers call.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new GroupSeparatorSDClassThemeStylePropertyResolverFactory();
	/// <summary>
	/// Static parent resolver passed, together with the factory, to every SetResolvers call in
	/// Accept.
	/// </summary>
	private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

        /// <summary>
        /// Appends definitions in a fixed order: the four base properties first, then the
        /// group-separator style properties. Each call runs properties.Add for the full set again.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
			// Runs before any definition is added, so the collection has its context resolver
			// before the first Add.
			properties.ContextResolver = m_factory.GetContextResolver ();

			// One variable is reused for every property. Each definition must be fully configured
			// before it is passed to Add, because the variable is then reassigned to a fresh
			// PropDefinition.
			PropDefinition definition;
			// The second constructor argument is the value type given as a type-name string. The
			// base properties use framework types; later style properties use assembly-qualified
			// custom type names.
			definition = new PropDefinition("ThemeStyleName", "System.String");
			definition.DisplayName = "Name";
			definition.Description = "Name";

			// Converters are named by assembly-qualified strings rather than typeof, so the
			// compiler does not check that the type exists.
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";

			// ShouldSerializeType is a string, not a bool. It is set to "true" only on the four
			// base properties, background_color, background_image and color, and left unset on
			// every other definition.
			definition.ShouldSerializeType ="true";
			// The doubled backslash is a C# escape, so the category string starts with a single
			// backslash character.
			definition.Category = "\\Base SD Theme Style Properties";
			List<Attribute> attributesThemeStyleName = new List<Attribute>();

			// Binds the definition to resolvers by class key and property name. The name argument
			// repeats the name given to the PropDefinition constructor, and the last argument is
			// false for every property except the three ColorType2 ones.
			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);

			definition.Attributes = attributesThemeStyleName.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("ThemeStyleDescription", "System.String");
			definition.DisplayName = "Description";
			definition.Description = "Description";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Base SD Theme Style Properties";
			List<Attribute> attributesThemeStyleDescription = new List<Attribute>();

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);

			definition.Attributes = attributesThemeStyleDescription.ToArray();
			properties.Add(definition);
			// Boolean property whose DefaultValue is true, the same value the CanRename default
			// resolver below hands back.
			definition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			definition.DisplayName = "CanRename";
			definition.Description = "CanRename";

			definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Base SD Theme Style Properties";
			definition.DefaultValue = true;

			List<Attribute> attributesThemeStyleCanRename = new List<Attribute>();

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);

			definition.Attributes = attributesThemeStyleCanRename.ToArray();
			properties.Add(definition);
			// String property defaulting to an empty string. It is the only base property that
			// receives any flag.
			definition = new PropDefinition("ResponsiveRuleId", "System.String");
			definition.DisplayName = "ResponsiveRuleId";
			definition.Description = "ResponsiveRuleId";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Base SD Theme Style Properties";
			definition.DefaultValue = "";

			List<Attribute> attributesResponsiveRuleId = new List<Attribute>();

			// Flags are name/value string pairs. Export with value "true" is added here and on
			// most style properties below.
			definition.AddFlag("Export", "true");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);

			definition.Attributes = attributesResponsiveRuleId.ToArray();
			properties.Add(definition);

			// First style property. Its value type is a custom color type named by an
			// assembly-qualified string, and its converter name is left empty, as for the other
			// custom-typed properties.
			definition = new PropDefinition("background_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Background Color";
			definition.Description = "Sets the background color of an element.";

			definition.ConverterTypeName = "";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBackgroundColor = new List<Attribute>();

			// SendToCss values in this method are "All", "ALL" or an empty string. Each is passed
			// to AddFlag exactly as written.
			definition.AddFlag("SendToCss", "All");
			definition.AddFlag("Export", "true");
			// DesignSystemName holds the hyphenated form of the property name; for example,
			// background_color gets background-color.
			definition.AddFlag("DesignSystemName", "background-color");

			// Passes true as the last argument, as do sd_border_color and color, the other
			// ColorType2 properties. background_image just below passes false.
			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);

			definition.Attributes = attributesBackgroundColor.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("background_image", "Jalnora.Genexus.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Background Image";
			// The \r\n inside the description places the format hint on its own line.
			definition.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";

			definition.ConverterTypeName = "";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBackgroundImage = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "background-image");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBackgroundImage.ToArray();
			properties.Add(definition);

			// Property names from here carry an sd_ prefix. The JsonName flag holds the name
			// without it; for example, sd_border_style has JsonName border_style and
			// DesignSystemName border-style.
			definition = new PropDefinition("sd_border_style", "System.String");
			definition.DisplayName = "Border Style";
			definition.Description = "Border Style";

			// Uses the standard-values converter type instead of StringConverter. sd_font_weight,
			// sd_font_style and sd_font_category use the same converter.
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderStyle = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_style");
			definition.AddFlag("DesignSystemName", "border-style");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderStyle.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_border_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Border Color";
			definition.Description = "Border Color";

			definition.ConverterTypeName = "";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderColor = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_color");
			definition.AddFlag("DesignSystemName", "border-color");

			// true here as well, matching the other two ColorType2 properties.
			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);

			definition.Attributes = attributesBorderColor.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_border_width", "System.String");
			definition.DisplayName = "Border Width";
			definition.Description = "Border Width";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderWidth = new List<Attribute>();

			definition.AddFlag("SendToCss", "ALL");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_width");
			definition.AddFlag("DesignSystemName", "border-width");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderWidth.ToArray();
			properties.Add(definition);

			// Has an empty SendToCss value and no DesignSystemName. Its display name "Border
			// Radius" is also used by sd_borders_radius, so the two differ only by property name
			// and value type.
			definition = new PropDefinition("sd_border_radius", "System.String");
			definition.DisplayName = "Border Radius";
			definition.Description = "Border Radius";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderRadius = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_radius");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderRadius.ToArray();
			properties.Add(definition);

			// Composite radius type. Instead of SendToCss, Export and JsonName it carries
			// NoParent, SilentReset, a DesignSystemName and a DesignSystemResolver type name.
			// sd_padding uses the same flag set with a different resolver type.
			definition = new PropDefinition("sd_borders_radius", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Border Radius";
			definition.Description = "Sets the radius of the borders's corners.";

			definition.ConverterTypeName = "";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorders = new List<Attribute>();

			// NoParent and SilentReset are added with empty values, so only the presence of the
			// flag names distinguishes them.
			definition.AddFlag("NoParent", "");
			
			definition.AddFlag("SilentReset", "");
			definition.AddFlag("DesignSystemName", "border-radius");
			// The design-system resolver is named by an assembly-qualified string, so, like the
			// converters, it is not checked at compile time.
			definition.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.BordersJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorders.ToArray();
			properties.Add(definition);

			// The four corner radii follow. Each has SendToCss All, Export, a JsonName without
			// sd_, a hyphenated DesignSystemName and the same description text.
			definition = new PropDefinition("sd_border_top_left_radius", "System.String");
			definition.DisplayName = "Top Left Radius";
			definition.Description = "Sets the radius of the borders's corners.";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderTopLeftRadius = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_top_left_radius");
			definition.AddFlag("DesignSystemName", "border-top-left-radius");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderTopLeftRadius.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_border_top_right_radius", "System.String");
			definition.DisplayName = "Top Right Radius";
			definition.Description = "Sets the radius of the borders's corners.";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderTopRightRadius = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_top_right_radius");
			definition.AddFlag("DesignSystemName", "border-top-right-radius");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderTopRightRadius.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_border_bottom_left_radius", "System.String");
			definition.DisplayName = "Bottom Left Radius";
			definition.Description = "Sets the radius of the borders's corners.";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderBottomLeftRadius = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_bottom_left_radius");
			definition.AddFlag("DesignSystemName", "border-bottom-left-radius");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderBottomLeftRadius.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_border_bottom_right_radius", "System.String");
			definition.DisplayName = "Bottom Right Radius";
			definition.Description = "Sets the radius of the borders's corners.";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesBorderBottomRightRadius = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "border_bottom_right_radius");
			definition.AddFlag("DesignSystemName", "border-bottom-right-radius");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);

			definition.Attributes = attributesBorderBottomRightRadius.ToArray();
			properties.Add(definition);

			// Composite font type carrying only a DesignSystemName flag, with no Export, SendToCss
			// or JsonName.
			definition = new PropDefinition("sd_font", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Font";
			definition.Description = "Font";

			definition.ConverterTypeName = "";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFont = new List<Attribute>();

			
			definition.AddFlag("DesignSystemName", "font");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFont.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_font_family", "System.String");
			definition.DisplayName = "Font Family";
			definition.Description = "Font Family";

			// The only definition in this method with an EditorTypeName. It names an editor type
			// in another assembly and pairs it with a dedicated font-family converter.
			definition.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ConverterTypeName = "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFontFamily = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "font_family");
			definition.AddFlag("DesignSystemName", "font-family");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFontFamily.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_font_size", "System.String");
			definition.DisplayName = "Font Size";
			definition.Description = "Font Size";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFontSize = new List<Attribute>();

			// DefaultLengthUnit "dip" is set only on this property in this method.
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "font_size");
			definition.AddFlag("DesignSystemName", "font-size");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFontSize.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_font_weight", "System.String");
			definition.DisplayName = "Font Weight";
			definition.Description = "Optional. Defines the boldness of the font.";

			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFontWeight = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "font_weight");
			definition.AddFlag("DesignSystemName", "font-weight");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFontWeight.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_font_style", "System.String");
			definition.DisplayName = "Font Style";
			definition.Description = "Font Style";

			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFontStyle = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "font_style");
			definition.AddFlag("DesignSystemName", "font-style");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFontStyle.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_font_category", "System.String");
			definition.DisplayName = "Font Category";
			definition.Description = "Font semantic meaning";

			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesFontCategory = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "font_category");
			// Its DesignSystemName carries a gx- prefix, unlike the plain hyphenated names used
			// for the other properties.
			definition.AddFlag("DesignSystemName", "gx-font-category");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);

			definition.Attributes = attributesFontCategory.ToArray();
			properties.Add(definition);

			// Has no sd_ prefix and no JsonName flag, but sets ShouldSerializeType like the base
			// properties and passes true to SetResolvers like the other ColorType2 properties.
			definition = new PropDefinition("color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Forecolor";
			definition.Description = "Forecolor";

			definition.ConverterTypeName = "";

			definition.ShouldSerializeType ="true";
			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesColor = new List<Attribute>();

			definition.AddFlag("SendToCss", "");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "color");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "color", m_parentResolver, m_factory, true);

			definition.Attributes = attributesColor.ToArray();
			properties.Add(definition);

			// Composite padding type followed by four per-side padding strings. Its
			// DesignSystemResolver names a measure resolver rather than the borders one used by
			// sd_borders_radius.
			definition = new PropDefinition("sd_padding", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.DisplayName = "Padding";
			definition.Description = "Padding";

			definition.ConverterTypeName = "";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesPadding = new List<Attribute>();

			definition.AddFlag("NoParent", "");
			
			definition.AddFlag("SilentReset", "");
			definition.AddFlag("DesignSystemName", "padding");
			definition.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.MeasureJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);

			definition.Attributes = attributesPadding.ToArray();
			properties.Add(definition);

			// The sides are added in the order bottom, left, right, top. Each has SendToCss All,
			// Export, a JsonName without sd_ and a hyphenated DesignSystemName.
			definition = new PropDefinition("sd_padding_bottom", "System.String");
			definition.DisplayName = "Padding Bottom";
			definition.Description = "Padding Bottom";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesPaddingBottom = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "padding_bottom");
			definition.AddFlag("DesignSystemName", "padding-bottom");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);

			definition.Attributes = attributesPaddingBottom.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_padding_left", "System.String");
			definition.DisplayName = "Padding Left";
			definition.Description = "Padding Left";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesPaddingLeft = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "padding_left");
			definition.AddFlag("DesignSystemName", "padding-left");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);

			definition.Attributes = attributesPaddingLeft.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_padding_right", "System.String");
			definition.DisplayName = "Padding Right";
			definition.Description = "Padding Right";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesPaddingRight = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "padding_right");
			definition.AddFlag("DesignSystemName", "padding-right");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);

			definition.Attributes = attributesPaddingRight.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("sd_padding_top", "System.String");
			definition.DisplayName = "Padding Top";
			definition.Description = "Padding Top";

			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";


			definition.Category = "\\Group Separator SD Theme Style Properties";
			List<Attribute> attributesPaddingTop = new List<Attribute>();

			definition.AddFlag("SendToCss", "All");
			
			definition.AddFlag("Export", "true");
			definition.AddFlag("JsonName", "padding_top");
			definition.AddFlag("DesignSystemName", "padding-top");

			definition.Resolvers.SetResolvers("GroupSeparatorSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);

			definition.Attributes = attributesPaddingTop.ToArray();
			properties.Add(definition);


        }
    }

    /// <summary>
    /// Base for every resolver class below. It adds IResourceManagerResolver on top of
    /// ResolverBase, so each subclass exposes the same resource manager.
    /// </summary>
    internal class HorizontalLineSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver 
    {
        #region IResourceManagerResolver Members

        /// <summary>
        /// Static on the base class, so one ResourceManager is shared by every subclass rather than
        /// created per class.
        /// </summary>
        static ResourceManager m_ResourceManager;

        /// <summary>
        /// Creates the manager on the first call and returns that same instance on later calls.
        /// GetType() gives the runtime subclass, so the assembly searched is the one declaring the
        /// first caller's class, and every subclass here is declared in this file.
        /// </summary>
        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // ResourceManager does not look up resources until a string or object is
                // requested, so a base name with no matching embedded resource raises no error at
                // this point.
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }

        #endregion
    }

    /// <summary>
    /// Validity resolver for the style name. It also declares a dependency on ThemeStyleCanRename.
    /// </summary>
    internal sealed class HorizontalLineSDClassThemeStyleThemeStyleNameResolver : HorizontalLineSDClassThemeStyleResourceResolverBase, IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// Returns false when Compare against null returns 0, then false when TypedCompare against
        /// an empty string returns 0. Only a value for which both calls return nonzero is reported
        /// as valid.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            
			// The null check comes first, so TypedCompare with "" is reached only for values that
			// passed it.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
			
		}
        #endregion

        #region IResolver Members

        /// <summary>
        /// Static array, so every call returns the same instance. A caller that changes an element
        /// changes the dependencies seen by all later calls.
        /// </summary>
        static string[] m_dependencies = new string[] { "ThemeStyleCanRename"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

        #endregion
    }

    /// <summary>
    /// Declares a single dependency on ThemeStyleName and adds no validity or default behaviour of
    /// its own.
    /// </summary>
    internal sealed class HorizontalLineSDClassThemeStyleThemeStyleDescriptionResolver : HorizontalLineSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        static string[] m_dependencies = new string[] { "ThemeStyleName"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

        #endregion
    }

    /// <summary>
    /// Default resolver for the rename flag.
    /// </summary>
    internal sealed class HorizontalLineSDClassThemeStyleThemeStyleCanRenameResolver : HorizontalLineSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Ignores propertyBag, sets value to true and returns true, matching the DefaultValue true
        /// given to ThemeStyleCanRename in the loader.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = true;
			return true;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// Returns null rather than an empty array to report no dependencies.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Default resolver for the responsive rule id.
    /// </summary>
    internal sealed class HorizontalLineSDClassThemeStyleResponsiveRuleIdResolver : HorizontalLineSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Ignores propertyBag and supplies an empty string, matching the ResponsiveRuleId
        /// DefaultValue set in the loader.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = "";
			return true;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
		/// <summary>
		/// Implements no interface beyond those of the base and returns null dependencies, like the
		/// two classes after it.
		/// </summary>
		internal sealed class HorizontalLineSDClassThemeStylebackground_colorResolver : HorizontalLineSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
		}
		/// <summary>
		/// Same shape as the class above: null dependencies and no further interfaces.
		/// </summary>
		internal sealed class HorizontalLineSDClassThemeStylebackground_imageResolver : HorizontalLineSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
		}
		/// <summary>
		/// Same shape again: it returns null from GetDependencies and inherits everything else from
		/// the base.
		/// </summary>
		internal sealed class HorizontalLineSDClassThemeStylesd_heightResolver : HorizontalLineSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
		}
}
