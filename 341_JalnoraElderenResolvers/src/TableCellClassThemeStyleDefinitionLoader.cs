/*
 * Builds the property schema for a table-cell theme style class by filling a
 * PropDefinitionCollection with one PropDefinition per property. Accept first installs the context
 * resolver obtained from a shared resolver factory. It then creates each definition in a fixed
 * sequence: name and type, display text, converter, category path, optional default, string flags
 * and resolver wiring, and only then adds it. Every definition is wired with the same style key,
 * its own property name, one static parent resolver and one static factory, so all resolution for
 * this style goes through those two shared objects.
 */
namespace Jalnora.Elderen.Resolvers {
using System;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Resolvers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Resolvers;

/// <summary>
/// Holds no instance state, only the two static fields, so separate instances produce identical
/// definitions and can be used interchangeably. Being sealed, it cannot be subclassed to alter the
/// set of definitions that Accept emits.
/// </summary>
public sealed class TableCellClassThemeStyleDefinitionLoader : IDefinitionLoader
{
    /// <summary>
    /// Created once during type initialization and shared by every instance and every Accept call.
    /// It supplies the context resolver placed on the collection and is also passed to each
    /// SetResolvers call, so replacing this one object changes resolution for every property below
    /// at once.
    /// </summary>
    private static IResolverFactory_v2 m_factory = new TableCellClassThemeStylePropertyResolverFactory();
    /// <summary>
    /// Also static and created once. The same instance is handed to every SetResolvers call in
    /// Accept, so any state it keeps is shared across all definitions and across every collection
    /// this loader fills.
    /// </summary>
    private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

