/*
 * Builds the property definitions for a grid row class theme style and adds them to the collection
 * passed in. Accept first sets the collection's context resolver from a shared static factory. It
 * then appends one PropDefinition per style property, in a fixed sequence. Each definition gets a
 * name and value type, display text, a converter named by an assembly-qualified string, a
 * backslash-separated category path, optional string flags and a default value, an empty attribute
 * array, and resolvers wired to the same static factory and parent resolver. The class keeps no
 * per-instance state, so each call to Accept builds a fresh set of definitions with the same
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers

{
    /// <summary>
    /// Apart from the two static resolver objects below, the class holds nothing. Each Accept call
    /// constructs new PropDefinition objects, so collections filled by separate calls never share
    /// definition instances. They do all share the same factory and parent resolver objects.
    /// </summary>
    public sealed class GridRowClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        
        /// <summary>
        /// Created once, when the type is initialized, and shared by every instance and every
        /// Accept call. It supplies the collection's context resolver and is passed as the last
        /// object argument of every SetResolvers call, so replacing it affects every definition
        /// this class builds.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new GridRowClassThemeStylePropertyResolverFactory();
/// <summary>
/// Also static and created once with the type, not per collection. It is passed as the third
/// argument of every SetResolvers call below. Its type is written fully qualified because it comes
/// from a different Resolvers namespace than this class.
/// </summary>
private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
        /// <summary>
        /// Fills the given collection in place and returns nothing. The caller must pass a non-null
        /// collection, because the first statement dereferences it. Each block follows the same
        /// sequence: construct, set display text and description, set converter and serialization
        /// marker, set category and optional default, add flags, wire resolvers, assign attributes,
        /// then Add. Since Add is the last step of each block, a block that throws part-way leaves
        /// the definitions already added in place and adds none of the rest.
        /// </summary>
        public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
        {
            // This runs before any definition is added, so the collection has its context resolver
            // even if a later block fails. The factory is asked on every Accept call rather than
            // once, and this collection gets whatever that call returns.
            properties.ContextResolver =  m_factory.GetContextResolver();
// A single local variable is reused for every definition. Each block reassigns it with a new
// PropDefinition before setting anything, so no display text, flag or default carries over from
// the block before.
PropDefinition gPropDefinition;

// The identity properties come first and sit in the base category. The first constructor argument
// is the name that SetResolvers repeats. The second gives the value type as a type-name string,
// not as a Type object.
gPropDefinition = new PropDefinition("ThemeStyleName", "System.String");
gPropDefinition.DisplayName = "Name";
gPropDefinition.Description = "Name";
// Converters are named by assembly-qualified strings, not Type references, so a misspelled name
// here is not caught at compile time. String-valued properties use the framework StringConverter,
// and the two boolean ones use BooleanConverter.
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
// ShouldSerializeType is assigned the string "true", not a bool. Every definition in this method
// sets it this way except ThemeStyleExternalClass.
gPropDefinition.ShouldSerializeType = "true";
// The doubled backslashes are C# escapes, so this literal holds \Base CSS Theme Style Properties:
// a path with a single segment. The style properties further down use two segments, for example
// \Grid Row Theme Style Properties\Box.
gPropDefinition.Category = "\\Base CSS Theme Style Properties";
// The list is created empty and nothing is added to it before ToArray, so Attributes becomes a
// zero-length array. Any attribute meant for this definition has to be added to the list between
// its creation and the assignment.
List<System.Attribute> lstAttributes_ThemeStyleName = new List<System.Attribute>();
// The first argument is the same style key for every definition here, and the second repeats the
// constructor name. When a block is copied for a new property, both names must be changed
// together. The final false differs from the true passed for five definitions, such as
// background_color.
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// Attributes is assigned after the resolvers are wired and before Add, so the
			// definition is complete when it enters the collection.
			gPropDefinition.Attributes = lstAttributes_ThemeStyleName.ToArray();

// Appends the finished definition. The next statement replaces the variable with a new object, so
// nothing set after this call applies to ThemeStyleName.
properties.Add(gPropDefinition);
// Same shape as ThemeStyleName, with a different name and display text. Neither of these two sets
// a DefaultValue, unlike the next two identity properties.
gPropDefinition = new PropDefinition("ThemeStyleDescription", "System.String");
gPropDefinition.DisplayName = "Description";
gPropDefinition.Description = "Description";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Base CSS Theme Style Properties";
List<System.Attribute> lstAttributes_ThemeStyleDescription = new List<System.Attribute>();
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_ThemeStyleDescription.ToArray();

properties.Add(gPropDefinition);
// A boolean property: the value type System.Boolean pairs with BooleanConverter. DefaultValue is
// the bool true, not a string, so the runtime type of the default matches the declared value type.
gPropDefinition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
gPropDefinition.DisplayName = "CanRename";
gPropDefinition.Description = "CanRename";
gPropDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Base CSS Theme Style Properties";
gPropDefinition.DefaultValue = true;
List<System.Attribute> lstAttributes_ThemeStyleCanRename = new List<System.Attribute>();
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_ThemeStyleCanRename.ToArray();

properties.Add(gPropDefinition);
// DisplayName and Description repeat the raw name here, unlike the spaced display text of the
// other base-category entries. The default is an empty string. It is the only base-category
// property that carries the Export flag.
gPropDefinition = new PropDefinition("ResponsiveRuleId", "System.String");
gPropDefinition.DisplayName = "ResponsiveRuleId";
gPropDefinition.Description = "ResponsiveRuleId";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Base CSS Theme Style Properties";
gPropDefinition.DefaultValue = "";
List<System.Attribute> lstAttributes_ResponsiveRuleId = new List<System.Attribute>();
// Flags are name/value string pairs, and Export is given the string "true". Most style properties
// below carry the same flag. A few composite ones set it to "false", and some omit it entirely.
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_ResponsiveRuleId.ToArray();

properties.Add(gPropDefinition);
// The second boolean property, defaulting to the bool false. This block never sets
// ShouldSerializeType, so that member keeps whatever value a new PropDefinition starts with. It
// also adds no flags.
gPropDefinition = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
gPropDefinition.DisplayName = "External class";
gPropDefinition.Description = "External class";
gPropDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.Category = "\\Base CSS Theme Style Properties";
gPropDefinition.DefaultValue = false;
List<System.Attribute> lstAttributes_ThemeStyleExternalClass = new List<System.Attribute>();
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_ThemeStyleExternalClass.ToArray();

properties.Add(gPropDefinition);
// The first style property. From here on, names are lower case with underscores, and the
// DesignSystemName flags further down show the hyphenated spelling: background_color pairs with
// background-color. The converter here is StandardValuesConverter from the common properties
// assembly. Other keyword-like entries, such as clear, float and overflow, use it too.
gPropDefinition = new PropDefinition("background_attachment", "System.String");
gPropDefinition.DisplayName = "BackgroundAttachment";
gPropDefinition.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Background";
List<System.Attribute> lstAttributes_background_attachment = new List<System.Attribute>();
// SendToCss is added with an empty value here. Many others pass "All", and grid_background_color
// passes a comma-separated list. In each case the flag is present; only its value differs.
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_background_attachment.ToArray();

properties.Add(gPropDefinition);
// A custom value type, named by an assembly-qualified string with no Version part and paired with
// an empty ConverterTypeName. Every color-typed definition in this method follows the same
// pattern.
gPropDefinition = new PropDefinition("background_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Background Color";
gPropDefinition.Description = "Sets the background color of an element.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Background";
List<System.Attribute> lstAttributes_background_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
// DesignSystemName holds the hyphenated form of the property name: background_color becomes
// background-color. Only background_color, background_image and color receive this flag in this
// method.
gPropDefinition.AddFlag("DesignSystemName", "background-color");
// One of five definitions whose last SetResolvers argument is true. The others are display, color,
// border_style and border_width.
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			gPropDefinition.Attributes = lstAttributes_background_color.ToArray();

properties.Add(gPropDefinition);
// A plain string with the framework StringConverter and an empty SendToCss, although its
// neighbours attachment and repeat use the standard-values converter.
gPropDefinition = new PropDefinition("background_position", "System.String");
gPropDefinition.DisplayName = "Background Position";
gPropDefinition.Description = "Background Position";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Background";
List<System.Attribute> lstAttributes_background_position = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_background_position.ToArray();

properties.Add(gPropDefinition);
// Same converter and flags as background_attachment; only the name, display text and description
// differ.
gPropDefinition = new PropDefinition("background_repeat", "System.String");
gPropDefinition.DisplayName = "BackgroundRepeat";
gPropDefinition.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Background";
List<System.Attribute> lstAttributes_background_repeat = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_background_repeat.ToArray();

properties.Add(gPropDefinition);
// The value type is a string, so nothing in this definition enforces the 0-to-1 range stated in
// the description. Its empty-string DefaultValue is one of only four defaults set in this method;
// the others are ThemeStyleCanRename, ResponsiveRuleId and ThemeStyleExternalClass.
gPropDefinition = new PropDefinition("opacity", "System.String");
gPropDefinition.DisplayName = "Opacity";
gPropDefinition.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Background";
gPropDefinition.DefaultValue = "";
List<System.Attribute> lstAttributes_opacity = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_opacity.ToArray();

properties.Add(gPropDefinition);
// The four side borders share one shape: string type, StringConverter, the Box category, SendToCss
// "All" and Export "true". They are added in the order bottom, left, right, top.
gPropDefinition = new PropDefinition("border_bottom", "System.String");
gPropDefinition.DisplayName = "Border Bottom";
gPropDefinition.Description = "Border Bottom";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_border_bottom = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_bottom.ToArray();

properties.Add(gPropDefinition);
// Identical to border_bottom apart from the name, display text and description.
gPropDefinition = new PropDefinition("border_left", "System.String");
gPropDefinition.DisplayName = "Border Left";
gPropDefinition.Description = "Border Left";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_border_left = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_left.ToArray();

properties.Add(gPropDefinition);
// Third of the side borders; nothing besides the side name differs from the other three.
gPropDefinition = new PropDefinition("border_right", "System.String");
gPropDefinition.DisplayName = "Border Right";
gPropDefinition.Description = "Border Right";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_border_right = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_right.ToArray();

properties.Add(gPropDefinition);
// Last of the side borders. Any new side-specific setting should be applied to all four blocks, or
// their definitions will diverge.
gPropDefinition = new PropDefinition("border_top", "System.String");
gPropDefinition.DisplayName = "Border Top";
gPropDefinition.Description = "Border Top";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_border_top = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_top.ToArray();

properties.Add(gPropDefinition);
// The offsets bottom, left, right and top are spread through the Box category rather than grouped
// together. Each uses StringConverter and SendToCss "All", like the side borders.
gPropDefinition = new PropDefinition("bottom", "System.String");
gPropDefinition.DisplayName = "Bottom";
gPropDefinition.Description = "Bottom";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_bottom = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_bottom.ToArray();

properties.Add(gPropDefinition);
// Uses the standard-values converter with an empty SendToCss. _moz_box_sizing further down repeats
// this setup under the Extensions category.
gPropDefinition = new PropDefinition("box_sizing", "System.String");
gPropDefinition.DisplayName = "BoxSizing";
gPropDefinition.Description = "BoxSizing";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_box_sizing = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_box_sizing.ToArray();

properties.Add(gPropDefinition);
// A composite shadow type with no converter. Its flags differ from the plain properties:
// SilentReset and NoParent are added, SendToCss is "All", SendDefaultToCss is "true" and Export is
// "false". The six definitions that follow, h_boxshadow through boxshadow_inset, each carry
// ForceParent and no SendToCss.
gPropDefinition = new PropDefinition("box_shadow", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Box Shadow";
gPropDefinition.Description = "Attaches one or more drop-shadows to the box";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_box_shadow = new List<System.Attribute>();
// Flag order varies between blocks: here SilentReset comes before NoParent, while margin adds them
// in the reverse order.
gPropDefinition.AddFlag("SilentReset", "");
gPropDefinition.AddFlag("NoParent", "");
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("SendDefaultToCss", "true");
gPropDefinition.AddFlag("Export", "false");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_box_shadow.ToArray();

properties.Add(gPropDefinition);
// The display text is just Horizontal. The description calls the value required and allows
// negatives, but with a string type and StringConverter, nothing in this definition checks for
// presence or sign.
gPropDefinition = new PropDefinition("h_boxshadow", "System.String");
gPropDefinition.DisplayName = "Horizontal";
gPropDefinition.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_h_boxshadow = new List<System.Attribute>();
// ForceParent is added before Export here and in v_boxshadow, but after Export in boxblur and the
// later box-shadow parts.
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_h_boxshadow.ToArray();

properties.Add(gPropDefinition);
// Mirrors h_boxshadow for the vertical offset, with the same converter, category and flag pair.
gPropDefinition = new PropDefinition("v_boxshadow", "System.String");
gPropDefinition.DisplayName = "Vertical";
gPropDefinition.Description = "Required. The position of the vertical shadow. Negative values are allowed";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_v_boxshadow = new List<System.Attribute>();
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_v_boxshadow.ToArray();

properties.Add(gPropDefinition);
// Shares the display text Blur and its description with the text-shadow blur definition further
// down. The two are told apart by their names (boxblur and blur) and by category (Box and Text).
gPropDefinition = new PropDefinition("boxblur", "System.String");
gPropDefinition.DisplayName = "Blur";
gPropDefinition.Description = "The blur distance";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_boxblur = new List<System.Attribute>();
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_boxblur.ToArray();

properties.Add(gPropDefinition);
// Spread has no counterpart among the text-shadow parts, which cover only horizontal, vertical,
// blur and color.
gPropDefinition = new PropDefinition("boxspread", "System.String");
gPropDefinition.DisplayName = "Spread";
gPropDefinition.Description = "The size of the shadow";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_boxspread = new List<System.Attribute>();
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_boxspread.ToArray();

properties.Add(gPropDefinition);
// A ColorType2 like background_color, but it carries ForceParent instead of SendToCss and has no
// DesignSystemName.
gPropDefinition = new PropDefinition("boxshadow_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Color";
gPropDefinition.Description = "The color of the shadow.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_boxshadow_color = new List<System.Attribute>();
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_boxshadow_color.ToArray();

properties.Add(gPropDefinition);
// The only box-shadow part that uses the standard-values converter; the other string parts use
// StringConverter.
gPropDefinition = new PropDefinition("boxshadow_inset", "System.String");
gPropDefinition.DisplayName = "Inset";
gPropDefinition.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_boxshadow_inset = new List<System.Attribute>();
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_boxshadow_inset.ToArray();

properties.Add(gPropDefinition);
// clear, float and ime_mode form a run of keyword-style strings, each with
// StandardValuesConverter, an empty SendToCss and Export "true".
gPropDefinition = new PropDefinition("clear", "System.String");
gPropDefinition.DisplayName = "Clear";
gPropDefinition.Description = "Specifies if an element allows floating elements on its sides.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_clear = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_clear.ToArray();

properties.Add(gPropDefinition);
// The single quotes inside this description need no escaping in a C# double-quoted literal.
gPropDefinition = new PropDefinition("float", "System.String");
gPropDefinition.DisplayName = "Float";
gPropDefinition.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_float = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "float", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_float.ToArray();

properties.Add(gPropDefinition);
// The description simply repeats the display text, as it does for many of the shorter entries.
gPropDefinition = new PropDefinition("ime_mode", "System.String");
gPropDefinition.DisplayName = "ImeMode";
gPropDefinition.Description = "ImeMode";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_ime_mode = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_ime_mode.ToArray();

properties.Add(gPropDefinition);
// Uses StringConverter and SendToCss "All", like the other offsets.
gPropDefinition = new PropDefinition("left", "System.String");
gPropDefinition.DisplayName = "Left";
gPropDefinition.Description = "Left";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_left = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "left", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_left.ToArray();

properties.Add(gPropDefinition);
// A composite margin type with an empty converter. It gets NoParent and SilentReset but, unlike
// box_shadow, no SendToCss and no Export flag. The four margin_ sides that follow are plain
// strings with SendToCss "All".
gPropDefinition = new PropDefinition("margin", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Margin";
// The \r\n escape splits this description into two lines of text.
gPropDefinition.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_margin = new List<System.Attribute>();
gPropDefinition.AddFlag("NoParent", "");
gPropDefinition.AddFlag("SilentReset", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_margin.ToArray();

properties.Add(gPropDefinition);
// Margin sides are added bottom, left, right, top, the same order as the border sides.
gPropDefinition = new PropDefinition("margin_bottom", "System.String");
gPropDefinition.DisplayName = "Margin Bottom";
gPropDefinition.Description = "Margin Bottom";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_margin_bottom = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_margin_bottom.ToArray();

properties.Add(gPropDefinition);
// Same setup as margin_bottom, with only the side in the name and display text changed.
gPropDefinition = new PropDefinition("margin_left", "System.String");
gPropDefinition.DisplayName = "Margin Left";
gPropDefinition.Description = "Margin Left";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_margin_left = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_margin_left.ToArray();

properties.Add(gPropDefinition);
// Third margin side, configured like the other three.
gPropDefinition = new PropDefinition("margin_right", "System.String");
gPropDefinition.DisplayName = "Margin Right";
gPropDefinition.Description = "Margin Right";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_margin_right = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_margin_right.ToArray();

properties.Add(gPropDefinition);
// Last margin side. It uses spaced display text (Margin Top), unlike the padding sides further
// down.
gPropDefinition = new PropDefinition("margin_top", "System.String");
gPropDefinition.DisplayName = "Margin Top";
gPropDefinition.Description = "Margin Top";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_margin_top = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_margin_top.ToArray();

properties.Add(gPropDefinition);
// Switches back to the standard-values converter with an empty SendToCss.
gPropDefinition = new PropDefinition("overflow", "System.String");
gPropDefinition.DisplayName = "Overflow";
gPropDefinition.Description = "Overflow";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_overflow = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_overflow.ToArray();

properties.Add(gPropDefinition);
// A composite padding type, set up like margin: empty converter, SilentReset and NoParent, and no
// SendToCss or Export. Its description contains two \r\n breaks, so it spans three lines.
gPropDefinition = new PropDefinition("padding", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Padding";
gPropDefinition.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_padding = new List<System.Attribute>();
gPropDefinition.AddFlag("SilentReset", "");
gPropDefinition.AddFlag("NoParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_padding.ToArray();

properties.Add(gPropDefinition);
// Padding sides use display text without spaces (PaddingBottom), where the margin sides use spaced
// text (Margin Bottom). Otherwise their flags and converter match.
gPropDefinition = new PropDefinition("padding_bottom", "System.String");
gPropDefinition.DisplayName = "PaddingBottom";
gPropDefinition.Description = "PaddingBottom";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_padding_bottom = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_padding_bottom.ToArray();

properties.Add(gPropDefinition);
// Second padding side, in the same bottom, left, right, top order used elsewhere.
gPropDefinition = new PropDefinition("padding_left", "System.String");
gPropDefinition.DisplayName = "PaddingLeft";
gPropDefinition.Description = "PaddingLeft";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_padding_left = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_padding_left.ToArray();

properties.Add(gPropDefinition);
// Third padding side, configured like the others.
gPropDefinition = new PropDefinition("padding_right", "System.String");
gPropDefinition.DisplayName = "PaddingRight";
gPropDefinition.Description = "PaddingRight";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_padding_right = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_padding_right.ToArray();

properties.Add(gPropDefinition);
// Last padding side, ending the group that belongs with the padding composite above.
gPropDefinition = new PropDefinition("padding_top", "System.String");
gPropDefinition.DisplayName = "PaddingTop";
gPropDefinition.Description = "PaddingTop";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_padding_top = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_padding_top.ToArray();

properties.Add(gPropDefinition);
// Pairs StandardValuesConverter with SendToCss "All". Every other standard-values property in the
// Box category sets SendToCss to an empty value or omits it.
gPropDefinition = new PropDefinition("position", "System.String");
gPropDefinition.DisplayName = "Position";
gPropDefinition.Description = "Position";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_position = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "position", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_position.ToArray();

properties.Add(gPropDefinition);
// right and top are added after position, apart from bottom and left earlier in the category.
gPropDefinition = new PropDefinition("right", "System.String");
gPropDefinition.DisplayName = "Right";
gPropDefinition.Description = "Right";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_right = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "right", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_right.ToArray();

properties.Add(gPropDefinition);
// Completes the four offsets, with the same StringConverter and "All" setup as bottom, left and
// right.
gPropDefinition = new PropDefinition("top", "System.String");
gPropDefinition.DisplayName = "Top";
gPropDefinition.Description = "Top";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_top = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "top", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_top.ToArray();

properties.Add(gPropDefinition);
// A string, so numeric stacking values are stored as text. The display text uses a hyphen where
// the name uses an underscore.
gPropDefinition = new PropDefinition("z_index", "System.String");
gPropDefinition.DisplayName = "Z-Index";
gPropDefinition.Description = "Z-Index";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_z_index = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_z_index.ToArray();

properties.Add(gPropDefinition);
// A keyword string with the standard-values converter and an empty SendToCss, like clear and
// overflow.
gPropDefinition = new PropDefinition("visibility", "System.String");
gPropDefinition.DisplayName = "Visibility";
gPropDefinition.Description = "Visibility";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Box";
List<System.Attribute> lstAttributes_visibility = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_visibility.ToArray();

properties.Add(gPropDefinition);
// The only property in the Classification category that has ForceParent, and the only one there
// that passes true to SetResolvers. It also keeps SendToCss and Export, unlike the box-shadow
// parts that carry ForceParent.
gPropDefinition = new PropDefinition("display", "System.String");
gPropDefinition.DisplayName = "Display";
gPropDefinition.Description = "This property describes how/if an element is displayed on the canvas.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Classification";
List<System.Attribute> lstAttributes_display = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "display", m_parentResolver, m_factory, true);
			gPropDefinition.Attributes = lstAttributes_display.ToArray();

properties.Add(gPropDefinition);
// An image reference custom type with no converter, the same value type that background_image uses
// later. This one has an empty SendToCss, while background_image uses "All".
gPropDefinition = new PropDefinition("list_style_image", "Jalnora.Genexus.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "ListStyleImage";
gPropDefinition.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Classification";
List<System.Attribute> lstAttributes_list_style_image = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_list_style_image.ToArray();

properties.Add(gPropDefinition);
// The list-style properties are added in the order image, position, type. position and type both
// use the standard-values converter.
gPropDefinition = new PropDefinition("list_style_position", "System.String");
gPropDefinition.DisplayName = "ListStylePosition";
gPropDefinition.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Classification";
List<System.Attribute> lstAttributes_list_style_position = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_list_style_position.ToArray();

properties.Add(gPropDefinition);
// Keyword string, configured like list_style_position.
gPropDefinition = new PropDefinition("list_style_type", "System.String");
gPropDefinition.DisplayName = "ListStyleType";
gPropDefinition.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Classification";
List<System.Attribute> lstAttributes_list_style_type = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_list_style_type.ToArray();

properties.Add(gPropDefinition);
// The last Classification entry. A keyword string with an empty SendToCss and Export "true".
gPropDefinition = new PropDefinition("white_space", "System.String");
gPropDefinition.DisplayName = "WhiteSpace";
gPropDefinition.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Classification";
List<System.Attribute> lstAttributes_white_space = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_white_space.ToArray();

properties.Add(gPropDefinition);
// The name begins with an underscore. Otherwise the definition copies box_sizing's, and it is the
// only entry in the Extensions category.
gPropDefinition = new PropDefinition("_moz_box_sizing", "System.String");
gPropDefinition.DisplayName = "MozBoxSizing";
gPropDefinition.Description = "MozBoxSizing";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Extensions";
List<System.Attribute> lstAttributes__moz_box_sizing = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes__moz_box_sizing.ToArray();

properties.Add(gPropDefinition);
// Shares its display text and description with background_color but sits in a different category.
// It passes the comma-separated SendToCss value Uniform,UniformTitle,UniformBkg, the only
// multi-item value in this method. Its last SetResolvers argument is false, where
// background_color's is true.
gPropDefinition = new PropDefinition("grid_background_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Background Color";
gPropDefinition.Description = "Sets the background color of an element.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_grid_background_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "Uniform,UniformTitle,UniformBkg");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "grid_background_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_grid_background_color.ToArray();

properties.Add(gPropDefinition);
// Placed in the Defaults for Grid Row Control Properties category, not in Background with the
// other background_ entries. It carries DesignSystemName background-image and SendToCss "All".
gPropDefinition = new PropDefinition("background_image", "Jalnora.Genexus.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Background Image";
// Like the list-style position text, this description holds a \r\n break before its format line.
gPropDefinition.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_background_image = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("DesignSystemName", "background-image");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_background_image.ToArray();

properties.Add(gPropDefinition);
// A composite font type with no flags at all, the same as border_radius. The individual font_
// entries that follow carry their own SendToCss and Export flags.
gPropDefinition = new PropDefinition("font", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Font";
gPropDefinition.Description = "Font";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font = new List<System.Attribute>();
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font.ToArray();

properties.Add(gPropDefinition);
gPropDefinition = new PropDefinition("font_family", "System.String");
gPropDefinition.DisplayName = "FontFamily";
gPropDefinition.Description = "FontFamily";
// The only definition here that sets EditorTypeName, naming a custom editor type by an
// assembly-qualified string. It still keeps StringConverter for text conversion.
gPropDefinition.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font_family = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font_family.ToArray();

properties.Add(gPropDefinition);
gPropDefinition = new PropDefinition("font_size", "System.String");
gPropDefinition.DisplayName = "FontSize";
gPropDefinition.Description = "FontSize";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font_size = new List<System.Attribute>();
// DefaultLengthUnit is set to px only on font_size. Other length-like strings, such as width or
// margin_top, get no unit flag.
gPropDefinition.AddFlag("DefaultLengthUnit", "px");
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font_size.ToArray();

properties.Add(gPropDefinition);
// font_style, font_variant and font_weight form a run of standard-values strings with an empty
// SendToCss.
gPropDefinition = new PropDefinition("font_style", "System.String");
gPropDefinition.DisplayName = "FontStyle";
gPropDefinition.Description = "FontStyle";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font_style = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font_style.ToArray();

properties.Add(gPropDefinition);
// Same converter and flags as font_style.
gPropDefinition = new PropDefinition("font_variant", "System.String");
gPropDefinition.DisplayName = "FontVariant";
gPropDefinition.Description = "FontVariant";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font_variant = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font_variant.ToArray();

properties.Add(gPropDefinition);
// Last of the keyword font parts before text_decoration and color.
gPropDefinition = new PropDefinition("font_weight", "System.String");
gPropDefinition.DisplayName = "FontWeight";
gPropDefinition.Description = "FontWeight";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_font_weight = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_font_weight.ToArray();

properties.Add(gPropDefinition);
// Same keyword setup as the font entries, although text_decoration is not one of the font_ names.
gPropDefinition = new PropDefinition("text_decoration", "System.String");
gPropDefinition.DisplayName = "TextDecoration";
gPropDefinition.Description = "TextDecoration";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_text_decoration = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_decoration.ToArray();

properties.Add(gPropDefinition);
// Labelled Forecolor. Of the three DesignSystemName entries, it is the only one whose SendToCss
// value is empty, and its last SetResolvers argument is true.
gPropDefinition = new PropDefinition("color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Forecolor";
gPropDefinition.Description = "Forecolor";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.AddFlag("DesignSystemName", "color");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "color", m_parentResolver, m_factory, true);
			gPropDefinition.Attributes = lstAttributes_color.ToArray();

properties.Add(gPropDefinition);
// A composite border color type with SilentReset and NoParent and no other flags, matching margin
// and padding. The four side colors that follow are single ColorType2 values with SendToCss "All".
gPropDefinition = new PropDefinition("border_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "BorderColor";
gPropDefinition.Description = "Sets the color of the four borders.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SilentReset", "");
gPropDefinition.AddFlag("NoParent", "");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_color.ToArray();

properties.Add(gPropDefinition);
// Side colors are added bottom, left, right, top, the same order as the border sides, each with an
// empty converter string.
gPropDefinition = new PropDefinition("border_bottom_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Border Bottom Color";
gPropDefinition.Description = "Border Bottom Color";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_bottom_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_bottom_color.ToArray();

properties.Add(gPropDefinition);
// Same setup as border_bottom_color, for the left side.
gPropDefinition = new PropDefinition("border_left_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Border Left Color";
gPropDefinition.Description = "Border Left Color";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_left_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_left_color.ToArray();

properties.Add(gPropDefinition);
// Same setup again, for the right side.
gPropDefinition = new PropDefinition("border_right_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Border Right Color";
gPropDefinition.Description = "Border Right Color";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_right_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_right_color.ToArray();

properties.Add(gPropDefinition);
// Last side color; together the four complete the group that follows the border_color composite.
gPropDefinition = new PropDefinition("border_top_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Border Top Color";
gPropDefinition.Description = "Border Top Color";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_top_color = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_top_color.ToArray();

properties.Add(gPropDefinition);
// border_style and border_width both pass true to SetResolvers. border_style uses the
// standard-values converter, and border_width uses plain StringConverter.
gPropDefinition = new PropDefinition("border_style", "System.String");
gPropDefinition.DisplayName = "Border Style";
gPropDefinition.Description = "Sets the style of the four borders.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_style = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			gPropDefinition.Attributes = lstAttributes_border_style.ToArray();

properties.Add(gPropDefinition);
// A free-text string despite sitting beside the keyword-based border_style, so widths are accepted
// as any text.
gPropDefinition = new PropDefinition("border_width", "System.String");
gPropDefinition.DisplayName = "Border Width";
gPropDefinition.Description = "Sets the width of the four borders.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_width = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			gPropDefinition.Attributes = lstAttributes_border_width.ToArray();

properties.Add(gPropDefinition);
// A composite radius type with no flags. Unlike margin, padding and border_color, it lacks
// NoParent and SilentReset. The four corners that follow are plain strings.
gPropDefinition = new PropDefinition("border_radius", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Border Radius";
gPropDefinition.Description = "Sets the radius of the borders's corners.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_radius = new List<System.Attribute>();
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_radius.ToArray();

properties.Add(gPropDefinition);
// Corners are added clockwise from top-left: top-left, top-right, bottom-right, bottom-left. This
// differs from the bottom, left, right, top order used for sides. All four corners share one
// description.
gPropDefinition = new PropDefinition("border_top_left_radius", "System.String");
gPropDefinition.DisplayName = "Top Left Radius";
gPropDefinition.Description = "Sets the radius of the borders's corners.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_top_left_radius = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_top_left_radius.ToArray();

properties.Add(gPropDefinition);
// Second corner, configured like the first.
gPropDefinition = new PropDefinition("border_top_right_radius", "System.String");
gPropDefinition.DisplayName = "Top Right Radius";
gPropDefinition.Description = "Sets the radius of the borders's corners.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_top_right_radius = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_top_right_radius.ToArray();

properties.Add(gPropDefinition);
// Third corner. It follows the clockwise order, so bottom-right comes before bottom-left.
gPropDefinition = new PropDefinition("border_bottom_right_radius", "System.String");
gPropDefinition.DisplayName = "Bottom Right Radius";
gPropDefinition.Description = "Sets the radius of the borders's corners.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_bottom_right_radius = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_bottom_right_radius.ToArray();

properties.Add(gPropDefinition);
// Last corner, ending the radius group.
gPropDefinition = new PropDefinition("border_bottom_left_radius", "System.String");
gPropDefinition.DisplayName = "Bottom Left Radius";
gPropDefinition.Description = "Sets the radius of the borders's corners.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_border_bottom_left_radius = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_border_bottom_left_radius.ToArray();

properties.Add(gPropDefinition);
// The height and width groups each add the base, max and min entries, in that order. All six use
// StringConverter and SendToCss "All".
gPropDefinition = new PropDefinition("height", "System.String");
gPropDefinition.DisplayName = "Height";
gPropDefinition.Description = "Height";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_height = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "height", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_height.ToArray();

properties.Add(gPropDefinition);
// The description lists the allowed values, but the string type and StringConverter accept any
// text.
gPropDefinition = new PropDefinition("max_height", "System.String");
gPropDefinition.DisplayName = "Max-Height";
gPropDefinition.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_max_height = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_max_height.ToArray();

properties.Add(gPropDefinition);
// Minimum height, configured like max_height. Its description omits none from the allowed values.
gPropDefinition = new PropDefinition("min_height", "System.String");
gPropDefinition.DisplayName = "Min-Height";
gPropDefinition.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_min_height = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_min_height.ToArray();

properties.Add(gPropDefinition);
// Starts the width group, mirroring height with the same flags.
gPropDefinition = new PropDefinition("width", "System.String");
gPropDefinition.DisplayName = "Width";
gPropDefinition.Description = "Width";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_width = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "width", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_width.ToArray();

properties.Add(gPropDefinition);
// Maximum width, configured like max_height.
gPropDefinition = new PropDefinition("max_width", "System.String");
gPropDefinition.DisplayName = "Max-Width";
gPropDefinition.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_max_width = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_max_width.ToArray();

properties.Add(gPropDefinition);
// Minimum width; this closes the defaults category.
gPropDefinition = new PropDefinition("min_width", "System.String");
gPropDefinition.DisplayName = "Min-Width";
gPropDefinition.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Defaults for Grid Row Control Properties";
List<System.Attribute> lstAttributes_min_width = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_min_width.ToArray();

properties.Add(gPropDefinition);
// The Text category starts here. Its plain entries use SendToCss with an empty value and Export
// "true".
gPropDefinition = new PropDefinition("letter_spacing", "System.String");
gPropDefinition.DisplayName = "LetterSpacing";
gPropDefinition.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_letter_spacing = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_letter_spacing.ToArray();

properties.Add(gPropDefinition);
// The first standard-values entry in the Text category.
gPropDefinition = new PropDefinition("text_align", "System.String");
gPropDefinition.DisplayName = "TextAlign";
gPropDefinition.Description = "Describes how text is aligned within the element.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_text_align = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_align.ToArray();

properties.Add(gPropDefinition);
// A free-text length with StringConverter.
gPropDefinition = new PropDefinition("text_indent", "System.String");
gPropDefinition.DisplayName = "TextIndent";
gPropDefinition.Description = "Specifies the indentation that appears before the first formatted line.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_text_indent = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_indent.ToArray();

properties.Add(gPropDefinition);
// Keyword string with the standard-values converter, like text_align.
gPropDefinition = new PropDefinition("text_transform", "System.String");
gPropDefinition.DisplayName = "TextTransform";
gPropDefinition.Description = "TextTransform";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_text_transform = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_transform.ToArray();

properties.Add(gPropDefinition);
// The single quotes around Top and Bottom in the description are literal text and need no
// escaping.
gPropDefinition = new PropDefinition("vertical_align", "System.String");
gPropDefinition.DisplayName = "VerticalAlign";
gPropDefinition.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_vertical_align = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_vertical_align.ToArray();

properties.Add(gPropDefinition);
// Configured like letter_spacing, with StringConverter and an empty SendToCss.
gPropDefinition = new PropDefinition("word_spacing", "System.String");
gPropDefinition.DisplayName = "WordSpacing";
gPropDefinition.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_word_spacing = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_word_spacing.ToArray();

properties.Add(gPropDefinition);
// Keyword string, the last plain Text entry before the text-shadow group.
gPropDefinition = new PropDefinition("text_overflow", "System.String");
gPropDefinition.DisplayName = "Text Overflow";
gPropDefinition.Description = "Specifies what should happen when text overflows the containing element";
gPropDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_text_overflow = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_overflow.ToArray();

properties.Add(gPropDefinition);
// A composite text-shadow type, set up with the same five flags as box_shadow but in a slightly
// different order. The four definitions after it, h_shadow through shadow_color, carry ForceParent
// and Export only.
gPropDefinition = new PropDefinition("text_shadow", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Text Shadow";
gPropDefinition.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_text_shadow = new List<System.Attribute>();
gPropDefinition.AddFlag("SilentReset", "");
gPropDefinition.AddFlag("NoParent", "");
gPropDefinition.AddFlag("SendToCss", "All");
gPropDefinition.AddFlag("Export", "false");
gPropDefinition.AddFlag("SendDefaultToCss", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_text_shadow.ToArray();

properties.Add(gPropDefinition);
// The text-shadow parts use spaced display text such as Horizontal Shadow, while the box-shadow
// parts use bare Horizontal and Vertical.
gPropDefinition = new PropDefinition("h_shadow", "System.String");
gPropDefinition.DisplayName = "Horizontal Shadow";
gPropDefinition.Description = "The position of the horizontal shadow. Negative values are allowed";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_h_shadow = new List<System.Attribute>();
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_h_shadow.ToArray();

properties.Add(gPropDefinition);
// Vertical counterpart of h_shadow, with ForceParent added before Export.
gPropDefinition = new PropDefinition("v_shadow", "System.String");
gPropDefinition.DisplayName = "Vertical Shadow";
gPropDefinition.Description = "The position of the vertical shadow. Negative values are allowed";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_v_shadow = new List<System.Attribute>();
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_v_shadow.ToArray();

properties.Add(gPropDefinition);
// The name is blur, not boxblur. Renaming either one would have to keep them distinct, because
// they share display text and description.
gPropDefinition = new PropDefinition("blur", "System.String");
gPropDefinition.DisplayName = "Blur";
gPropDefinition.Description = "The blur distance";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_blur = new List<System.Attribute>();
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_blur.ToArray();

properties.Add(gPropDefinition);
// A ColorType2 with an empty converter, carrying ForceParent and Export but no SendToCss or
// DesignSystemName.
gPropDefinition = new PropDefinition("shadow_color", "Jalnora.Genexus.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
gPropDefinition.DisplayName = "Shadow Color";
gPropDefinition.Description = "The color of the shadow.";
gPropDefinition.ConverterTypeName = "";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Text";
List<System.Attribute> lstAttributes_shadow_color = new List<System.Attribute>();
gPropDefinition.AddFlag("ForceParent", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_shadow_color.ToArray();

properties.Add(gPropDefinition);
// The only definition in the Advanced category: a free-text string with an empty SendToCss and
// Export "true".
gPropDefinition = new PropDefinition("customCssProperties", "System.String");
gPropDefinition.DisplayName = "Custom Properties";
gPropDefinition.Description = "Custom Properties";
gPropDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
gPropDefinition.ShouldSerializeType = "true";
gPropDefinition.Category = "\\Grid Row Theme Style Properties\\Advanced";
List<System.Attribute> lstAttributes_customCssProperties = new List<System.Attribute>();
gPropDefinition.AddFlag("SendToCss", "");
gPropDefinition.AddFlag("Export", "true");
gPropDefinition.Resolvers.SetResolvers("GridRowClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			gPropDefinition.Attributes = lstAttributes_customCssProperties.ToArray();

// The final Add. Accept then returns, leaving the collection with whatever it held before plus
// every definition built above, in the order they were added.
properties.Add(gPropDefinition);

        }
	}
}
