/*
 * Builds the full set of property definitions that a free-style grid class theme style exposes,
 * and adds them to a collection supplied by the caller. Accept first installs the context resolver
 * from the shared static factory on that collection. It then creates one PropDefinition per
 * setting and fills in its display text, type-name string, converter, category path, optional
 * default and string flags. Each definition's resolvers are wired through SetResolvers with the
 * same factory and parent resolver before the definition is appended. Both resolver objects are
 * static, so every instance of the loader and every Accept call hands out the same two objects.
 * Nothing is read back from the collection, and the order of the Add calls is the order in which
 * definitions reach it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed and without instance state; its only shared state is the two static fields below.
    /// Creating several loaders therefore yields no separate resolvers, and callers interact with
    /// it only through Accept from IDefinitionLoader.
    /// </summary>
    public sealed class FreeStyleGridClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created by the static field initializer before the type is first used. It provides both
        /// the collection's context resolver and the factory argument of every SetResolvers call in
        /// Accept, so replacing it changes resolution for every definition at once.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new FreeStyleGridClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Passed as the parent resolver in every SetResolvers call. Definitions flagged NoParent
        /// or ForceParent still receive this same instance; those flags are stored on the
        /// definition separately from the resolver wiring.
        /// </summary>
        private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

        /// <summary>
        /// Changes properties in place and returns nothing; properties must not be null, because
        /// its ContextResolver is assigned before any other step. Names are never checked against
        /// what the collection already holds, so calling Accept twice on one collection issues a
        /// second Add for every name, and the outcome depends on the collection. Every block below
        /// follows one order: construct with name and type string, set text and converter,
        /// optionally set a default, add flags, call SetResolvers, set Attributes, then Add.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before the first Add, so the collection already has its context resolver
            // when the first definition arrives. GetContextResolver is called again on each
            // Accept; whether it returns a fresh object is up to the factory.
            properties.ContextResolver = m_factory.GetContextResolver();

            // First of five settings in the base category. The property type is given as a string
            // naming System.String rather than as a Type, and the converter is a full
            // assembly-qualified name string. A misspelling in either is therefore not caught at
            // compile time. No flags and no default are set for this one.
            PropDefinition property = new PropDefinition("ThemeStyleName", "System.String");
            property.DisplayName = "Name";
            property.Description = "Name";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            // The literal is verbatim (@), so the backslash is kept as a character instead of
            // starting an escape sequence. Category text is a backslash-separated path; this one
            // has a single segment, while later categories have two. The same text is repeated in
            // each block, so edits must keep the copies identical.
            property.Category = @"\Base CSS Theme Style Properties";
            // attrs is replaced by a new empty list in every block, and nothing is added to it
            // before ToArray. Each definition's Attributes therefore ends up as its own
            // zero-length array.
            List<Attribute> attrs = new List<Attribute>();
            // The first argument is the same style key in every call in Accept, and the second
            // repeats the name given to the constructor, as in every block here. The final boolean
            // is false for most definitions. It is true for fifteen: the four class references,
            // background_color, the five flex settings, display, grid_background_color_style,
            // border_style, border_width and color.
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as ThemeStyleName: a string type with StringConverter, the base category,
            // ShouldSerializeType, and no flags or default.
            property = new PropDefinition("ThemeStyleDescription", "System.String");
            property.DisplayName = "Description";
            property.Description = "Description";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\Base CSS Theme Style Properties";
            attrs = new List<Attribute>();
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Boolean setting whose DefaultValue is the boxed bool true, matching the
            // System.Boolean type string. The converter named is BooleanConverter instead of
            // StringConverter. Like Name and Description, it gets no Export flag.
            property = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            property.DisplayName = "CanRename";
            property.Description = "CanRename";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\Base CSS Theme Style Properties";
            // The value is a C# bool literal, not the string "true" used for ShouldSerializeType,
            // so it boxes as System.Boolean to match the declared type name.
            property.DefaultValue = true;
            attrs = new List<Attribute>();
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // The only base-category setting with an Export flag. DefaultValue is assigned here,
            // while Name and Description leave it unassigned, so the two kinds of string setting
            // differ in whether a default was set at all.
            property = new PropDefinition("ResponsiveRuleId", "System.String");
            property.DisplayName = "ResponsiveRuleId";
            property.Description = "ResponsiveRuleId";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\Base CSS Theme Style Properties";
            property.DefaultValue = "";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Unlike the four base settings above it, this one has no ShouldSerializeType
            // assignment and no Export flag. Its DefaultValue is the boxed bool false.
            property = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
            property.DisplayName = "External class";
            property.Description = "External class";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = @"\Base CSS Theme Style Properties";
            property.DefaultValue = false;
            attrs = new List<Attribute>();
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four class-reference settings, and the first setting in the grid category.
            // The type string names TextBlockThemeClassReference, yet DefaultValue is the plain
            // string GridNewRow rather than an instance of that type, so anything reading the
            // default gets a string. None of the four sets ShouldSerializeType.
            property = new PropDefinition("ThemeFreeStyleGridNewRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "New Row Class";            
            property.Description = "Class to style the New Row action in free style grid";
            // For every custom type in this loader the converter name is left empty, while string,
            // boolean and Int32 settings name a converter explicitly.
            property.ConverterTypeName = "";
            property.Category = @"\FreeStyleGrid Theme Style Properties";
            property.DefaultValue = @"GridNewRow";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            // {0} is a composite-format placeholder. If it were filled with .MyGrid, the selector
            // would read .MyGridFooter>.gx_newrow: the inserted text joins Footer directly with no
            // separator, and > then selects the .gx_newrow child.
            property.AddFlag("CssSelectorTemplate", "{0}Footer>.gx_newrow");
            // Added together with a true final argument to SetResolvers, but the two are set
            // independently in this loader. The shadow parts below carry ForceParent with false,
            // and background_color passes true without ForceParent.
            property.AddFlag("ForceParent", "");
            // Gives a hyphenated name in addition to the property name. Seven definitions here
            // carry this flag: the four class references, background_color, background_image and
            // color.
            property.AddFlag("DesignSystemName", @"gx-free-style-grid-new-row-class");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeFreeStyleGridNewRowClassReference", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Second class reference, with the same flags, type string and true resolver argument
            // as the new-row class; only the name, texts, default, selector template and
            // design-system name differ.
            property = new PropDefinition("ThemeGridLoadingTextClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Loading Text Class";            
            property.Description = "Class to style the Loading text";
            property.ConverterTypeName = "";
            property.Category = @"\FreeStyleGrid Theme Style Properties";
            property.DefaultValue = @"GridLoadingText";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            // In CSS, + is the adjacent-sibling combinator. With {0} filled as .MyGrid, the rule
            // becomes .MyGrid+div.gx-grid-loading and targets a div placed immediately after the
            // grid element, not one inside it.
            property.AddFlag("CssSelectorTemplate", "{0}+div.gx-grid-loading");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", @"gx-grid-loading-text-class");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeGridLoadingTextClassReference", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Third class reference. Its DisplayName has no spaces, unlike the two above, and its
            // default class name GridNoDataText is again a plain string.
            property = new PropDefinition("ThemeGridEmptyTextClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "EmptyGridTextClass";
            property.Description = "Theme class for Empty Grid Text.";
            property.ConverterTypeName = "";
            property.Category = @"\FreeStyleGrid Theme Style Properties";
            property.DefaultValue = @"GridNoDataText";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            // Also an adjacent-sibling selector, but with no element type before the class. For
            // example, .MyGrid+.gx-text-gridnodata matches any element with that class that
            // directly follows the grid.
            property.AddFlag("CssSelectorTemplate", "{0}+.gx-text-gridnodata");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", @"gx-grid-empty-text-class");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeGridEmptyTextClassReference", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Fourth class reference. Its type string names GridThemeClassReference rather than
            // TextBlockThemeClassReference, so it differs in type from the other three while
            // keeping their flags and true resolver argument.
            property = new PropDefinition("ThemeGridEmptyClassReference", "Jalnora.Elderen.Common.CustomTypes.GridThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "EmptyGridClass";
            property.Description = "Theme class for Empty Grid.";
            property.ConverterTypeName = "";
            property.Category = @"\FreeStyleGrid Theme Style Properties";
            property.DefaultValue = @"GridNoData";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            // There is no space between the placeholder and the attribute test, so both apply to
            // the same element. .MyGrid[data-gx-grid-nodata] matches the grid element itself only
            // while it carries that attribute.
            property.AddFlag("CssSelectorTemplate", "{0}[data-gx-grid-nodata]");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", @"gx-grid-empty-class");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ThemeGridEmptyClassReference", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Opens the Background subcategory, which has a two-segment category path. The
            // converter is StandardValuesConverter from Jalnora.Common.Properties rather than
            // StringConverter, and the list of offered values is not set here.
            property = new PropDefinition("background_attachment", "System.String");
            property.DisplayName = "BackgroundAttachment";
            property.Description = @"If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Background";
            attrs = new List<Attribute>();
            // SendToCss takes an empty value here and in many other blocks, while other blocks
            // pass All or a comma-separated list. This loader only supplies the strings; it does
            // not interpret them.
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Color setting typed by the ColorType2 string with an empty converter name. It has
            // SendToCss set to All, a design-system name and a true final resolver argument,
            // unlike the other Background settings.
            property = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Background Color";
            property.Description = @"Sets the background color of an element.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Background";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", @"background-color");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Free-text position held as a String with StringConverter, so nothing in this
            // definition limits what text it accepts. Flags match background_attachment.
            property = new PropDefinition("background_position", "System.String");
            property.DisplayName = "Background Position";
            property.Description = @"Background Position";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Background";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as background_attachment: StandardValuesConverter, SendToCss with an
            // empty value, Export, and a false resolver argument.
            property = new PropDefinition("background_repeat", "System.String");
            property.DisplayName = "BackgroundRepeat";
            property.Description = @"If a background image is specified, the value of this property determines how/if the image is repeated.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Background";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Typed as String with StringConverter, so the 0 to 1 range in the description is not
            // enforced by this definition; text such as 1.5 is stored as is. DefaultValue is
            // assigned as an empty string.
            property = new PropDefinition("opacity", "System.String");
            property.DisplayName = "Opacity";
            property.Description = @"Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Background";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of five Flex settings that share one shape: StandardValuesConverter, an
            // empty-string default, SendToCss, Export, ForceParent and a true final argument to
            // SetResolvers. Keep the five consistent when editing one of them.
            property = new PropDefinition("flex_direction", "System.String");
            property.DisplayName = "FlexDirection";
            property.Description = @"This establishes the main-axis, thus defining the direction flex items are placed in the flex container. Flexbox is (aside from optional wrapping) a single-direction layout concept. Think of flex items as primarily laying out either in horizontal rows or vertical columns.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Flex";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            // Every flex setting adds ForceParent after Export. The flex settings, display and
            // grid_background_color_style are the non-reference settings that combine ForceParent
            // with a true resolver argument.
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "flex_direction", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Second flex setting; apart from name and texts it is identical to flex_direction.
            property = new PropDefinition("flex_wrap", "System.String");
            property.DisplayName = "FlexWrap";
            property.Description = @"By default, flex items will all try to fit onto one line. You can change that and allow the items to wrap as needed with this property.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Flex";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "flex_wrap", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Third flex setting, again identical in converter, default, flags and resolver
            // argument to flex_direction.
            property = new PropDefinition("justify_content", "System.String");
            property.DisplayName = "JustifyContent";
            property.Description = @"This defines the alignment along the main axis. It helps distribute extra free space left over when either all the flex items on a line are inflexible, or are flexible but have reached their maximum size. It also exerts some control over the alignment of items when they overflow the line.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Flex";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "justify_content", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Fourth flex setting. Its description compares it to justify_content, but the two
            // definitions are not linked in code; each is wired only to its own name.
            property = new PropDefinition("align_items", "System.String");
            property.DisplayName = "AlignItems";
            property.Description = @"This defines the default behaviour for how flex items are laid out along the cross axis on the current line. Think of it as the justify-content version for the cross-axis (perpendicular to the main-axis).";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Flex";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "align_items", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Last flex setting, with the same five-part shape. The Box subcategory follows.
            property = new PropDefinition("align_content", "System.String");
            property.DisplayName = "AlignContent";
            property.Description = @"This aligns a flex container's lines within when there is extra space in the cross-axis, similar to how justify-content aligns individual items within the main-axis.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Flex";
            property.DefaultValue = @"";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "align_content", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Opens the Box subcategory. The four border-side settings are free-text strings with
            // SendToCss set to All, and all share the same converter, flags and false resolver
            // argument.
            property = new PropDefinition("border_bottom", "System.String");
            property.DisplayName = "Border Bottom";
            property.Description = @"Border Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom; only the side in the name and texts changes.
            property = new PropDefinition("border_left", "System.String");
            property.DisplayName = "Border Left";
            property.Description = @"Border Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom, for the right side.
            property = new PropDefinition("border_right", "System.String");
            property.DisplayName = "Border Right";
            property.Description = @"Border Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom, for the top side.
            property = new PropDefinition("border_top", "System.String");
            property.DisplayName = "Border Top";
            property.Description = @"Border Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Offset setting with SendToCss All. It shares its shape with left, right and top,
            // which appear later in the Box subcategory rather than next to it.
            property = new PropDefinition("bottom", "System.String");
            property.DisplayName = "Bottom";
            property.Description = @"Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty. A second box-sizing setting,
            // _moz_box_sizing, appears later under Extensions and is defined independently.
            property = new PropDefinition("box_sizing", "System.String");
            property.DisplayName = "BoxSizing";
            property.Description = @"BoxSizing";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite shadow typed as MultipleBoxShadowType. It carries SilentReset, NoParent,
            // SendToCss All, SendDefaultToCss true and Export false; box_shadow and text_shadow
            // are the only definitions with Export false or SendDefaultToCss. The six definitions
            // after it use ForceParent instead of NoParent.
            property = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Box Shadow";
            property.Description = @"Attaches one or more drop-shadows to the box";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.AddFlag("SendToCss", "All");
            property.AddFlag("SendDefaultToCss", "true");
            property.AddFlag("Export", "false");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of six shadow-part settings that follow box_shadow. Each has ForceParent and
            // Export but no SendToCss. The text allows negative values, but the value is a plain
            // String, so no numeric check happens here.
            property = new PropDefinition("h_boxshadow", "System.String");
            property.DisplayName = "Horizontal";
            property.Description = @"Required. The position of the horizontal shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same flags and converter as h_boxshadow; only the name and texts change.
            property = new PropDefinition("v_boxshadow", "System.String");
            property.DisplayName = "Vertical";
            property.Description = @"Required. The position of the vertical shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Adds Export before ForceParent, the reverse of h_boxshadow and v_boxshadow, but the
            // same two flags with the same values are added.
            property = new PropDefinition("boxblur", "System.String");
            property.DisplayName = "Blur";
            property.Description = @"The blur distance";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as boxblur; the value is free text with no range check.
            property = new PropDefinition("boxspread", "System.String");
            property.DisplayName = "Spread";
            property.Description = @"The size of the shadow";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // ColorType2 setting with an empty converter name, like background_color. Unlike
            // background_color, it passes false to SetResolvers and uses ForceParent instead of
            // SendToCss.
            property = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Color";
            property.Description = @"The color of the shadow.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Last box-shadow part. It uses StandardValuesConverter while the other five parts use
            // StringConverter or a custom type.
            property = new PropDefinition("boxshadow_inset", "System.String");
            property.DisplayName = "Inset";
            property.Description = @"Changes the shadow from an outer shadow (outset) to an inner shadow";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty and a false resolver argument;
            // clear, float and ime_mode share this shape.
            property = new PropDefinition("clear", "System.String");
            property.DisplayName = "Clear";
            property.Description = @"Specifies if an element allows floating elements on its sides.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "clear", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as clear. The description refers to values none, left and right, but the
            // converter's value list is not set here.
            property = new PropDefinition("float", "System.String");
            property.DisplayName = "Float";
            property.Description = @"With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "float", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as clear.
            property = new PropDefinition("ime_mode", "System.String");
            property.DisplayName = "ImeMode";
            property.Description = @"ImeMode";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Offset setting with SendToCss All, matching bottom, right and top.
            property = new PropDefinition("left", "System.String");
            property.DisplayName = "Left";
            property.Description = @"Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "left", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite MultipleMarginType with NoParent and SilentReset but no SendToCss or
            // Export. The four margin sides that follow carry SendToCss All and Export instead.
            property = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Margin";
            // A verbatim string spanning two source lines keeps the line break inside the value,
            // so this description contains a newline character.
            property.Description = @"Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("NoParent", "");
            property.AddFlag("SilentReset", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "margin", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four margin sides. Each is a free-text String with SendToCss All and
            // Export; only the side in the name and texts changes.
            property = new PropDefinition("margin_bottom", "System.String");
            property.DisplayName = "Margin Bottom";
            property.Description = @"Margin Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as margin_bottom, for the left side.
            property = new PropDefinition("margin_left", "System.String");
            property.DisplayName = "Margin Left";
            property.Description = @"Margin Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as margin_bottom, for the right side.
            property = new PropDefinition("margin_right", "System.String");
            property.DisplayName = "Margin Right";
            property.Description = @"Margin Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as margin_bottom, for the top side.
            property = new PropDefinition("margin_top", "System.String");
            property.DisplayName = "Margin Top";
            property.Description = @"Margin Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty.
            property = new PropDefinition("overflow", "System.String");
            property.DisplayName = "Overflow";
            property.Description = @"Overflow";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite MultiplePaddingType with the same two flags as margin, added in the
            // opposite order (SilentReset before NoParent). As with margin, there is no SendToCss
            // or Export.
            property = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Padding";
            // This verbatim description spans three source lines, so two newline characters are
            // part of the stored text.
            property.Description = @"Padding: space between the content and the border.
Sets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "padding", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four padding sides; DisplayName values have no spaces, unlike the margin
            // sides. Each has SendToCss All and Export.
            property = new PropDefinition("padding_bottom", "System.String");
            property.DisplayName = "PaddingBottom";
            property.Description = @"PaddingBottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as padding_bottom, for the left side.
            property = new PropDefinition("padding_left", "System.String");
            property.DisplayName = "PaddingLeft";
            property.Description = @"PaddingLeft";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as padding_bottom, for the right side.
            property = new PropDefinition("padding_right", "System.String");
            property.DisplayName = "PaddingRight";
            property.Description = @"PaddingRight";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as padding_bottom, for the top side.
            property = new PropDefinition("padding_top", "System.String");
            property.DisplayName = "PaddingTop";
            property.Description = @"PaddingTop";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss All. Most standard-values settings leave
            // SendToCss empty; position and border_style are the exceptions.
            property = new PropDefinition("position", "System.String");
            property.DisplayName = "Position";
            property.Description = @"Position";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "position", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Offset setting with the same shape as left and bottom.
            property = new PropDefinition("right", "System.String");
            property.DisplayName = "Right";
            property.Description = @"Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "right", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Offset setting with the same shape as left and bottom.
            property = new PropDefinition("top", "System.String");
            property.DisplayName = "Top";
            property.Description = @"Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "top", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Held as a String, not a number, so the value is stored as text.
            property = new PropDefinition("z_index", "System.String");
            property.DisplayName = "Z-Index";
            property.Description = @"Z-Index";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty; the last in the Box subcategory.
            property = new PropDefinition("visibility", "System.String");
            property.DisplayName = "Visibility";
            property.Description = @"Visibility";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Box";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Opens the Classification subcategory. It is the only standard-values setting outside
            // Flex that has ForceParent and a true resolver argument.
            property = new PropDefinition("display", "System.String");
            property.DisplayName = "Display";
            property.Description = @"This property describes how/if an element is displayed on the canvas.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Classification";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "display", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Image reference typed as LocalizableImageReference with an empty converter name;
            // background_image later uses the same type string.
            property = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "ListStyleImage";
            property.Description = @"Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Classification";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting. Its verbatim description spans two source lines, so the
            // stored text contains a newline.
            property = new PropDefinition("list_style_position", "System.String");
            property.DisplayName = "ListStylePosition";
            property.Description = @"Determines how the list-item marker is drawn with regard to the content.
Format: url(url) (f.e.: url(file://filename)";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Classification";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty, like list_style_position.
            property = new PropDefinition("list_style_type", "System.String");
            property.DisplayName = "ListStyleType";
            property.Description = @"Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Classification";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Last Classification setting, with the same shape as list_style_type.
            property = new PropDefinition("white_space", "System.String");
            property.DisplayName = "WhiteSpace";
            property.Description = @"Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Classification";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // The only setting in the Extensions subcategory. It is defined separately from
            // box_sizing, so a change to one does not affect the other.
            property = new PropDefinition("_moz_box_sizing", "System.String");
            property.DisplayName = "MozBoxSizing";
            property.Description = @"MozBoxSizing";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Extensions";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Opens the Defaults for FreeStyleGrid Control Properties subcategory. It is typed
            // System.Int32 with StandardValuesConverter, and the literal 0 boxes as Int32 to
            // match. It has no SendToCss, but it does have ForceParent and a true resolver
            // argument.
            property = new PropDefinition("grid_background_color_style", "System.Int32");
            property.DisplayName = "Background Color Style";
            property.Description = @"Background Color Style";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            property.DefaultValue = 0;
            attrs = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "grid_background_color_style", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Its DisplayName is the same as background_color's. The two are told apart by
            // property name and category. SendToCss lists three comma-separated tokens without
            // spaces.
            property = new PropDefinition("grid_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Background Color";
            property.Description = @"Sets the background color of an element.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Uniform,UniformTitle,UniformBkg");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "grid_background_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Despite its name, it is filed under the Defaults subcategory rather than Background.
            // It carries a design-system name but passes false to SetResolvers, unlike
            // background_color.
            property = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Background Image";
            property.Description = @"Sets the background image of an element.
Format: url(url) (f.e.: url(file://filename)";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            // The path has two segments, and the second contains spaces; the text must match
            // exactly for this definition to share a category with its neighbours.
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", @"background-image");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite MultipleColorType with SilentReset and NoParent only, following the margin
            // and padding pattern. The four side colors after it carry SendToCss All and Export.
            property = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "BorderColor";
            property.Description = @"Sets the color of the four borders.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four side colors, each a ColorType2 with an empty converter name, SendToCss
            // All, Export and a false resolver argument.
            property = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Bottom Color";
            property.Description = @"Border Bottom Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom_color, for the left side.
            property = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Left Color";
            property.Description = @"Border Left Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom_color, for the right side.
            property = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Right Color";
            property.Description = @"Border Right Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_bottom_color, for the top side.
            property = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Top Color";
            property.Description = @"Border Top Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss All and a true resolver argument, without
            // ForceParent.
            property = new PropDefinition("border_style", "System.String");
            property.DisplayName = "Border Style";
            property.Description = @"Sets the style of the four borders.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Free-text width with StringConverter that also passes true to SetResolvers;
            // border_style, border_width and color are the settings with true but no ForceParent,
            // apart from background_color.
            property = new PropDefinition("border_width", "System.String");
            property.DisplayName = "Border Width";
            property.Description = @"Sets the width of the four borders.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite MultipleBRadiusType that adds no flags at all, unlike the margin, padding,
            // border_color and shadow composites. The four corner settings that follow carry
            // SendToCss All and Export.
            property = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Radius";
            property.Description = @"Sets the radius of the borders's corners.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four corner settings. All four reuse the same description text, so only
            // DisplayName and the property name distinguish them.
            property = new PropDefinition("border_top_left_radius", "System.String");
            property.DisplayName = "Top Left Radius";
            property.Description = @"Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_top_left_radius, for the top-right corner.
            property = new PropDefinition("border_top_right_radius", "System.String");
            property.DisplayName = "Top Right Radius";
            property.Description = @"Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_top_left_radius, for the bottom-right corner.
            property = new PropDefinition("border_bottom_right_radius", "System.String");
            property.DisplayName = "Bottom Right Radius";
            property.Description = @"Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as border_top_left_radius, for the bottom-left corner.
            property = new PropDefinition("border_bottom_left_radius", "System.String");
            property.DisplayName = "Bottom Left Radius";
            property.Description = @"Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty.
            property = new PropDefinition("border_collapse", "System.String");
            property.DisplayName = "BorderCollapse";
            property.Description = @"Determines whether a table's borders are separated or collapsed. In the separated model, adjacent cells each have their own distinct borders. In the collapsed model, adjacent table cells share borders.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_collapse", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Free-text setting with StringConverter. The description allows one or two values,
            // but this definition stores them as a single string without splitting.
            property = new PropDefinition("border_spacing", "System.String");
            property.DisplayName = "BorderSpacing";
            property.Description = @"Specifies the distance between the borders of adjacent table cells (only applies if BorderSpacing=Separate). This is equivalent to the CellSpacing property, but an optional second value can be used to set different horizontal and vertical spacing.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "border_spacing", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite ThemeLinesFontType with no flags, like border_radius. The font settings
            // after it share the SendToCss list Even,Odd,Uniform,None.
            property = new PropDefinition("lines_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Lines Font";
            property.Description = @"Lines Font";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // The only definition in this loader that sets EditorTypeName, naming an editor type
            // by string alongside its StringConverter.
            property = new PropDefinition("lines_font_family", "System.String");
            property.DisplayName = "FontFamily";
            property.Description = @"FontFamily";
            property.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font_family", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // The only definition that adds DefaultLengthUnit, with the value px. Font size is
            // otherwise free text with StringConverter.
            property = new PropDefinition("lines_font_size", "System.String");
            property.DisplayName = "FontSize";
            property.Description = @"FontSize";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("DefaultLengthUnit", "px");
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font_size", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values font setting with the shared four-token SendToCss list.
            property = new PropDefinition("lines_font_style", "System.String");
            property.DisplayName = "FontStyle";
            property.Description = @"FontStyle";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font_style", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as lines_font_style.
            property = new PropDefinition("lines_font_variant", "System.String");
            property.DisplayName = "FontVariant";
            property.Description = @"FontVariant";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font_variant", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as lines_font_style.
            property = new PropDefinition("lines_font_weight", "System.String");
            property.DisplayName = "FontWeight";
            property.Description = @"FontWeight";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_font_weight", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Has the same SendToCss list as the lines_font settings, though it is named
            // lines_text_decoration rather than lines_font_.
            property = new PropDefinition("lines_text_decoration", "System.String");
            property.DisplayName = "TextDecoration";
            property.Description = @"TextDecoration";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,Odd,Uniform,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_text_decoration", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // ColorType2 with SendToCss Odd,OddBkg,None. Its even counterpart below lists
            // Even,EvenBkg, so the two name different tokens and only this one includes None.
            property = new PropDefinition("lines_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Lines back color";
            property.Description = @"Lines back color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Odd,OddBkg,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_background_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Even-line counterpart of lines_background_color. Its name mixes camel case
            // (linesEven) with underscores, and SetResolvers repeats that exact spelling.
            property = new PropDefinition("linesEven_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Lines back color even";
            property.Description = @"Lines back color even";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Even,EvenBkg");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "linesEven_background_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // ColorType2 whose SendToCss lists the same four tokens as the font settings, in a
            // different order (Uniform first).
            property = new PropDefinition("lines_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Lines Color";
            property.Description = @"Lines Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "Uniform,Even,Odd,None");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "lines_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Free-text size with StringConverter and SendToCss All. The width and height limits
            // that follow share this shape.
            property = new PropDefinition("height", "System.String");
            property.DisplayName = "Height";
            property.Description = @"Height";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "height", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as height. The valid values in the description are not checked here, so
            // any text is stored.
            property = new PropDefinition("max_height", "System.String");
            property.DisplayName = "Max-Height";
            property.Description = @"Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as height.
            property = new PropDefinition("min_height", "System.String");
            property.DisplayName = "Min-Height";
            property.Description = @"Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as height.
            property = new PropDefinition("width", "System.String");
            property.DisplayName = "Width";
            property.Description = @"Width";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "width", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as height.
            property = new PropDefinition("max_width", "System.String");
            property.DisplayName = "Max-Width";
            property.Description = @"Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as height; the last of the size settings.
            property = new PropDefinition("min_width", "System.String");
            property.DisplayName = "Min-Width";
            property.Description = @"Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty; the last in the Defaults
            // subcategory.
            property = new PropDefinition("table_layout", "System.String");
            property.DisplayName = "TableLayout";
            property.Description = @"Defines the algorithm to be used to layout the table cells, rows, and columns of the table. When auto is selected, the width of the table and its cells depends on the content. When fixed is selected, table and column widths are set by the widths of table and columns or by the width of the first row of cells. Cells in subsequent rows do not affect column widths.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Defaults for FreeStyleGrid Control Properties";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "table_layout", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // The only setting in the Mouse and Keyboard subcategory. It is a standard-values
            // setting with SendToCss left empty.
            property = new PropDefinition("cursor", "System.String");
            property.DisplayName = "Cursor";
            property.Description = @"Cursor";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Mouse and Keyboard";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Opens the Text subcategory. It is a ColorType2 with a design-system name and a true
            // resolver argument, and SendToCss is left empty here, unlike background_color's All.
            property = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Forecolor";
            property.Description = @"Forecolor";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", @"color");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "color", m_parentResolver, m_factory, true);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Free-text spacing with StringConverter and SendToCss left empty; word_spacing and
            // text_indent share this shape.
            property = new PropDefinition("letter_spacing", "System.String");
            property.DisplayName = "LetterSpacing";
            property.Description = @"Indicates an addition to the default space between characters. It may also be influenced by justification.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Standard-values setting with SendToCss left empty.
            property = new PropDefinition("text_align", "System.String");
            property.DisplayName = "TextAlign";
            property.Description = @"Describes how text is aligned within the element.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as letter_spacing.
            property = new PropDefinition("text_indent", "System.String");
            property.DisplayName = "TextIndent";
            property.Description = @"Specifies the indentation that appears before the first formatted line.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as text_align.
            property = new PropDefinition("text_transform", "System.String");
            property.DisplayName = "TextTransform";
            property.Description = @"TextTransform";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as text_align.
            property = new PropDefinition("vertical_align", "System.String");
            property.DisplayName = "VerticalAlign";
            property.Description = @"Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as letter_spacing.
            property = new PropDefinition("word_spacing", "System.String");
            property.DisplayName = "WordSpacing";
            property.Description = @"Indicates an addition to the default space between words. It may also be influenced by justification.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as text_align.
            property = new PropDefinition("text_overflow", "System.String");
            property.DisplayName = "Text Overflow";
            property.Description = @"Specifies what should happen when text overflows the containing element";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Composite MultipleShadowType with the same five flags as box_shadow, added in a
            // different order (Export before SendDefaultToCss). The four parts that follow use
            // ForceParent instead of NoParent.
            property = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Text Shadow";
            property.Description = @"Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "false");
            property.AddFlag("SendDefaultToCss", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // First of four text-shadow parts, each with ForceParent and Export but no SendToCss.
            // It is separate from h_boxshadow even though the two have the same shape.
            property = new PropDefinition("h_shadow", "System.String");
            property.DisplayName = "Horizontal Shadow";
            property.Description = @"The position of the horizontal shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Same shape as h_shadow.
            property = new PropDefinition("v_shadow", "System.String");
            property.DisplayName = "Vertical Shadow";
            property.Description = @"The position of the vertical shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Named blur, while the box-shadow part is boxblur, yet both show the DisplayName
            // Blur. Only the property name tells them apart.
            property = new PropDefinition("blur", "System.String");
            property.DisplayName = "Blur";
            property.Description = @"The blur distance";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "blur", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // ColorType2 with an empty converter name, mirroring boxshadow_color within the
            // text-shadow group.
            property = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Shadow Color";
            property.Description = @"The color of the shadow.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Text";
            attrs = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            properties.Add(property);
            // Last definition, and the only one in the Advanced subcategory. It is free text with
            // StringConverter and SendToCss left empty.
            property = new PropDefinition("customCssProperties", "System.String");
            property.DisplayName = "Custom Properties";
            property.Description = @"Custom Properties";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = @"\FreeStyleGrid Theme Style Properties\Advanced";
            attrs = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.Resolvers.SetResolvers("FreeStyleGridClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            property.Attributes = attrs.ToArray();
            // Final Add. Any definition appended after it would come last in the order the
            // collection receives them.
            properties.Add(property);
        }
    }
}