    /// <summary>
    /// Appends to the caller's collection rather than replacing its contents, so each call adds a
    /// full new set of definitions; what happens to a repeated name is decided by the collection's
    /// Add. A null collection throws on the first statement, before any definition is built.
    /// </summary>
    public void Accept(PropDefinitionCollection properties)
    {
        // Taken from the factory on every call and assigned before any definition is added, so the
        // collection already carries the context resolver when the first definition arrives, and
        // any resolver it held before is replaced.
        properties.ContextResolver = m_factory.GetContextResolver();

        // Every block below keeps the same order: construct with the internal name and the type
        // name as a string, set display text and description, name a converter, set the category,
        // optionally a default, start an attribute list, add flags, wire resolvers, copy the list
        // into Attributes and add. The def variable is reused, so each block must reach Add before
        // the next constructor call or its definition is lost.
        PropDefinition def = new PropDefinition("ThemeStyleName", "System.String");
        // The display text differs from the internal name here, Name versus ThemeStyleName;
        // resolvers are keyed by the internal name, as the SetResolvers call in this block shows,
        // so only the constructor argument identifies the property.
        def.DisplayName = "Name";
        def.Description = "Name";
        // Converters are named by assembly-qualified strings rather than typeof, so a misspelt
        // name is not caught by the compiler and surfaces only when the string is resolved.
        // Free-text strings in this file use StringConverter, while keyword properties such as
        // float, clear or text_align use StandardValuesConverter.
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        // Set as the string "true", not a bool. Only two definitions in this file leave it unset:
        // ThemeStyleExternalClass and ThemeTableCellHoveredClassReference.
        def.ShouldSerializeType = "true";
        // The doubled backslashes are C# escapes, so the stored value is \Base CSS Theme Style
        // Properties. The first five definitions share this category; every later one uses a path
        // under \Table Cell Theme Style Properties, most with a second segment such as
        // \Background, \Box or \Text.
        def.Category = "\\Base CSS Theme Style Properties";
        // _att starts empty and nothing in this file adds to it, so every definition ends up with
        // a zero-length Attributes array. A new list is created in each block rather than one list
        // being cleared and reused.
        List<Attribute> _att = new List<Attribute>();
				// Registers the property under the style key TableCellClassThemeStyle with a name
				// equal to the constructor's name. Every block keeps those two strings identical,
				// so renaming a property means changing both. Resolvers are set before Add, so
				// each definition reaches the collection already wired to the shared parent
				// resolver and factory.
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
        // ToArray copies the list into a new array, so the attributes are fixed at this point;
        // anything added to _att afterwards would not reach this definition.
        def.Attributes = _att.ToArray();
        // Add is the last step of each block, so the collection receives a definition whose
        // converter, flags, resolvers and attributes are all already set.
        properties.Add(def);

        // def now points to a fresh object; the definition built above lives on only through the
        // collection it was added to.
        def = new PropDefinition("ThemeStyleDescription", "System.String");
        def.DisplayName = "Description";
        // The description repeats the display text, as it does for many definitions in this file
        // that have no longer explanation.
        def.Description = "Description";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Base CSS Theme Style Properties";
        _att = new List<Attribute>();
				// Same style key as the first block; only the property name changes between
				// SetResolvers calls throughout the method.
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The first of two Boolean definitions in the Base category; the type name System.Boolean
        // is paired with BooleanConverter, unlike the string definitions around it.
        def = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
        def.DisplayName = "CanRename";
        def.Description = "CanRename";
        def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Base CSS Theme Style Properties";
        // DefaultValue receives a bool here and strings elsewhere in this file, so the value must
        // match the declared type name; a string "true" would not be the same value as the boolean
        // true.
        def.DefaultValue = true;
        _att = new List<Attribute>();
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The only definition in the Base category that carries a flag, Export set to "true"; its
        // display text and description both repeat the internal name unchanged.
        def = new PropDefinition("ResponsiveRuleId", "System.String");
        def.DisplayName = "ResponsiveRuleId";
        def.Description = "ResponsiveRuleId";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Base CSS Theme Style Properties";
        // An empty string rather than null is given as the default; opacity later uses the same
        // empty-string default.
        def.DefaultValue = "";
        _att = new List<Attribute>();
        // Flags are name and value string pairs. Export is "true" on most definitions, "false" on
        // the two shadow shorthands box_shadow and text_shadow, and absent from several others,
        // including the shorthand types margin, padding, border_color and border_radius.
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Unlike CanRename above, this Boolean definition has no ShouldSerializeType line; its
        // default is the boolean false.
        def = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
        def.DisplayName = "External class";
        def.Description = "External class";
        def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.Category = "\\Base CSS Theme Style Properties";
        // Boxed boolean false, matching the System.Boolean type named in the constructor.
        def.DefaultValue = false;
        _att = new List<Attribute>();
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A custom class-reference type, named by assembly and public key token but without the
        // Version and Culture parts that the framework converter names carry. This is the first
        // definition under \Table Cell Theme Style Properties, with no second category segment.
        def = new PropDefinition("ThemeTableCellHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.TableCellThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Hovered Class";
        def.Description = "Hovered Class";
        // An empty converter name leaves conversion to the custom type itself. Every custom
        // Jalnora type in this file does the same.
        def.ConverterTypeName = "";
        def.Category = "\\Table Cell Theme Style Properties";
        _att = new List<Attribute>();
        def.AddFlag("Export", "true");
        // The value is a composite-format pattern: if a selector such as .cell is substituted for
        // {0}, the result is .cell:hover. Edits to the template should keep the {0} placeholder.
        def.AddFlag("CssSelectorTemplate", "{0}:hover");
        // ForceParent is added with an empty value; the same flag with the same empty value also
        // appears on display and on each shadow component property further down.
        def.AddFlag("ForceParent", "");
        // One of four definitions carrying DesignSystemName, each with a hyphenated value; the
        // others are background_color, background_image and color.
        def.AddFlag("DesignSystemName", "gx-table-cell-hovered-class");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ThemeTableCellHoveredClassReference", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Opens the Background subcategory. It is keyword-valued, so it uses
        // StandardValuesConverter instead of StringConverter.
        def = new PropDefinition("background_attachment", "System.String");
        def.DisplayName = "BackgroundAttachment";
        def.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Background";
        _att = new List<Attribute>();
        // SendToCss takes three distinct values in this file: the empty string, All, and the
        // single comma-separated value on grid_background_color. This definition uses the empty
        // string.
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "background_attachment", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A custom color type with an empty converter name, carrying SendToCss All, Export and a
        // DesignSystemName.
        def = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Background Color";
        def.Description = "Sets the background color of an element.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Background";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
        def.AddFlag("DesignSystemName", "background-color");
				// One of five calls that pass true as a fifth argument, the others being display,
				// color, border_style and border_width; every other definition uses the
				// four-argument form.
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Background Position has no keyword converter; it takes free text through
        // StringConverter, unlike attachment and repeat around it.
        def = new PropDefinition("background_position", "System.String");
        def.DisplayName = "Background Position";
        def.Description = "Background Position";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Background";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "background_position", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("background_repeat", "System.String");
        def.DisplayName = "BackgroundRepeat";
        def.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Background";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "background_repeat", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Stored as a free string with StringConverter and an empty-string default, so nothing in
        // this definition enforces the 0 to 1 range the description states; a text such as 1.5
        // would be accepted as-is here.
        def = new PropDefinition("opacity", "System.String");
        def.DisplayName = "Opacity";
        def.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Background";
        def.DefaultValue = "";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "opacity", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Opens the Box subcategory. The four border side strings each use SendToCss All rather
        // than the empty value that most keyword properties carry.
        def = new PropDefinition("border_bottom", "System.String");
        def.DisplayName = "Border Bottom";
        def.Description = "Border Bottom";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_bottom", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_left", "System.String");
        def.DisplayName = "Border Left";
        def.Description = "Border Left";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_left", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_right", "System.String");
        def.DisplayName = "Border Right";
        def.Description = "Border Right";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_right", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_top", "System.String");
        def.DisplayName = "Border Top";
        def.Description = "Border Top";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_top", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // bottom, left, right and top are plain strings with StringConverter and SendToCss All,
        // and are spread through the Box category rather than grouped together.
        def = new PropDefinition("bottom", "System.String");
        def.DisplayName = "Bottom";
        def.Description = "Bottom";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "bottom", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A keyword property with StandardValuesConverter. A second definition with the same
        // converter and flags, _moz_box_sizing, appears later under the Extensions category.
        def = new PropDefinition("box_sizing", "System.String");
        def.DisplayName = "BoxSizing";
        def.Description = "BoxSizing";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "box_sizing", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Shorthand of a custom multi-shadow type with an empty converter name. It carries
        // SilentReset, NoParent, SendToCss All, SendDefaultToCss true and Export false;
        // text_shadow later has the same five flags in a different order.
        def = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Box Shadow";
        def.Description = "Attaches one or more drop-shadows to the box";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SilentReset", "");
        def.AddFlag("NoParent", "");
        def.AddFlag("SendToCss", "All");
        def.AddFlag("SendDefaultToCss", "true");
        // Export is "false" here, one of only two definitions in the file with that value.
        def.AddFlag("Export", "false");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "box_shadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The six definitions from here through boxshadow_inset each carry ForceParent and Export
        // "true" but no SendToCss, unlike box_shadow above, which has SendToCss All.
        def = new PropDefinition("h_boxshadow", "System.String");
        def.DisplayName = "Horizontal";
        def.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Same shape as h_boxshadow: free string, ForceParent and Export, and a description noting
        // that negative values are allowed, which StringConverter does not check.
        def = new PropDefinition("v_boxshadow", "System.String");
        def.DisplayName = "Vertical";
        def.Description = "Required. The position of the vertical shadow. Negative values are allowed";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Display text Blur is also used by the later text-shadow definition blur; the internal
        // names boxblur and blur keep the two properties distinct.
        def = new PropDefinition("boxblur", "System.String");
        def.DisplayName = "Blur";
        def.Description = "The blur distance";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("Export", "true");
        def.AddFlag("ForceParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "boxblur", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The spread component follows the same pattern as blur, with the same two flags added in
        // the same order, Export first.
        def = new PropDefinition("boxspread", "System.String");
        def.DisplayName = "Spread";
        def.Description = "The size of the shadow";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("Export", "true");
        def.AddFlag("ForceParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "boxspread", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A custom color type like background_color, but with ForceParent instead of SendToCss and
        // no DesignSystemName.
        def = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Color";
        def.Description = "The color of the shadow.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("Export", "true");
        def.AddFlag("ForceParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The last box-shadow component and the only one using StandardValuesConverter, since its
        // value is a keyword rather than a length.
        def = new PropDefinition("boxshadow_inset", "System.String");
        def.DisplayName = "Inset";
        def.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("Export", "true");
        def.AddFlag("ForceParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // clear, float and ime_mode are keyword properties with StandardValuesConverter and an
        // empty SendToCss value, placed in the Box category.
        def = new PropDefinition("clear", "System.String");
        def.DisplayName = "Clear";
        def.Description = "Specifies if an element allows floating elements on its sides.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "clear", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The description explains the none, left and right values; these come from the
        // StandardValuesConverter, not from anything in this definition.
        def = new PropDefinition("float", "System.String");
        def.DisplayName = "Float";
        def.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "float", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("ime_mode", "System.String");
        def.DisplayName = "ImeMode";
        def.Description = "ImeMode";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "ime_mode", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // left is a free string with SendToCss All, like bottom above and right and top below.
        def = new PropDefinition("left", "System.String");
        def.DisplayName = "Left";
        def.Description = "Left";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "left", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Shorthand of a custom multi-margin type with only SilentReset and NoParent, no Export or
        // SendToCss, while the four side strings after it each carry SendToCss All and Export. The
        // description's rule, such as one value of 4px applying to all four sides, is only text
        // here; nothing in this definition splits the value.
        def = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Margin";
        def.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("NoParent", "");
        def.AddFlag("SilentReset", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "margin", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The four margin sides are free strings with StringConverter, listed bottom, left, right,
        // top, not in the top, right, bottom, left order the margin description gives.
        def = new PropDefinition("margin_bottom", "System.String");
        def.DisplayName = "Margin Bottom";
        def.Description = "Margin Bottom";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "margin_bottom", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("margin_left", "System.String");
        def.DisplayName = "Margin Left";
        def.Description = "Margin Left";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "margin_left", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("margin_right", "System.String");
        def.DisplayName = "Margin Right";
        def.Description = "Margin Right";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "margin_right", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("margin_top", "System.String");
        def.DisplayName = "Margin Top";
        def.Description = "Margin Top";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "margin_top", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Keyword property with an empty SendToCss value, between the margin sides and the padding
        // shorthand.
        def = new PropDefinition("overflow", "System.String");
        def.DisplayName = "Overflow";
        def.Description = "Overflow";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "overflow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Same shape as margin: a custom multi-padding type with SilentReset and NoParent only,
        // added here in the opposite order. The padding sides that follow carry SendToCss All.
        def = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Padding";
        def.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SilentReset", "");
        def.AddFlag("NoParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "padding", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Padding sides use display text without spaces, PaddingBottom and so on, unlike the
        // spaced Margin Bottom labels above.
        def = new PropDefinition("padding_bottom", "System.String");
        def.DisplayName = "PaddingBottom";
        def.Description = "PaddingBottom";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "padding_bottom", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("padding_left", "System.String");
        def.DisplayName = "PaddingLeft";
        def.Description = "PaddingLeft";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "padding_left", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("padding_right", "System.String");
        def.DisplayName = "PaddingRight";
        def.Description = "PaddingRight";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "padding_right", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("padding_top", "System.String");
        def.DisplayName = "PaddingTop";
        def.Description = "PaddingTop";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "padding_top", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A keyword property that, like border_style, sends with SendToCss All, while most other
        // StandardValuesConverter definitions use the empty value.
        def = new PropDefinition("position", "System.String");
        def.DisplayName = "Position";
        def.Description = "Position";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "position", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("right", "System.String");
        def.DisplayName = "Right";
        def.Description = "Right";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "right", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("top", "System.String");
        def.DisplayName = "Top";
        def.Description = "Top";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "top", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The stacking order is kept as a string with StringConverter, so a non-numeric text is
        // not rejected by this definition.
        def = new PropDefinition("z_index", "System.String");
        def.DisplayName = "Z-Index";
        def.Description = "Z-Index";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "z_index", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The last Box definition, a keyword property with an empty SendToCss value.
        def = new PropDefinition("visibility", "System.String");
        def.DisplayName = "Visibility";
        def.Description = "Visibility";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Box";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "visibility", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Opens the Classification subcategory. It is the only definition combining ForceParent
        // with a SendToCss flag, and also one of the five that pass true as the fifth SetResolvers
        // argument.
        def = new PropDefinition("display", "System.String");
        def.DisplayName = "Display";
        def.Description = "This property describes how/if an element is displayed on the canvas.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Classification";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
        def.AddFlag("ForceParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "display", m_parentResolver, m_factory, true);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A custom image-reference type with an empty converter name; background_image later uses
        // the same type.
        def = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "ListStyleImage";
        def.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Classification";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "list_style_image", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Keyword property with StandardValuesConverter; its description text, not the converter,
        // is what callers show alongside it.
        def = new PropDefinition("list_style_position", "System.String");
        def.DisplayName = "ListStylePosition";
        def.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Classification";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "list_style_position", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Keyword property whose description refers to ListStyleImage, the display text of
        // list_style_image above.
        def = new PropDefinition("list_style_type", "System.String");
        def.DisplayName = "ListStyleType";
        def.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Classification";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "list_style_type", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Last of the Classification properties; keyword-valued with an empty SendToCss.
        def = new PropDefinition("white_space", "System.String");
        def.DisplayName = "WhiteSpace";
        def.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Classification";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "white_space", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The only definition in the Extensions category, mirroring box_sizing with the same
        // converter and flags.
        def = new PropDefinition("_moz_box_sizing", "System.String");
        def.DisplayName = "MozBoxSizing";
        def.Description = "MozBoxSizing";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Extensions";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Opens the Defaults for Table Cell Control Properties category. Shares display text
        // Background Color with background_color but differs in category and SendToCss value; only
        // the internal name tells them apart.
        def = new PropDefinition("grid_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Background Color";
        def.Description = "Sets the background color of an element.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        // One comma-separated string of three items, not three separate flags; it is the only
        // SendToCss value in the file that is neither empty nor All.
        def.AddFlag("SendToCss", "Uniform,UniformTitle,UniformBkg");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "grid_background_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Same custom image type as list_style_image, but with SendToCss All and a
        // DesignSystemName.
        def = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Background Image";
        def.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
        def.AddFlag("DesignSystemName", "background-image");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "background_image", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Internal name color, display text Forecolor and DesignSystemName color; it passes true
        // as the fifth SetResolvers argument.
        def = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Forecolor";
        def.Description = "Forecolor";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
        def.AddFlag("DesignSystemName", "color");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "color", m_parentResolver, m_factory, true);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Shorthand of a custom multi-color type with only SilentReset and NoParent, followed by
        // four side colors of the single-color type, each with SendToCss All and Export.
        def = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "BorderColor";
        def.Description = "Sets the color of the four borders.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SilentReset", "");
        def.AddFlag("NoParent", "");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The four border side colors share the custom color type with an empty converter name and
        // differ only in names and display text.
        def = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Border Bottom Color";
        def.Description = "Border Bottom Color";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Border Left Color";
        def.Description = "Border Left Color";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_left_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Border Right Color";
        def.Description = "Border Right Color";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_right_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Border Top Color";
        def.Description = "Border Top Color";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_top_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Keyword property with SendToCss All, passing true as the fifth SetResolvers argument.
        def = new PropDefinition("border_style", "System.String");
        def.DisplayName = "Border Style";
        def.Description = "Sets the style of the four borders.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Free string with StringConverter, also passing true as the fifth SetResolvers argument;
        // border_style and border_width are the last two such calls.
        def = new PropDefinition("border_width", "System.String");
        def.DisplayName = "Border Width";
        def.Description = "Sets the width of the four borders.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The only custom-typed shorthand here with no flags at all. The four corner strings that
        // follow each carry SendToCss All and Export, and all five share one description.
        def = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Border Radius";
        def.Description = "Sets the radius of the borders's corners.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_radius", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The corners are listed clockwise from top left: top left, top right, bottom right,
        // bottom left.
        def = new PropDefinition("border_top_left_radius", "System.String");
        def.DisplayName = "Top Left Radius";
        def.Description = "Sets the radius of the borders's corners.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_top_right_radius", "System.String");
        def.DisplayName = "Top Right Radius";
        def.Description = "Sets the radius of the borders's corners.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_bottom_right_radius", "System.String");
        def.DisplayName = "Bottom Right Radius";
        def.Description = "Sets the radius of the borders's corners.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("border_bottom_left_radius", "System.String");
        def.DisplayName = "Bottom Left Radius";
        def.Description = "Sets the radius of the borders's corners.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // height, the two height limits, width and the two width limits are free strings with
        // StringConverter, SendToCss All and Export.
        def = new PropDefinition("height", "System.String");
        def.DisplayName = "Height";
        def.Description = "Height";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "height", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The description lists the accepted forms, but StringConverter accepts any text, so
        // nothing here rejects other input.
        def = new PropDefinition("max_height", "System.String");
        def.DisplayName = "Max-Height";
        def.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "max_height", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("min_height", "System.String");
        def.DisplayName = "Min-Height";
        def.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "min_height", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // width follows the same pattern as height, with its own minimum and maximum right after
        // it.
        def = new PropDefinition("width", "System.String");
        def.DisplayName = "Width";
        def.Description = "Width";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "width", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("max_width", "System.String");
        def.DisplayName = "Max-Width";
        def.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "max_width", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("min_width", "System.String");
        def.DisplayName = "Min-Width";
        def.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Defaults for Table Cell Control Properties";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "min_width", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Opens the Text subcategory; a free string with an empty SendToCss value.
        def = new PropDefinition("letter_spacing", "System.String");
        def.DisplayName = "LetterSpacing";
        def.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "letter_spacing", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // text_align, text_transform, vertical_align and text_overflow in this category use
        // StandardValuesConverter; letter_spacing, text_indent and word_spacing use
        // StringConverter.
        def = new PropDefinition("text_align", "System.String");
        def.DisplayName = "TextAlign";
        def.Description = "Describes how text is aligned within the element.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "text_align", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("text_indent", "System.String");
        def.DisplayName = "TextIndent";
        def.Description = "Specifies the indentation that appears before the first formatted line.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "text_indent", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("text_transform", "System.String");
        def.DisplayName = "TextTransform";
        def.Description = "TextTransform";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "text_transform", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("vertical_align", "System.String");
        def.DisplayName = "VerticalAlign";
        def.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "vertical_align", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("word_spacing", "System.String");
        def.DisplayName = "WordSpacing";
        def.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "word_spacing", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("text_overflow", "System.String");
        def.DisplayName = "Text Overflow";
        def.Description = "Specifies what should happen when text overflows the containing element";
        def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "text_overflow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Shorthand of a custom multi-shadow type with the same flags as box_shadow, including
        // Export false, with SendDefaultToCss added last here.
        def = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Text Shadow";
        def.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("SilentReset", "");
        def.AddFlag("NoParent", "");
        def.AddFlag("SendToCss", "All");
        def.AddFlag("Export", "false");
        def.AddFlag("SendDefaultToCss", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "text_shadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The four definitions from here through shadow_color each carry ForceParent and Export
        // but no SendToCss, mirroring the box-shadow components.
        def = new PropDefinition("h_shadow", "System.String");
        def.DisplayName = "Horizontal Shadow";
        def.Description = "The position of the horizontal shadow. Negative values are allowed";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "h_shadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        def = new PropDefinition("v_shadow", "System.String");
        def.DisplayName = "Vertical Shadow";
        def.Description = "The position of the vertical shadow. Negative values are allowed";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "v_shadow", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // Shares display text Blur with boxblur; the internal name blur is what keys its
        // resolvers.
        def = new PropDefinition("blur", "System.String");
        def.DisplayName = "Blur";
        def.Description = "The blur distance";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "blur", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // A custom color type with ForceParent, like boxshadow_color, and display text Shadow
        // Color to set it apart.
        def = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        def.DisplayName = "Shadow Color";
        def.Description = "The color of the shadow.";
        def.ConverterTypeName = "";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Text";
        _att = new List<Attribute>();
        def.AddFlag("ForceParent", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "shadow_color", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        properties.Add(def);

        // The last definition, alone in the Advanced category, and the only internal name in camel
        // case; a free string with StringConverter and an empty SendToCss value.
        def = new PropDefinition("customCssProperties", "System.String");
        def.DisplayName = "Custom Properties";
        def.Description = "Custom Properties";
        def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        def.ShouldSerializeType = "true";
        def.Category = "\\Table Cell Theme Style Properties\\Advanced";
        _att = new List<Attribute>();
        def.AddFlag("SendToCss", "");
        def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("TableCellClassThemeStyle", "customCssProperties", m_parentResolver, m_factory);
        def.Attributes = _att.ToArray();
        // After this final Add the method returns; the collection now holds every definition built
        // above, in the order they were added.
        properties.Add(def);

    }
}
}
