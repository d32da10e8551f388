/*
 * Registers the property definitions of a multimedia theme-style class into a caller-supplied
 * PropDefinitionCollection. Accept first sets the collection's ContextResolver from the shared
 * factory. It then builds each definition in turn: a name and value type, display text, a
 * converter type name, a category path, an optional default, string flags added through AddFlag,
 * and resolvers bound to the class name "MultimediaSDClassThemeStyle". The factory and the parent
 * resolver are static, so every call on every instance passes the same two objects. Forty-six
 * definitions are created and added one at a time, in source order, on each call.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no per-instance state; the only fields are the two static resolvers. Each Accept call
    /// builds new PropDefinition objects, so two collections filled by this loader never share a
    /// definition object, though they share both resolvers.
    /// </summary>
    public sealed class MultimediaSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Shared by every instance and every call. Accept uses it twice: once to get the
        /// collection's context resolver, and once per definition as the last resolver argument to
        /// SetResolvers. Replacing it therefore changes how all forty-six properties resolve. C#
        /// runs this static initializer once, before the type is first used, so it is in place
        /// before any Accept call.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new MultimediaSDClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Passed to every SetResolvers call in Accept alongside the factory. It is created once
        /// for the type and not per call, so any state it keeps is shared across all collections
        /// this loader fills.
        /// </summary>
        private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

        /// <summary>
        /// Fills properties with this class's definitions. The collection's existing contents are
        /// not checked first, so calling Accept twice on one collection calls Add twice for every
        /// name. A null properties throws a NullReferenceException at the first statement, before
        /// any definition is built.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection already holds the factory's
            // context resolver when the first Add runs.
            properties.ContextResolver = m_factory.GetContextResolver();
            // Reused by every block. Each block assigns it a new empty list and adds nothing to
            // it, so the array that ToArray stores in Attributes is empty for all forty-six
            // definitions.
            List<Attribute> attributes;
            // pd is reassigned to a new PropDefinition in each block. The previous object has
            // already been handed to Add, so later assignments do not change it. The second
            // argument is the value type as text. Built-in types use short names such as
            // "System.String"; custom types use assembly-qualified names with a public key token.
            var pd = new PropDefinition("ThemeStyleName", "System.String");
            pd.DisplayName = "Name";
            pd.Description = "Name";
            // The converter is stored as an assembly-qualified type name string rather than as a
            // Type. Nothing in this method loads it, so a misspelt name, version or key token is
            // not caught here.
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // ShouldSerializeType takes the text "true", not a bool. Only ten of the definitions
            // set it; the rest leave it unassigned.
            pd.ShouldSerializeType = "true";
            // A verbatim string, so the leading backslash is kept literally. Categories in this
            // method are backslash-separated paths, two levels deep for the Advanced, Drag & Drop
            // and Motion Effect groups.
            pd.Category = @"\Base SD Theme Style Properties";
            attributes = new List<Attribute>();
            // Every definition binds its resolvers with the same class name, its own property name
            // and the two static resolvers. The second argument repeats the PropDefinition name.
            // Renaming one without the other binds the resolvers to a name that differs from the
            // definition's.
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            // The first three definitions get no AddFlag calls, so they carry no SendToCss, Export
            // or DesignSystemName flag, unlike most definitions that follow.
            properties.Add(pd);

            pd = new PropDefinition("ThemeStyleDescription", "System.String");
            pd.DisplayName = "Description";
            pd.Description = "Description";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Base SD Theme Style Properties";
            attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            pd.DisplayName = "CanRename";
            pd.Description = "CanRename";
            pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Base SD Theme Style Properties";
            // DefaultValue is a boxed bool here. The other Boolean definitions use false or set no
            // default, and the Int32 ones use 0, so each default matches its declared value type.
            pd.DefaultValue = true;
            attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Defaults to the empty string. It gets an Export flag but no SendToCss, JsonName or
            // DesignSystemName flag, unlike the style properties that follow.
            pd = new PropDefinition("ResponsiveRuleId", "System.String");
            pd.DisplayName = "ResponsiveRuleId";
            pd.Description = "ResponsiveRuleId";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Base SD Theme Style Properties";
            pd.DefaultValue = "";
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Custom-typed definitions leave ConverterTypeName empty, as here, instead of naming a
            // converter. The default is the text "(none)". This is the first of nine definitions
            // that pass true as a fifth argument to SetResolvers; the others use the four-argument
            // form.
            pd = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Transformation";
            pd.Description = "Transformation";
            pd.ConverterTypeName = "";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.DefaultValue = "(none)";            
            // SendToCss takes different values across this method, such as an empty string or
            // "All". This code only attaches the flag and its value.
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "transform");
            // Names a resolver type by an assembly-qualified string next to the DesignSystemName
            // "transform". The border-radius, margin and padding composites below name their own
            // resolver types the same way.
            pd.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // The trailing true is the only thing that separates this call from the four-argument
            // form used by most definitions. Nothing else in the block marks it, so keep it when
            // copying or moving this block.
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Boolean with default false, in the second base category, exported, and given an
            // empty SendToCss value. Like the two definitions around it, it passes true to
            // SetResolvers.
            pd = new PropDefinition("ThemeAnimated", "System.Boolean");
            pd.DisplayName = "Animated";
            pd.Description = "Animated";
            pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.DefaultValue = false;
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-animated");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Typed as a string, not a number, and given no DefaultValue. The Int32 motion offsets
            // at the end of the method, by contrast, default to 0.
            pd = new PropDefinition("AnimationDuration", "System.String");
            pd.DisplayName = "Animation Duration";
            pd.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-animation-duration");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);
            
            // Uses StandardValuesConverter from Jalnora.Common.Properties instead of the plain
            // string converter. The same converter appears on sd_content_mode and on both label
            // alignment properties. The single-valued sd_ properties set a JsonName equal to their
            // name without the prefix; here sd_border_style becomes border_style, next to the
            // hyphenated DesignSystemName border-style.
            pd = new PropDefinition("sd_border_style", "System.String");
            pd.DisplayName = "Border Style";
            pd.Description = "Border Style";
            pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa"; 
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_style");
            pd.AddFlag("DesignSystemName", "border-style");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // ColorType2 values get no converter name. This color passes true to SetResolvers, as
            // background_color and highlighted_background_color do, while invitemessage_color, of
            // the same type, uses the four-argument call.
            pd = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Border Color";
            pd.Description = "Border Color";
            pd.ConverterTypeName = "";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_color");
            pd.AddFlag("DesignSystemName", "border-color");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory,true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            pd = new PropDefinition("sd_border_width", "System.String");
            pd.DisplayName = "Border Width";
            pd.Description = "Border Width";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "ALL");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_width");
            pd.AddFlag("DesignSystemName", "border-width");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // A single string radius with JsonName border_radius but no DesignSystemName flag. The
            // "border-radius" design-system name is attached to sd_borders_radius, defined next.
            pd = new PropDefinition("sd_border_radius", "System.String");
            pd.DisplayName = "Border Radius";
            pd.Description = "Border Radius";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_radius");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Composite of the four corner values defined after it. It is flagged NoParent and
            // SilentReset, names a DesignSystemResolver, and has no SendToCss, Export or JsonName
            // flag, while each corner property has all three. sd_margin and sd_padding follow the
            // same split. It shares the display name "Border Radius" with sd_border_radius, so
            // only the internal names tell them apart.
            pd = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Border Radius";
            pd.Description = "Sets the radius of the borders's corners.";
            pd.ConverterTypeName = "";
            pd.Category = @"\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            pd.AddFlag("NoParent", "");	
            pd.AddFlag("SilentReset", "");	
            pd.AddFlag("DesignSystemName", "border-radius");
            pd.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");	
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // The four corner definitions differ only in name, display name, JsonName and
            // DesignSystemName. Each maps its sd_ name to a JsonName without the prefix and to a
            // hyphenated name: sd_border_top_left_radius gives border_top_left_radius and
            // border-top-left-radius.
            pd = new PropDefinition("sd_border_top_left_radius", "System.String");
            pd.DisplayName = "Top Left Radius";
            pd.Description = "Sets the radius of the borders's corners.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_top_left_radius");
            pd.AddFlag("DesignSystemName", "border-top-left-radius");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Nothing here checks that the property name, JsonName, DesignSystemName and the
            // SetResolvers name agree. Edit all four together when renaming a corner.
            pd = new PropDefinition("sd_border_top_right_radius", "System.String");
            pd.DisplayName = "Top Right Radius";
            pd.Description = "Sets the radius of the borders's corners.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_top_right_radius");
            pd.AddFlag("DesignSystemName", "border-top-right-radius");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Same flags and category as the other corners. Only the bottom-left names distinguish
            // it: bottom_left for JSON, bottom-left for the design-system name.
            pd = new PropDefinition("sd_border_bottom_left_radius", "System.String");
            pd.DisplayName = "Bottom Left Radius";
            pd.Description = "Sets the radius of the borders's corners.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_bottom_left_radius");
            pd.AddFlag("DesignSystemName", "border-bottom-left-radius");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // The last corner. Like the other three, it reuses the description text and sends its
            // value to CSS with "All".
            pd = new PropDefinition("sd_border_bottom_right_radius", "System.String");
            pd.DisplayName = "Bottom Right Radius";
            pd.Description = "Sets the radius of the borders's corners.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "border_bottom_right_radius");
            pd.AddFlag("DesignSystemName", "border-bottom-right-radius");            
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Composite margin of type SDMultipleMarginType, resolved through MeasureJsonResolver;
            // sd_padding uses the same resolver type. The four sides follow as separate string
            // properties, in bottom, left, right, top order.
            pd = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Margin";
            pd.Description = "Margin";
            pd.ConverterTypeName = "";
            pd.Category = @"\Base SD Theme Style Properties 2";
            attributes = new List<Attribute>();
            pd.AddFlag("SilentReset", "");
            pd.AddFlag("NoParent", "");
            pd.AddFlag("DesignSystemName", "margin");
            pd.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Each side property carries SendToCss "All", Export, and a JsonName and
            // DesignSystemName derived from the side. For example, sd_margin_bottom maps to
            // margin_bottom and margin-bottom.
            pd = new PropDefinition("sd_margin_bottom", "System.String");
            pd.DisplayName = "Margin Bottom";
            pd.Description = "Margin Bottom";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "margin_bottom");
            pd.AddFlag("DesignSystemName", "margin-bottom");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            pd = new PropDefinition("sd_margin_left", "System.String");
            pd.DisplayName = "Margin Left";
            pd.Description = "Margin Left";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "margin_left");
            pd.AddFlag("DesignSystemName", "margin-left");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            pd = new PropDefinition("sd_margin_right", "System.String");
            pd.DisplayName = "Margin Right";
            pd.Description = "Margin Right";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "margin_right");
            pd.AddFlag("DesignSystemName", "margin-right");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            pd = new PropDefinition("sd_margin_top", "System.String");
            pd.DisplayName = "Margin Top";
            pd.Description = "Margin Top";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Base SD Theme Style Properties 2";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "margin_top");
            pd.AddFlag("DesignSystemName", "margin-top");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // The first definition in the "\Multimedia SD Theme Style Properties" category;
            // everything above sits in the two base categories. It sets ShouldSerializeType
            // "true", which sd_border_color, of the same type, does not.
            pd = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Background Color";
            pd.Description = "Sets the background color of an element.";
            pd.ConverterTypeName = "";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "background-color");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Same type, category and serialization setting as background_color. Its SendToCss
            // value is empty instead of "All", and its design-system name has the gx- prefix.
            pd = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Highlighted Background Color";
            pd.Description = "Sets the highlighted background color of an element.";
            pd.ConverterTypeName = "";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-highlighted-background-color");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Height and width use one name for both JsonName and DesignSystemName. Other sd_
            // properties differ between the two forms, underscored versus hyphenated.
            pd = new PropDefinition("sd_height", "System.String");
            pd.DisplayName = "Height";
            pd.Description = "Height";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "height");
            pd.AddFlag("DesignSystemName", "height");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_height", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            pd = new PropDefinition("sd_width", "System.String");
            pd.DisplayName = "Width";
            pd.Description = "Width";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "width");
            pd.AddFlag("DesignSystemName", "width");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_width", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // The display name "Scale Type" differs from the internal name. JsonName content_mode
            // and DesignSystemName gx-content-mode follow the internal name, so editing the
            // display text changes neither.
            pd = new PropDefinition("sd_content_mode", "System.String");
            pd.DisplayName = "Scale Type";
            pd.Description = "Scale Type";
            pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();		
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "content_mode");
            pd.AddFlag("DesignSystemName", "gx-content-mode");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_content_mode", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);


            // Uses four flags found on no other definition in this method:
            // SerializeDefaultToMetadata, CssSelectorTemplate, CssSelectorComposable and
            // ForceParent. It also has no JsonName, unlike the label width and alignment
            // properties that follow.
            pd = new PropDefinition("ThemeLabelClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Label Class";
            pd.Description = "Label Class";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            attributes = new List<Attribute>();
            pd.AddFlag("SerializeDefaultToMetadata", "");
            pd.AddFlag("SendToCss", "");
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-label-class");
            // {0} is a composite-format placeholder. Filled through string.Format with "Title",
            // the template gives ".gx-labelTitleLabel".
            pd.AddFlag("CssSelectorTemplate", ".gx-label{0}Label");						
            // The value is the text "false", not a bool; every AddFlag value in this method is a
            // string.
            pd.AddFlag("CssSelectorComposable", "false");
            pd.AddFlag("ForceParent", "");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "ThemeLabelClassReference", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Label width uses the plain string converter and sends to CSS with "All". The two
            // alignment properties after it use StandardValuesConverter, set ShouldSerializeType,
            // and have an empty SendToCss value.
            pd = new PropDefinition("SDThemeLabelWidth", "System.String");
            pd.DisplayName = "Label Width";
            pd.Description = "Label Width";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "label_width");
            pd.AddFlag("DesignSystemName", "gx-label-width");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDThemeLabelWidth", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("SDThemeLabelHorizontalAlignment", "System.String");
            pd.DisplayName = "Label Horizontal Alignment";
            pd.Description = "Label Horizontal Alignment";
            pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "label_horizontal_alignment");
            pd.AddFlag("DesignSystemName", "gx-label-horizontal-align");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDThemeLabelHorizontalAlignment", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("SDThemeLabelVerticalAlignment", "System.String");
            pd.DisplayName = "Label Vertical Alignment";
            pd.Description = "Label Vertical Alignment";
            pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "label_vertical_alignment");
            pd.AddFlag("DesignSystemName", "gx-label-vertical-align");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDThemeLabelVerticalAlignment", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);


            // A LocalizableImageReference value with no converter name. It is sent to CSS with
            // "All" and exported with JsonName placeholder_image.
            pd = new PropDefinition("sd_placeholder_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Placeholder Image";
            pd.Description = "Placeholder Image";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();		
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "placeholder_image");
            pd.AddFlag("DesignSystemName", "gx-placeholder-image");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_placeholder_image", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            
            // Same ColorType2 type and ShouldSerializeType setting as background_color, but its
            // SetResolvers call uses the four-argument form, and it has no JsonName.
            pd = new PropDefinition("invitemessage_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Invite Message Color";
            pd.Description = "Color for the Invite Message Text.";
            pd.ConverterTypeName = "";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-invite-message-color");
            pd.AddFlag("SendToCss", "All");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "invitemessage_color", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // A Boolean without a DefaultValue, unlike ThemeAnimated, which defaults to false.
            // Like ThemeAnimated, it passes true to SetResolvers.
            pd = new PropDefinition("sd_image_loading_indicator", "System.Boolean");
            pd.DisplayName = "Image Loading Indicator";
            pd.Description = "Image Loading Indicator";
            pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "image_loading_indicator");
            pd.AddFlag("DesignSystemName", "gx-image-loading-indicator");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_image_loading_indicator", m_parentResolver, m_factory,true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // A string value with no JsonName. It is exported under DesignSystemName gx-elevation
            // and sent to CSS with "All".
            pd = new PropDefinition("elevation", "System.String");
            pd.DisplayName = "Elevation";
            pd.Description = "Elevation in dips. Shadows are shown for different view elevations.";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("DesignSystemName", "gx-elevation");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "elevation", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);


            // Composite padding with NoParent and SilentReset, the same pattern as sd_margin and
            // sd_borders_radius. Its flags are added in a different order, but the same flags are
            // present.
            pd = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Padding";
            pd.Description = "Padding";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            attributes = new List<Attribute>();
            pd.AddFlag("NoParent", "");
            pd.AddFlag("SilentReset", "");
            pd.AddFlag("DesignSystemName", "padding");
            pd.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // The sides follow in bottom, left, right, top order, as for margin. Each gets a
            // JsonName and DesignSystemName built from the side; sd_padding_left, for example,
            // gives padding_left and padding-left.
            pd = new PropDefinition("sd_padding_bottom", "System.String");
            pd.DisplayName = "Padding Bottom";
            pd.Description = "Padding Bottom";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "padding_bottom");
            pd.AddFlag("DesignSystemName", "padding-bottom");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("sd_padding_left", "System.String");
            pd.DisplayName = "Padding Left";
            pd.Description = "Padding Left";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "padding_left");
            pd.AddFlag("DesignSystemName", "padding-left");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("sd_padding_right", "System.String");
            pd.DisplayName = "Padding Right";
            pd.Description = "Padding Right";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "padding_right");
            pd.AddFlag("DesignSystemName", "padding-right");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("sd_padding_top", "System.String");
            pd.DisplayName = "Padding Top";
            pd.Description = "Padding Top";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties";
            pd.AddFlag("SendToCss", "All");
            attributes = new List<Attribute>();	
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "padding_top");
            pd.AddFlag("DesignSystemName", "padding-top");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Sits in the "\Advanced" subcategory. It is exported, has an empty SendToCss value,
            // sets ShouldSerializeType, and has neither a DesignSystemName nor a JsonName.
            pd = new PropDefinition("customCssProperties", "System.String");
            pd.DisplayName = "Custom Properties";
            pd.Description = "Custom Properties";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.ShouldSerializeType = "true";
            pd.Category = @"\Multimedia SD Theme Style Properties\Advanced";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "customCssProperties", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // The four drag-and-drop definitions share the type ThemeClassReferenceList, the Drag
            // & Drop subcategory and an empty SendToCss. Their internal names and JsonNames differ
            // in form, as SDStartDraggingClassReference maps to start_dragging_class, so each pair
            // must be edited together.
            pd = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Start Dragging Class";
            pd.Description = "Start Dragging Class";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties\Drag & Drop";
            pd.AddFlag("SendToCss", "");	
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "start_dragging_class");
            pd.AddFlag("DesignSystemName", "gx-start-dragging-class");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // The name given to PropDefinition is repeated verbatim in SetResolvers. Both strings
            // must match character for character, whatever the display name says.
            pd = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "Accept Drag";
            pd.Description = "Accept Drag";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties\Drag & Drop";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();		
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "accept_drag_class");
            pd.AddFlag("DesignSystemName", "gx-accept-drag-class");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "No Accept Drag";
            pd.Description = "No Accept Drag";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties\Drag & Drop";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "no_accept_drag_class");
            pd.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pd.DisplayName = "DragOver";
            pd.Description = "DragOver";
            pd.ConverterTypeName = "";
            pd.Category = @"\Multimedia SD Theme Style Properties\Drag & Drop";
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "drag_over_class");
            pd.AddFlag("DesignSystemName", "gx-drag-over-class");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, m_factory);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            // Int32 values default to 0 and use the standard Int32Converter. Both motion offsets
            // pass true to SetResolvers. The JsonName uses the prefix sdmotion_, while the
            // DesignSystemName spells out gx-motion-effect-.
            pd = new PropDefinition("SDMotionEffectMaxHorizontalOffset", "System.Int32");
            pd.DisplayName = "Max Horizontal Offset";
            pd.Description = "Max Horizontal Offset";
            pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties\Motion Effect";
            pd.DefaultValue = 0;
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "sdmotion_max_horizontal");
            pd.AddFlag("DesignSystemName", "gx-motion-effect-max-horizontal-offset");
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDMotionEffectMaxHorizontalOffset", m_parentResolver, m_factory,true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

            pd = new PropDefinition("SDMotionEffectMaxVerticalOffset", "System.Int32");
            pd.DisplayName = "Max Vertical Offset";
            pd.Description = "Max Vertical Offset";
            pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.Category = @"\Multimedia SD Theme Style Properties\Motion Effect";
            pd.DefaultValue = 0;
            pd.AddFlag("SendToCss", "");
            attributes = new List<Attribute>();
            pd.AddFlag("Export", "true");
            pd.AddFlag("JsonName", "sdmotion_max_vertical");
            pd.AddFlag("DesignSystemName", "gx-motion-effect-max-vertical-offset");
            // The last definition; once its Add runs, Accept has added forty-six definitions for
            // this call.
            pd.Resolvers.SetResolvers("MultimediaSDClassThemeStyle", "SDMotionEffectMaxVerticalOffset", m_parentResolver, m_factory,true);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);
        }
    }
}
