/*
 * Fills a PropDefinitionCollection with the property definitions of an attribute-level SD theme
 * style class each time Accept is called. Accept first gives the collection a context resolver
 * taken from a shared static factory. It then builds one PropDefinition per property in a fixed
 * sequence: name and type name, display text, converter, category, an optional default, a set of
 * string flags, and a resolver binding. After that it appends the definition. Every definition is
 * bound to the same two static resolver objects and the same "AttributeSDClassThemeStyle" key, so
 * bindings differ only in the property name and the final boolean. The instance holds no state,
 * and each call appends the whole set again to whatever collection it receives.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// The type has only static fields and one method, so any instance behaves exactly like any
    /// other. Callers can create it freely or reuse one.
    /// </summary>
    public sealed class AttributeSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once, when the type is first initialised, and then shared by every definition
        /// and every Accept call in the process. Any state this factory keeps is therefore seen by
        /// all 51 property bindings at once. The same object also supplies the collection's context
        /// resolver in Accept.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new AttributeSDClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// A single shared parent resolver passed unchanged to every SetResolvers call below.
        /// Replacing it changes parent lookup for every definition this loader produces, not for
        /// just one.
        /// </summary>
        private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
        /// <summary>
        /// The collection must not be null, because its ContextResolver is assigned before anything
        /// else happens. Definitions are appended in the order written here. Nothing is removed
        /// first, so calling this twice on the same collection adds each definition a second time.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // The static field is typed as IResolverFactory_v2, and this explicit cast needs the
            // object to also implement IResolverFactory. If it did not, the cast would throw
            // InvalidCastException and no definition would be added. The context resolver is set
            // before any definition is added, and any earlier value on the collection is
            // overwritten.
            properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
            // The first argument is the property name and the second is the property type as a
            // string. The same name string is repeated as the second argument of SetResolvers.
            // Keep the two identical when renaming a property, or the binding will point at a
            // different name.
            PropDefinition prop = new PropDefinition("ThemeStyleName", "System.String");
            prop.DisplayName = "Name";
            prop.Description = "Name";
            // Converters are named by assembly-qualified strings, not Type objects. This file
            // therefore takes no compile-time reference to them, and a misspelt name is not caught
            // by the compiler. System types use the System converter for their kind:
            // StringConverter for strings and BooleanConverter for booleans.
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // This is the string "true", not a boolean. It is set only on some definitions, such
            // as the name, description, rename, rule id, colour and alignment ones. The others
            // leave it at whatever PropDefinition starts with.
            prop.ShouldSerializeType = "true";
            // In a regular C# literal, "\\" is one backslash, so the stored category is \Base SD
            // Theme Style Properties. Later categories use the same leading backslash and add
            // further backslash-separated segments.
            prop.Category = "\\Base SD Theme Style Properties";
            List<Attribute> attributes = new List<Attribute>();
            // Binds the definition to the shared parent resolver and factory under the key pair
            // ("AttributeSDClassThemeStyle", "ThemeStyleName"). The trailing false is the value
            // most definitions pass. Only nine definitions pass true: the transformation,
            // animated, animation duration, border colour, background colour, highlighted
            // background colour, forecolor, highlighted forecolor and show-edit-text-line ones.
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            // Added only after every setting is in place. Each following block then assigns a
            // fresh PropDefinition to the same variable before touching any field, so no setting
            // carries over from this definition into the next.
            properties.Add(prop);
            // Same pattern as the name definition. Only the property name, display name and
            // description text change.
            prop = new PropDefinition("ThemeStyleDescription", "System.String");
            prop.DisplayName = "Description";
            prop.Description = "Description";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A boolean property. Its type name "System.Boolean" matches the BooleanConverter
            // named below and the bool value given as its default.
            prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            prop.DisplayName = "CanRename";
            prop.Description = "CanRename";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties";
            // Boxed as a bool to match the declared System.Boolean type. Without this line the
            // definition would carry no explicit default.
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The first definition in the file that carries a flag. It is also the only one in the
            // \Base SD Theme Style Properties category to get an Export flag.
            prop = new PropDefinition("ResponsiveRuleId", "System.String");
            prop.DisplayName = "ResponsiveRuleId";
            prop.Description = "ResponsiveRuleId";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties";
            // The default is an empty string typed as System.String, matching the declared type.
            // The other string properties here set no default at all.
            prop.DefaultValue =  (System.String)"";
            attributes = new List<Attribute>();
            // Flag values are strings. Export is passed as "true" text on every definition that
            // carries it, not as a bool.
            prop.AddFlag("Export", "true");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Opens the \Base SD Theme Style Properties 2 group, which runs up to the
            // custom-properties definition. The type is a custom Elderen type given by
            // assembly-qualified name.
            prop = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Transformation";
            prop.Description = "Transformation";
            // An empty string rather than a converter name. Each definition in this file whose
            // type is a custom Elderen type gets the empty string here. Each System-typed
            // definition names a converter.
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            // The default is the string "(none)", not an instance of the declared
            // ThemeTransformationReference type. Code reading DefaultValue for this property gets
            // a string.
            prop.DefaultValue = "(none)";
            attributes = new List<Attribute>();
            // SendToCss is passed here with an empty value. Other definitions pass "All" instead.
            // The value is stored as given.
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            // The design-system name is a plain hyphenated token, unlike the property name.
            // Changing it changes the key this property is known by wherever that flag is read.
            prop.AddFlag("DesignSystemName", "transform");
            // One of four DesignSystemResolver flags in the file. The others are
            // BordersJsonResolver on sd_borders_radius and MeasureJsonResolver on sd_margin and
            // sd_padding. Each is an assembly-qualified type-name string, so the type is not
            // checked at compile time.
            prop.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // One of the nine bindings that pass true as the last argument. Everything else in the
            // call follows the common pattern.
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("ThemeAnimated", "System.Boolean");
            prop.DisplayName = "Animated";
            prop.Description = "Animated";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            // Boxed bool default of false. Compare sd_show_edit_text_line further down, which is
            // also boolean but defaults to true.
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-animated");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Declared as System.String, not a number. The value stays as free text in the editor,
            // and the description gives its meaning as milliseconds.
            prop = new PropDefinition("AnimationDuration", "System.String");
            prop.DisplayName = "Animation Duration";
            // The only description in this group that says how an empty value is treated. That
            // behaviour lives wherever the value is consumed, not in this loader.
            prop.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-animation-duration");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A string whose converter is StandardValuesConverter rather than StringConverter. The
            // same pairing is used for text decoration, font weight, font style, font category and
            // the two label alignments.
            prop = new PropDefinition("sd_border_style", "System.String");
            prop.DisplayName = "Border Style";
            prop.Description = "Border Style";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            // "All" is one of the SendToCss values used in this file. The empty value is the other
            // one used widely.
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            // The JsonName here is the property name without its "sd_" prefix: sd_border_style
            // becomes border_style. The DesignSystemName swaps underscores for hyphens:
            // border-style. Most sd_ string properties follow this same two-way mapping.
            prop.AddFlag("JsonName", "border_style");
            prop.AddFlag("DesignSystemName", "border-style");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The border colour uses the ColorType2 custom type, as do the other colour
            // definitions. It passes true to SetResolvers, like the background colour and
            // forecolor definitions.
            prop = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Border Color";
            prop.Description = "Border Color";
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_color");
            prop.AddFlag("DesignSystemName", "border-color");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Same flag set as the border style definition, with a StringConverter because the
            // value is free text.
            prop = new PropDefinition("sd_border_width", "System.String");
            prop.DisplayName = "Border Width";
            prop.Description = "Border Width";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "ALL");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_width");
            prop.AddFlag("DesignSystemName", "border-width");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Unlike the four corner definitions that follow, this one passes an empty SendToCss
            // value and adds no DesignSystemName flag.
            prop = new PropDefinition("sd_border_radius", "System.String");
            prop.DisplayName = "Border Radius";
            prop.Description = "Border Radius";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_radius");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A composite custom type. It shares the display name "Border Radius" with
            // sd_border_radius, so the two are told apart only by property name and type.
            prop = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Border Radius";
            prop.Description = "Sets the radius of the borders's corners.";
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            // NoParent and SilentReset appear together only on the three composite types
            // sd_borders_radius, sd_margin and sd_padding. None of those three adds SendToCss,
            // Export or JsonName flags.
            prop.AddFlag("NoParent", "");
            prop.AddFlag("SilentReset", "");
            prop.AddFlag("DesignSystemName", "border-radius");
            prop.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Four corner definitions follow, in the order top left, top right, bottom left,
            // bottom right. They share one description, and each maps its name the same way:
            // sd_border_top_left_radius becomes border_top_left_radius in JSON and
            // border-top-left-radius as its design-system name.
            prop = new PropDefinition("sd_border_top_left_radius", "System.String");
            prop.DisplayName = "Top Left Radius";
            prop.Description = "Sets the radius of the borders's corners.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_top_left_radius");
            prop.AddFlag("DesignSystemName", "border-top-left-radius");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_border_top_right_radius", "System.String");
            prop.DisplayName = "Top Right Radius";
            prop.Description = "Sets the radius of the borders's corners.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_top_right_radius");
            prop.AddFlag("DesignSystemName", "border-top-right-radius");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_border_bottom_left_radius", "System.String");
            prop.DisplayName = "Bottom Left Radius";
            prop.Description = "Sets the radius of the borders's corners.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_bottom_left_radius");
            prop.AddFlag("DesignSystemName", "border-bottom-left-radius");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_border_bottom_right_radius", "System.String");
            prop.DisplayName = "Bottom Right Radius";
            prop.Description = "Sets the radius of the borders's corners.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "border_bottom_right_radius");
            prop.AddFlag("DesignSystemName", "border-bottom-right-radius");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The composite margin type, with SilentReset added before NoParent; the padding
            // definition adds them in the reverse order. It is followed by four per-side string
            // definitions.
            prop = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Margin";
            prop.Description = "Margin";
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SilentReset", "");
            prop.AddFlag("NoParent", "");
            prop.AddFlag("DesignSystemName", "margin");
            prop.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The side definitions run bottom, left, right, top, and this order is kept again for
            // padding. Each uses the same prefix-dropping JsonName and hyphenated DesignSystemName
            // mapping.
            prop = new PropDefinition("sd_margin_bottom", "System.String");
            prop.DisplayName = "Margin Bottom";
            prop.Description = "Margin Bottom";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "margin_bottom");
            prop.AddFlag("DesignSystemName", "margin-bottom");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_margin_left", "System.String");
            prop.DisplayName = "Margin Left";
            prop.Description = "Margin Left";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "margin_left");
            prop.AddFlag("DesignSystemName", "margin-left");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_margin_right", "System.String");
            prop.DisplayName = "Margin Right";
            prop.Description = "Margin Right";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "margin_right");
            prop.AddFlag("DesignSystemName", "margin-right");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_margin_top", "System.String");
            prop.DisplayName = "Margin Top";
            prop.Description = "Margin Top";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "margin_top");
            prop.AddFlag("DesignSystemName", "margin-top");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // ColorType2 with ShouldSerializeType set and a resolver flag of true. The colour
            // definitions differ among themselves only in SendToCss value and design-system name.
            prop = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Background Color";
            prop.Description = "Sets the background color of an element.";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "background-color");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The design-system name carries a "gx-" prefix, as do several other entries in this
            // file. The standard-looking names, such as background-color, have no prefix.
            prop = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Highlighted Background Color";
            prop.Description = "Sets the highlighted background color of an element.";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-highlighted-background-color");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The type is a localizable image reference, not a string. So the url(...) format
            // given in the description describes how a value is written, not the stored type.
            prop = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Background Image";
            // The description contains a \r\n escape, so it holds two lines of text separated by a
            // carriage return and line feed.
            prop.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "background-image");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The JsonName drops the "sd_" prefix and becomes highlighted_image. The design-system
            // name does not follow the property name and is gx-highlighted-background-image
            // instead.
            prop = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Highlighted Background Image";
            prop.Description = "Highlighted Background Image";
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "highlighted_image");
            prop.AddFlag("DesignSystemName", "gx-highlighted-background-image");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The property is named "color", but its display name is Forecolor. Search by "color"
            // when tracing where its value is used.
            prop = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Forecolor";
            prop.Description = "Forecolor";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "color");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "color", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Highlighted Forecolor";
            prop.Description = "Highlighted Forecolor";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-highlighted-color");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "highlighted_color", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A composite font type that carries only a DesignSystemName flag. Unlike the other
            // composite types it gets no NoParent or SilentReset.
            prop = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Font";
            prop.Description = "Font";
            prop.ConverterTypeName = "";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("DesignSystemName", "font");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The only definition in the file that sets EditorTypeName. That editor is named by an
            // assembly-qualified string, like the converters.
            prop = new PropDefinition("sd_font_family", "System.String");
            prop.DisplayName = "Font Family";
            prop.Description = "Font Family";
            prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            // The family converter comes from the Elderen common assembly rather than
            // StandardValuesConverter, which is used by the other list-valued font fields.
            prop.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "font_family");
            prop.AddFlag("DesignSystemName", "font-family");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Kept as a string, so a unit can be written with the number.
            prop = new PropDefinition("sd_font_size", "System.String");
            prop.DisplayName = "Font Size";
            prop.Description = "Font Size";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            // DefaultLengthUnit appears only here, with the value "dip".
            prop.AddFlag("DefaultLengthUnit", "dip");
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "font_size");
            prop.AddFlag("DesignSystemName", "font-size");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The only font-related string definition that also sets ShouldSerializeType.
            prop = new PropDefinition("sd_text_decoration", "System.String");
            prop.DisplayName = "TextDecoration";
            prop.Description = "TextDecoration";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "text_decoration");
            prop.AddFlag("DesignSystemName", "text-decoration");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_text_decoration", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_font_weight", "System.String");
            prop.DisplayName = "Font Weight";
            prop.Description = "Optional. Defines the boldness of the font.";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "font_weight");
            prop.AddFlag("DesignSystemName", "font-weight");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_font_style", "System.String");
            prop.DisplayName = "Font Style";
            prop.Description = "Font Style";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "font_style");
            prop.AddFlag("DesignSystemName", "font-style");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Its description calls this a semantic category. Its design-system name is prefixed
            // gx-font-category, while the other font entries use their unprefixed names.
            prop = new PropDefinition("sd_font_category", "System.String");
            prop.DisplayName = "Font Category";
            prop.Description = "Font semantic meaning";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "font_category");
            prop.AddFlag("DesignSystemName", "gx-font-category");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The category has a third segment, \Advanced, under the \Base SD Theme Style
            // Properties 2 path. It is the last definition in that group.
            prop = new PropDefinition("customCssProperties", "System.String");
            prop.DisplayName = "Custom Properties";
            prop.Description = "Custom Properties";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Base SD Theme Style Properties 2\\Advanced";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // From here on, definitions use the \Attribute SD Theme Style Properties category.
            // This colour passes false to SetResolvers and adds Export before SendToCss, the
            // reverse of the usual flag order.
            prop = new PropDefinition("invitemessage_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Invite Message Color";
            prop.Description = "Color for the Invite Message Text.";
            prop.ConverterTypeName = "";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-invite-message-color");
            prop.AddFlag("SendToCss", "All");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "invitemessage_color", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A reference to another theme class. It carries the largest flag set of any
            // definition here.
            prop = new PropDefinition("ThemeLabelClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Label Class";
            prop.Description = "Label Class";
            prop.ConverterTypeName = "";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            // SerializeDefaultToMetadata is set with an empty value and appears nowhere else in
            // this loader.
            prop.AddFlag("SerializeDefaultToMetadata", "");
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-label-class");
            // The template has one {0} placeholder between the fixed prefix ".gx-label" and the
            // suffix "Label". CssSelectorComposable is given separately, as the text "false".
            prop.AddFlag("CssSelectorTemplate", ".gx-label{0}Label");
            prop.AddFlag("CssSelectorComposable", "false");
            // ForceParent appears only on this definition. NoParent appears only on the three
            // composite types.
            prop.AddFlag("ForceParent", "");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "ThemeLabelClassReference", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The JsonName label_width is not derived from the property name SDThemeLabelWidth.
            // This differs from the sd_ properties, so the JSON key has to be read from the flag
            // and cannot be computed from the name.
            prop = new PropDefinition("SDThemeLabelWidth", "System.String");
            prop.DisplayName = "Label Width";
            prop.Description = "Label Width";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "label_width");
            prop.AddFlag("DesignSystemName", "gx-label-width");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDThemeLabelWidth", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Alignment values come through StandardValuesConverter and are serialised with
            // ShouldSerializeType. The vertical alignment definition below mirrors this one flag
            // for flag.
            prop = new PropDefinition("SDThemeLabelHorizontalAlignment", "System.String");
            prop.DisplayName = "Label Horizontal Alignment";
            prop.Description = "Label Horizontal Alignment";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "label_horizontal_alignment");
            prop.AddFlag("DesignSystemName", "gx-label-horizontal-align");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDThemeLabelHorizontalAlignment", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("SDThemeLabelVerticalAlignment", "System.String");
            prop.DisplayName = "Label Vertical Alignment";
            prop.Description = "Label Vertical Alignment";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.ShouldSerializeType = "true";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "label_vertical_alignment");
            prop.AddFlag("DesignSystemName", "gx-label-vertical-align");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDThemeLabelVerticalAlignment", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The composite padding type mirrors sd_margin. It has the same NoParent, SilentReset
            // and MeasureJsonResolver flags but sits in the Attribute category.
            prop = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Padding";
            prop.Description = "Padding";
            prop.ConverterTypeName = "";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("NoParent", "");
            prop.AddFlag("SilentReset", "");
            prop.AddFlag("DesignSystemName", "padding");
            prop.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Padding sides follow the margin order of bottom, left, right, top, with the same
            // name mapping: sd_padding_bottom becomes padding_bottom and padding-bottom.
            prop = new PropDefinition("sd_padding_bottom", "System.String");
            prop.DisplayName = "Padding Bottom";
            prop.Description = "Padding Bottom";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "padding_bottom");
            prop.AddFlag("DesignSystemName", "padding-bottom");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_padding_left", "System.String");
            prop.DisplayName = "Padding Left";
            prop.Description = "Padding Left";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "padding_left");
            prop.AddFlag("DesignSystemName", "padding-left");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_padding_right", "System.String");
            prop.DisplayName = "Padding Right";
            prop.Description = "Padding Right";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "padding_right");
            prop.AddFlag("DesignSystemName", "padding-right");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            prop = new PropDefinition("sd_padding_top", "System.String");
            prop.DisplayName = "Padding Top";
            prop.Description = "Padding Top";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "padding_top");
            prop.AddFlag("DesignSystemName", "padding-top");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Declared as a string even though the description speaks of dips. It has no JsonName
            // flag, only a gx-elevation design-system name.
            prop = new PropDefinition("elevation", "System.String");
            prop.DisplayName = "Elevation";
            prop.Description = "Elevation in dips. Shadows are shown for different view elevations.";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "All");
            prop.AddFlag("Export", "true");
            prop.AddFlag("DesignSystemName", "gx-elevation");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // A boolean with a BooleanConverter and no ShouldSerializeType.
            prop = new PropDefinition("sd_show_edit_text_line", "System.Boolean");
            prop.DisplayName = "Show Edit Text Line";
            prop.Description = "Show line in edit text control";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Attribute SD Theme Style Properties";
            // Defaults to true, unlike ThemeAnimated, which defaults to false.
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "show_edit_text_line");
            prop.AddFlag("DesignSystemName", "gx-show-edit-text-line");
            // The last of the nine definitions that pass true to SetResolvers.
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "sd_show_edit_text_line", m_parentResolver, m_factory, true);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The first of four drag-and-drop definitions. All four use the
            // ThemeClassReferenceList type and the category \Attribute SD Theme Style
            // Properties\Drag & Drop.
            prop = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Start Dragging Class";
            prop.Description = "Start Dragging Class";
            prop.ConverterTypeName = "";
            // The ampersand is plain text in the category path. The whole path adds a third
            // segment after the Attribute group.
            prop.Category = "\\Attribute SD Theme Style Properties\\Drag & Drop";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "start_dragging_class");
            prop.AddFlag("DesignSystemName", "gx-start-dragging-class");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The property name SDAccetpDragClassReference is repeated as written in SetResolvers,
            // and its JsonName is accept_drag_class. Renaming it means changing both strings
            // together.
            prop = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Accept Drag";
            prop.Description = "Accept Drag";
            prop.ConverterTypeName = "";
            prop.Category = "\\Attribute SD Theme Style Properties\\Drag & Drop";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "accept_drag_class");
            prop.AddFlag("DesignSystemName", "gx-accept-drag-class");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // Follows the same pattern as the accept definition. The JsonName no_accept_drag_class
            // and the design-system name gx-no-accept-drag-class again do not derive from the
            // property name.
            prop = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "No Accept Drag";
            prop.Description = "No Accept Drag";
            prop.ConverterTypeName = "";
            prop.Category = "\\Attribute SD Theme Style Properties\\Drag & Drop";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "no_accept_drag_class");
            prop.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
            // The last definition this loader adds.
            prop = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "DragOver";
            prop.Description = "DragOver";
            prop.ConverterTypeName = "";
            prop.Category = "\\Attribute SD Theme Style Properties\\Drag & Drop";
            attributes = new List<Attribute>();
            prop.AddFlag("SendToCss", "");
            prop.AddFlag("Export", "true");
            prop.AddFlag("JsonName", "drag_over_class");
            prop.AddFlag("DesignSystemName", "gx-drag-over-class");
            prop.Resolvers.SetResolvers("AttributeSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            // After this call the collection holds the context resolver set at the start of
            // Accept, plus every definition added during this call, in the order written.
            properties.Add(prop);
        }
    }
}
