/*
 * Registers the editable properties of a hyperlink class theme style into a
 * PropDefinitionCollection supplied by the caller. Accept first installs a context resolver taken
 * from a shared factory. It then builds each PropDefinition in one fixed sequence of steps: set
 * display metadata and a type and converter name, attach string flags, wire resolvers for the
 * "HyperlinkClassThemeStyle" object under the definition's own name, assign an attribute array,
 * and append the definition. Two static fields, a resolver factory and a parent resolver, are
 * created once for the type and handed to every definition. Several composite-typed definitions,
 * such as margin, padding, border_color, box_shadow and text_shadow, are immediately followed by
 * related single-value definitions.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.CustomTypes;
    using Jalnora.Elderen.Common.Objects.Themes;
    using Jalnora.Elderen.Common.Resolvers;

    /// <summary>
    /// The class keeps no per-instance state, only its two static resolver fields, so every
    /// instance behaves the same and shares those objects. Everything it does is written into the
    /// collection passed to Accept; nothing is returned or cached between calls.
    /// </summary>
    public sealed class HyperlinkClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Fills properties in place. A null argument throws NullReferenceException at the first
        /// statement, before any definition is added. The collection is never cleared and nothing
        /// checks for names already present, so calling Accept twice on the same collection passes
        /// every name to Add a second time; the outcome then depends on PropDefinitionCollection.
        /// Definitions are appended in source order, which is the order a consumer iterating the
        /// collection will see, so moving a block changes that order.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // The context resolver comes from the same static factory that is later passed to
            // every SetResolvers call, so the collection and all its definitions resolve through
            // one factory instance. GetContextResolver runs once per Accept call; whether it hands
            // back a fresh object each time is up to the factory.
            properties.ContextResolver = m_factory.GetContextResolver();
            // The first five definitions sit under the "\Base CSS Theme Style Properties"
            // category, and none of them gets a SendToCss flag, which sets them apart from most
            // definitions further down. ThemeStyleName is a plain string converted by the
            // framework StringConverter, has no default value, and uses "Name" as both display
            // name and description.
            PropDefinition v7 = new PropDefinition("ThemeStyleName", "System.String") { DisplayName = "Name", Description = "Name", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Base CSS Theme Style Properties" };
            // Each definition gets its own List<Attribute>, and nothing is added to any of these
            // lists in this method. As a result, every Attributes property ends up as a
            // zero-length array rather than null.
            List<Attribute> list38 = new List<Attribute>();
            // Every SetResolvers call here passes "HyperlinkClassThemeStyle" as the first argument
            // and repeats the definition's own property name as the second. Renaming a definition
            // therefore means changing both the constructor name and this argument together. The
            // last argument is false here and in all but five calls: display, background_color,
            // border_style, border_width and color pass true.
            v7.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            // In every block, Attributes is assigned after SetResolvers and immediately before
            // Add, so each definition is fully configured by the time the collection receives it.
            v7.Attributes = list38.ToArray();
            properties.Add(v7);
            // Built the same way as ThemeStyleName: string type, StringConverter,
            // ShouldSerializeType "true", the base category, no flags and no default value.
            PropDefinition v6 = new PropDefinition("ThemeStyleDescription", "System.String") { DisplayName = "Description", Description = "Description", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Base CSS Theme Style Properties" };
            List<Attribute> list39 = new List<Attribute>();
            v6.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            v6.Attributes = list39.ToArray();
            properties.Add(v6);
            // A Boolean whose DefaultValue is the boxed bool true. Its converter is the framework
            // BooleanConverter, which converts between bool and the strings "True" and "False" and
            // offers those two as standard values.
            PropDefinition v5 = new PropDefinition("ThemeStyleCanRename", "System.Boolean") { DisplayName = "CanRename", Description = "CanRename", ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Base CSS Theme Style Properties", DefaultValue = true };
            List<Attribute> list40 = new List<Attribute>();
            v5.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            v5.Attributes = list40.ToArray();
            properties.Add(v5);
            // A string whose default is the empty string rather than no default. It is the only
            // base-category entry that also gets a flag: Export with the value "true". Its display
            // name and description both repeat the internal name unchanged.
            PropDefinition v4 = new PropDefinition("ResponsiveRuleId", "System.String") { DisplayName = "ResponsiveRuleId", Description = "ResponsiveRuleId", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Base CSS Theme Style Properties", DefaultValue = "" };
            List<Attribute> list41 = new List<Attribute>();
            // In this block and every other one, flags are attached before resolvers are wired.
            // Every block follows that same order of steps.
            v4.AddFlag("Export", "true");
            v4.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            v4.Attributes = list41.ToArray();
            properties.Add(v4);
            // The only definition in the method that does not set ShouldSerializeType, so it keeps
            // whatever value PropDefinition gives that property by default. Its DefaultValue is
            // the boxed bool false, and unlike the rest of its group, its display name contains a
            // space.
            PropDefinition v3 = new PropDefinition("ThemeStyleExternalClass", "System.Boolean") { DisplayName = "External class", Description = "External class", ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", Category = @"\Base CSS Theme Style Properties", DefaultValue = false };
            List<Attribute> list42 = new List<Attribute>();
            v3.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
            v3.Attributes = list42.ToArray();
            properties.Add(v3);
            // The first entry under "\Hyperlink Theme Style Properties". Its category is a
            // backslash-separated path, here two levels deep: Hyperlink Theme Style Properties,
            // then Background. The verbatim @-strings keep the backslashes literal; in a regular
            // literal, "\H" or "\B" would be an unrecognised escape and would not compile. It uses
            // the library StandardValuesConverter instead of StringConverter, as do the other
            // keyword-valued CSS properties below.
            PropDefinition v2 = new PropDefinition("background_attachment", "System.String") { DisplayName = "BackgroundAttachment", Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Background" };
            List<Attribute> list43 = new List<Attribute>();
            // SendToCss is attached with an empty value here. Other definitions attach it with
            // "All". All four entries in the Background group use the empty form.
            v2.AddFlag("SendToCss", "");
            v2.AddFlag("Export", "true");
            v2.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
            v2.Attributes = list43.ToArray();
            properties.Add(v2);
            // A free-text string using StringConverter, unlike its neighbours
            // background_attachment and background_repeat, which use StandardValuesConverter. Its
            // description repeats the display name.
            PropDefinition v1 = new PropDefinition("background_position", "System.String") { DisplayName = "Background Position", Description = "Background Position", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Background" };
            List<Attribute> list44 = new List<Attribute>();
            v1.AddFlag("SendToCss", "");
            v1.AddFlag("Export", "true");
            v1.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
            v1.Attributes = list44.ToArray();
            properties.Add(v1);
            // Same shape as background_attachment: StandardValuesConverter, an empty SendToCss
            // value, Export "true" and no default value.
            PropDefinition definition84 = new PropDefinition("background_repeat", "System.String") { DisplayName = "BackgroundRepeat", Description = "If a background image is specified, the value of this property determines how/if the image is repeated.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Background" };
            List<Attribute> list45 = new List<Attribute>();
            definition84.AddFlag("SendToCss", "");
            definition84.AddFlag("Export", "true");
            definition84.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
            definition84.Attributes = list45.ToArray();
            properties.Add(definition84);
            // Typed as a string rather than a number, so nothing in this definition limits the
            // value to the 0 to 1 range its description gives; StringConverter passes "0.5" and
            // "abc" through alike. It is the only definition outside the base group with an
            // explicit default, the empty string.
            PropDefinition definition83 = new PropDefinition("opacity", "System.String") { DisplayName = "Opacity", Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Background", DefaultValue = "" };
            List<Attribute> list46 = new List<Attribute>();
            definition83.AddFlag("SendToCss", "");
            definition83.AddFlag("Export", "true");
            definition83.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
            definition83.Attributes = list46.ToArray();
            properties.Add(definition83);
            // The Box group starts here. The four side borders, the offsets bottom, left, right
            // and top, z_index, position, and the margin and padding sides all send to CSS with
            // "All". Keyword properties such as box_sizing, clear, float, ime_mode, overflow and
            // visibility use the empty value instead.
            PropDefinition definition82 = new PropDefinition("border_bottom", "System.String") { DisplayName = "Border Bottom", Description = "Border Bottom", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list47 = new List<Attribute>();
            definition82.AddFlag("SendToCss", "All");
            definition82.AddFlag("Export", "true");
            definition82.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
            definition82.Attributes = list47.ToArray();
            properties.Add(definition82);
            // Same settings as border_bottom: free-text string, SendToCss "All", Export "true".
            // The four sides are added in the order bottom, left, right, top, which is
            // alphabetical rather than the CSS shorthand order top, right, bottom, left.
            PropDefinition definition81 = new PropDefinition("border_left", "System.String") { DisplayName = "Border Left", Description = "Border Left", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list48 = new List<Attribute>();
            definition81.AddFlag("SendToCss", "All");
            definition81.AddFlag("Export", "true");
            definition81.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
            definition81.Attributes = list48.ToArray();
            properties.Add(definition81);
            // Third of the four side borders and identical in shape to the other three; only the
            // internal name, display name and description text change.
            PropDefinition definition80 = new PropDefinition("border_right", "System.String") { DisplayName = "Border Right", Description = "Border Right", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list49 = new List<Attribute>();
            definition80.AddFlag("SendToCss", "All");
            definition80.AddFlag("Export", "true");
            definition80.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
            definition80.Attributes = list49.ToArray();
            properties.Add(definition80);
            // Last of the side borders. Like the others, it has no converter beyond
            // StringConverter, so any text such as "1px solid" is stored as written.
            PropDefinition definition79 = new PropDefinition("border_top", "System.String") { DisplayName = "Border Top", Description = "Border Top", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list50 = new List<Attribute>();
            definition79.AddFlag("SendToCss", "All");
            definition79.AddFlag("Export", "true");
            definition79.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
            definition79.Attributes = list50.ToArray();
            properties.Add(definition79);
            // The first of four positional offsets spread through this group (bottom, left, right,
            // top). All four use StringConverter and send with "All", but they are not contiguous:
            // box_sizing, the box-shadow entries, clear, float and ime_mode sit between bottom and
            // left.
            PropDefinition definition78 = new PropDefinition("bottom", "System.String") { DisplayName = "Bottom", Description = "Bottom", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list51 = new List<Attribute>();
            definition78.AddFlag("SendToCss", "All");
            definition78.AddFlag("Export", "true");
            definition78.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
            definition78.Attributes = list51.ToArray();
            properties.Add(definition78);
            // A keyword property through StandardValuesConverter with an empty SendToCss value.
            // The later _moz_box_sizing entry repeats these exact settings in its own category.
            PropDefinition definition77 = new PropDefinition("box_sizing", "System.String") { DisplayName = "BoxSizing", Description = "BoxSizing", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list52 = new List<Attribute>();
            definition77.AddFlag("SendToCss", "");
            definition77.AddFlag("Export", "true");
            definition77.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            definition77.Attributes = list52.ToArray();
            properties.Add(definition77);
            // Typed by assembly-qualified name as MultipleBoxShadowType with an empty converter
            // name, which is the pattern for every custom-typed definition in this method. It has
            // the largest flag set here: SilentReset, NoParent, SendToCss "All", SendDefaultToCss
            // "true" and Export "false". Only text_shadow gets the same combination, and those two
            // are the only definitions with Export "false" or with SendDefaultToCss.
            PropDefinition definition76 = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Box Shadow", Description = "Attaches one or more drop-shadows to the box", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list53 = new List<Attribute>();
            definition76.AddFlag("SilentReset", "");
            definition76.AddFlag("NoParent", "");
            definition76.AddFlag("SendToCss", "All");
            definition76.AddFlag("SendDefaultToCss", "true");
            definition76.AddFlag("Export", "false");
            definition76.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
            definition76.Attributes = list53.ToArray();
            properties.Add(definition76);
            // The six definitions after box_shadow, from h_boxshadow through boxshadow_inset, each
            // carry ForceParent and Export "true" but no SendToCss, while box_shadow itself has
            // NoParent and SendToCss. The same contrast appears between text_shadow and the four
            // definitions after it. Those ten plus display are the only definitions with
            // ForceParent.
            PropDefinition definition75 = new PropDefinition("h_boxshadow", "System.String") { DisplayName = "Horizontal", Description = "Required. The position of the horizontal shadow. Negative values are allowed", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list54 = new List<Attribute>();
            definition75.AddFlag("ForceParent", "");
            definition75.AddFlag("Export", "true");
            definition75.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
            definition75.Attributes = list54.ToArray();
            properties.Add(definition75);
            // Negative offsets such as "-3px" are ordinary text to StringConverter, so the sign is
            // kept as typed.
            PropDefinition definition74 = new PropDefinition("v_boxshadow", "System.String") { DisplayName = "Vertical", Description = "Required. The position of the vertical shadow. Negative values are allowed", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list55 = new List<Attribute>();
            definition74.AddFlag("ForceParent", "");
            definition74.AddFlag("Export", "true");
            definition74.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
            definition74.Attributes = list55.ToArray();
            properties.Add(definition74);
            // The AddFlag calls come in the opposite order from h_boxshadow's, Export first and
            // ForceParent second. The same two flags and values are attached either way.
            PropDefinition definition73 = new PropDefinition("boxblur", "System.String") { DisplayName = "Blur", Description = "The blur distance", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list56 = new List<Attribute>();
            definition73.AddFlag("Export", "true");
            definition73.AddFlag("ForceParent", "");
            definition73.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
            definition73.Attributes = list56.ToArray();
            properties.Add(definition73);
            // The spread entry matches boxblur: StringConverter, Export "true" and ForceParent,
            // with no SendToCss.
            PropDefinition definition72 = new PropDefinition("boxspread", "System.String") { DisplayName = "Spread", Description = "The size of the shadow", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list57 = new List<Attribute>();
            definition72.AddFlag("Export", "true");
            definition72.AddFlag("ForceParent", "");
            definition72.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
            definition72.Attributes = list57.ToArray();
            properties.Add(definition72);
            // ColorType2 from the themes custom types, with an empty converter name. The same type
            // is used later for background_color, the four side border colours, color and
            // shadow_color.
            PropDefinition definition71 = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Color", Description = "The color of the shadow.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list58 = new List<Attribute>();
            definition71.AddFlag("Export", "true");
            definition71.AddFlag("ForceParent", "");
            definition71.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
            definition71.Attributes = list58.ToArray();
            properties.Add(definition71);
            // Unlike the other box-shadow entries, this is a keyword string through
            // StandardValuesConverter rather than free text. Its flag pair matches the other five.
            PropDefinition definition70 = new PropDefinition("boxshadow_inset", "System.String") { DisplayName = "Inset", Description = "Changes the shadow from an outer shadow (outset) to an inner shadow", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list59 = new List<Attribute>();
            definition70.AddFlag("Export", "true");
            definition70.AddFlag("ForceParent", "");
            definition70.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
            definition70.Attributes = list59.ToArray();
            properties.Add(definition70);
            // A keyword property using StandardValuesConverter, an empty SendToCss value and
            // Export "true", the common shape for non-offset keyword properties in this group.
            PropDefinition definition69 = new PropDefinition("clear", "System.String") { DisplayName = "Clear", Description = "Specifies if an element allows floating elements on its sides.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list60 = new List<Attribute>();
            definition69.AddFlag("SendToCss", "");
            definition69.AddFlag("Export", "true");
            definition69.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "clear", m_parentResolver, m_factory, false);
            definition69.Attributes = list60.ToArray();
            properties.Add(definition69);
            // "float" is a C# keyword, but here it appears only as string data in the constructor
            // and the SetResolvers call, so no escaping is needed.
            PropDefinition definition68 = new PropDefinition("float", "System.String") { DisplayName = "Float", Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list61 = new List<Attribute>();
            definition68.AddFlag("SendToCss", "");
            definition68.AddFlag("Export", "true");
            definition68.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "float", m_parentResolver, m_factory, false);
            definition68.Attributes = list61.ToArray();
            properties.Add(definition68);
            // Same settings as clear and float. The display name drops the underscore rather than
            // adding a space.
            PropDefinition definition67 = new PropDefinition("ime_mode", "System.String") { DisplayName = "ImeMode", Description = "ImeMode", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list62 = new List<Attribute>();
            definition67.AddFlag("SendToCss", "");
            definition67.AddFlag("Export", "true");
            definition67.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            definition67.Attributes = list62.ToArray();
            properties.Add(definition67);
            // The second positional offset, configured like bottom: StringConverter, SendToCss
            // "All", Export "true".
            PropDefinition definition66 = new PropDefinition("left", "System.String") { DisplayName = "Left", Description = "Left", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list63 = new List<Attribute>();
            definition66.AddFlag("SendToCss", "All");
            definition66.AddFlag("Export", "true");
            definition66.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "left", m_parentResolver, m_factory, false);
            definition66.Attributes = list63.ToArray();
            properties.Add(definition66);
            // A MultipleMarginType composite with NoParent and SilentReset but neither SendToCss
            // nor Export. padding and border_color get the same pair, attached in the opposite
            // order. The description contains "\r\n", a CR LF break inside the text, so it shows
            // as two paragraphs.
            PropDefinition definition65 = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Margin", Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list64 = new List<Attribute>();
            definition65.AddFlag("NoParent", "");
            definition65.AddFlag("SilentReset", "");
            definition65.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "margin", m_parentResolver, m_factory, false);
            definition65.Attributes = list64.ToArray();
            properties.Add(definition65);
            // The four margin sides follow margin, each with SendToCss "All" and Export "true",
            // flags margin itself lacks. Under the shorthand rule in margin's description, "5px"
            // on margin stands for all four sides. "5px 10px" gives top 5px and right 10px, then
            // bottom copies top (5px) and left copies right (10px).
            PropDefinition definition64 = new PropDefinition("margin_bottom", "System.String") { DisplayName = "Margin Bottom", Description = "Margin Bottom", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list65 = new List<Attribute>();
            definition64.AddFlag("SendToCss", "All");
            definition64.AddFlag("Export", "true");
            definition64.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
            definition64.Attributes = list65.ToArray();
            properties.Add(definition64);
            // Same shape as margin_bottom. Like the border sides, the margin sides are added
            // bottom, left, right, top.
            PropDefinition definition63 = new PropDefinition("margin_left", "System.String") { DisplayName = "Margin Left", Description = "Margin Left", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list66 = new List<Attribute>();
            definition63.AddFlag("SendToCss", "All");
            definition63.AddFlag("Export", "true");
            definition63.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
            definition63.Attributes = list66.ToArray();
            properties.Add(definition63);
            // Same shape as the other margin sides. Only the names and description text differ.
            PropDefinition definition62 = new PropDefinition("margin_right", "System.String") { DisplayName = "Margin Right", Description = "Margin Right", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list67 = new List<Attribute>();
            definition62.AddFlag("SendToCss", "All");
            definition62.AddFlag("Export", "true");
            definition62.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
            definition62.Attributes = list67.ToArray();
            properties.Add(definition62);
            // The last margin side; overflow, padding and its sides follow.
            PropDefinition definition61 = new PropDefinition("margin_top", "System.String") { DisplayName = "Margin Top", Description = "Margin Top", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list68 = new List<Attribute>();
            definition61.AddFlag("SendToCss", "All");
            definition61.AddFlag("Export", "true");
            definition61.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
            definition61.Attributes = list68.ToArray();
            properties.Add(definition61);
            // A keyword property through StandardValuesConverter with the empty SendToCss value,
            // sitting between the margin and padding sets.
            PropDefinition definition60 = new PropDefinition("overflow", "System.String") { DisplayName = "Overflow", Description = "Overflow", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list69 = new List<Attribute>();
            definition60.AddFlag("SendToCss", "");
            definition60.AddFlag("Export", "true");
            definition60.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
            definition60.Attributes = list69.ToArray();
            properties.Add(definition60);
            // Has the same flag pair as margin, added in the order SilentReset then NoParent. Its
            // description contains two "\r\n" breaks, so it shows as three lines.
            PropDefinition definition59 = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Padding", Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list70 = new List<Attribute>();
            definition59.AddFlag("SilentReset", "");
            definition59.AddFlag("NoParent", "");
            definition59.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "padding", m_parentResolver, m_factory, false);
            definition59.Attributes = list70.ToArray();
            properties.Add(definition59);
            // The padding sides' display names have no space ("PaddingBottom"), unlike "Margin
            // Bottom" above. They appear exactly as written.
            PropDefinition definition58 = new PropDefinition("padding_bottom", "System.String") { DisplayName = "PaddingBottom", Description = "PaddingBottom", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list71 = new List<Attribute>();
            definition58.AddFlag("SendToCss", "All");
            definition58.AddFlag("Export", "true");
            definition58.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
            definition58.Attributes = list71.ToArray();
            properties.Add(definition58);
            // Same shape as padding_bottom: StringConverter, SendToCss "All", Export "true".
            PropDefinition definition57 = new PropDefinition("padding_left", "System.String") { DisplayName = "PaddingLeft", Description = "PaddingLeft", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list72 = new List<Attribute>();
            definition57.AddFlag("SendToCss", "All");
            definition57.AddFlag("Export", "true");
            definition57.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
            definition57.Attributes = list72.ToArray();
            properties.Add(definition57);
            // Same shape as the other padding sides, in the same bottom, left, right, top order.
            PropDefinition definition56 = new PropDefinition("padding_right", "System.String") { DisplayName = "PaddingRight", Description = "PaddingRight", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list73 = new List<Attribute>();
            definition56.AddFlag("SendToCss", "All");
            definition56.AddFlag("Export", "true");
            definition56.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
            definition56.Attributes = list73.ToArray();
            properties.Add(definition56);
            // The last padding side. It and its three siblings carry the CSS flags that the
            // padding composite does not.
            PropDefinition definition55 = new PropDefinition("padding_top", "System.String") { DisplayName = "PaddingTop", Description = "PaddingTop", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list74 = new List<Attribute>();
            definition55.AddFlag("SendToCss", "All");
            definition55.AddFlag("Export", "true");
            definition55.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
            definition55.Attributes = list74.ToArray();
            properties.Add(definition55);
            // A keyword property through StandardValuesConverter, yet it sends with "All", like
            // the offsets top, right, bottom and left, rather than with the empty value the other
            // keyword properties in this group use.
            PropDefinition definition54 = new PropDefinition("position", "System.String") { DisplayName = "Position", Description = "Position", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list75 = new List<Attribute>();
            definition54.AddFlag("SendToCss", "All");
            definition54.AddFlag("Export", "true");
            definition54.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "position", m_parentResolver, m_factory, false);
            definition54.Attributes = list75.ToArray();
            properties.Add(definition54);
            // The third positional offset, configured the same way as bottom and left.
            PropDefinition definition53 = new PropDefinition("right", "System.String") { DisplayName = "Right", Description = "Right", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list76 = new List<Attribute>();
            definition53.AddFlag("SendToCss", "All");
            definition53.AddFlag("Export", "true");
            definition53.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "right", m_parentResolver, m_factory, false);
            definition53.Attributes = list76.ToArray();
            properties.Add(definition53);
            // The last positional offset. The four offsets share identical flags, converter and
            // category.
            PropDefinition definition52 = new PropDefinition("top", "System.String") { DisplayName = "Top", Description = "Top", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list77 = new List<Attribute>();
            definition52.AddFlag("SendToCss", "All");
            definition52.AddFlag("Export", "true");
            definition52.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "top", m_parentResolver, m_factory, false);
            definition52.Attributes = list77.ToArray();
            properties.Add(definition52);
            // Its display name uses a hyphen ("Z-Index"). The value is free text, so "10" and
            // "auto" are both kept as strings.
            PropDefinition definition51 = new PropDefinition("z_index", "System.String") { DisplayName = "Z-Index", Description = "Z-Index", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list78 = new List<Attribute>();
            definition51.AddFlag("SendToCss", "All");
            definition51.AddFlag("Export", "true");
            definition51.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
            definition51.Attributes = list78.ToArray();
            properties.Add(definition51);
            // A keyword property with the empty SendToCss value; it is the last entry in the Box
            // group.
            PropDefinition definition50 = new PropDefinition("visibility", "System.String") { DisplayName = "Visibility", Description = "Visibility", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Box" };
            List<Attribute> list79 = new List<Attribute>();
            definition50.AddFlag("SendToCss", "");
            definition50.AddFlag("Export", "true");
            definition50.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
            definition50.Attributes = list79.ToArray();
            properties.Add(definition50);
            // Opens the Classification group. It is the only definition there with ForceParent,
            // and the first of the five whose SetResolvers call ends in true.
            PropDefinition definition49 = new PropDefinition("display", "System.String") { DisplayName = "Display", Description = "This property describes how/if an element is displayed on the canvas.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Classification" };
            List<Attribute> list80 = new List<Attribute>();
            definition49.AddFlag("SendToCss", "");
            definition49.AddFlag("Export", "true");
            definition49.AddFlag("ForceParent", "");
            // Apart from the property name, this trailing true is the only SetResolvers argument
            // that differs between calls. It is shared only with background_color, border_style,
            // border_width and color.
            definition49.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "display", m_parentResolver, m_factory, true);
            definition49.Attributes = list80.ToArray();
            properties.Add(definition49);
            // Typed as LocalizableImageReference with an empty converter name, as background_image
            // is later. It sends with the empty value, whereas background_image uses "All".
            PropDefinition definition48 = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "ListStyleImage", Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Classification" };
            List<Attribute> list81 = new List<Attribute>();
            definition48.AddFlag("SendToCss", "");
            definition48.AddFlag("Export", "true");
            definition48.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
            definition48.Attributes = list81.ToArray();
            properties.Add(definition48);
            // A keyword property with the empty SendToCss value. Its description contains a "\r\n"
            // break before a second line.
            PropDefinition definition47 = new PropDefinition("list_style_position", "System.String") { DisplayName = "ListStylePosition", Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Classification" };
            List<Attribute> list82 = new List<Attribute>();
            definition47.AddFlag("SendToCss", "");
            definition47.AddFlag("Export", "true");
            definition47.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
            definition47.Attributes = list82.ToArray();
            properties.Add(definition47);
            // Same settings as list_style_position: StandardValuesConverter, empty SendToCss
            // value, Export "true".
            PropDefinition definition46 = new PropDefinition("list_style_type", "System.String") { DisplayName = "ListStyleType", Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Classification" };
            List<Attribute> list83 = new List<Attribute>();
            definition46.AddFlag("SendToCss", "");
            definition46.AddFlag("Export", "true");
            definition46.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
            definition46.Attributes = list83.ToArray();
            properties.Add(definition46);
            // The last Classification entry, another StandardValuesConverter keyword with the
            // empty SendToCss value.
            PropDefinition definition45 = new PropDefinition("white_space", "System.String") { DisplayName = "WhiteSpace", Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Classification" };
            List<Attribute> list84 = new List<Attribute>();
            definition45.AddFlag("SendToCss", "");
            definition45.AddFlag("Export", "true");
            definition45.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
            definition45.Attributes = list84.ToArray();
            properties.Add(definition45);
            // The only definition in the "\Extensions" category. Its name starts with an
            // underscore, and otherwise it repeats box_sizing's settings: StandardValuesConverter,
            // empty SendToCss value, Export "true".
            PropDefinition definition44 = new PropDefinition("_moz_box_sizing", "System.String") { DisplayName = "MozBoxSizing", Description = "MozBoxSizing", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Extensions" };
            List<Attribute> list85 = new List<Attribute>();
            definition44.AddFlag("SendToCss", "");
            definition44.AddFlag("Export", "true");
            definition44.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            definition44.Attributes = list85.ToArray();
            properties.Add(definition44);
            // Opens the category titled "Defaults for Hyperlink Control Properties". It is one of
            // three definitions with a DesignSystemName flag, which pairs the underscore name with
            // a hyphenated form, here "background-color"; background_image and color are the other
            // two. It also passes true as the last SetResolvers argument.
            PropDefinition definition43 = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Background Color", Description = "Sets the background color of an element.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list86 = new List<Attribute>();
            definition43.AddFlag("SendToCss", "All");
            definition43.AddFlag("Export", "true");
            definition43.AddFlag("DesignSystemName", "background-color");
            definition43.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            definition43.Attributes = list86.ToArray();
            properties.Add(definition43);
            // Has a DesignSystemName flag like background_color but passes false as the last
            // SetResolvers argument. Its description contains a "\r\n" break before the format
            // line.
            PropDefinition definition42 = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Background Image", Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list87 = new List<Attribute>();
            definition42.AddFlag("SendToCss", "All");
            definition42.AddFlag("Export", "true");
            definition42.AddFlag("DesignSystemName", "background-image");
            definition42.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            definition42.Attributes = list87.ToArray();
            properties.Add(definition42);
            // A MultipleColorType composite followed by the four ColorType2 side colours. Like
            // margin and padding, it has only SilentReset and NoParent, so it has no Export or
            // SendToCss of its own, while each side colour has both.
            PropDefinition definition41 = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "BorderColor", Description = "Sets the color of the four borders.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list88 = new List<Attribute>();
            definition41.AddFlag("SilentReset", "");
            definition41.AddFlag("NoParent", "");
            definition41.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
            definition41.Attributes = list88.ToArray();
            properties.Add(definition41);
            // Each side colour is a ColorType2 with an empty converter name, SendToCss "All" and
            // Export "true". They are added bottom, left, right, top, the same order as the side
            // borders.
            PropDefinition definition40 = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Border Bottom Color", Description = "Border Bottom Color", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list89 = new List<Attribute>();
            definition40.AddFlag("SendToCss", "All");
            definition40.AddFlag("Export", "true");
            definition40.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
            definition40.Attributes = list89.ToArray();
            properties.Add(definition40);
            // Same shape as border_bottom_color. Only the names and description change.
            PropDefinition definition39 = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Border Left Color", Description = "Border Left Color", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list90 = new List<Attribute>();
            definition39.AddFlag("SendToCss", "All");
            definition39.AddFlag("Export", "true");
            definition39.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
            definition39.Attributes = list90.ToArray();
            properties.Add(definition39);
            // Same shape as the other side colours.
            PropDefinition definition38 = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Border Right Color", Description = "Border Right Color", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list91 = new List<Attribute>();
            definition38.AddFlag("SendToCss", "All");
            definition38.AddFlag("Export", "true");
            definition38.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
            definition38.Attributes = list91.ToArray();
            properties.Add(definition38);
            // The last side colour. Like all four, it passes false as the last SetResolvers
            // argument, while border_style and border_width after it pass true.
            PropDefinition definition37 = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Border Top Color", Description = "Border Top Color", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list92 = new List<Attribute>();
            definition37.AddFlag("SendToCss", "All");
            definition37.AddFlag("Export", "true");
            definition37.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
            definition37.Attributes = list92.ToArray();
            properties.Add(definition37);
            // Uses StandardValuesConverter with SendToCss "All" and passes true as the last
            // SetResolvers argument, one of the five definitions that do.
            PropDefinition definition36 = new PropDefinition("border_style", "System.String") { DisplayName = "Border Style", Description = "Sets the style of the four borders.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list93 = new List<Attribute>();
            definition36.AddFlag("SendToCss", "All");
            definition36.AddFlag("Export", "true");
            definition36.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
            definition36.Attributes = list93.ToArray();
            properties.Add(definition36);
            // A free-text string that also passes true as the last SetResolvers argument.
            // border_style and border_width are adjacent and both do so, while the colour
            // definitions before them do not.
            PropDefinition definition35 = new PropDefinition("border_width", "System.String") { DisplayName = "Border Width", Description = "Sets the width of the four borders.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list94 = new List<Attribute>();
            definition35.AddFlag("SendToCss", "All");
            definition35.AddFlag("Export", "true");
            definition35.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
            definition35.Attributes = list94.ToArray();
            properties.Add(definition35);
            // A MultipleBRadiusType composite with no flags at all, unlike margin, padding and
            // border_color, which carry SilentReset and NoParent. Outside the base group, font is
            // the only other definition without flags.
            PropDefinition definition34 = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Border Radius", Description = "Sets the radius of the borders's corners.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list95 = new List<Attribute>();
            definition34.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
            definition34.Attributes = list95.ToArray();
            properties.Add(definition34);
            // The four corner radii share one description text and each sends with "All". They are
            // added top-left, top-right, bottom-right, bottom-left, clockwise from the top-left
            // corner.
            PropDefinition definition33 = new PropDefinition("border_top_left_radius", "System.String") { DisplayName = "Top Left Radius", Description = "Sets the radius of the borders's corners.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list96 = new List<Attribute>();
            definition33.AddFlag("SendToCss", "All");
            definition33.AddFlag("Export", "true");
            definition33.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
            definition33.Attributes = list96.ToArray();
            properties.Add(definition33);
            // Same shape as border_top_left_radius: StringConverter, SendToCss "All", Export
            // "true".
            PropDefinition definition32 = new PropDefinition("border_top_right_radius", "System.String") { DisplayName = "Top Right Radius", Description = "Sets the radius of the borders's corners.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list97 = new List<Attribute>();
            definition32.AddFlag("SendToCss", "All");
            definition32.AddFlag("Export", "true");
            definition32.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
            definition32.Attributes = list97.ToArray();
            properties.Add(definition32);
            // The third corner, configured the same way as the other three.
            PropDefinition definition31 = new PropDefinition("border_bottom_right_radius", "System.String") { DisplayName = "Bottom Right Radius", Description = "Sets the radius of the borders's corners.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list98 = new List<Attribute>();
            definition31.AddFlag("SendToCss", "All");
            definition31.AddFlag("Export", "true");
            definition31.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
            definition31.Attributes = list98.ToArray();
            properties.Add(definition31);
            // The last corner radius; the font composite follows.
            PropDefinition definition30 = new PropDefinition("border_bottom_left_radius", "System.String") { DisplayName = "Bottom Left Radius", Description = "Sets the radius of the borders's corners.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list99 = new List<Attribute>();
            definition30.AddFlag("SendToCss", "All");
            definition30.AddFlag("Export", "true");
            definition30.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
            definition30.Attributes = list99.ToArray();
            properties.Add(definition30);
            // A ThemeFontType composite with no flags that passes false to SetResolvers. The
            // font_* strings after it each send with the empty value and Export "true".
            PropDefinition definition29 = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Font", Description = "Font", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list100 = new List<Attribute>();
            definition29.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font", m_parentResolver, m_factory, false);
            definition29.Attributes = list100.ToArray();
            properties.Add(definition29);
            // The only definition with an EditorTypeName, which names an editor type in another
            // assembly by string. The converter is still StringConverter, so the stored value is
            // plain text.
            PropDefinition definition28 = new PropDefinition("font_family", "System.String") { DisplayName = "FontFamily", Description = "FontFamily", EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list101 = new List<Attribute>();
            definition28.AddFlag("SendToCss", "");
            definition28.AddFlag("Export", "true");
            definition28.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
            definition28.Attributes = list101.ToArray();
            properties.Add(definition28);
            // The only definition with a DefaultLengthUnit flag, set to "px"; a bare number such
            // as "12" is the kind of value that carries no unit of its own. DefaultLengthUnit is
            // attached before SendToCss and Export.
            PropDefinition definition27 = new PropDefinition("font_size", "System.String") { DisplayName = "FontSize", Description = "FontSize", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list102 = new List<Attribute>();
            definition27.AddFlag("DefaultLengthUnit", "px");
            definition27.AddFlag("SendToCss", "");
            definition27.AddFlag("Export", "true");
            definition27.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
            definition27.Attributes = list102.ToArray();
            properties.Add(definition27);
            // A keyword property through StandardValuesConverter with the empty SendToCss value,
            // like font_variant and font_weight after it.
            PropDefinition definition26 = new PropDefinition("font_style", "System.String") { DisplayName = "FontStyle", Description = "FontStyle", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list103 = new List<Attribute>();
            definition26.AddFlag("SendToCss", "");
            definition26.AddFlag("Export", "true");
            definition26.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
            definition26.Attributes = list103.ToArray();
            properties.Add(definition26);
            // Same settings as font_style.
            PropDefinition definition25 = new PropDefinition("font_variant", "System.String") { DisplayName = "FontVariant", Description = "FontVariant", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list104 = new List<Attribute>();
            definition25.AddFlag("SendToCss", "");
            definition25.AddFlag("Export", "true");
            definition25.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
            definition25.Attributes = list104.ToArray();
            properties.Add(definition25);
            // Same settings as font_style and font_variant.
            PropDefinition definition24 = new PropDefinition("font_weight", "System.String") { DisplayName = "FontWeight", Description = "FontWeight", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list105 = new List<Attribute>();
            definition24.AddFlag("SendToCss", "");
            definition24.AddFlag("Export", "true");
            definition24.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
            definition24.Attributes = list105.ToArray();
            properties.Add(definition24);
            // A keyword property placed with the font entries; it shares their empty SendToCss
            // value and Export "true".
            PropDefinition definition23 = new PropDefinition("text_decoration", "System.String") { DisplayName = "TextDecoration", Description = "TextDecoration", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list106 = new List<Attribute>();
            definition23.AddFlag("SendToCss", "");
            definition23.AddFlag("Export", "true");
            definition23.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
            definition23.Attributes = list106.ToArray();
            properties.Add(definition23);
            // The internal name is "color" and the display name is "Forecolor". It is the third
            // definition with a DesignSystemName flag and the last of the five that pass true to
            // SetResolvers. It sends with the empty value, while background_color uses "All".
            PropDefinition definition22 = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Forecolor", Description = "Forecolor", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list107 = new List<Attribute>();
            definition22.AddFlag("SendToCss", "");
            definition22.AddFlag("Export", "true");
            definition22.AddFlag("DesignSystemName", "color");
            definition22.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "color", m_parentResolver, m_factory, true);
            definition22.Attributes = list107.ToArray();
            properties.Add(definition22);
            // The six size definitions (height, max_height, min_height, width, max_width,
            // min_width) are free-text strings, each with SendToCss "All" and Export "true".
            PropDefinition definition21 = new PropDefinition("height", "System.String") { DisplayName = "Height", Description = "Height", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list108 = new List<Attribute>();
            definition21.AddFlag("SendToCss", "All");
            definition21.AddFlag("Export", "true");
            definition21.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "height", m_parentResolver, m_factory, false);
            definition21.Attributes = list108.ToArray();
            properties.Add(definition21);
            // The description lists valid values, but with StringConverter nothing in this
            // definition checks them. "none" and "50%" are both stored as text.
            PropDefinition definition20 = new PropDefinition("max_height", "System.String") { DisplayName = "Max-Height", Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list109 = new List<Attribute>();
            definition20.AddFlag("SendToCss", "All");
            definition20.AddFlag("Export", "true");
            definition20.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
            definition20.Attributes = list109.ToArray();
            properties.Add(definition20);
            // Same shape as max_height. Its description leaves out 'none' from the valid values.
            PropDefinition definition19 = new PropDefinition("min_height", "System.String") { DisplayName = "Min-Height", Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list110 = new List<Attribute>();
            definition19.AddFlag("SendToCss", "All");
            definition19.AddFlag("Export", "true");
            definition19.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
            definition19.Attributes = list110.ToArray();
            properties.Add(definition19);
            // Same shape as height. The width entries follow the height entries in the same order:
            // plain, max, min.
            PropDefinition definition18 = new PropDefinition("width", "System.String") { DisplayName = "Width", Description = "Width", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list111 = new List<Attribute>();
            definition18.AddFlag("SendToCss", "All");
            definition18.AddFlag("Export", "true");
            definition18.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "width", m_parentResolver, m_factory, false);
            definition18.Attributes = list111.ToArray();
            properties.Add(definition18);
            // Same shape as max_height, applied to width.
            PropDefinition definition17 = new PropDefinition("max_width", "System.String") { DisplayName = "Max-Width", Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list112 = new List<Attribute>();
            definition17.AddFlag("SendToCss", "All");
            definition17.AddFlag("Export", "true");
            definition17.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
            definition17.Attributes = list112.ToArray();
            properties.Add(definition17);
            // The last size definition. Its description matches min_height's apart from the
            // dimension.
            PropDefinition definition16 = new PropDefinition("min_width", "System.String") { DisplayName = "Min-Width", Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Defaults for Hyperlink Control Properties" };
            List<Attribute> list113 = new List<Attribute>();
            definition16.AddFlag("SendToCss", "All");
            definition16.AddFlag("Export", "true");
            definition16.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
            definition16.Attributes = list113.ToArray();
            properties.Add(definition16);
            // The only entry in the "\Mouse and Keyboard" category: a keyword property with the
            // empty SendToCss value.
            PropDefinition definition15 = new PropDefinition("cursor", "System.String") { DisplayName = "Cursor", Description = "Cursor", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Mouse and Keyboard" };
            List<Attribute> list114 = new List<Attribute>();
            definition15.AddFlag("SendToCss", "");
            definition15.AddFlag("Export", "true");
            definition15.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
            definition15.Attributes = list114.ToArray();
            properties.Add(definition15);
            // Opens the Text group. Its plain entries all send with the empty value and Export
            // "true".
            PropDefinition definition14 = new PropDefinition("letter_spacing", "System.String") { DisplayName = "LetterSpacing", Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list115 = new List<Attribute>();
            definition14.AddFlag("SendToCss", "");
            definition14.AddFlag("Export", "true");
            definition14.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
            definition14.Attributes = list115.ToArray();
            properties.Add(definition14);
            // A keyword property through StandardValuesConverter, configured like the other
            // keyword entries in this group.
            PropDefinition definition13 = new PropDefinition("text_align", "System.String") { DisplayName = "TextAlign", Description = "Describes how text is aligned within the element.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list116 = new List<Attribute>();
            definition13.AddFlag("SendToCss", "");
            definition13.AddFlag("Export", "true");
            definition13.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
            definition13.Attributes = list116.ToArray();
            properties.Add(definition13);
            // A free-text string; StringConverter stores values such as "2em" as typed.
            PropDefinition definition12 = new PropDefinition("text_indent", "System.String") { DisplayName = "TextIndent", Description = "Specifies the indentation that appears before the first formatted line.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list117 = new List<Attribute>();
            definition12.AddFlag("SendToCss", "");
            definition12.AddFlag("Export", "true");
            definition12.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
            definition12.Attributes = list117.ToArray();
            properties.Add(definition12);
            // A keyword property with the same flags as text_align.
            PropDefinition definition11 = new PropDefinition("text_transform", "System.String") { DisplayName = "TextTransform", Description = "TextTransform", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list118 = new List<Attribute>();
            definition11.AddFlag("SendToCss", "");
            definition11.AddFlag("Export", "true");
            definition11.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
            definition11.Attributes = list118.ToArray();
            properties.Add(definition11);
            // A keyword property with the same flags as text_align and text_transform.
            PropDefinition definition10 = new PropDefinition("vertical_align", "System.String") { DisplayName = "VerticalAlign", Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list119 = new List<Attribute>();
            definition10.AddFlag("SendToCss", "");
            definition10.AddFlag("Export", "true");
            definition10.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
            definition10.Attributes = list119.ToArray();
            properties.Add(definition10);
            // A free-text string with the same flags as letter_spacing.
            PropDefinition definition9 = new PropDefinition("word_spacing", "System.String") { DisplayName = "WordSpacing", Description = "Indicates an addition to the default space between words. It may also be influenced by justification.", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list120 = new List<Attribute>();
            definition9.AddFlag("SendToCss", "");
            definition9.AddFlag("Export", "true");
            definition9.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
            definition9.Attributes = list120.ToArray();
            properties.Add(definition9);
            // A keyword property; it is the last plain Text entry before the shadow set.
            PropDefinition definition8 = new PropDefinition("text_overflow", "System.String") { DisplayName = "Text Overflow", Description = "Specifies what should happen when text overflows the containing element", ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list121 = new List<Attribute>();
            definition8.AddFlag("SendToCss", "");
            definition8.AddFlag("Export", "true");
            definition8.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
            definition8.Attributes = list121.ToArray();
            properties.Add(definition8);
            // A MultipleShadowType composite with the same five flags as box_shadow, in a
            // different order: here Export "false" comes before SendDefaultToCss.
            PropDefinition definition7 = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Text Shadow", Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list122 = new List<Attribute>();
            definition7.AddFlag("SilentReset", "");
            definition7.AddFlag("NoParent", "");
            definition7.AddFlag("SendToCss", "All");
            definition7.AddFlag("Export", "false");
            definition7.AddFlag("SendDefaultToCss", "true");
            definition7.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
            definition7.Attributes = list122.ToArray();
            properties.Add(definition7);
            // The four text-shadow entries that follow, h_shadow, v_shadow, blur and shadow_color,
            // each carry ForceParent and Export "true" without SendToCss, mirroring the box-shadow
            // entries.
            PropDefinition definition6 = new PropDefinition("h_shadow", "System.String") { DisplayName = "Horizontal Shadow", Description = "The position of the horizontal shadow. Negative values are allowed", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list123 = new List<Attribute>();
            definition6.AddFlag("ForceParent", "");
            definition6.AddFlag("Export", "true");
            definition6.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
            definition6.Attributes = list123.ToArray();
            properties.Add(definition6);
            // Same shape as h_shadow. Negative values are ordinary text to StringConverter.
            PropDefinition definition5 = new PropDefinition("v_shadow", "System.String") { DisplayName = "Vertical Shadow", Description = "The position of the vertical shadow. Negative values are allowed", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list124 = new List<Attribute>();
            definition5.AddFlag("ForceParent", "");
            definition5.AddFlag("Export", "true");
            definition5.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
            definition5.Attributes = list124.ToArray();
            properties.Add(definition5);
            // Uses the name "blur", while the box-shadow counterpart is "boxblur", so the two stay
            // distinct in the collection.
            PropDefinition definition4 = new PropDefinition("blur", "System.String") { DisplayName = "Blur", Description = "The blur distance", ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list125 = new List<Attribute>();
            definition4.AddFlag("ForceParent", "");
            definition4.AddFlag("Export", "true");
            definition4.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "blur", m_parentResolver, m_factory, false);
            definition4.Attributes = list125.ToArray();
            properties.Add(definition4);
            // A ColorType2 with an empty converter name, flagged like the other text-shadow
            // entries.
            PropDefinition definition3 = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName = "Shadow Color", Description = "The color of the shadow.", ConverterTypeName = "", ShouldSerializeType = "true", Category = @"\Hyperlink Theme Style Properties\Text" };
            List<Attribute> list126 = new List<Attribute>();
            definition3.AddFlag("ForceParent", "");
            definition3.AddFlag("Export", "true");
            definition3.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
            definition3.Attributes = list126.ToArray();
            properties.Add(definition3);
            // The last definition added and the only one in the "\Advanced" category. It is
            // written with one initializer member per line but built in the same steps as the
            // rest. Because it is appended last, it follows every other definition in collection
            // order.
            PropDefinition v0 = new PropDefinition("customCssProperties", "System.String")
            {
                DisplayName = "Custom Properties",
                Description = "Custom Properties",
                ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
                ShouldSerializeType = "true",
                Category = @"\Hyperlink Theme Style Properties\Advanced"
            };
            List<Attribute> list127 = new List<Attribute>();
            v0.AddFlag("SendToCss", "");
            v0.AddFlag("Export", "true");
            v0.Resolvers.SetResolvers("HyperlinkClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            v0.Attributes = list127.ToArray();
            properties.Add(v0);
        }

        /// <summary>
        /// Created once when the type is initialised and shared by all instances and every Accept
        /// call. It supplies both the collection's context resolver and the factory argument of
        /// every SetResolvers call. Nothing in the class reassigns it.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HyperlinkClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// A ThemeStyleParentResolver passed unchanged to every SetResolvers call. All definitions,
        /// including those flagged NoParent or ForceParent, receive this same instance; in this
        /// class, the flags are what set those definitions apart, not a different resolver object.
        /// </summary>
        private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
    }
}
