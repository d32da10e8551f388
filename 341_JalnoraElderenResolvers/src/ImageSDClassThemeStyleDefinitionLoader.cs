/*
 * Registers the property definitions of an image theme style class into a caller-supplied
 * PropDefinitionCollection. Accept first gives the collection its context resolver from a shared
 * factory. It then builds one PropDefinition per block, setting its value type, display text,
 * converter, category path and optional default, attaching named string flags, and wiring
 * resolvers through the same static parent resolver and factory. Each definition is appended in
 * source order: the base style group, then the image group with its Advanced, Drag & Drop and
 * Motion Effect sub-paths.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state, since everything Accept touches is static, so any number of loader
    /// instances behave the same. Each call to Accept builds fresh PropDefinition objects rather
    /// than reusing earlier ones.
    /// </summary>
    public sealed class ImageSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once during type initialization and shared by every instance and every call.
        /// Accept uses it twice: for the collection's context resolver and as the factory argument
        /// of every SetResolvers call. Replacing it therefore changes resolution for all
        /// definitions at once.
        /// </summary>
        private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new ImageSDClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// One shared instance, passed as the parent resolver to every SetResolvers call below. No
        /// definition here gets a parent resolver of its own.
        /// </summary>
        private static Jalnora.Common.Properties.IParentResolver m_parentResolver = new Elderen.Common.Resolvers.ThemeStyleParentResolver ();

        /// <summary>
        /// Fills the given collection in place and returns nothing. The first statement writes
        /// properties.ContextResolver, so a null collection throws a NullReferenceException before
        /// any definition is built. A definition that throws while being built leaves the ones
        /// added before it in the collection.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before any definition is added. The factory is asked again on each call, so
            // the collection holds whatever GetContextResolver returns at that moment.
            properties.ContextResolver = m_factory.GetContextResolver();

			// Begin Base SD Theme Style Properties Category
			{
				// Each definition sits in its own brace block, so the locals prop and attributes
				// can be declared again with the same names in every block. The constructor takes
				// the property name and the type name of its value, either a framework name such
				// as System.String or an assembly-qualified custom type.
				var prop = new PropDefinition("ThemeStyleName",  "System.String");
				prop.DisplayName = "Name";
				prop.Description = "Name";
				// The converter is given as an assembly-qualified type name string, not as a Type
				// object. String-typed definitions here pair with StringConverter, Boolean ones
				// with BooleanConverter and Int32 ones with Int32Converter.
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType="true";
				// In a regular literal, \\ is a single backslash. This category text therefore
				// begins with one backslash, exactly as the verbatim @"\..." literals further down
				// do.
				prop.Category = "\\Base SD Theme Style Properties";
				List<Attribute> attributes = new List<Attribute>();
				
				// The first argument is the same literal in every block, and the second repeats
				// the name passed to the constructor. Adding or renaming a property means changing
				// both strings together. The trailing flag is false for most definitions; true is
				// passed only for the transformation, animation pair, border color, both
				// background colors, the loading indicator and the two motion offsets.
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				// Appended right after configuration, so the collection receives definitions in
				// the exact sequence they appear in this method.
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ThemeStyleDescription",  "System.String");
				prop.DisplayName = "Description";
				prop.Description = "Description";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType="true";
				prop.Category = "\\Base SD Theme Style Properties";
				List<Attribute> attributes = new List<Attribute>();
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Boolean value paired with BooleanConverter. Like the name and description above
				// it, it carries no AddFlag calls at all.
				var prop = new PropDefinition("ThemeStyleCanRename",  "System.Boolean");
				prop.DisplayName = "CanRename";
				prop.Description = "CanRename";
				prop.ConverterTypeName ="System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType="true";
				prop.Category = "\\Base SD Theme Style Properties";
				// The default is boxed as object, and its runtime type bool matches the declared
				// System.Boolean. ThemeAnimated below follows the same pattern with false.
				prop.DefaultValue = true;
				List<Attribute> attributes = new List<Attribute>();
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ResponsiveRuleId",  "System.String");
				prop.DisplayName = "ResponsiveRuleId";
				prop.Description = "ResponsiveRuleId";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType="true";
				prop.Category = "\\Base SD Theme Style Properties";
				prop.DefaultValue = @"";
				List<Attribute> attributes = new List<Attribute>();
				// Export is the only flag on this definition, while the three identity properties
				// above have none.
				prop.AddFlag("Export", "true");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Custom value types are named by assembly-qualified string and leave
				// ConverterTypeName empty. The color, multi-value, image and class-reference types
				// below use the same pattern.
				var prop = new PropDefinition("ThemeTransformationReference",  "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Transformation";
				prop.Description = "Transformation";
				prop.ConverterTypeName ="";
				// The trailing " 2" makes this category text distinct from the first category.
				// Everything from here to the end of the margins uses the second value.
				prop.Category = "\\Base SD Theme Style Properties 2";
				// The default is stored as the string "(none)", not as an instance of the declared
				// reference type.
				prop.DefaultValue = "(none)";
				List<Attribute> attributes = new List<Attribute>();
				// SendToCss gets an empty value here. The border, margin and padding sides below
				// pass All instead.
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"transform");
				// Names a resolver type by assembly-qualified string. In this method, only four
				// definitions carry this flag: this transformation, sd_borders_radius, sd_margin
				// and sd_padding. All four have custom structured value types.
				prop.AddFlag("DesignSystemResolver", @"Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ThemeAnimated",  "System.Boolean");
				prop.DisplayName = "Animated";
				prop.Description = "Animated";
				prop.ConverterTypeName ="System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				prop.DefaultValue = false;
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				// Design-system names are hyphenated lower case. Some take a gx- prefix, such as
				// gx-animated, while others are the bare hyphenated form, such as border-style or
				// margin.
				prop.AddFlag("DesignSystemName", @"gx-animated");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// The duration is typed as a string rather than a number and has no DefaultValue,
				// unlike the boolean just above it. This definition passes true to SetResolvers.
				var prop = new PropDefinition("AnimationDuration",  "System.String");
				prop.DisplayName = "Animation Duration";
				prop.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"gx-animation-duration");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Uses the library's StandardValuesConverter instead of StringConverter. Scale
				// type and the two label alignments in the image group use the same converter.
				var prop = new PropDefinition("sd_border_style",  "System.String");
				prop.DisplayName = "Border Style";
				prop.Description = "Border Style";
				prop.ConverterTypeName ="Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				// JsonName is the property name without its sd_ prefix, so sd_border_style gives
				// border_style. DesignSystemName swaps the underscores for hyphens, giving
				// border-style.
				prop.AddFlag("JsonName", "border_style");
				prop.AddFlag("DesignSystemName", @"border-style");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// ColorType2 is the custom color type shared with background_color,
				// highlighted_background_color and invitemessage_color. This border color passes
				// true to SetResolvers.
				var prop = new PropDefinition("sd_border_color",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Border Color";
				prop.Description = "Border Color";
				prop.ConverterTypeName ="";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_color");
				prop.AddFlag("DesignSystemName", @"border-color");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_border_width",  "System.String");
				prop.DisplayName = "Border Width";
				prop.Description = "Border Width";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "ALL");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_width");
				prop.AddFlag("DesignSystemName", @"border-width");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// A single string radius with an empty SendToCss and no DesignSystemName. The four
				// per-corner strings below carry both All and a hyphenated design-system name.
				var prop = new PropDefinition("sd_border_radius",  "System.String");
				prop.DisplayName = "Border Radius";
				prop.Description = "Border Radius";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_radius");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Composite radius value that shares the display name Border Radius with
				// sd_border_radius, so only the property name tells the two apart. It has no
				// SendToCss, Export or JsonName flags, the same flag shape as sd_margin and
				// sd_padding.
				var prop = new PropDefinition("sd_borders_radius",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Border Radius";
				prop.Description = "Sets the radius of the borders's corners.";
				prop.ConverterTypeName ="";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				// NoParent and SilentReset appear only on sd_borders_radius, sd_margin and
				// sd_padding. All three add the pair with empty values.
				prop.AddFlag("NoParent", @"");
				prop.AddFlag("SilentReset", @"");
				prop.AddFlag("DesignSystemName", @"border-radius");
				prop.AddFlag("DesignSystemResolver", @"Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// All four corners share one description. DisplayName and the
				// JsonName/DesignSystemName pair are what vary, for example border_top_left_radius
				// and border-top-left-radius.
				var prop = new PropDefinition("sd_border_top_left_radius",  "System.String");
				prop.DisplayName = "Top Left Radius";
				prop.Description = "Sets the radius of the borders's corners.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_top_left_radius");
				prop.AddFlag("DesignSystemName", @"border-top-left-radius");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_border_top_right_radius",  "System.String");
				prop.DisplayName = "Top Right Radius";
				prop.Description = "Sets the radius of the borders's corners.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_top_right_radius");
				prop.AddFlag("DesignSystemName", @"border-top-right-radius");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_border_bottom_left_radius",  "System.String");
				prop.DisplayName = "Bottom Left Radius";
				prop.Description = "Sets the radius of the borders's corners.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_bottom_left_radius");
				prop.AddFlag("DesignSystemName", @"border-bottom-left-radius");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_border_bottom_right_radius",  "System.String");
				prop.DisplayName = "Bottom Right Radius";
				prop.Description = "Sets the radius of the borders's corners.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "border_bottom_right_radius");
				prop.AddFlag("DesignSystemName", @"border-bottom-right-radius");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Composite margin, followed by its four side strings. It names
				// MeasureJsonResolver, the same resolver type that sd_padding uses.
				var prop = new PropDefinition("sd_margin",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Margin";
				prop.Description = "Margin";
				prop.ConverterTypeName ="";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SilentReset", @"");
				prop.AddFlag("NoParent", @"");
				prop.AddFlag("DesignSystemName", @"margin");
				prop.AddFlag("DesignSystemResolver", @"Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Sides are listed bottom, left, right, top, the same order as the padding sides
				// later on. Each JsonName drops sd_ (margin_bottom), and each DesignSystemName
				// hyphenates (margin-bottom).
				var prop = new PropDefinition("sd_margin_bottom",  "System.String");
				prop.DisplayName = "Margin Bottom";
				prop.Description = "Margin Bottom";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "margin_bottom");
				prop.AddFlag("DesignSystemName", @"margin-bottom");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_margin_left",  "System.String");
				prop.DisplayName = "Margin Left";
				prop.Description = "Margin Left";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "margin_left");
				prop.AddFlag("DesignSystemName", @"margin-left");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_margin_right",  "System.String");
				prop.DisplayName = "Margin Right";
				prop.Description = "Margin Right";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "margin_right");
				prop.AddFlag("DesignSystemName", @"margin-right");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_margin_top",  "System.String");
				prop.DisplayName = "Margin Top";
				prop.Description = "Margin Top";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\Base SD Theme Style Properties 2";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "margin_top");
				prop.AddFlag("DesignSystemName", @"margin-top");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			// End Base SD Theme Style Properties Category
			
			// BEGIN Image SD Theme Style Properties Category
			{
				// Start of the image group. Blocks from here mostly declare the list with var and
				// use verbatim category literals, which produce the same list type and category
				// text as the forms used above. Background color has no JsonName flag and passes
				// true to SetResolvers.
				var prop = new PropDefinition("background_color",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Background Color";
				prop.Description = "Sets the background color of an element.";
				prop.ConverterTypeName ="";
				prop.ShouldSerializeType="true";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"background-color");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Same type and resolver flag as background_color. SendToCss is empty instead of
				// All, and the design-system name carries the gx- prefix.
				var prop = new PropDefinition("highlighted_background_color",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Highlighted Background Color";
				prop.Description = "Sets the highlighted background color of an element.";
				prop.ConverterTypeName ="";
				prop.ShouldSerializeType="true";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"gx-highlighted-background-color");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Height and width follow the sd_ rule: sd_height gives JsonName height and
				// DesignSystemName height, where a one-word name looks the same with underscores
				// or hyphens.
				var prop = new PropDefinition("sd_height",  "System.String");
				prop.DisplayName = "Height";
				prop.Description = "Height";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "height");
				prop.AddFlag("DesignSystemName", @"height");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_height", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_width",  "System.String");
				prop.DisplayName = "Width";
				prop.Description = "Width";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "width");
				prop.AddFlag("DesignSystemName", @"width");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_width", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// DisplayName is Scale Type while the property name is sd_content_mode. Code that
				// looks definitions up by name must use sd_content_mode, with JsonName
				// content_mode.
				var prop = new PropDefinition("sd_content_mode",  "System.String");
				prop.DisplayName = "Scale Type";
				prop.Description = "Scale Type";
				prop.ConverterTypeName ="Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "content_mode");
				prop.AddFlag("DesignSystemName", @"gx-content-mode");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_content_mode", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// The escaped "\\Image..." category literal gives the same text as the verbatim
				// literals around it. This is the only definition here with
				// SerializeDefaultToMetadata, CssSelectorTemplate, CssSelectorComposable or
				// ForceParent.
				var prop = new PropDefinition("ThemeLabelClassReference",  "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Label Class";
				prop.Description = "Label Class";
				prop.ConverterTypeName ="";
				prop.Category = "\\Image SD Theme Style Properties";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SerializeDefaultToMetadata", @"");
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"gx-label-class");
				// The template holds a {0} composite-format placeholder. Substituting Title would
				// give .gx-labelTitleLabel.
				prop.AddFlag("CssSelectorTemplate", @".gx-label{0}Label");
				// Flag values are strings throughout, so this passes the text false rather than a
				// bool.
				prop.AddFlag("CssSelectorComposable", @"false");
				prop.AddFlag("ForceParent", "");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "ThemeLabelClassReference", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Label width follows the size pattern: string type, StringConverter, SendToCss
				// All, and JsonName label_width. Its design-system name takes the gx- prefix.
				var prop = new PropDefinition("SDThemeLabelWidth",  "System.String");
				prop.DisplayName = "Label Width";
				prop.Description = "Label Width";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "label_width");
				prop.AddFlag("DesignSystemName", @"gx-label-width");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDThemeLabelWidth", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Both label alignments use StandardValuesConverter with ShouldSerializeType set.
				// Their JsonNames are label_horizontal_alignment and label_vertical_alignment,
				// while the design-system names shorten them to gx-label-horizontal-align and
				// gx-label-vertical-align.
				var prop = new PropDefinition("SDThemeLabelHorizontalAlignment",  "System.String");
				prop.DisplayName = "Label Horizontal Alignment";
				prop.Description = "Label Horizontal Alignment";
				prop.ConverterTypeName ="Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ShouldSerializeType="true";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "label_horizontal_alignment");
				prop.AddFlag("DesignSystemName", @"gx-label-horizontal-align");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDThemeLabelHorizontalAlignment", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SDThemeLabelVerticalAlignment",  "System.String");
				prop.DisplayName = "Label Vertical Alignment";
				prop.Description = "Label Vertical Alignment";
				prop.ConverterTypeName ="Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ShouldSerializeType="true";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "label_vertical_alignment");
				prop.AddFlag("DesignSystemName", @"gx-label-vertical-align");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDThemeLabelVerticalAlignment", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Value type is a localizable image reference named by assembly-qualified string
				// with an empty converter. JsonName placeholder_image drops the sd_ prefix as
				// elsewhere.
				var prop = new PropDefinition("sd_placeholder_image",  "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Placeholder Image";
				prop.Description = "Placeholder Image";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "placeholder_image");
				prop.AddFlag("DesignSystemName", @"gx-placeholder-image");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_placeholder_image", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Carries Export, DesignSystemName and SendToCss but no JsonName, like elevation
				// and the two background colors.
				var prop = new PropDefinition("invitemessage_color",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Invite Message Color";
				prop.Description = "Color for the Invite Message Text.";
				prop.ConverterTypeName ="";
				prop.ShouldSerializeType="true";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"gx-invite-message-color");
				prop.AddFlag("SendToCss", "All");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "invitemessage_color", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Boolean with BooleanConverter and, unlike ThemeCanRename and ThemeAnimated, no
				// DefaultValue. It passes true to SetResolvers.
				var prop = new PropDefinition("sd_image_loading_indicator",  "System.Boolean");
				prop.DisplayName = "Image Loading Indicator";
				prop.Description = "Image Loading Indicator";
				prop.ConverterTypeName ="System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "image_loading_indicator");
				prop.AddFlag("DesignSystemName", @"gx-image-loading-indicator");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_image_loading_indicator", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Elevation is held as a string, not a number, and has no JsonName flag, so its
				// only alternate name is gx-elevation.
				var prop = new PropDefinition("elevation",  "System.String");
				prop.DisplayName = "Elevation";
				prop.Description = "Elevation in dips. Shadows are shown for different view elevations.";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("DesignSystemName", @"gx-elevation");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Composite padding with the same empty-valued NoParent and SilentReset pair and
				// MeasureJsonResolver as sd_margin. As with sd_margin, it carries no SendToCss,
				// Export or JsonName.
				var prop = new PropDefinition("sd_padding",  "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Padding";
				prop.Description = "Padding";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("NoParent", @"");
				prop.AddFlag("SilentReset", @"");
				prop.AddFlag("DesignSystemName", @"padding");
				prop.AddFlag("DesignSystemResolver", @"Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Padding sides mirror the margin sides: sd_padding_bottom gives JsonName
				// padding_bottom and DesignSystemName padding-bottom, each with SendToCss All.
				var prop = new PropDefinition("sd_padding_bottom",  "System.String");
				prop.DisplayName = "Padding Bottom";
				prop.Description = "Padding Bottom";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "padding_bottom");
				prop.AddFlag("DesignSystemName", @"padding-bottom");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_padding_left",  "System.String");
				prop.DisplayName = "Padding Left";
				prop.Description = "Padding Left";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "padding_left");
				prop.AddFlag("DesignSystemName", @"padding-left");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_padding_right",  "System.String");
				prop.DisplayName = "Padding Right";
				prop.Description = "Padding Right";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "padding_right");
				prop.AddFlag("DesignSystemName", @"padding-right");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("sd_padding_top",  "System.String");
				prop.DisplayName = "Padding Top";
				prop.Description = "Padding Top";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", "All");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", "padding_top");
				prop.AddFlag("DesignSystemName", @"padding-top");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
							
			{
				// Free-form string with ShouldSerializeType set. It has neither JsonName nor
				// DesignSystemName, only an empty SendToCss and Export.
				var prop = new PropDefinition("customCssProperties",  "System.String");
				prop.DisplayName = "Custom Properties";
				prop.Description = "Custom Properties";
				prop.ConverterTypeName ="System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType="true";
				// Adding \Advanced extends the image group's category path with another backslash
				// segment. Drag & Drop and Motion Effect below follow the same pattern.
				prop.Category = @"\Image SD Theme Style Properties\Advanced";
				var attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// All four drag-and-drop definitions take a ThemeClassReferenceList, leave the
				// converter empty and pass false to SetResolvers. Only their names, JsonNames and
				// design-system names differ.
				var prop = new PropDefinition("SDStartDraggingClassReference",  "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Start Dragging Class";
				prop.Description = "Start Dragging Class";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties\Drag & Drop";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", @"start_dragging_class");
				prop.AddFlag("DesignSystemName", @"gx-start-dragging-class");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// The name SDAccetpDragClassReference is used identically in the constructor and
				// in SetResolvers. Any lookup by name has to use this exact spelling, as does
				// SDNoAccetpDragClassReference below.
				var prop = new PropDefinition("SDAccetpDragClassReference",  "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Accept Drag";
				prop.Description = "Accept Drag";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties\Drag & Drop";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", @"accept_drag_class");
				prop.AddFlag("DesignSystemName", @"gx-accept-drag-class");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SDNoAccetpDragClassReference",  "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "No Accept Drag";
				prop.Description = "No Accept Drag";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties\Drag & Drop";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", @"no_accept_drag_class");
				prop.AddFlag("DesignSystemName", @"gx-no-accept-drag-class");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SDDragOverClassReference",  "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "DragOver";
				prop.Description = "DragOver";
				prop.ConverterTypeName ="";
				prop.Category = @"\Image SD Theme Style Properties\Drag & Drop";
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", @"drag_over_class");
				prop.AddFlag("DesignSystemName", @"gx-drag-over-class");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory, false);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Int32 value with Int32Converter and a boxed int default of 0, which matches the
				// declared type. It passes true to SetResolvers.
				var prop = new PropDefinition("SDMotionEffectMaxHorizontalOffset",  "System.Int32");
				prop.DisplayName = "Max Horizontal Offset";
				prop.Description = "Max Horizontal Offset";
				prop.ConverterTypeName ="System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties\Motion Effect";
				prop.DefaultValue = 0;
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				// This JsonName keeps an sd prefix (sdmotion_max_horizontal), unlike the border,
				// margin and padding JsonNames, which drop it.
				prop.AddFlag("JsonName", @"sdmotion_max_horizontal");
				prop.AddFlag("DesignSystemName", @"gx-motion-effect-max-horizontal-offset");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDMotionEffectMaxHorizontalOffset", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
			{
				// Mirrors the horizontal offset: Int32, default 0, resolver flag true, JsonName
				// sdmotion_max_vertical. It is the last definition added to the collection.
				var prop = new PropDefinition("SDMotionEffectMaxVerticalOffset",  "System.Int32");
				prop.DisplayName = "Max Vertical Offset";
				prop.Description = "Max Vertical Offset";
				prop.ConverterTypeName ="System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = @"\Image SD Theme Style Properties\Motion Effect";
				prop.DefaultValue = 0;
				List<Attribute> attributes = new List<Attribute>();
				prop.AddFlag("SendToCss", @"");
				prop.AddFlag("Export", "true");
				prop.AddFlag("JsonName", @"sdmotion_max_vertical");
				prop.AddFlag("DesignSystemName", @"gx-motion-effect-max-vertical-offset");
				
				prop.Resolvers.SetResolvers("ImageSDClassThemeStyle", "SDMotionEffectMaxVerticalOffset", m_parentResolver, m_factory, true);
				prop.Attributes = attributes.ToArray();
				properties.Add(prop);
			}
		}
    }
}
