/*
 * Fills a property definition collection with the design-time properties of a menu-item theme
 * style class. Each property becomes one PropDefinition carrying a name, a type name string,
 * display text, a converter name, a category path, an optional default and a set of named string
 * flags. Accept first gives the collection a context resolver from the shared factory, then builds
 * and adds 35 definitions in a fixed order. Each definition is wired through SetResolvers to the
 * same static parent resolver and factory, keyed by the class name "MenuItemSDClassThemeStyle" and
 * the property's own name. The loader keeps no per-instance state; both resolver objects are
 * static and shared by every instance and every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader. All its work is done in Accept, which the caller drives by
    /// passing in the collection to be filled.
    /// </summary>
    public sealed class MenuItemSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the type is initialized and shared by all instances. Accept takes the
        /// collection's context resolver from it and passes it to every SetResolvers call, so every
        /// definition built here goes through this one factory object.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new MenuItemSDClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Static and shared like the factory. It is passed as the parent resolver to every
        /// SetResolvers call, including the ones for definitions flagged "NoParent"; this method
        /// only sets that flag and never branches on it.
        /// </summary>
        private static IParentResolver m_parentResolver = new Elderen.Common.Resolvers.ThemeStyleParentResolver();

        /// <summary>
        /// Empty because all state the loader uses lives in the two static fields.
        /// </summary>
        public MenuItemSDClassThemeStyleDefinitionLoader() { }

        /// <summary>
        /// Appends definitions to the given collection and never removes any. The first statement
        /// dereferences properties, so a null collection throws NullReferenceException before
        /// anything is added. Accept itself does no duplicate check before Add, so what a second
        /// call on the same collection does depends on PropDefinitionCollection.Add.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection's context resolver and every
            // per-property resolver come from the same factory instance.
            properties.ContextResolver = m_factory.GetContextResolver();
            
            #region ThemeStyleName
            // The type is given as a string, not a Type. Framework types use short names such as
            // "System.String", while the custom types further down use assembly-qualified names
            // from Jalnora.Elderen.Common.
            PropDefinition property0 = new PropDefinition("ThemeStyleName", "System.String");
            property0.DisplayName = "Name";
            property0.Description = "Name";
            // Converters are also named by assembly-qualified string. In this method, string
            // properties get StringConverter, StandardValuesConverter or SDThemeFamilyConverter,
            // the two Boolean properties get BooleanConverter, and custom-typed properties get an
            // empty name.
            property0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property0.ShouldSerializeType = "true";
            // The verbatim string keeps the backslash literal, and the category is a
            // backslash-separated path. Four paths appear in this method: the first for the name,
            // description, rename and responsive-rule properties, the "2" variant for animation,
            // transformation, border and margin, the menu-item path for colors, images and fonts,
            // and a nested Advanced path for custom properties.
            property0.Category = @"\Base SD Theme Style Properties";

            // The list is only turned into an array after the resolver setup. Any Attribute added
            // to it before the Attributes assignment therefore ends up on the definition. Every
            // block in this method repeats this list-then-array pattern.
            List<Attribute> attributes0 = new List<Attribute>();
            // The first argument is the class name shared by every block. The second matches the
            // name passed to the PropDefinition constructor, as it does in every block here, so a
            // new block should keep the two equal. False is the value used by most blocks. True is
            // passed only for ThemeTransformationReference, ThemeAnimated, AnimationDuration,
            // sd_border_color, background_color, highlighted_background_color, color and
            // highlighted_color.
            property0.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            property0.Attributes = attributes0.ToArray();

            // Definitions are added in the order of the blocks in this method, so that order is
            // the order they are added to the collection.
            properties.Add(property0);
            #endregion
            #region ThemeStyleDescription
            // Same shape as ThemeStyleName: string type, StringConverter, ShouldSerializeType
            // "true", the first category, no default and no flags.
            PropDefinition property1 = new PropDefinition("ThemeStyleDescription", "System.String");
            property1.DisplayName = "Description";
            property1.Description = "Description";
            property1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property1.ShouldSerializeType = "true";
            property1.Category = @"\Base SD Theme Style Properties";

            List<Attribute> attributes1 = new List<Attribute>();
            property1.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            property1.Attributes = attributes1.ToArray();

            properties.Add(property1);
            #endregion
            #region ThemeStyleCanRename
            // The first Boolean property. It is the only one of the four opening properties with a
            // DefaultValue of a non-string type.
            PropDefinition property2 = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            property2.DisplayName = "CanRename";
            property2.Description = "CanRename";
            property2.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property2.ShouldSerializeType = "true";
            property2.Category = @"\Base SD Theme Style Properties";
            // The boxed bool default matches the "System.Boolean" type name. Type names here are
            // plain strings, so C# does not check that a default value fits the declared type; any
            // mismatch would only show when something reads both.
            property2.DefaultValue = true;

            List<Attribute> attributes2 = new List<Attribute>();
            property2.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            property2.Attributes = attributes2.ToArray();

            properties.Add(property2);
            #endregion
            #region ResponsiveRuleId
            #region ExportProp
            // The first definition with flags. It shares the first category and string converter
            // with the properties above and adds an Export flag.
            PropDefinition property3 = new PropDefinition("ResponsiveRuleId", "System.String");
            property3.DisplayName = "ResponsiveRuleId";
            property3.Description = "ResponsiveRuleId";
            property3.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property3.ShouldSerializeType = "true";
            property3.Category = @"\Base SD Theme Style Properties";
            // The default is an empty string, unlike the other string properties here, which set
            // no DefaultValue at all.
            property3.DefaultValue = "";

            List<Attribute> attributes3 = new List<Attribute>();
            // In each block, flags are added before SetResolvers and before Attributes is
            // assigned. Each AddFlag call pairs a flag name with a string value, and several
            // values are empty strings.
            property3.AddFlag("Export", "true");
            property3.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            property3.Attributes = attributes3.ToArray();

            properties.Add(property3);
            #endregion
            #endregion
            #region ThemeTransformationReference

            #region ExportProp
            // A custom type named by assembly-qualified string with a public key token and no
            // version. The converter names for framework types, in contrast, carry a version. The
            // category switches to the "2" variant here and stays there through sd_margin_top.
            PropDefinition property5 = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property5.DisplayName = "Transformation";
            property5.Description = "Transformation";
            // Every custom-typed property in this method sets an empty converter name. No
            // string-typed property does.
            property5.ConverterTypeName = "";
            property5.Category = @"\Base SD Theme Style Properties 2";
            // The default is the string "(none)", even though the declared type is a custom
            // reference type rather than System.String.
            property5.DefaultValue = "(none)";

            List<Attribute> attributes5 = new List<Attribute>();
            // Flag values seen for SendToCss in this method are "", "All" and "ALL". This property
            // uses the empty one, together with Export and a DesignSystemName.
            property5.AddFlag("SendToCss", "");
            property5.AddFlag("Export", "true");
            property5.AddFlag("DesignSystemName", "transform");
            // DesignSystemResolver names a resolver type by assembly-qualified string. Three
            // blocks set it: this one with TransformJsonResolver, sd_borders_radius with
            // BordersJsonResolver and sd_margin with MeasureJsonResolver. Each of the three is a
            // custom-typed property.
            property5.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // One of the eight calls that pass true as the last argument; see the first
            // SetResolvers call for the full list.
            property5.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
            property5.Attributes = attributes5.ToArray();

            properties.Add(property5);
            #endregion
            #endregion
            #region sd_animated
            #region ExportProp        
            // The second Boolean property. Its default of false is the opposite of
            // ThemeStyleCanRename's true. It also passes true to SetResolvers, which
            // ThemeStyleCanRename does not.
            PropDefinition property8 = new PropDefinition("ThemeAnimated", "System.Boolean");
            property8.DisplayName = "Animated";
            property8.Description = "Animated";
            property8.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property8.Category = @"\Base SD Theme Style Properties 2";
            property8.DefaultValue = false;

            List<Attribute> attributes8 = new List<Attribute>();
            property8.AddFlag("SendToCss", "");
            property8.AddFlag("Export", "true");
            property8.AddFlag("DesignSystemName", "gx-animated");
            property8.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
            property8.Attributes = attributes8.ToArray();

            properties.Add(property8);
            #endregion
            #region ExportProp
            // Typed as a string rather than a number, with StringConverter and no DefaultValue.
            // Any duration text is stored as entered, and nothing in this method parses it.
            PropDefinition property9 = new PropDefinition("AnimationDuration", "System.String");
            property9.DisplayName = "Animation Duration";
            property9.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
            property9.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property9.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes9 = new List<Attribute>();
            property9.AddFlag("SendToCss", "");
            property9.AddFlag("Export", "true");
            property9.AddFlag("DesignSystemName", "gx-animation-duration");
            property9.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
            property9.Attributes = attributes9.ToArray();

            properties.Add(property9);
            #endregion
            #endregion
            #region sd_border
            #region ExportProp
            // StandardValuesConverter comes from Jalnora.Common.Properties. The same converter is
            // used for font weight, font style and font category. The list of values it offers is
            // not set here.
            PropDefinition property10 = new PropDefinition("sd_border_style", "System.String");
            property10.DisplayName = "Border Style";
            property10.Description = "Border Style";
            property10.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property10.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes10 = new List<Attribute>();
            property10.AddFlag("SendToCss", "All");
            property10.AddFlag("Export", "true");
            // Each JsonName in this method is the property name without its "sd_" prefix. For
            // example, sd_border_style becomes border_style and sd_highlighted_image becomes
            // highlighted_image. A new sd_ property with a JsonName should follow the same rule.
            property10.AddFlag("JsonName", "border_style");
            // DesignSystemName is a hyphenated form; sd_border_style maps to border-style. Some
            // values carry a "gx-" prefix: gx-animated, gx-animation-duration,
            // gx-highlighted-background-color, gx-highlighted-background-image, gx-image-class,
            // gx-highlighted-color and gx-font-category.
            property10.AddFlag("DesignSystemName", "border-style");
            property10.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
            property10.Attributes = attributes10.ToArray();

            properties.Add(property10);
            #endregion
            #region ExportProp
            // The first ColorType2 property. All four ColorType2 properties in this method (border
            // color, background color, color and highlighted color) pass true to SetResolvers.
            PropDefinition property11 = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property11.DisplayName = "Border Color";
            property11.Description = "Border Color";
            property11.ConverterTypeName = "";
            property11.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes11 = new List<Attribute>();
            property11.AddFlag("SendToCss", "All");
            property11.AddFlag("Export", "true");
            property11.AddFlag("JsonName", "border_color");
            property11.AddFlag("DesignSystemName", "border-color");
            property11.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
            property11.Attributes = attributes11.ToArray();

            properties.Add(property11);
            #endregion
            #region ExportProp
            // Border width is a free string with StringConverter. Nothing here restricts units or
            // format.
            PropDefinition property12 = new PropDefinition("sd_border_width", "System.String");
            property12.DisplayName = "Border Width";
            property12.Description = "Border Width";
            property12.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property12.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes12 = new List<Attribute>();
            property12.AddFlag("SendToCss", "ALL");
            property12.AddFlag("Export", "true");
            property12.AddFlag("JsonName", "border_width");
            property12.AddFlag("DesignSystemName", "border-width");
            property12.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
            property12.Attributes = attributes12.ToArray();

            properties.Add(property12);
            #endregion
            #region ExportProp
            // Has a JsonName but no DesignSystemName, and SendToCss is empty. The "border-radius"
            // design-system name sits on the composite sd_borders_radius block instead.
            PropDefinition property13 = new PropDefinition("sd_border_radius", "System.String");
            property13.DisplayName = "Border Radius";
            property13.Description = "Border Radius";
            property13.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property13.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes13 = new List<Attribute>();
            property13.AddFlag("SendToCss", "");
            property13.AddFlag("Export", "true");
            property13.AddFlag("JsonName", "border_radius");
            property13.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
            property13.Attributes = attributes13.ToArray();

            properties.Add(property13);
            #endregion

            #region ExportProp
            // Composite border-radius type. It carries NoParent and SilentReset, has no Export or
            // SendToCss flag, and uses the same DisplayName as sd_border_radius, so both show as
            // "Border Radius" in the same category. Its four per-corner string properties follow.
            PropDefinition property18 = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property18.DisplayName = "Border Radius";
            property18.Description = "Sets the radius of the borders's corners.";
            property18.ConverterTypeName = "";
            property18.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes18 = new List<Attribute>();
            // NoParent and SilentReset appear only on the two composite blocks, sd_borders_radius
            // and sd_margin, each with an empty value.
            property18.AddFlag("NoParent", "");
            property18.AddFlag("SilentReset", "");
            property18.AddFlag("DesignSystemName", "border-radius");
            property18.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property18.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
            property18.Attributes = attributes18.ToArray();

            properties.Add(property18);
            #endregion
            #region ExportProp
            // The first of four corner properties. Each uses the same description text and
            // SendToCss "All", and maps its name to JsonName and DesignSystemName by the rules
            // shown on sd_border_style.
            PropDefinition property19 = new PropDefinition("sd_border_top_left_radius", "System.String");
            property19.DisplayName = "Top Left Radius";
            property19.Description = "Sets the radius of the borders's corners.";
            property19.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property19.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes19 = new List<Attribute>();
            property19.AddFlag("SendToCss", "All");
            property19.AddFlag("Export", "true");
            property19.AddFlag("JsonName", "border_top_left_radius");
            property19.AddFlag("DesignSystemName", "border-top-left-radius");
            property19.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
            property19.Attributes = attributes19.ToArray();

            properties.Add(property19);
            #endregion
            #region ExportProp
            // Same shape as the top-left corner; only the name, display name and mapped names
            // change.
            PropDefinition property20 = new PropDefinition("sd_border_top_right_radius", "System.String");
            property20.DisplayName = "Top Right Radius";
            property20.Description = "Sets the radius of the borders's corners.";
            property20.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property20.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes20 = new List<Attribute>();
            property20.AddFlag("SendToCss", "All");
            property20.AddFlag("Export", "true");
            property20.AddFlag("JsonName", "border_top_right_radius");
            property20.AddFlag("DesignSystemName", "border-top-right-radius");
            property20.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
            property20.Attributes = attributes20.ToArray();

            properties.Add(property20);
            #endregion
            #region ExportProp
            // Same shape as the other corners; for example, sd_border_bottom_left_radius maps to
            // border_bottom_left_radius and border-bottom-left-radius.
            PropDefinition property21 = new PropDefinition("sd_border_bottom_left_radius", "System.String");
            property21.DisplayName = "Bottom Left Radius";
            property21.Description = "Sets the radius of the borders's corners.";
            property21.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property21.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes21 = new List<Attribute>();
            property21.AddFlag("SendToCss", "All");
            property21.AddFlag("Export", "true");
            property21.AddFlag("JsonName", "border_bottom_left_radius");
            property21.AddFlag("DesignSystemName", "border-bottom-left-radius");
            property21.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
            property21.Attributes = attributes21.ToArray();

            properties.Add(property21);
            #endregion
            #region ExportProp
            // The last corner block. Like the other three, it passes false to SetResolvers.
            PropDefinition property22 = new PropDefinition("sd_border_bottom_right_radius", "System.String");
            property22.DisplayName = "Bottom Right Radius";
            property22.Description = "Sets the radius of the borders's corners.";
            property22.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property22.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes22 = new List<Attribute>();
            property22.AddFlag("SendToCss", "All");
            property22.AddFlag("Export", "true");
            property22.AddFlag("JsonName", "border_bottom_right_radius");
            property22.AddFlag("DesignSystemName", "border-bottom-right-radius");
            property22.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
            property22.Attributes = attributes22.ToArray();

            properties.Add(property22);
            #endregion
            #endregion
            #region sd_margin
            #region ExportProp
            // Composite margin type. It is built like sd_borders_radius, with SilentReset and
            // NoParent (added in the opposite order), no Export flag and MeasureJsonResolver as
            // its DesignSystemResolver. The four side properties follow.
            PropDefinition property27 = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property27.DisplayName = "Margin";
            property27.Description = "Margin";
            property27.ConverterTypeName = "";
            property27.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes27 = new List<Attribute>();
            property27.AddFlag("SilentReset", "");
            property27.AddFlag("NoParent", "");
            property27.AddFlag("DesignSystemName", "margin");
            property27.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property27.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
            property27.Attributes = attributes27.ToArray();

            properties.Add(property27);
            #endregion
            #region ExportProp
            // Side properties are defined in the order bottom, left, right, top. Each is a string
            // with SendToCss "All" and Export, named by the same JsonName and DesignSystemName
            // rules as the border blocks.
            PropDefinition property28 = new PropDefinition("sd_margin_bottom", "System.String");
            property28.DisplayName = "Margin Bottom";
            property28.Description = "Margin Bottom";
            property28.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property28.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes28 = new List<Attribute>();
            property28.AddFlag("SendToCss", "All");
            property28.AddFlag("Export", "true");
            property28.AddFlag("JsonName", "margin_bottom");
            property28.AddFlag("DesignSystemName", "margin-bottom");
            property28.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
            property28.Attributes = attributes28.ToArray();

            properties.Add(property28);
            #endregion
            #region ExportProp
            // For example, sd_margin_left maps to JsonName margin_left and DesignSystemName
            // margin-left.
            PropDefinition property29 = new PropDefinition("sd_margin_left", "System.String");
            property29.DisplayName = "Margin Left";
            property29.Description = "Margin Left";
            property29.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property29.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes29 = new List<Attribute>();
            property29.AddFlag("SendToCss", "All");
            property29.AddFlag("Export", "true");
            property29.AddFlag("JsonName", "margin_left");
            property29.AddFlag("DesignSystemName", "margin-left");
            property29.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
            property29.Attributes = attributes29.ToArray();

            properties.Add(property29);
            #endregion
            #region ExportProp
            // Same shape as the other side properties; only the side changes.
            PropDefinition property30 = new PropDefinition("sd_margin_right", "System.String");
            property30.DisplayName = "Margin Right";
            property30.Description = "Margin Right";
            property30.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property30.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes30 = new List<Attribute>();
            property30.AddFlag("SendToCss", "All");
            property30.AddFlag("Export", "true");
            property30.AddFlag("JsonName", "margin_right");
            property30.AddFlag("DesignSystemName", "margin-right");
            property30.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
            property30.Attributes = attributes30.ToArray();

            properties.Add(property30);
            #endregion
            #region ExportProp
            // The last margin block and the last property in the "2" category.
            PropDefinition property31 = new PropDefinition("sd_margin_top", "System.String");
            property31.DisplayName = "Margin Top";
            property31.Description = "Margin Top";
            property31.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property31.Category = @"\Base SD Theme Style Properties 2";

            List<Attribute> attributes31 = new List<Attribute>();
            property31.AddFlag("SendToCss", "All");
            property31.AddFlag("Export", "true");
            property31.AddFlag("JsonName", "margin_top");
            property31.AddFlag("DesignSystemName", "margin-top");
            property31.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
            property31.Attributes = attributes31.ToArray();

            properties.Add(property31);
            #endregion
            #endregion
            #region background_color
            #region ExportProp
            // The category switches to the menu-item path here and keeps it, apart from the final
            // Advanced subpath. Background color uses SendToCss "All", while highlighted
            // background color below uses an empty value.
            PropDefinition property36 = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property36.DisplayName = "Background Color";
            property36.Description = "Sets the background color of an element.";
            property36.ConverterTypeName = "";
            property36.ShouldSerializeType = "true";
            property36.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes36 = new List<Attribute>();
            property36.AddFlag("SendToCss", "All");
            property36.AddFlag("Export", "true");
            property36.AddFlag("DesignSystemName", "background-color");
            property36.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            property36.Attributes = attributes36.ToArray();

            properties.Add(property36);
            #endregion
            #region ExportProp
            // Its DesignSystemName carries the "gx-" prefix, unlike background-color. It also
            // passes true to SetResolvers.
            PropDefinition property38 = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property38.DisplayName = "Highlighted Background Color";
            property38.Description = "Sets the highlighted background color of an element.";
            property38.ConverterTypeName = "";
            property38.ShouldSerializeType = "true";
            property38.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes38 = new List<Attribute>();
            property38.AddFlag("SendToCss", "");
            property38.AddFlag("Export", "true");
            property38.AddFlag("DesignSystemName", "gx-highlighted-background-color");
            property38.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
            property38.Attributes = attributes38.ToArray();

            properties.Add(property38);
            #endregion
            #region ExportProp
            // An image reference type from Jalnora.Elderen.Common. Unlike the color properties in
            // this group, it passes false to SetResolvers.
            PropDefinition property63 = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property63.DisplayName = "Background Image";
            // The \r\n escape makes the description two lines.
            property63.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            property63.ConverterTypeName = "";
            property63.ShouldSerializeType = "true";
            property63.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes63 = new List<Attribute>();
            property63.AddFlag("SendToCss", "All");
            property63.AddFlag("Export", "true");
            property63.AddFlag("DesignSystemName", "background-image");
            property63.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            property63.Attributes = attributes63.ToArray();

            properties.Add(property63);
            #endregion
            #region ExportProp
            // Unlike background_image, it sets no ShouldSerializeType. It also adds a JsonName,
            // derived from its name by dropping "sd_".
            PropDefinition property64 = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property64.DisplayName = "Highlighted Background Image";
            property64.Description = "Highlighted Background Image";
            property64.ConverterTypeName = "";
            property64.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes64 = new List<Attribute>();
            property64.AddFlag("SendToCss", "All");
            property64.AddFlag("Export", "true");
            property64.AddFlag("JsonName", "highlighted_image");
            property64.AddFlag("DesignSystemName", "gx-highlighted-background-image");
            property64.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
            property64.Attributes = attributes64.ToArray();

            properties.Add(property64);
            #endregion
            #region ExportProp
            // A reference to an image theme class. It has Export and an empty SendToCss but no
            // JsonName, since its name has no "sd_" prefix.
            PropDefinition property65 = new PropDefinition("ThemeImageClassReference", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property65.DisplayName = "Image Class";
            property65.Description = "Image Class";
            property65.ConverterTypeName = "";
            property65.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes65 = new List<Attribute>();
            property65.AddFlag("SendToCss", "");
            property65.AddFlag("Export", "true");
            property65.AddFlag("DesignSystemName", "gx-image-class");
            property65.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "ThemeImageClassReference", m_parentResolver, m_factory, false);
            property65.Attributes = attributes65.ToArray();

            properties.Add(property65);
            #endregion
            #endregion
            #region color
            #region ExportProp
            // The display name is Forecolor while the property name is color. Both color
            // properties in this group use an empty SendToCss.
            PropDefinition property72 = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property72.DisplayName = "Forecolor";
            property72.Description = "Forecolor";
            property72.ConverterTypeName = "";
            property72.ShouldSerializeType = "true";
            property72.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes72 = new List<Attribute>();
            property72.AddFlag("SendToCss", "");
            property72.AddFlag("Export", "true");
            property72.AddFlag("DesignSystemName", "color");
            property72.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "color", m_parentResolver, m_factory, true);
            property72.Attributes = attributes72.ToArray();

            properties.Add(property72);
            #endregion
            #region ExportProp
            // The highlighted counterpart of color, with a "gx-" design-system name and true
            // passed to SetResolvers.
            PropDefinition property74 = new PropDefinition("highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property74.DisplayName = "Highlighted Forecolor";
            property74.Description = "Highlighted Forecolor";
            property74.ConverterTypeName = "";
            property74.ShouldSerializeType = "true";
            property74.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes74 = new List<Attribute>();
            property74.AddFlag("SendToCss", "");
            property74.AddFlag("Export", "true");
            property74.AddFlag("DesignSystemName", "gx-highlighted-color");
            property74.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "highlighted_color", m_parentResolver, m_factory, true);
            property74.Attributes = attributes74.ToArray();

            properties.Add(property74);
            #endregion
            #endregion
            #region sd_font
            #region ExportProp
            // Composite font type. Its only flag is DesignSystemName; it sets no Export,
            // SendToCss, NoParent or SilentReset, and no DesignSystemResolver. The five string
            // font properties that follow each carry their own flags.
            PropDefinition property87 = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property87.DisplayName = "Font";
            property87.Description = "Font";
            property87.ConverterTypeName = "";
            property87.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes87 = new List<Attribute>();
            property87.AddFlag("DesignSystemName", "font");
            property87.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);
            property87.Attributes = attributes87.ToArray();

            properties.Add(property87);
            #endregion

            #region ExportProp
            PropDefinition property88 = new PropDefinition("sd_font_family", "System.String");
            property88.DisplayName = "Font Family";
            property88.Description = "Font Family";
            // The only block in this method that sets EditorTypeName. It pairs that editor with
            // SDThemeFamilyConverter instead of StringConverter.
            property88.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            property88.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            property88.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes88 = new List<Attribute>();
            property88.AddFlag("SendToCss", "");
            property88.AddFlag("Export", "true");
            property88.AddFlag("JsonName", "font_family");
            property88.AddFlag("DesignSystemName", "font-family");
            property88.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);
            property88.Attributes = attributes88.ToArray();

            properties.Add(property88);
            #endregion
            #region ExportProp
            PropDefinition property89 = new PropDefinition("sd_font_size", "System.String");
            property89.DisplayName = "Font Size";
            property89.Description = "Font Size";
            property89.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property89.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes89 = new List<Attribute>();
            // The only DefaultLengthUnit flag in this method, with the value "dip". Other
            // length-like strings such as border width and margins set no unit flag.
            property89.AddFlag("DefaultLengthUnit", "dip");
            property89.AddFlag("SendToCss", "");
            property89.AddFlag("Export", "true");
            property89.AddFlag("JsonName", "font_size");
            property89.AddFlag("DesignSystemName", "font-size");
            property89.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);
            property89.Attributes = attributes89.ToArray();

            properties.Add(property89);
            #endregion
            #region ExportProp
            // One of three font properties that use StandardValuesConverter, along with style and
            // category.
            PropDefinition property90 = new PropDefinition("sd_font_weight", "System.String");
            property90.DisplayName = "Font Weight";
            property90.Description = "Optional. Defines the boldness of the font.";
            property90.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property90.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes90 = new List<Attribute>();
            property90.AddFlag("SendToCss", "");
            property90.AddFlag("Export", "true");
            property90.AddFlag("JsonName", "font_weight");
            property90.AddFlag("DesignSystemName", "font-weight");
            property90.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);
            property90.Attributes = attributes90.ToArray();

            properties.Add(property90);
            #endregion
            #region ExportProp
            PropDefinition property91 = new PropDefinition("sd_font_style", "System.String");
            property91.DisplayName = "Font Style";
            property91.Description = "Font Style";
            property91.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property91.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes91 = new List<Attribute>();
            property91.AddFlag("SendToCss", "");
            property91.AddFlag("Export", "true");
            property91.AddFlag("JsonName", "font_style");
            property91.AddFlag("DesignSystemName", "font-style");
            property91.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);
            property91.Attributes = attributes91.ToArray();

            properties.Add(property91);
            #endregion
            #region ExportProp
            // The display name differs from the description; its design-system name is
            // gx-font-category, while the other font parts use unprefixed names.
            PropDefinition property92 = new PropDefinition("sd_font_category", "System.String");
            property92.DisplayName = "Font Category";
            property92.Description = "Font semantic meaning";
            property92.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property92.Category = @"\Menu Item SD Theme Style Properties";

            List<Attribute> attributes92 = new List<Attribute>();
            property92.AddFlag("SendToCss", "");
            property92.AddFlag("Export", "true");
            property92.AddFlag("JsonName", "font_category");
            property92.AddFlag("DesignSystemName", "gx-font-category");
            property92.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);
            property92.Attributes = attributes92.ToArray();

            properties.Add(property92);
            #endregion
            #region ExportProp
            // The last definition. It has a nested Advanced category, ShouldSerializeType "true",
            // and Export with an empty SendToCss. It has no JsonName or DesignSystemName.
            PropDefinition property93 = new PropDefinition("customCssProperties", "System.String");
            property93.DisplayName = "Custom Properties";
            property93.Description = "Custom Properties";
            property93.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property93.ShouldSerializeType = "true";
            property93.Category = @"\Menu Item SD Theme Style Properties\Advanced";

            List<Attribute> attributes93 = new List<Attribute>();
            property93.AddFlag("SendToCss", "");
            property93.AddFlag("Export", "true");
            property93.Resolvers.SetResolvers("MenuItemSDClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            property93.Attributes = attributes93.ToArray();

            // After this Add the method returns. Apart from the context resolver set at the start,
            // the collection has changed only through the Add calls made here.
            properties.Add(property93);
            #endregion
            #endregion
        }
    }
}
