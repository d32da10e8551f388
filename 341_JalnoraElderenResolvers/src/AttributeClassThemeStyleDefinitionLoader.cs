/*
 * Fills a caller-supplied PropDefinitionCollection with the property definitions for an
 * attribute-class theme style: identity fields first, then theme-class references, then CSS-style
 * properties grouped by category. Accept is the single entry point. It first sets the collection's
 * context resolver from a shared factory, then builds one PropDefinition at a time. Each
 * definition gets a type name, display text, converter, category path and string flags. Every
 * definition is wired to the same two static resolver objects and added to the collection in the
 * order written, so the collection and those two statics are the only state the steps share.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Loader for the attribute-class theme style. It keeps no per-instance state, so separate
    /// instances differ in nothing and all of them hand the same static resolver objects to the
    /// collections they fill.
    /// </summary>
    public sealed class AttributeClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Static field initialized once for the type and shared by every instance and every Accept
        /// call. It supplies the collection's context resolver and is passed to SetResolvers for
        /// each definition, so replacing it changes how every property below resolves.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new AttributeClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Parent resolver shared in the same way as m_factory. Each SetResolvers call receives
        /// this one object rather than a new one, so any state it holds is common to all
        /// definitions built here.
        /// </summary>
        private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

        /// <summary>
        /// Builds and adds every definition in one pass. A null collection throws
        /// NullReferenceException at the first statement, before anything is added. Calling it
        /// again on the same collection creates fresh PropDefinition objects and adds them again
        /// under the same names. What the collection does with repeated names depends on its own
        /// Add.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before the first Add, so the context resolver is already on the collection
            // when each definition arrives. GetContextResolver is called on every Accept, and
            // whether it returns a shared or a new object is up to the factory.
            properties.ContextResolver = m_factory.GetContextResolver();

            // Both locals are reused for every definition. Each block overwrites them with new
            // objects, so a definition must be added before the next block reassigns property.
            // Moving a properties.Add call below the next assignment would add the wrong
            // definition.
            PropDefinition property;
            List<Attribute> attributes;

            // Identity group: name, description, rename permission, responsive rule id and
            // external-class switch. These five sit under "\Base CSS Theme Style Properties" and,
            // apart from ResponsiveRuleId, carry no flags.
            property = new PropDefinition("ThemeStyleName", "System.String");
            property.DisplayName = "Name";
            property.Description = "Name";
            // Converter names are plain assembly-qualified strings, so the compiler checks neither
            // spelling nor version. A typo surfaces only where the name is later turned into a
            // type. String-typed properties here use StringConverter, list-like ones use
            // StandardValuesConverter, and custom types leave it empty.
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // ShouldSerializeType is a string, not a bool, and every definition that sets it
            // passes "true". Definitions that skip the assignment keep whatever default
            // PropDefinition has.
            property.ShouldSerializeType = "true";
            // In C# source "\\" is one backslash, so this category is \Base CSS Theme Style
            // Properties at run time. A deeper group such as "\\Attribute Theme Style
            // Properties\\Box" becomes \Attribute Theme Style Properties\Box, with each backslash
            // starting the next level.
            property.Category = "\\Base CSS Theme Style Properties";
            
            // A new list per definition keeps definitions from sharing one array. Nothing is added
            // to this list before ToArray, so each definition built in this method gets a
            // zero-length Attributes array. An attribute meant for a definition has to be added
            // between this line and the ToArray call.
            attributes = new List<Attribute>();
            // Every SetResolvers call passes "AttributeClassThemeStyle" and repeats the
            // PropDefinition name as the second argument, followed by the shared parent resolver
            // and factory. When renaming a property, change both strings together so the name and
            // resolver key still match.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            // ToArray copies the current list contents into a new array, so later changes to the
            // list would not reach this definition. That is why the list is recreated rather than
            // cleared for the next block.
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Same shape as ThemeStyleName: a string with StringConverter, serialized type, no
            // flags and no default value.
            property = new PropDefinition("ThemeStyleDescription", "System.String");
            property.DisplayName = "Description";
            property.Description = "Description";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Base CSS Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Boolean property using BooleanConverter. Its DefaultValue is the boxed bool true,
            // which matches the declared System.Boolean type name.
            property = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            property.DisplayName = "CanRename";
            property.Description = "CanRename";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Base CSS Theme Style Properties";
            // The default is a boxed bool rather than the string "true", unlike the flag values
            // below. This keeps it consistent with the System.Boolean type given in the
            // constructor.
            property.DefaultValue = true;
            
            attributes = new List<Attribute>();
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The only identity property with a flag. Export is set to the string "true", and the
            // default is the empty string.
            property = new PropDefinition("ResponsiveRuleId", "System.String");
            property.DisplayName = "ResponsiveRuleId";
            property.Description = "ResponsiveRuleId";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Base CSS Theme Style Properties";
            // An empty string, not null, is the default here. It matches the System.String type
            // named in the constructor.
            property.DefaultValue = "";
            
            attributes = new List<Attribute>();
            // AddFlag takes name and value as strings. Flags whose presence alone matters
            // elsewhere in this method are given "" as their value.
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Boolean defaulting to false. Unlike the three properties before it, this block sets
            // no ShouldSerializeType, so it keeps PropDefinition's default for that field.
            property = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
            property.DisplayName = "External class";
            property.Description = "External class";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\Base CSS Theme Style Properties";
            // Boxed false, matching the System.Boolean type, so the definition's default and
            // declared type agree.
            property.DefaultValue = false;
            
            attributes = new List<Attribute>();
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Start of the theme-class references under "\Attribute Theme Style Properties". Each
            // one is typed by an assembly-qualified custom type name, leaves ConverterTypeName
            // empty, sets no ShouldSerializeType and carries a CssSelectorTemplate. This first one
            // uses TextBlockThemeClassReference, while the next five use
            // AttributeThemeClassReference.
            property = new PropDefinition("ThemeLabelClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Label Class";
            property.Description = "Label Class";
            // An empty converter name is used for every custom-typed property in this method, in
            // contrast to the String/Boolean/StandardValues converters given for primitive string
            // and bool types.
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            // This label reference is the only definition given SerializeDefaultToMetadata and
            // CssSelectorComposable. Both are set alongside the Export, DesignSystemName and
            // ForceParent flags that the other class references also carry.
            property.AddFlag("SerializeDefaultToMetadata", "");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", "gx-label-class");
            // The {0} slot sits between fixed text on both sides. If it were filled with "X", the
            // selector would read ".gx-labelXLabel", so whatever fills it is joined directly to
            // the surrounding class name with no separator.
            property.AddFlag("CssSelectorTemplate", ".gx-label{0}Label");
            property.AddFlag("CssSelectorComposable", "false");
            // ForceParent is added with an empty value, so only the flag's presence carries
            // meaning. The same holds for the other empty-valued flags in this method.
            property.AddFlag("ForceParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeLabelClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Link-state class reference. It is typed as AttributeThemeClassReference and shares
            // the Export, ForceParent and DesignSystemName pattern used by the visited, hovered,
            // focused and highlighted references after it.
            property = new PropDefinition("ThemeAttributeLinkClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Link Class";
            property.Description = "Class to be used when a readonly Attribute/Variable has its Link property set, or when it's bound to an event";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // The template puts {0} before a child-anchor combinator. Filling it with ".Attr"
            // gives ".Attr>A", so the style targets anchors directly inside the element matched by
            // the slot.
            property.AddFlag("CssSelectorTemplate", "{0}>A");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-link-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeLinkClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Visited-state reference. It differs from the link reference only in names,
            // description and the :visited pseudo-class in its template.
            property = new PropDefinition("ThemeAttributeVisitedClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Visited Class";
            property.Description = "Class to be used when a readonly Attribute/Variable, with its Link property set, is in visited state";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // Filled with ".Attr", this gives ".Attr>A:visited", which is the link selector plus
            // the :visited pseudo-class.
            property.AddFlag("CssSelectorTemplate", "{0}>A:visited");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-visited-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeVisitedClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Hovered-state reference. Unlike the link, visited, focused-anchor and highlighted
            // templates, its selector does not go through a child anchor.
            property = new PropDefinition("ThemeAttributeHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Hovered Class";
            property.Description = "Class to be used when the Attribute/Variable is hovered";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // The pseudo-class attaches to the slot itself. ".Attr" becomes ".Attr:hover", so it
            // matches the element rather than a nested anchor.
            property.AddFlag("CssSelectorTemplate", "{0}:hover");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-hovered-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeHoveredClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Focused-state reference. Its template is the only one that lists several
            // comma-separated selectors.
            property = new PropDefinition("ThemeAttributeFocusedClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Focused Class";
            property.Description = "Class to be used when an Attribute/Variable gets the focus, if its Link property is set, or when it's bound to an event.";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // {0} appears four times, and each must be filled with the same value. With ".Attr"
            // the result is "input.Attr:focus, textarea.Attr:focus, select.Attr:focus,
            // .Attr>A:focus", covering three form elements and one nested anchor.
            property.AddFlag("CssSelectorTemplate", "input{0}:focus, textarea{0}:focus, select{0}:focus, {0}>A:focus");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-focused-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeFocusedClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Highlighted-state reference. It follows the link reference pattern and uses the
            // :active pseudo-class.
            property = new PropDefinition("ThemeAttributeHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Highlighted Class";
            property.Description = "Class to be used when a readonly Attribute/Variable is in an active state (it's being pressed), if its Link property is set, or when it's bound to an event.";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // ".Attr" becomes ".Attr>A:active", which matches the nested anchor while it is
            // pressed.
            property.AddFlag("CssSelectorTemplate", "{0}>A:active");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-highlighted-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeHighlightedClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Selector-button reference. It is typed as SectionThemeClassReference rather than
            // AttributeThemeClassReference, so it accepts a different kind of class reference than
            // the five state references above it.
            property = new PropDefinition("ThemeAttributeSelectorClassReference", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Selector Class";
            property.Description = "Class to be used to style the selector button in an Attribute/Variable.";
            property.ConverterTypeName = "";
            property.Category = "\\Attribute Theme Style Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            // Here {0} is glued to ".form-control" and followed by a sibling combinator. With
            // ".Attr" the result is ".input-group .form-control.Attr+span.input-group-btn>.btn",
            // targeting the button next to the matched control.
            property.AddFlag("CssSelectorTemplate", ".input-group .form-control{0}+span.input-group-btn>.btn");
            property.AddFlag("ForceParent", "");
            property.AddFlag("DesignSystemName", "gx-attribute-selector-class");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ThemeAttributeSelectorClassReference", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Start of the plain CSS properties. From here on, definition names use underscores
            // where CSS uses hyphens (background_attachment for background-attachment). Most carry
            // SendToCss and Export "true".
            property = new PropDefinition("background_attachment", "System.String");
            property.DisplayName = "BackgroundAttachment";
            property.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
            // StandardValuesConverter appears on properties whose values come from a fixed set,
            // such as attachment, repeat, clear, float and position. Free-form lengths and offsets
            // get StringConverter instead.
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Background";
            
            attributes = new List<Attribute>();
            // SendToCss has an empty value here. Elsewhere it is "All" (for example the border
            // sides, offsets, margins and sizes). The value is passed through unchanged, so the
            // two forms are kept distinct.
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Free-text position value. StringConverter accepts any text, so nothing in this
            // definition limits what is entered.
            property = new PropDefinition("background_position", "System.String");
            property.DisplayName = "Background Position";
            property.Description = "Background Position";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Background";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Same flags and converter as background_attachment. It differs only in name, texts
            // and category order.
            property = new PropDefinition("background_repeat", "System.String");
            property.DisplayName = "BackgroundRepeat";
            property.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Background";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The description names a 0 to 1 range, but the property is a System.String with
            // StringConverter. Nothing in this definition checks that range.
            property = new PropDefinition("opacity", "System.String");
            property.DisplayName = "Opacity";
            property.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Background";
            // The empty-string default matches the System.String type. This is the only CSS
            // property in this method given a DefaultValue.
            property.DefaultValue = "";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // First of four border-side properties in the Box category. All four are strings with
            // StringConverter, SendToCss "All" and Export "true".
            property = new PropDefinition("border_bottom", "System.String");
            property.DisplayName = "Border Bottom";
            property.Description = "Border Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // "All" is the other SendToCss value used in this method. It goes to the border sides,
            // the box offsets, margins, paddings, sizes, border colors, border style and width,
            // and corner radii.
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Left side, identical in flags and converter to border_bottom.
            property = new PropDefinition("border_left", "System.String");
            property.DisplayName = "Border Left";
            property.Description = "Border Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Right side, same setup as the other border sides.
            property = new PropDefinition("border_right", "System.String");
            property.DisplayName = "Border Right";
            property.Description = "Border Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Top side. It closes the group of four border sides, which are added in bottom, left,
            // right, top order rather than CSS's usual top-first order.
            property = new PropDefinition("border_top", "System.String");
            property.DisplayName = "Border Top";
            property.Description = "Border Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Offset for positioned elements. Together with left, right and top it uses SendToCss
            // "All" and a StringConverter string.
            property = new PropDefinition("bottom", "System.String");
            property.DisplayName = "Bottom";
            property.Description = "Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Uses StandardValuesConverter with SendToCss "". The vendor-prefixed counterpart
            // _moz_box_sizing is defined later under Extensions.
            property = new PropDefinition("box_sizing", "System.String");
            property.DisplayName = "BoxSizing";
            property.Description = "BoxSizing";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite box-shadow value of a custom multiple-shadow type. The six definitions
            // after it (h_boxshadow through boxshadow_inset) share its Box category and carry
            // ForceParent, whereas this one carries NoParent.
            property = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Box Shadow";
            property.Description = "Attaches one or more drop-shadows to the box";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // SilentReset and NoParent are paired on every composite type given flags here:
            // box_shadow, margin, padding, border_color and text_shadow. SendDefaultToCss appears
            // only on box_shadow and text_shadow.
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.AddFlag("SendToCss", "All");
            property.AddFlag("SendDefaultToCss", "true");
            // Export is the string "false" here, and only box_shadow and text_shadow use that
            // value. Their component definitions keep Export "true".
            property.AddFlag("Export", "false");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Horizontal offset of the box shadow. Its name differs from the text-shadow h_shadow
            // defined later, which keeps the two apart even though both are horizontal offsets.
            property = new PropDefinition("h_boxshadow", "System.String");
            property.DisplayName = "Horizontal";
            property.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // ForceParent with Export "true" and no SendToCss is the pattern for all the
            // box-shadow and text-shadow components.
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Vertical offset. Same flags as h_boxshadow, in the same order.
            property = new PropDefinition("v_boxshadow", "System.String");
            property.DisplayName = "Vertical";
            property.Description = "Required. The position of the vertical shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Named boxblur while the text-shadow one is named blur. Both have the display name
            // "Blur", so only the definition name and category tell them apart.
            property = new PropDefinition("boxblur", "System.String");
            property.DisplayName = "Blur";
            property.Description = "The blur distance";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // Here Export comes before ForceParent, the reverse of h_boxshadow and v_boxshadow.
            // The flags are added as separate calls, so the set is the same either way.
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Spread size of the box shadow. It has no text-shadow counterpart among the
            // definitions here.
            property = new PropDefinition("boxspread", "System.String");
            property.DisplayName = "Spread";
            property.Description = "The size of the shadow";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Typed with the custom ColorType2 and an empty converter, like the other single-color
            // properties. It carries ForceParent because it belongs to the box-shadow group.
            property = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Color";
            property.Description = "The color of the shadow.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Inset choice for the box shadow. It uses StandardValuesConverter, so its value is
            // picked from a set rather than typed freely.
            property = new PropDefinition("boxshadow_inset", "System.String");
            property.DisplayName = "Inset";
            property.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Uses StandardValuesConverter and SendToCss "" like the other list-valued Box
            // properties.
            property = new PropDefinition("clear", "System.String");
            property.DisplayName = "Clear";
            property.Description = "Specifies if an element allows floating elements on its sides.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "clear", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The definition name is the C# keyword "float", used only as a string, so no escaping
            // is needed.
            property = new PropDefinition("float", "System.String");
            property.DisplayName = "Float";
            property.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "float", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Same setup as bottom, right and top.
            property = new PropDefinition("left", "System.String");
            property.DisplayName = "Left";
            property.Description = "Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "left", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite margin of a custom multiple-margin type with NoParent and SilentReset.
            // Unlike box_shadow it sets no Export and no SendToCss. The four margin sides that
            // follow carry SendToCss "All" and Export "true" instead.
            property = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Margin";
            property.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // NoParent is added before SilentReset here, the reverse of box_shadow. The resulting
            // flag set is the same.
            property.AddFlag("NoParent", "");
            property.AddFlag("SilentReset", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "margin", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // First margin side. Sides are added bottom, left, right, top, the same order as the
            // border sides and padding sides.
            property = new PropDefinition("margin_bottom", "System.String");
            property.DisplayName = "Margin Bottom";
            property.Description = "Margin Bottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Left margin, same flags as margin_bottom.
            property = new PropDefinition("margin_left", "System.String");
            property.DisplayName = "Margin Left";
            property.Description = "Margin Left";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Right margin, same flags.
            property = new PropDefinition("margin_right", "System.String");
            property.DisplayName = "Margin Right";
            property.Description = "Margin Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Top margin. It closes the group of four margin sides.
            property = new PropDefinition("margin_top", "System.String");
            property.DisplayName = "Margin Top";
            property.Description = "Margin Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // List-valued Box property with SendToCss "". It is not part of the margin or padding
            // groups around it.
            property = new PropDefinition("overflow", "System.String");
            property.DisplayName = "Overflow";
            property.Description = "Overflow";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite padding of a custom multiple-padding type. Like margin it has only
            // SilentReset and NoParent, and the four padding sides follow with SendToCss "All".
            property = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Padding";
            property.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            // Same two flags as margin, added in box_shadow's order. The set is identical either
            // way.
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "padding", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // First padding side. Its display name "PaddingBottom" has no space, unlike "Margin
            // Bottom".
            property = new PropDefinition("padding_bottom", "System.String");
            property.DisplayName = "PaddingBottom";
            property.Description = "PaddingBottom";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Left padding, same flags as padding_bottom.
            property = new PropDefinition("padding_left", "System.String");
            property.DisplayName = "PaddingLeft";
            property.Description = "PaddingLeft";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Right padding, same flags.
            property = new PropDefinition("padding_right", "System.String");
            property.DisplayName = "PaddingRight";
            property.Description = "PaddingRight";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Top padding. It closes the group of four padding sides.
            property = new PropDefinition("padding_top", "System.String");
            property.DisplayName = "PaddingTop";
            property.Description = "PaddingTop";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Uses StandardValuesConverter like other fixed-choice properties but SendToCss "All"
            // instead of "". It is the only StandardValuesConverter property in the Box category
            // with that value.
            property = new PropDefinition("position", "System.String");
            property.DisplayName = "Position";
            property.Description = "Position";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "position", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Offset property with the same setup as left.
            property = new PropDefinition("right", "System.String");
            property.DisplayName = "Right";
            property.Description = "Right";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "right", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Offset property with the same setup as right and bottom.
            property = new PropDefinition("top", "System.String");
            property.DisplayName = "Top";
            property.Description = "Top";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "top", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Held as a free string with StringConverter, so a stacking order is stored as text
            // rather than a number.
            property = new PropDefinition("z_index", "System.String");
            property.DisplayName = "Z-Index";
            property.Description = "Z-Index";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Last Box property. It uses StandardValuesConverter with SendToCss "".
            property = new PropDefinition("visibility", "System.String");
            property.DisplayName = "Visibility";
            property.Description = "Visibility";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Box";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Start of the Classification category. Among StandardValuesConverter properties with
            // SendToCss "", this is the only one that also carries ForceParent.
            property = new PropDefinition("display", "System.String");
            property.DisplayName = "Display";
            property.Description = "This property describes how/if an element is displayed on the canvas.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Classification";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("ForceParent", "");

            // One of five SetResolvers calls whose last argument is true, the others being
            // background_color, border_style, border_width and color. Every other definition
            // passes false.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "display", m_parentResolver, m_factory, true);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Typed as the custom LocalizableImageReference with an empty converter. The same type
            // is used for background_image.
            property = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "ListStyleImage";
            property.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Classification";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // List-valued property with SendToCss "". Its description text carries a URL format
            // note, while the property itself is a StandardValuesConverter string.
            property = new PropDefinition("list_style_position", "System.String");
            property.DisplayName = "ListStylePosition";
            property.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Classification";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Marker-type selector with the same flags and converter as list_style_position.
            property = new PropDefinition("list_style_type", "System.String");
            property.DisplayName = "ListStyleType";
            property.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Classification";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Last Classification property, again list-valued with SendToCss "" and Export "true".
            property = new PropDefinition("white_space", "System.String");
            property.DisplayName = "WhiteSpace";
            property.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Classification";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The single property in the Extensions category. The leading underscore in the name
            // stands where the CSS vendor prefix begins with a hyphen.
            property = new PropDefinition("_moz_box_sizing", "System.String");
            property.DisplayName = "MozBoxSizing";
            property.Description = "MozBoxSizing";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Extensions";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Start of "Defaults for Attribute Control Properties". It is typed with ColorType2
            // and an empty converter.
            property = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Background Color";
            property.Description = "Sets the background color of an element.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            // DesignSystemName is also set on background_image and color in this category, and on
            // the six class references near the top. Each value is a fixed string passed through
            // unchanged.
            property.AddFlag("DesignSystemName", "background-color");

            // Passes true as the last SetResolvers argument, like display, border_style,
            // border_width and color.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Image reference using LocalizableImageReference. It sends "All" to CSS and carries a
            // DesignSystemName, but its SetResolvers call passes false unlike background_color.
            property = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Background Image";
            property.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", "background-image");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite border color of a custom multiple-color type with only SilentReset and
            // NoParent. The four per-side colors after it use ColorType2 with SendToCss "All".
            property = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "BorderColor";
            property.Description = "Sets the color of the four borders.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            // SilentReset before NoParent, as in box_shadow. This pair is the only flag set on
            // border_color.
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Per-side border colors are added in bottom, left, right, top order, matching the
            // border-side properties in the Box category.
            property = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Bottom Color";
            property.Description = "Border Bottom Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Left color, identical in type and flags to border_bottom_color.
            property = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Left Color";
            property.Description = "Border Left Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Right color, same setup.
            property = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Right Color";
            property.Description = "Border Right Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Top color. It closes the group of four side colors.
            property = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Top Color";
            property.Description = "Border Top Color";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // One of the properties passing true as the last SetResolvers argument. It uses
            // StandardValuesConverter with SendToCss "All".
            property = new PropDefinition("border_style", "System.String");
            property.DisplayName = "Border Style";
            property.Description = "Sets the style of the four borders.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            // True here, as for border_width right after. The per-side colors and border_color
            // pass false.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Free-text width string. It is paired with border_style in flags and in the true
            // final SetResolvers argument.
            property = new PropDefinition("border_width", "System.String");
            property.DisplayName = "Border Width";
            property.Description = "Sets the width of the four borders.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            // Together with display, background_color, border_style and color, this completes the
            // five true-valued SetResolvers calls.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite radius of a custom multiple-radius type. Unlike the other composites it
            // gets no flags at all, not even SilentReset or NoParent.
            property = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Border Radius";
            property.Description = "Sets the radius of the borders's corners.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            // SetResolvers follows straight after the list is created, with no AddFlag calls in
            // between.
            attributes = new List<Attribute>();
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // First corner radius. The corners are added top-left, top-right, bottom-right,
            // bottom-left, and each shares the same description text.
            property = new PropDefinition("border_top_left_radius", "System.String");
            property.DisplayName = "Top Left Radius";
            property.Description = "Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Top-right corner, same flags and converter as top-left.
            property = new PropDefinition("border_top_right_radius", "System.String");
            property.DisplayName = "Top Right Radius";
            property.Description = "Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Bottom-right corner, same setup.
            property = new PropDefinition("border_bottom_right_radius", "System.String");
            property.DisplayName = "Bottom Right Radius";
            property.Description = "Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Bottom-left corner. It closes the group of four corners.
            property = new PropDefinition("border_bottom_left_radius", "System.String");
            property.DisplayName = "Bottom Left Radius";
            property.Description = "Sets the radius of the borders's corners.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite font of the custom ThemeFontType. Like border_radius it gets no flags, and
            // the font_* definitions after it carry SendToCss "" and Export "true".
            property = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Font";
            property.Description = "Font";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            // The list is created but no flags follow, so font has an empty flag set as well as an
            // empty Attributes array.
            attributes = new List<Attribute>();

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The only definition in this method that sets EditorTypeName. Its converter is still
            // StringConverter.
            property = new PropDefinition("font_family", "System.String");
            property.DisplayName = "FontFamily";
            property.Description = "FontFamily";
            // The editor is named by an assembly-qualified string, so as with the converters a
            // wrong name shows up only when something resolves it.
            property.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Free-text size string with StringConverter.
            property = new PropDefinition("font_size", "System.String");
            property.DisplayName = "FontSize";
            property.Description = "FontSize";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            // The only definition given DefaultLengthUnit. Its value "px" is passed as a plain
            // string.
            property.AddFlag("DefaultLengthUnit", "px");
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice font style, same flags as the other font_* properties.
            property = new PropDefinition("font_style", "System.String");
            property.DisplayName = "FontStyle";
            property.Description = "FontStyle";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice font variant.
            property = new PropDefinition("font_variant", "System.String");
            property.DisplayName = "FontVariant";
            property.Description = "FontVariant";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice font weight. It is held as a string like the other font values.
            property = new PropDefinition("font_weight", "System.String");
            property.DisplayName = "FontWeight";
            property.Description = "FontWeight";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice text decoration. It sits in the Defaults category next to the font
            // properties rather than in Text.
            property = new PropDefinition("text_decoration", "System.String");
            property.DisplayName = "TextDecoration";
            property.Description = "TextDecoration";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Named "color" but displayed as "Forecolor". It is typed ColorType2 and sends "" to
            // CSS, unlike background_color's "All".
            property = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Forecolor";
            property.Description = "Forecolor";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");
            property.AddFlag("DesignSystemName", "color");

            // Passes true as the last SetResolvers argument, matching background_color.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "color", m_parentResolver, m_factory, true);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice input mode string with SendToCss "".
            property = new PropDefinition("ime_mode", "System.String");
            property.DisplayName = "ImeMode";
            property.Description = "ImeMode";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // First of the six size properties. All are StringConverter strings with SendToCss
            // "All" and Export "true".
            property = new PropDefinition("height", "System.String");
            property.DisplayName = "Height";
            property.Description = "Height";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "height", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The accepted values are listed only in the description text. The property itself
            // takes any string through StringConverter.
            property = new PropDefinition("max_height", "System.String");
            property.DisplayName = "Max-Height";
            property.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Same setup as max_height. 'none' does not appear in its description, unlike
            // max_height.
            property = new PropDefinition("min_height", "System.String");
            property.DisplayName = "Min-Height";
            property.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Width, the second base size after height.
            property = new PropDefinition("width", "System.String");
            property.DisplayName = "Width";
            property.Description = "Width";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "width", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Maximum width, same setup as max_height.
            property = new PropDefinition("max_width", "System.String");
            property.DisplayName = "Max-Width";
            property.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Minimum width. It closes the six size properties.
            property = new PropDefinition("min_width", "System.String");
            property.DisplayName = "Min-Width";
            property.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Defaults for Attribute Control Properties";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The single property in "Mouse and Keyboard". It is a fixed-choice string with
            // SendToCss "".
            property = new PropDefinition("cursor", "System.String");
            property.DisplayName = "Cursor";
            property.Description = "Cursor";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Mouse and Keyboard";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Start of the Text category. It is a free-text spacing string with SendToCss "".
            property = new PropDefinition("letter_spacing", "System.String");
            property.DisplayName = "LetterSpacing";
            property.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice alignment using StandardValuesConverter.
            property = new PropDefinition("text_align", "System.String");
            property.DisplayName = "TextAlign";
            property.Description = "Describes how text is aligned within the element.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Free-text indentation length.
            property = new PropDefinition("text_indent", "System.String");
            property.DisplayName = "TextIndent";
            property.Description = "Specifies the indentation that appears before the first formatted line.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice case transform.
            property = new PropDefinition("text_transform", "System.String");
            property.DisplayName = "TextTransform";
            property.Description = "TextTransform";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice vertical alignment.
            property = new PropDefinition("vertical_align", "System.String");
            property.DisplayName = "VerticalAlign";
            property.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Free-text spacing, same setup as letter_spacing.
            property = new PropDefinition("word_spacing", "System.String");
            property.DisplayName = "WordSpacing";
            property.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Fixed-choice overflow behavior for text.
            property = new PropDefinition("text_overflow", "System.String");
            property.DisplayName = "Text Overflow";
            property.Description = "Specifies what should happen when text overflows the containing element";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Composite text shadow of a custom multiple-shadow type. It carries the same five
            // flags as box_shadow, and the four definitions after it (h_shadow, v_shadow, blur,
            // shadow_color) carry ForceParent.
            property = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Text Shadow";
            property.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            // Same flags as box_shadow, with Export and SendDefaultToCss added in the opposite
            // order. Each is a separate AddFlag call, so the set matches.
            property.AddFlag("SilentReset", "");
            property.AddFlag("NoParent", "");
            property.AddFlag("SendToCss", "All");
            property.AddFlag("Export", "false");
            property.AddFlag("SendDefaultToCss", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Horizontal offset of the text shadow. It is distinct from h_boxshadow by name and
            // category.
            property = new PropDefinition("h_shadow", "System.String");
            property.DisplayName = "Horizontal Shadow";
            property.Description = "The position of the horizontal shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Vertical offset of the text shadow.
            property = new PropDefinition("v_shadow", "System.String");
            property.DisplayName = "Vertical Shadow";
            property.Description = "The position of the vertical shadow. Negative values are allowed";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Text-shadow blur. Same display name as boxblur, separated from it by definition name
            // and by the Text category.
            property = new PropDefinition("blur", "System.String");
            property.DisplayName = "Blur";
            property.Description = "The blur distance";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "blur", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // Text-shadow color, typed ColorType2 like boxshadow_color. There is no spread or
            // inset counterpart in this group.
            property = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "Shadow Color";
            property.Description = "The color of the shadow.";
            property.ConverterTypeName = "";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Text";
            
            attributes = new List<Attribute>();
            property.AddFlag("ForceParent", "");
            property.AddFlag("Export", "true");

            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            // The single Advanced property. It is a free-text string sent to CSS with SendToCss
            // "".
            property = new PropDefinition("customCssProperties", "System.String");
            property.DisplayName = "Custom Properties";
            property.Description = "Custom Properties";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.ShouldSerializeType = "true";
            property.Category = "\\Attribute Theme Style Properties\\Advanced";
            
            attributes = new List<Attribute>();
            property.AddFlag("SendToCss", "");
            property.AddFlag("Export", "true");

            // Last SetResolvers call. It follows the same key and argument pattern as every other
            // definition.
            property.Resolvers.SetResolvers("AttributeClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            // Last Add. Nothing follows it in Accept, so the collection holds every definition
            // built above once this returns.
            properties.Add(property);
        }
    }
}
