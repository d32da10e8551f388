/*
 * Fills a property-definition collection with the 36 properties of the grid-row SD theme style
 * class. Each property is built from a key, a type name, display text, a converter name, a
 * category path, an optional default, flags and resolvers. The single method first sets the
 * collection's context resolver from the shared factory. It then builds the definitions one after
 * another, in a fixed order, through one reused local, and adds each to the collection. The two
 * static fields are the only shared state: every definition, and every instance of the loader, is
 * wired to the same factory and parent resolver objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Has no instance fields, so every instance behaves the same. The collection to fill arrives
    /// only through Accept.
    /// </summary>
    public sealed class GridRowSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once, when the type is first initialised, and then shared by every Accept call.
        /// It supplies both the collection's context resolver and the factory handed to each
        /// definition's SetResolvers. If its constructor throws, type initialisation fails and the
        /// loader cannot be used at all.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new GridRowSDClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Parent resolver passed to every SetResolvers call below: one instance for all 36
        /// definitions and for all loader instances. It is typed as the interface, and nothing in
        /// this file reassigns it.
        /// </summary>
        private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// Adds the definitions in source order, which is also the order in which Add receives
		/// them. A null argument throws NullReferenceException at the first statement, before
		/// anything is added. Nothing checks for names already in the collection, so a second call
		/// on the same collection passes all 36 keys to Add again, and Add decides what happens to
		/// duplicates.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
            // Set before any definition is added, using the same factory instance that each
            // definition's resolvers receive. This way the collection's context resolver and the
            // per-property resolvers come from one source.
            properties.ContextResolver = m_factory.GetContextResolver();
		
        // One local is reused for every definition. Each block must end with properties.Add before
        // the next new PropDefinition replaces the reference; otherwise the earlier definition is
        // lost without being added.
        PropDefinition graph;
        // Replaced in every block with a fresh list, so no array is shared between definitions. No
        // block adds an attribute, so every definition gets a zero-length Attributes array.
        List<Attribute> attributes;

        // The constructor takes the property key and a type name as a string: a plain framework
        // name for primitives, and an assembly-qualified name for the custom types further down.
        // The key is repeated as the second argument of SetResolvers, so renaming a property means
        // changing both places.
        graph = new PropDefinition("ThemeStyleName", "System.String");
        graph.DisplayName = "Name";
        graph.Description = "Name";
        // Converters are named by assembly-qualified type name, not by Type object. String
        // properties use StringConverter and booleans use BooleanConverter from the System
        // assembly; custom-typed properties get an empty converter name.
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        // ShouldSerializeType takes the string "true", not a bool. It is set on the four
        // definitions in this first category and on four in the grid-row category, and left unset
        // on all the others.
        graph.ShouldSerializeType = "true";
        // Verbatim string, so the leading backslash is a literal character of the category path.
        // The first four definitions share this path; later blocks use three other paths.
        graph.Category = @"\Base SD Theme Style Properties";
        attributes = new List<Attribute>();
        // Arguments are the owning class name, the property key, the shared parent resolver, the
        // shared factory and a trailing false. The same class-name literal appears in every block
        // of the method.
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("ThemeStyleDescription", "System.String");
        graph.DisplayName = "Description";
        graph.Description = "Description";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Base SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Boolean property, hence BooleanConverter. Its default below is a boxed bool true,
        // matching the declared System.Boolean type.
        graph = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
        graph.DisplayName = "CanRename";
        graph.Description = "CanRename";
        graph.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Base SD Theme Style Properties";
        graph.DefaultValue = true;
        attributes = new List<Attribute>();
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Last of the four definitions under the first category path. It is the only one of them
        // that receives a flag.
        graph = new PropDefinition("ResponsiveRuleId", "System.String");
        graph.DisplayName = "ResponsiveRuleId";
        graph.Description = "ResponsiveRuleId";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Base SD Theme Style Properties";
        // The default is the empty string, not null.
        graph.DefaultValue = "";
        attributes = new List<Attribute>();
        // Export is added with the value "true" here and on most of the later definitions.
        graph.AddFlag("Export", "true");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // First definition under the second category path, and the first with a custom type named
        // by assembly and public key token. Its converter name is empty, as it is for every
        // custom-typed definition in this method, and its default is the string "(none)".
        graph = new PropDefinition("ThemeTransformationReference", "Jalnora.Genexus.Common.CustomTypes.ThemeTransformationReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Transformation";
        graph.Description = "Transformation";
        graph.ConverterTypeName = "";
        graph.Category = @"\Base SD Theme Style Properties 2";
        graph.DefaultValue = "(none)";
        attributes = new List<Attribute>();
        // SendToCss is added with an empty value here, while many border, margin and padding
        // definitions below pass "All". The value of the flag, not only its presence, differs
        // between the two groups.
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "transform");
        // Along with its DesignSystemName, this definition names a DesignSystemResolver type as an
        // assembly-qualified string. Only this definition and the three composite ones (border
        // radius, margin and padding) carry that flag.
        graph.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.TransformJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        // There is no trailing false here, so the call uses whatever the SetResolvers signature
        // supplies for the omitted argument. Seven definitions use this shorter form: this one,
        // ThemeAnimated, AnimationDuration, sd_border_color, background_color,
        // highlighted_background_color and background_image_mode.
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("ThemeAnimated", "System.Boolean");
        graph.DisplayName = "Animated";
        graph.Description = "Animated";
        graph.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        // The default is a boxed bool false, the opposite of ThemeStyleCanRename's true.
        graph.DefaultValue = false;
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "gx-animated");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // String-typed, with no DefaultValue set, unlike the two definitions before it.
        graph = new PropDefinition("AnimationDuration", "System.String");
        graph.DisplayName = "Animation Duration";
        graph.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "gx-animation-duration");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Uses StandardValuesConverter instead of StringConverter; the allowed values are not
        // given in this method. JsonName drops the sd_ prefix and DesignSystemName replaces
        // underscores with hyphens. For example, sd_border_style gives border_style and
        // border-style, a pattern the per-side border, margin and padding entries follow.
        graph = new PropDefinition("sd_border_style", "System.String");
        graph.DisplayName = "Border Style";
        graph.Description = "Border Style";
        graph.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_style");
        graph.AddFlag("DesignSystemName", "border-style");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Colour uses the ColorType2 custom type, with an empty converter name and the short
        // SetResolvers form.
        graph = new PropDefinition("sd_border_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Border Color";
        graph.Description = "Border Color";
        graph.ConverterTypeName = "";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_color");
        graph.AddFlag("DesignSystemName", "border-color");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Width is a free string with StringConverter, so this method enforces no unit or range on
        // it.
        graph = new PropDefinition("sd_border_width", "System.String");
        graph.DisplayName = "Border Width";
        graph.Description = "Border Width";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "ALL");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_width");
        graph.AddFlag("DesignSystemName", "border-width");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Single-string radius: it has a JsonName and an empty SendToCss, but no DesignSystemName.
        // The design-system name border-radius is attached to the composite sd_borders_radius that
        // follows.
        graph = new PropDefinition("sd_border_radius", "System.String");
        graph.DisplayName = "Border Radius";
        graph.Description = "Border Radius";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_radius");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Composite radius type. It carries NoParent, SilentReset and a BordersJsonResolver, but
        // no Export, SendToCss or JsonName. The four per-corner string definitions after it carry
        // exactly those three flags instead.
        graph = new PropDefinition("sd_borders_radius", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Border Radius";
        graph.Description = "Sets the radius of the borders's corners.";
        graph.ConverterTypeName = "";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("NoParent", "");
        graph.AddFlag("SilentReset", "");
        graph.AddFlag("DesignSystemName", "border-radius");
        graph.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.BordersJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // The four corner definitions differ only in key, display name, JsonName and
        // DesignSystemName; their description text is identical.
        graph = new PropDefinition("sd_border_top_left_radius", "System.String");
        graph.DisplayName = "Top Left Radius";
        graph.Description = "Sets the radius of the borders's corners.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_top_left_radius");
        graph.AddFlag("DesignSystemName", "border-top-left-radius");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_border_top_right_radius", "System.String");
        graph.DisplayName = "Top Right Radius";
        graph.Description = "Sets the radius of the borders's corners.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_top_right_radius");
        graph.AddFlag("DesignSystemName", "border-top-right-radius");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_border_bottom_left_radius", "System.String");
        graph.DisplayName = "Bottom Left Radius";
        graph.Description = "Sets the radius of the borders's corners.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_bottom_left_radius");
        graph.AddFlag("DesignSystemName", "border-bottom-left-radius");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_border_bottom_right_radius", "System.String");
        graph.DisplayName = "Bottom Right Radius";
        graph.Description = "Sets the radius of the borders's corners.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "border_bottom_right_radius");
        graph.AddFlag("DesignSystemName", "border-bottom-right-radius");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Composite margin, set up like the composite radius but with MeasureJsonResolver, which
        // sd_padding also uses. Its NoParent and SilentReset flags are added in the opposite order
        // from the radius block.
        graph = new PropDefinition("sd_margin", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Margin";
        graph.Description = "Margin";
        graph.ConverterTypeName = "";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SilentReset", "");
        graph.AddFlag("NoParent", "");
        graph.AddFlag("DesignSystemName", "margin");
        graph.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.MeasureJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // The per-side margins follow in the order bottom, left, right, top. Each derives its
        // JsonName and DesignSystemName from the key, as the border entries do; for example,
        // sd_margin_bottom gives margin_bottom and margin-bottom.
        graph = new PropDefinition("sd_margin_bottom", "System.String");
        graph.DisplayName = "Margin Bottom";
        graph.Description = "Margin Bottom";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "margin_bottom");
        graph.AddFlag("DesignSystemName", "margin-bottom");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_margin_left", "System.String");
        graph.DisplayName = "Margin Left";
        graph.Description = "Margin Left";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "margin_left");
        graph.AddFlag("DesignSystemName", "margin-left");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_margin_right", "System.String");
        graph.DisplayName = "Margin Right";
        graph.Description = "Margin Right";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "margin_right");
        graph.AddFlag("DesignSystemName", "margin-right");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_margin_top", "System.String");
        graph.DisplayName = "Margin Top";
        graph.Description = "Margin Top";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Base SD Theme Style Properties 2";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "margin_top");
        graph.AddFlag("DesignSystemName", "margin-top");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Start of the grid-row category path. Background colour uses the short SetResolvers form
        // and sets ShouldSerializeType. highlighted_background_color, background_image and
        // background_image_mode also set ShouldSerializeType.
        graph = new PropDefinition("background_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Background Color";
        graph.Description = "Sets the background color of an element.";
        graph.ConverterTypeName = "";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "background-color");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "background_color", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Keeps the ColorType2 type, but unlike plain background_color it has an empty SendToCss
        // and a gx-prefixed DesignSystemName.
        graph = new PropDefinition("highlighted_background_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Highlighted Background Color";
        graph.Description = "Sets the highlighted background color of an element.";
        graph.ConverterTypeName = "";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "gx-highlighted-background-color");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("background_image", "Jalnora.Genexus.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Background Image";
        // A regular string, not a verbatim one, so \r\n becomes a carriage return and line feed
        // inside the description text.
        graph.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
        graph.ConverterTypeName = "";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "background-image");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // The key starts with sd_, so its JsonName is highlighted_image. Its DesignSystemName,
        // gx-highlighted-background-image, is not derived from the key.
        graph = new PropDefinition("sd_highlighted_image", "Jalnora.Genexus.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Highlighted Background Image";
        graph.Description = "Highlighted Background Image";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "highlighted_image");
        graph.AddFlag("DesignSystemName", "gx-highlighted-background-image");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // String property with StandardValuesConverter and default "stretch". It is the only
        // definition in the grid-row category, drag and drop included, that sets a DefaultValue.
        graph = new PropDefinition("background_image_mode", "System.String");
        graph.DisplayName = "BackgroundImageFillMode";
        graph.Description = "BackgroundImageFillMode";
        graph.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        graph.ShouldSerializeType = "true";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        graph.DefaultValue = "stretch";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "gx-background-image-mode");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "background_image_mode", m_parentResolver, m_factory);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Free string with no JsonName flag, so apart from SendToCss and Export only the
        // DesignSystemName gx-elevation is attached.
        graph = new PropDefinition("elevation", "System.String");
        graph.DisplayName = "Elevation";
        graph.Description = "Elevation in dips. Shadows are shown for different view elevations.";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("DesignSystemName", "gx-elevation");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Composite padding, flagged and resolved like sd_margin, but it sits under the grid-row
        // category path rather than the one holding the margin entries.
        graph = new PropDefinition("sd_padding", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Padding";
        graph.Description = "Padding";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("NoParent", "");
        graph.AddFlag("SilentReset", "");
        graph.AddFlag("DesignSystemName", "padding");
        graph.AddFlag("DesignSystemResolver", "Jalnora.Genexus.Common.Resolvers.MeasureJsonResolver, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // Per-side paddings in the same bottom, left, right, top order as the margins, with sd_
        // removed for JsonName. For example, sd_padding_left gives padding_left and padding-left.
        graph = new PropDefinition("sd_padding_bottom", "System.String");
        graph.DisplayName = "Padding Bottom";
        graph.Description = "Padding Bottom";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "padding_bottom");
        graph.AddFlag("DesignSystemName", "padding-bottom");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_padding_left", "System.String");
        graph.DisplayName = "Padding Left";
        graph.Description = "Padding Left";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "padding_left");
        graph.AddFlag("DesignSystemName", "padding-left");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_padding_right", "System.String");
        graph.DisplayName = "Padding Right";
        graph.Description = "Padding Right";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "padding_right");
        graph.AddFlag("DesignSystemName", "padding-right");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("sd_padding_top", "System.String");
        graph.DisplayName = "Padding Top";
        graph.Description = "Padding Top";
        graph.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        graph.Category = @"\Grid Row SD Theme Style Properties";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "All");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "padding_top");
        graph.AddFlag("DesignSystemName", "padding-top");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // The Drag & Drop category extends the grid-row path with one more backslash segment. All
        // four definitions here use ThemeClassReferenceList, an empty SendToCss, Export, a
        // JsonName ending in _class and a gx-prefixed DesignSystemName.
        graph = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Genexus.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Start Dragging Class";
        graph.Description = "Start Dragging Class";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties\Drag & Drop";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "start_dragging_class");
        graph.AddFlag("DesignSystemName", "gx-start-dragging-class");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        // The key is used as written in both the constructor and SetResolvers. The JsonName and
        // DesignSystemName are set separately and are not derived from it.
        graph = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Genexus.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "Accept Drag";
        graph.Description = "Accept Drag";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties\Drag & Drop";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "accept_drag_class");
        graph.AddFlag("DesignSystemName", "gx-accept-drag-class");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Genexus.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "No Accept Drag";
        graph.Description = "No Accept Drag";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties\Drag & Drop";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "no_accept_drag_class");
        graph.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        properties.Add(graph);

        graph = new PropDefinition("SDDragOverClassReference", "Jalnora.Genexus.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        graph.DisplayName = "DragOver";
        graph.Description = "DragOver";
        graph.ConverterTypeName = "";
        graph.Category = @"\Grid Row SD Theme Style Properties\Drag & Drop";
        attributes = new List<Attribute>();
        graph.AddFlag("SendToCss", "");
        graph.AddFlag("Export", "true");
        graph.AddFlag("JsonName", "drag_over_class");
        graph.AddFlag("DesignSystemName", "gx-drag-over-class");
        graph.Resolvers.SetResolvers("GridRowSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory, false);
        graph.Attributes = attributes.ToArray();
        // Thirty-sixth and last Add; the method returns after it with no further change to the
        // collection.
        properties.Add(graph);

        }
    }
}
