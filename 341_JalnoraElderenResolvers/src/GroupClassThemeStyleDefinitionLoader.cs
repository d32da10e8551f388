/*
 * Builds the full set of property definitions for a group class theme style and adds them to a
 * collection supplied by the caller. Accept first gives the collection a context resolver taken
 * from a shared factory. It then creates each PropDefinition in turn, fills in its label, value
 * type, converter, category path and flags, wires its resolvers to the shared parent resolver and
 * factory, and adds it. The two static fields are the only state, so every definition from every
 * call is wired to the same two resolver objects. Definitions are added group by group: base,
 * background, title, box, classification, extensions, mouse and keyboard, text, text shadow and
 * advanced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using System.Drawing.Design;
using System.Drawing;
using Jalnora.Elderen.Resolvers;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Keeps no instance state, so any number of instances behave the same; the only shared state
    /// is the two static resolver objects below, and the whole IDefinitionLoader contract is met by
    /// the single method Accept.
    /// </summary>
    public sealed class GroupClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the type is initialized and shared by every Accept call. It supplies
        /// the collection's context resolver and is also passed to SetResolvers for every
        /// definition, so replacing it changes resolution for the whole property set at once rather
        /// than for one property.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new GroupClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Shared parent resolver passed to every definition's SetResolvers call. Together with the
        /// factory it is the only state the class keeps, and nothing in this class reassigns either
        /// field after initialization.
        /// </summary>
        private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

        #region IDefinitionLoader Members

        /// <summary>
        /// Fills the given collection in place and returns nothing. Each call creates fresh
        /// PropDefinition objects, so two collections filled by separate calls share no definition
        /// instance, only the two static resolver objects. A null collection makes the first
        /// statement throw, before any definition is built.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {            
            // The context resolver is set on the collection before any definition is added, and it
            // comes from the same factory later passed to each SetResolvers call, so
            // collection-level and per-property resolution use one factory. Any ContextResolver
            // already on the collection is overwritten.
            properties.ContextResolver = m_factory.GetContextResolver();

            // Base
            PropDefinition pdTSName = new PropDefinition("ThemeStyleName", typeof(String).FullName);
            // Every definition follows the same sequence: construct with an internal name and a
            // value type name, set DisplayName and Description, choose a converter, set
            // ShouldSerializeType, set a category path, add flags, call SetResolvers, assign
            // Attributes, then Add. For plain text the value type is typeof(String).FullName, the
            // namespace-qualified name System.String with no assembly part, while converters are
            // named with AssemblyQualifiedName.
            pdTSName.DisplayName = "Name";
            pdTSName.Description = "Name";
            // StringConverter from System.ComponentModel gives plain text conversion for the
            // value. Later definitions use StandardValuesConverter for some string properties and
            // an empty converter name for the custom value types.
            pdTSName.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            // ShouldSerializeType takes the string "true" rather than a bool. Every definition in
            // this method sets it this way except ThemeStyleExternalClass, which leaves it at
            // whatever the PropDefinition constructor provides.
            pdTSName.ShouldSerializeType = "true";
            // Category is a backslash-separated path: the C# literal with a doubled backslash
            // yields the single leading backslash of \Base CSS Theme Style Properties. The other
            // four base definitions reuse this exact string, so they fall in one group, apart from
            // the \Group Class Properties subtree used by all the style definitions, for example
            // \Group Class Properties\Box.
            pdTSName.Category = "\\Base CSS Theme Style Properties";
            // A fresh, empty list is created for every definition and turned into an array with
            // nothing added in between. Each definition's Attributes therefore ends up as its own
            // zero-length array, never one shared with another definition.
            List<Attribute> attributes = new List<Attribute>();
            // SetResolvers receives the scope string GroupClassThemeStyle, the definition's own
            // Name, the shared parent resolver, the shared factory and a bool. The bool is false
            // here and in most definitions; only background_color, border_style, border_width,
            // display and color pass true. Because Name is read back from the definition, renaming
            // a property needs only the constructor argument changed.
            pdTSName.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSName.Name, m_parentResolver, m_factory, false);
            pdTSName.Attributes = attributes.ToArray();
            // Add runs last, after every setter and the SetResolvers call, so the collection only
            // receives a definition that is already fully configured.
            properties.Add(pdTSName);

            // Same shape as the name definition: a free-text string in the base category with no
            // flags, differing only in its names and texts.
            PropDefinition pdTSDesc = new PropDefinition("ThemeStyleDescription", typeof(String).FullName);
            pdTSDesc.DisplayName = "Description";
            pdTSDesc.Description = "Description";
            pdTSDesc.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSDesc.ShouldSerializeType = "true";
            pdTSDesc.Category = "\\Base CSS Theme Style Properties";
            attributes = new List<Attribute>();            
            // The second SetResolvers argument is read from the definition itself, so it always
            // equals the first constructor argument, here ThemeStyleDescription, and cannot drift
            // from it when the name changes.
            pdTSDesc.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSDesc.Name, m_parentResolver, m_factory, false);
            pdTSDesc.Attributes = attributes.ToArray();
            properties.Add(pdTSDesc);

            // Boolean-valued: the type name is System.Boolean and BooleanConverter handles
            // conversion. It is the only Boolean definition that also sets ShouldSerializeType;
            // ThemeStyleExternalClass below is Boolean but leaves that property unset.
            PropDefinition pdTSCanRename = new PropDefinition("ThemeStyleCanRename", typeof(Boolean).FullName);
            pdTSCanRename.DisplayName = "CanRename";
            pdTSCanRename.Description = "CanRename";
            pdTSCanRename.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
            pdTSCanRename.ShouldSerializeType = "true";
            pdTSCanRename.Category = "\\Base CSS Theme Style Properties";
            // DefaultValue is the boxed bool true, matching the Boolean value type. Only four
            // definitions in this method set a DefaultValue: this one, ResponsiveRuleId,
            // ThemeStyleExternalClass and opacity.
            pdTSCanRename.DefaultValue = true;
            attributes = new List<Attribute>();
            pdTSCanRename.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSCanRename.Name, m_parentResolver, m_factory, false);
            pdTSCanRename.Attributes = attributes.ToArray();
            properties.Add(pdTSCanRename);

            // Unlike the other base definitions, this one carries a flag, Export, so it is the
            // only base-category property that has any flag at all.
            PropDefinition pdThemeStyleResponsiveRuleId = new PropDefinition("ResponsiveRuleId", typeof(String).FullName);
            pdThemeStyleResponsiveRuleId.DisplayName = "ResponsiveRuleId";
            pdThemeStyleResponsiveRuleId.Description = "ResponsiveRuleId";
            pdThemeStyleResponsiveRuleId.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdThemeStyleResponsiveRuleId.ShouldSerializeType = "true";
            pdThemeStyleResponsiveRuleId.Category = "\\Base CSS Theme Style Properties";
            // The default is an empty string rather than null, matching the String value type;
            // opacity later uses the same empty-string default.
            pdThemeStyleResponsiveRuleId.DefaultValue = "";
            attributes = new List<Attribute>();            
            // AddFlag takes a flag name and a value, both as text, so values such as "true" and
            // "false" stay strings even where they read as booleans.
            pdThemeStyleResponsiveRuleId.AddFlag("Export", "true");
            pdThemeStyleResponsiveRuleId.Resolvers.SetResolvers("GroupClassThemeStyle", pdThemeStyleResponsiveRuleId.Name, m_parentResolver, m_factory, false);
            pdThemeStyleResponsiveRuleId.Attributes = attributes.ToArray();
            properties.Add(pdThemeStyleResponsiveRuleId);

            // Boolean like ThemeStyleCanRename, but with a false default and no
            // ShouldSerializeType assignment. It is the last definition in the base category, and
            // like most base entries it has no flags.
            PropDefinition pdThemeStyleExternalClass = new PropDefinition("ThemeStyleExternalClass", typeof(Boolean).FullName);
            pdThemeStyleExternalClass.DisplayName = "External class";
            pdThemeStyleExternalClass.Description = "External class";
            pdThemeStyleExternalClass.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;            
            pdThemeStyleExternalClass.Category = "\\Base CSS Theme Style Properties";
            // DefaultValue false is a boxed bool, consistent with the System.Boolean type name
            // passed to the constructor.
            pdThemeStyleExternalClass.DefaultValue = false;      
            attributes = new List<Attribute>();
            pdThemeStyleExternalClass.Resolvers.SetResolvers("GroupClassThemeStyle", pdThemeStyleExternalClass.Name, m_parentResolver, m_factory, false);
            pdThemeStyleExternalClass.Attributes = attributes.ToArray();
            properties.Add(pdThemeStyleExternalClass);


            // Background
            PropDefinition pdTSBackAttachment = new PropDefinition("background_attachment", typeof(String).FullName);
            // Style definitions use lower-case internal names with underscores, such as
            // background_attachment, while DisplayName carries the readable label. The
            // DesignSystemName flag used on a few later definitions holds a hyphenated form of the
            // name instead.
            pdTSBackAttachment.DisplayName = "BackgroundAttachment";
            pdTSBackAttachment.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
            // StandardValuesConverter from Jalnora.Common.Properties is used for properties that
            // take a fixed set of values. The namespace is written out in full so it is not
            // confused with another converter of the same name.
            pdTSBackAttachment.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSBackAttachment.ShouldSerializeType = "true";
            // All background definitions share the two-level path \Group Class
            // Properties\Background, which places them apart from the base group above.
            pdTSBackAttachment.Category = "\\Group Class Properties\\Background";
            attributes = new List<Attribute>();            
            // SendToCss is added with an empty value here. Other definitions pass All or a
            // comma-separated list such as UniformTitle,Title,NoneTitle, and this method only
            // records the value without acting on it.
            pdTSBackAttachment.AddFlag("SendToCss", "");
            // Export true appears on nearly every flagged definition. The only Export false values
            // are on box_shadow and text_shadow, and the flagless base entries and the composites
            // border_color, border_radius, margin, padding, title_font and font have no Export
            // entry at all.
            pdTSBackAttachment.AddFlag("Export", "true");
            pdTSBackAttachment.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBackAttachment.Name, m_parentResolver, m_factory, false);
            pdTSBackAttachment.Attributes = attributes.ToArray();
            properties.Add(pdTSBackAttachment);

            // The value type is given as an assembly-qualified string naming ColorType2. Because
            // it is a string, a misspelling here is not caught by the compiler and only shows up
            // when the name is resolved.
            PropDefinition pdTSBackColor = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBackColor.DisplayName = "Background Color";
            pdTSBackColor.Description = "Sets the background color of an element.";
            // ConverterTypeName is the empty string for every custom value type in this method, so
            // no converter is named for them; string-valued definitions instead name
            // StringConverter or StandardValuesConverter.
            pdTSBackColor.ConverterTypeName = "";
            pdTSBackColor.ShouldSerializeType = "true";
            pdTSBackColor.Category = "\\Group Class Properties\\Background";
            attributes = new List<Attribute>();            
            pdTSBackColor.AddFlag("SendToCss", "All");
            pdTSBackColor.AddFlag("Export", "true");
            // DesignSystemName holds the hyphenated name background-color next to the underscored
            // internal name. Only three definitions carry this flag: background_color,
            // background_image and color.
            pdTSBackColor.AddFlag("DesignSystemName", "background-color");
            // One of the five definitions that pass true as the final SetResolvers argument; the
            // others are border_style, border_width, display and color. Each call is separate, so
            // changing this bool for one property leaves the rest untouched.
            pdTSBackColor.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBackColor.Name, m_parentResolver, m_factory, true);
            pdTSBackColor.Attributes = attributes.ToArray();
            properties.Add(pdTSBackColor);

            // LocalizableImageReference is the value type, named by assembly-qualified string.
            // list_style_image later uses the same type, and both leave ConverterTypeName empty.
            PropDefinition pdTSBackImage = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBackImage.DisplayName = "Background Image";
            // The description embeds a CR LF pair to split its text over two lines. The same pair
            // appears in the margin, padding and list_style_position descriptions, and padding
            // uses it twice.
            pdTSBackImage.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            pdTSBackImage.ConverterTypeName = "";
            pdTSBackImage.ShouldSerializeType = "true";
            pdTSBackImage.Category = "\\Group Class Properties\\Background";
            attributes = new List<Attribute>();            
            // background_image is sent to All and has DesignSystemName background-image, like
            // background_color. By contrast, background_attachment, background_position and
            // background_repeat pass an empty SendToCss value and have no DesignSystemName.
            pdTSBackImage.AddFlag("SendToCss", "All");
            pdTSBackImage.AddFlag("Export", "true");
            pdTSBackImage.AddFlag("DesignSystemName", "background-image");
            pdTSBackImage.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBackImage.Name, m_parentResolver, m_factory, false);
            pdTSBackImage.Attributes = attributes.ToArray();
            properties.Add(pdTSBackImage);

            // Free-text string with an empty SendToCss value, like background_attachment and
            // background_repeat. StringConverter places no restriction on what text is entered.
            PropDefinition pdTSBackPos = new PropDefinition("background_position", typeof(String).FullName);
            pdTSBackPos.DisplayName = "Background Position";
            pdTSBackPos.Description = "Background Position";
            pdTSBackPos.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBackPos.ShouldSerializeType = "true";
            pdTSBackPos.Category = "\\Group Class Properties\\Background";
            attributes = new List<Attribute>();            
            pdTSBackPos.AddFlag("SendToCss", "");
            pdTSBackPos.AddFlag("Export", "true");
            pdTSBackPos.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBackPos.Name, m_parentResolver, m_factory, false);
            pdTSBackPos.Attributes = attributes.ToArray();
            properties.Add(pdTSBackPos);

            // Pairs a String value type with StandardValuesConverter, so the stored value remains
            // a string even though conversion goes through the standard-values converter.
            PropDefinition pdTSBackRepeat = new PropDefinition("background_repeat", typeof(String).FullName);
            pdTSBackRepeat.DisplayName = "BackgroundRepeat";
            pdTSBackRepeat.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
            pdTSBackRepeat.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSBackRepeat.ShouldSerializeType = "true";
            pdTSBackRepeat.Category = "\\Group Class Properties\\Background";
            attributes = new List<Attribute>();            
            pdTSBackRepeat.AddFlag("SendToCss", "");
            pdTSBackRepeat.AddFlag("Export", "true");
            pdTSBackRepeat.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBackRepeat.Name, m_parentResolver, m_factory, false);
            pdTSBackRepeat.Attributes = attributes.ToArray();
            properties.Add(pdTSBackRepeat);

            PropDefinition pdTSOpacity = new PropDefinition("opacity", typeof(String).FullName);
            pdTSOpacity.DisplayName = "Opacity";
            // The 0 to 1 range appears only in the description text. The definition itself is a
            // String with StringConverter, so nothing in this method enforces the range.
            pdTSOpacity.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
            pdTSOpacity.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSOpacity.ShouldSerializeType = "true";
            pdTSOpacity.Category = "\\Group Class Properties\\Background";
            // opacity is the only definition outside the base group with an explicit DefaultValue,
            // an empty string.
            pdTSOpacity.DefaultValue = "";
            attributes = new List<Attribute>();            
            pdTSOpacity.AddFlag("SendToCss", "");
            pdTSOpacity.AddFlag("Export", "true");
            pdTSOpacity.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSOpacity.Name, m_parentResolver, m_factory, false);
            pdTSOpacity.Attributes = attributes.ToArray();
            properties.Add(pdTSOpacity);


            // Title

            PropDefinition pdTSTitle_Font_Family = new PropDefinition("title_font_family", typeof(String).FullName);
            // The title definitions repeat the text definitions further down (font_family,
            // font_size, font_style, font_variant, font_weight, text_decoration) under a title_
            // prefix, in the \Group Class Properties\Title category.
            pdTSTitle_Font_Family.DisplayName = "FontFamily";
            pdTSTitle_Font_Family.Description = "FontFamily";
            // EditorTypeName names a FontFamilyEditor in another assembly by string. Only this
            // definition and font_family set an editor, and both keep StringConverter alongside
            // it.
            pdTSTitle_Font_Family.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            pdTSTitle_Font_Family.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSTitle_Font_Family.ShouldSerializeType = "true";
            pdTSTitle_Font_Family.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            // SendToCss here lists three names separated by commas with no spaces: UniformTitle,
            // Title and NoneTitle. Every title definition that has SendToCss uses this same list
            // except title_background_color, which uses Title and TitleBkg.
            pdTSTitle_Font_Family.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Font_Family.AddFlag("Export", "true");
            pdTSTitle_Font_Family.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font_Family.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font_Family.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font_Family);

            // The title size is a free-text string. Its DefaultLengthUnit flag is added before
            // SendToCss and Export, and font_size later uses the same order.
            PropDefinition pdTSTitle_Font_Size = new PropDefinition("title_font_size", typeof(String).FullName);
            pdTSTitle_Font_Size.DisplayName = "FontSize";
            pdTSTitle_Font_Size.Description = "FontSize";
            pdTSTitle_Font_Size.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSTitle_Font_Size.ShouldSerializeType = "true";
            pdTSTitle_Font_Size.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            // DefaultLengthUnit px appears only on title_font_size and font_size. The value is a
            // plain string, and this method does not attach the unit to any value.
            pdTSTitle_Font_Size.AddFlag("DefaultLengthUnit", "px");
            pdTSTitle_Font_Size.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Font_Size.AddFlag("Export", "true");
            pdTSTitle_Font_Size.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font_Size.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font_Size.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font_Size);

            // StandardValuesConverter with a String value type: the pattern shared by title font
            // style, variant, weight and text decoration.
            PropDefinition pdTSTitle_Font_Style = new PropDefinition("title_font_style", typeof(String).FullName);
            pdTSTitle_Font_Style.DisplayName = "FontStyle";
            pdTSTitle_Font_Style.Description = "FontStyle";
            pdTSTitle_Font_Style.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTitle_Font_Style.ShouldSerializeType = "true";
            pdTSTitle_Font_Style.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Font_Style.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Font_Style.AddFlag("Export", "true");
            pdTSTitle_Font_Style.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font_Style.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font_Style.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font_Style);

            PropDefinition pdTSTitle_Font_Variant = new PropDefinition("title_font_variant", typeof(String).FullName);
            pdTSTitle_Font_Variant.DisplayName = "FontVariant";
            pdTSTitle_Font_Variant.Description = "FontVariant";
            pdTSTitle_Font_Variant.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTitle_Font_Variant.ShouldSerializeType = "true";
            pdTSTitle_Font_Variant.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Font_Variant.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Font_Variant.AddFlag("Export", "true");
            pdTSTitle_Font_Variant.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font_Variant.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font_Variant.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font_Variant);

            PropDefinition pdTSTitle_Font_Weight = new PropDefinition("title_font_weight", typeof(String).FullName);
            pdTSTitle_Font_Weight.DisplayName = "FontWeight";
            pdTSTitle_Font_Weight.Description = "FontWeight";
            pdTSTitle_Font_Weight.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTitle_Font_Weight.ShouldSerializeType = "true";
            pdTSTitle_Font_Weight.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Font_Weight.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Font_Weight.AddFlag("Export", "true");
            pdTSTitle_Font_Weight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font_Weight.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font_Weight.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font_Weight);

            // Same pattern as title_font_style: a String with StandardValuesConverter, the
            // three-name SendToCss list and Export true.
            PropDefinition pdTSTitle_Text_Decoration = new PropDefinition("title_text_decoration", typeof(String).FullName);
            pdTSTitle_Text_Decoration.DisplayName = "TextDecoration";
            pdTSTitle_Text_Decoration.Description = "TextDecoration";
            pdTSTitle_Text_Decoration.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTitle_Text_Decoration.ShouldSerializeType = "true";
            pdTSTitle_Text_Decoration.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Text_Decoration.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Text_Decoration.AddFlag("Export", "true");
            pdTSTitle_Text_Decoration.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Text_Decoration.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Text_Decoration.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Text_Decoration);

            // Its SendToCss list, Title and TitleBkg, differs from title_color, which uses
            // UniformTitle, Title and NoneTitle. The background color is therefore not listed for
            // UniformTitle or NoneTitle, and TitleBkg appears nowhere else in this method.
            PropDefinition pdTSTitle_Back_Color = new PropDefinition("title_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSTitle_Back_Color.DisplayName = "Title Back Color";
            pdTSTitle_Back_Color.Description = "Title Back Color";
            pdTSTitle_Back_Color.ConverterTypeName = "";
            pdTSTitle_Back_Color.ShouldSerializeType = "true";
            pdTSTitle_Back_Color.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Back_Color.AddFlag("SendToCss", "Title,TitleBkg");
            pdTSTitle_Back_Color.AddFlag("Export", "true");
            pdTSTitle_Back_Color.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Back_Color.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Back_Color.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Back_Color);

            // ThemeTitleFontType is a composite font type with no flags: no SendToCss and no
            // Export. That sets it apart from the individual title font definitions around it, and
            // the text category's font definition of ThemeFontType follows the same pattern.
            PropDefinition pdTSTitle_Font = new PropDefinition("title_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeTitleFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSTitle_Font.DisplayName = "Title Font";
            pdTSTitle_Font.Description = "Title Font";
            pdTSTitle_Font.ConverterTypeName = "";
            pdTSTitle_Font.ShouldSerializeType = "true";
            pdTSTitle_Font.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Font.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Font.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Font.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Font);

            // The title foreground color keeps the three-name SendToCss list and a false resolver
            // flag. This differs from the text color definition, which passes true.
            PropDefinition pdTSTitle_Fore_Color = new PropDefinition("title_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSTitle_Fore_Color.DisplayName = "Title Fore Color";
            pdTSTitle_Fore_Color.Description = "Title Fore Color";
            pdTSTitle_Fore_Color.ConverterTypeName = "";
            pdTSTitle_Fore_Color.ShouldSerializeType = "true";
            pdTSTitle_Fore_Color.Category = "\\Group Class Properties\\Title";
            attributes = new List<Attribute>();            
            pdTSTitle_Fore_Color.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
            pdTSTitle_Fore_Color.AddFlag("Export", "true");
            pdTSTitle_Fore_Color.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTitle_Fore_Color.Name, m_parentResolver, m_factory, false);
            pdTSTitle_Fore_Color.Attributes = attributes.ToArray();
            properties.Add(pdTSTitle_Fore_Color);


            // Box

            PropDefinition pdTSBorder_Bottom = new PropDefinition("border_bottom", typeof(String).FullName);
            // Box definitions form the largest group, all under \Group Class Properties\Box, and
            // most send to All. The exceptions are box_sizing, clear, float, ime_mode, overflow
            // and visibility, which pass an empty SendToCss value, plus the composites and the
            // box-shadow parts, which have no SendToCss flag at all.
            pdTSBorder_Bottom.DisplayName = "Border Bottom";
            pdTSBorder_Bottom.Description = "Border Bottom";
            pdTSBorder_Bottom.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Bottom.ShouldSerializeType = "true";
            pdTSBorder_Bottom.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Bottom.AddFlag("SendToCss", "All");
            pdTSBorder_Bottom.AddFlag("Export", "true");
            pdTSBorder_Bottom.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Bottom.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Bottom.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Bottom);

            // MultipleColorType is a composite color type covering all four sides. The per-side
            // colors that follow are separate ColorType2 definitions, each with its own flags.
            PropDefinition pdTSBorder_Color = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Color.DisplayName = "BorderColor";
            pdTSBorder_Color.Description = "Sets the color of the four borders.";
            pdTSBorder_Color.ConverterTypeName = "";
            pdTSBorder_Color.ShouldSerializeType = "true";
            pdTSBorder_Color.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            // SilentReset and NoParent, both with empty values, appear together on five composite
            // definitions: border_color, box_shadow, margin, padding and text_shadow.
            // border_radius, also composite, carries neither.
            pdTSBorder_Color.AddFlag("SilentReset", "");
            pdTSBorder_Color.AddFlag("NoParent", "");
            // border_color has no SendToCss and no Export flag, whereas each of the four per-side
            // color definitions that follow carries both.
            pdTSBorder_Color.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Color.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Color.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Color);

            // Per-side border colors are added in alphabetical order (bottom, left, right, top),
            // and the margin and padding sides follow the same order. Nothing in this method
            // depends on that order beyond the sequence of Add calls.
            PropDefinition pdTSBorder_Colors_Bottom = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Colors_Bottom.DisplayName = "Border Bottom Color";
            pdTSBorder_Colors_Bottom.Description = "Border Bottom Color";
            pdTSBorder_Colors_Bottom.ConverterTypeName = "";
            pdTSBorder_Colors_Bottom.ShouldSerializeType = "true";
            pdTSBorder_Colors_Bottom.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Colors_Bottom.AddFlag("SendToCss", "All");
            pdTSBorder_Colors_Bottom.AddFlag("Export", "true");
            pdTSBorder_Colors_Bottom.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Colors_Bottom.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Colors_Bottom.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Colors_Bottom);

            PropDefinition pdTSBorder_Colors_Left = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Colors_Left.DisplayName = "Border Left Color";
            pdTSBorder_Colors_Left.Description = "Border Left Color";
            pdTSBorder_Colors_Left.ConverterTypeName = "";
            pdTSBorder_Colors_Left.ShouldSerializeType = "true";
            pdTSBorder_Colors_Left.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Colors_Left.AddFlag("SendToCss", "All");
            pdTSBorder_Colors_Left.AddFlag("Export", "true");
            pdTSBorder_Colors_Left.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Colors_Left.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Colors_Left.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Colors_Left);

            PropDefinition pdTSBorder_Colors_Right = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Colors_Right.DisplayName = "Border Right Color";
            pdTSBorder_Colors_Right.Description = "Border Right Color";
            pdTSBorder_Colors_Right.ConverterTypeName = "";
            pdTSBorder_Colors_Right.ShouldSerializeType = "true";
            pdTSBorder_Colors_Right.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Colors_Right.AddFlag("SendToCss", "All");
            pdTSBorder_Colors_Right.AddFlag("Export", "true");
            pdTSBorder_Colors_Right.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Colors_Right.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Colors_Right.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Colors_Right);

            PropDefinition pdTSBorder_Colors_Top = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Colors_Top.DisplayName = "Border Top Color";
            pdTSBorder_Colors_Top.Description = "Border Top Color";
            pdTSBorder_Colors_Top.ConverterTypeName = "";
            pdTSBorder_Colors_Top.ShouldSerializeType = "true";
            pdTSBorder_Colors_Top.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Colors_Top.AddFlag("SendToCss", "All");
            pdTSBorder_Colors_Top.AddFlag("Export", "true");
            pdTSBorder_Colors_Top.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Colors_Top.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Colors_Top.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Colors_Top);

            // border_left, border_right and border_top repeat border_bottom apart from their
            // names: a free-text string sent to All and exported.
            PropDefinition pdTSBorder_Left = new PropDefinition("border_left", typeof(String).FullName);
            pdTSBorder_Left.DisplayName = "Border Left";
            pdTSBorder_Left.Description = "Border Left";
            pdTSBorder_Left.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Left.ShouldSerializeType = "true";
            pdTSBorder_Left.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Left.AddFlag("SendToCss", "All");
            pdTSBorder_Left.AddFlag("Export", "true");
            pdTSBorder_Left.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Left.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Left.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Left);

            PropDefinition pdTSBorder_Right = new PropDefinition("border_right", typeof(String).FullName);
            pdTSBorder_Right.DisplayName = "Border Right";
            pdTSBorder_Right.Description = "Border Right";
            pdTSBorder_Right.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Right.ShouldSerializeType = "true";
            pdTSBorder_Right.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Right.AddFlag("SendToCss", "All");
            pdTSBorder_Right.AddFlag("Export", "true");
            pdTSBorder_Right.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Right.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Right.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Right);

            // Uses StandardValuesConverter and passes true to SetResolvers, as does border_width
            // after it. Among the box definitions these two are the only ones with true.
            PropDefinition pdTSBorder_Style = new PropDefinition("border_style", typeof(String).FullName);
            pdTSBorder_Style.DisplayName = "Border Style";
            pdTSBorder_Style.Description = "Sets the style of the four borders.";
            pdTSBorder_Style.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSBorder_Style.ShouldSerializeType = "true";
            pdTSBorder_Style.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Style.AddFlag("SendToCss", "All");
            pdTSBorder_Style.AddFlag("Export", "true");
            pdTSBorder_Style.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Style.Name, m_parentResolver, m_factory, true);
            pdTSBorder_Style.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Style);

            PropDefinition pdTSBorder_Top = new PropDefinition("border_top", typeof(String).FullName);
            pdTSBorder_Top.DisplayName = "Border Top";
            pdTSBorder_Top.Description = "Border Top";
            pdTSBorder_Top.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Top.ShouldSerializeType = "true";
            pdTSBorder_Top.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Top.AddFlag("SendToCss", "All");
            pdTSBorder_Top.AddFlag("Export", "true");
            pdTSBorder_Top.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Top.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Top.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Top);

            // Free-text width string that shares the true resolver argument with border_style,
            // background_color, display and color.
            PropDefinition pdTSBorder_Width = new PropDefinition("border_width", typeof(String).FullName);
            pdTSBorder_Width.DisplayName = "Border Width";
            pdTSBorder_Width.Description = "Sets the width of the four borders.";
            pdTSBorder_Width.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Width.ShouldSerializeType = "true";
            pdTSBorder_Width.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Width.AddFlag("SendToCss", "All");
            pdTSBorder_Width.AddFlag("Export", "true");
            pdTSBorder_Width.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Width.Name, m_parentResolver, m_factory, true);
            pdTSBorder_Width.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Width);

            // MultipleBRadiusType composite with no flags at all. The four corner definitions that
            // follow are strings sent to All and exported, and all five share the same Description
            // text.
            PropDefinition pdTSBorder_Radius = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBorder_Radius.DisplayName = "Border Radius";
            pdTSBorder_Radius.Description = "Sets the radius of the borders's corners.";
            pdTSBorder_Radius.ConverterTypeName = "";
            pdTSBorder_Radius.ShouldSerializeType = "true";
            pdTSBorder_Radius.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();          
            pdTSBorder_Radius.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Radius.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Radius.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Radius);

            // Corners are added top left, top right, bottom right, bottom left, going round the
            // box. This differs from the alphabetical order used for the sides.
            PropDefinition pdTSBorder_Radius_Tl = new PropDefinition("border_top_left_radius", typeof(String).FullName);
            pdTSBorder_Radius_Tl.DisplayName = "Top Left Radius";
            pdTSBorder_Radius_Tl.Description = "Sets the radius of the borders's corners.";
            pdTSBorder_Radius_Tl.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Radius_Tl.ShouldSerializeType = "true";
            pdTSBorder_Radius_Tl.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Radius_Tl.AddFlag("SendToCss", "All");
            pdTSBorder_Radius_Tl.AddFlag("Export", "true");
            pdTSBorder_Radius_Tl.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Radius_Tl.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Radius_Tl.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Radius_Tl);

            PropDefinition pdTSBorder_Radius_Tr = new PropDefinition("border_top_right_radius", typeof(String).FullName);
            pdTSBorder_Radius_Tr.DisplayName = "Top Right Radius";
            pdTSBorder_Radius_Tr.Description = "Sets the radius of the borders's corners.";
            pdTSBorder_Radius_Tr.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Radius_Tr.ShouldSerializeType = "true";
            pdTSBorder_Radius_Tr.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Radius_Tr.AddFlag("SendToCss", "All");
            pdTSBorder_Radius_Tr.AddFlag("Export", "true");
            pdTSBorder_Radius_Tr.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Radius_Tr.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Radius_Tr.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Radius_Tr);

            PropDefinition pdTSBorder_Radius_Br = new PropDefinition("border_bottom_right_radius", typeof(String).FullName);
            pdTSBorder_Radius_Br.DisplayName = "Bottom Right Radius";
            pdTSBorder_Radius_Br.Description = "Sets the radius of the borders's corners.";
            pdTSBorder_Radius_Br.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Radius_Br.ShouldSerializeType = "true";
            pdTSBorder_Radius_Br.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Radius_Br.AddFlag("SendToCss", "All");
            pdTSBorder_Radius_Br.AddFlag("Export", "true");
            pdTSBorder_Radius_Br.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Radius_Br.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Radius_Br.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Radius_Br);

            PropDefinition pdTSBorder_Radius_Bl = new PropDefinition("border_bottom_left_radius", typeof(String).FullName);
            pdTSBorder_Radius_Bl.DisplayName = "Bottom Left Radius";
            pdTSBorder_Radius_Bl.Description = "Sets the radius of the borders's corners.";
            pdTSBorder_Radius_Bl.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBorder_Radius_Bl.ShouldSerializeType = "true";
            pdTSBorder_Radius_Bl.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBorder_Radius_Bl.AddFlag("SendToCss", "All");
            pdTSBorder_Radius_Bl.AddFlag("Export", "true");
            pdTSBorder_Radius_Bl.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBorder_Radius_Bl.Name, m_parentResolver, m_factory, false);
            pdTSBorder_Radius_Bl.Attributes = attributes.ToArray();
            properties.Add(pdTSBorder_Radius_Bl);

            // bottom, left, right and top are plain offset strings, each sent to All and exported.
            // They are placed among the other box definitions rather than grouped together.
            PropDefinition pdTSBottom = new PropDefinition("bottom", typeof(String).FullName);
            pdTSBottom.DisplayName = "Bottom";
            pdTSBottom.Description = "Bottom";
            pdTSBottom.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBottom.ShouldSerializeType = "true";
            pdTSBottom.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBottom.AddFlag("SendToCss", "All");
            pdTSBottom.AddFlag("Export", "true");
            pdTSBottom.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBottom.Name, m_parentResolver, m_factory, false);
            pdTSBottom.Attributes = attributes.ToArray();
            properties.Add(pdTSBottom);

            // StandardValuesConverter with an empty SendToCss value. The Extensions category later
            // defines _moz_box_sizing with the same converter and flags.
            PropDefinition pdTSBoxSizing = new PropDefinition("box_sizing", typeof(String).FullName);
            pdTSBoxSizing.DisplayName = "BoxSizing";
            pdTSBoxSizing.Description = "BoxSizing";
            pdTSBoxSizing.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSBoxSizing.ShouldSerializeType = "true";
            pdTSBoxSizing.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxSizing.AddFlag("SendToCss", "");
            pdTSBoxSizing.AddFlag("Export", "true");
            pdTSBoxSizing.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxSizing.Name, m_parentResolver, m_factory, false);
            pdTSBoxSizing.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxSizing);

            // MultipleBoxShadowType composite. Besides SilentReset and NoParent it is sent to All,
            // has SendDefaultToCss true and Export false. text_shadow is the only other definition
            // with this exact set of flags.
            PropDefinition pdTSBoxShadow = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBoxShadow.DisplayName = "Box Shadow";
            pdTSBoxShadow.Description = "Attaches one or more drop-shadows to the box";
            pdTSBoxShadow.ConverterTypeName = "";
            pdTSBoxShadow.ShouldSerializeType = "true";
            pdTSBoxShadow.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow.AddFlag("SilentReset", "");
            pdTSBoxShadow.AddFlag("NoParent", "");
            pdTSBoxShadow.AddFlag("SendToCss", "All");
            // SendDefaultToCss appears only here and on text_shadow, in both cases with the string
            // true.
            pdTSBoxShadow.AddFlag("SendDefaultToCss", "true");
            // Export is false on this composite, the reverse of the six box-shadow parts that
            // follow, each of which sets Export true.
            pdTSBoxShadow.AddFlag("Export", "false");
            pdTSBoxShadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow);

            // The box-shadow parts carry ForceParent with an empty value and Export true, but no
            // SendToCss. Their box-prefixed names (h_boxshadow, v_boxshadow, boxblur, boxspread,
            // boxshadow_color, boxshadow_inset) keep them distinct from the text-shadow parts
            // h_shadow, v_shadow, blur and shadow_color defined near the end.
            PropDefinition pdTSBoxShadow_h_shadow = new PropDefinition("h_boxshadow", typeof(String).FullName);
            pdTSBoxShadow_h_shadow.DisplayName = "Horizontal";
            pdTSBoxShadow_h_shadow.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
            pdTSBoxShadow_h_shadow.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBoxShadow_h_shadow.ShouldSerializeType = "true";
            pdTSBoxShadow_h_shadow.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            // ForceParent, with an empty value, goes on all six box-shadow parts, all four
            // text-shadow parts and display. Here it is added before Export, while boxblur and the
            // parts after it add Export first.
            pdTSBoxShadow_h_shadow.AddFlag("ForceParent", "");
            pdTSBoxShadow_h_shadow.AddFlag("Export", "true");
            pdTSBoxShadow_h_shadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_h_shadow.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_h_shadow.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_h_shadow);

            // Matches h_boxshadow apart from its names and description, including adding
            // ForceParent before Export.
            PropDefinition pdTSBoxShadow_v_shadow = new PropDefinition("v_boxshadow", typeof(String).FullName);
            pdTSBoxShadow_v_shadow.DisplayName = "Vertical";
            pdTSBoxShadow_v_shadow.Description = "Required. The position of the vertical shadow. Negative values are allowed";
            pdTSBoxShadow_v_shadow.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBoxShadow_v_shadow.ShouldSerializeType = "true";
            pdTSBoxShadow_v_shadow.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow_v_shadow.AddFlag("ForceParent", "");
            pdTSBoxShadow_v_shadow.AddFlag("Export", "true");
            pdTSBoxShadow_v_shadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_v_shadow.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_v_shadow.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_v_shadow);

            PropDefinition pdTSBoxShadow_Blur = new PropDefinition("boxblur", typeof(String).FullName);
            pdTSBoxShadow_Blur.DisplayName = "Blur";
            pdTSBoxShadow_Blur.Description = "The blur distance";
            pdTSBoxShadow_Blur.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBoxShadow_Blur.ShouldSerializeType = "true";
            pdTSBoxShadow_Blur.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow_Blur.AddFlag("Export", "true");
            pdTSBoxShadow_Blur.AddFlag("ForceParent", "");
            pdTSBoxShadow_Blur.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_Blur.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_Blur.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_Blur);


            // Spread exists only for the box shadow; the text-shadow parts stop at horizontal,
            // vertical, blur and color.
            PropDefinition pdTSBoxShadow_Spread = new PropDefinition("boxspread", typeof(String).FullName);
            pdTSBoxShadow_Spread.DisplayName = "Spread";
            pdTSBoxShadow_Spread.Description = "The size of the shadow";
            pdTSBoxShadow_Spread.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSBoxShadow_Spread.ShouldSerializeType = "true";
            pdTSBoxShadow_Spread.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow_Spread.AddFlag("Export", "true");
            pdTSBoxShadow_Spread.AddFlag("ForceParent", "");
            pdTSBoxShadow_Spread.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_Spread.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_Spread.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_Spread);

            // boxshadow_color uses ColorType2 with an empty ConverterTypeName, like every other
            // single-color definition here.
            PropDefinition pdTSBoxShadow_Color = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSBoxShadow_Color.DisplayName = "Color";
            pdTSBoxShadow_Color.Description = "The color of the shadow.";
            pdTSBoxShadow_Color.ConverterTypeName = "";
            pdTSBoxShadow_Color.ShouldSerializeType = "true";
            pdTSBoxShadow_Color.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow_Color.AddFlag("Export", "true");
            pdTSBoxShadow_Color.AddFlag("ForceParent", "");
            pdTSBoxShadow_Color.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_Color.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_Color.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_Color);

            // The only box-shadow part that uses StandardValuesConverter; the others are free-text
            // strings or a ColorType2 color.
            PropDefinition pdTSBoxShadow_inset = new PropDefinition("boxshadow_inset", typeof(String).FullName);
            pdTSBoxShadow_inset.DisplayName = "Inset";
            pdTSBoxShadow_inset.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
            pdTSBoxShadow_inset.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSBoxShadow_inset.ShouldSerializeType = "true";
            pdTSBoxShadow_inset.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSBoxShadow_inset.AddFlag("Export", "true");
            pdTSBoxShadow_inset.AddFlag("ForceParent", "");
            pdTSBoxShadow_inset.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSBoxShadow_inset.Name, m_parentResolver, m_factory, false);
            pdTSBoxShadow_inset.Attributes = attributes.ToArray();
            properties.Add(pdTSBoxShadow_inset);

            // clear, float, ime_mode, overflow and visibility share one pattern: a String with
            // StandardValuesConverter, an empty SendToCss value and Export true.
            PropDefinition pdTSClear = new PropDefinition("clear", typeof(String).FullName);
            pdTSClear.DisplayName = "Clear";
            pdTSClear.Description = "Specifies if an element allows floating elements on its sides.";
            pdTSClear.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSClear.ShouldSerializeType = "true";
            pdTSClear.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSClear.AddFlag("SendToCss", "");
            pdTSClear.AddFlag("Export", "true");
            pdTSClear.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSClear.Name, m_parentResolver, m_factory, false);
            pdTSClear.Attributes = attributes.ToArray();
            properties.Add(pdTSClear);

            // The long description names none, left and right as values, but that is description
            // text only; the definition lists no values itself and relies on
            // StandardValuesConverter.
            PropDefinition pdTSFloat = new PropDefinition("float", typeof(String).FullName);
            pdTSFloat.DisplayName = "Float";
            pdTSFloat.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
            pdTSFloat.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSFloat.ShouldSerializeType = "true";
            pdTSFloat.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSFloat.AddFlag("SendToCss", "");
            pdTSFloat.AddFlag("Export", "true");
            pdTSFloat.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFloat.Name, m_parentResolver, m_factory, false);
            pdTSFloat.Attributes = attributes.ToArray();
            properties.Add(pdTSFloat);

            PropDefinition pdTSIme_Mode = new PropDefinition("ime_mode", typeof(String).FullName);
            pdTSIme_Mode.DisplayName = "ImeMode";
            pdTSIme_Mode.Description = "ImeMode";
            pdTSIme_Mode.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSIme_Mode.ShouldSerializeType = "true";
            pdTSIme_Mode.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSIme_Mode.AddFlag("SendToCss", "");
            pdTSIme_Mode.AddFlag("Export", "true");
            pdTSIme_Mode.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSIme_Mode.Name, m_parentResolver, m_factory, false);
            pdTSIme_Mode.Attributes = attributes.ToArray();
            properties.Add(pdTSIme_Mode);

            // Same offset pattern as bottom: a free-text string sent to All and exported.
            PropDefinition pdTSLeft = new PropDefinition("left", typeof(String).FullName);
            pdTSLeft.DisplayName = "Left";
            pdTSLeft.Description = "Left";
            pdTSLeft.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSLeft.ShouldSerializeType = "true";
            pdTSLeft.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSLeft.AddFlag("SendToCss", "All");
            pdTSLeft.AddFlag("Export", "true");
            pdTSLeft.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSLeft.Name, m_parentResolver, m_factory, false);
            pdTSLeft.Attributes = attributes.ToArray();
            properties.Add(pdTSLeft);

            // MultipleMarginType composite with NoParent added before SilentReset, the reverse of
            // the order on border_color and padding. It has no SendToCss or Export, whereas the
            // four margin_ side definitions after it have both.
            PropDefinition pdTSMargin = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSMargin.DisplayName = "Margin";
            pdTSMargin.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            pdTSMargin.ConverterTypeName = "";
            pdTSMargin.ShouldSerializeType = "true";
            pdTSMargin.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMargin.AddFlag("NoParent", "");
            pdTSMargin.AddFlag("SilentReset", "");
            pdTSMargin.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMargin.Name, m_parentResolver, m_factory, false);
            pdTSMargin.Attributes = attributes.ToArray();
            properties.Add(pdTSMargin);

            // The side definitions are plain strings sent to All. The composite above and these
            // four are separate entries in the collection, and nothing in this method links them
            // beyond their shared category.
            PropDefinition pdTSMarginBottom = new PropDefinition("margin_bottom", typeof(String).FullName);
            pdTSMarginBottom.DisplayName = "Margin Bottom";
            pdTSMarginBottom.Description = "Margin Bottom";
            pdTSMarginBottom.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMarginBottom.ShouldSerializeType = "true";
            pdTSMarginBottom.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMarginBottom.AddFlag("SendToCss", "All");
            pdTSMarginBottom.AddFlag("Export", "true");
            pdTSMarginBottom.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMarginBottom.Name, m_parentResolver, m_factory, false);
            pdTSMarginBottom.Attributes = attributes.ToArray();
            properties.Add(pdTSMarginBottom);

            PropDefinition pdTSMarginLeft = new PropDefinition("margin_left", typeof(String).FullName);
            pdTSMarginLeft.DisplayName = "Margin Left";
            pdTSMarginLeft.Description = "Margin Left";
            pdTSMarginLeft.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMarginLeft.ShouldSerializeType = "true";
            pdTSMarginLeft.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMarginLeft.AddFlag("SendToCss", "All");
            pdTSMarginLeft.AddFlag("Export", "true");
            pdTSMarginLeft.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMarginLeft.Name, m_parentResolver, m_factory, false);
            pdTSMarginLeft.Attributes = attributes.ToArray();
            properties.Add(pdTSMarginLeft);

            PropDefinition pdTSMarginRight = new PropDefinition("margin_right", typeof(String).FullName);
            pdTSMarginRight.DisplayName = "Margin Right";
            pdTSMarginRight.Description = "Margin Right";
            pdTSMarginRight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMarginRight.ShouldSerializeType = "true";
            pdTSMarginRight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMarginRight.AddFlag("SendToCss", "All");
            pdTSMarginRight.AddFlag("Export", "true");
            pdTSMarginRight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMarginRight.Name, m_parentResolver, m_factory, false);
            pdTSMarginRight.Attributes = attributes.ToArray();
            properties.Add(pdTSMarginRight);

            PropDefinition pdTSMarginTop = new PropDefinition("margin_top", typeof(String).FullName);
            pdTSMarginTop.DisplayName = "Margin Top";
            pdTSMarginTop.Description = "Margin Top";
            pdTSMarginTop.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMarginTop.ShouldSerializeType = "true";
            pdTSMarginTop.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMarginTop.AddFlag("SendToCss", "All");
            pdTSMarginTop.AddFlag("Export", "true");
            pdTSMarginTop.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMarginTop.Name, m_parentResolver, m_factory, false);
            pdTSMarginTop.Attributes = attributes.ToArray();
            properties.Add(pdTSMarginTop);

            PropDefinition pdTSOverflow = new PropDefinition("overflow", typeof(String).FullName);
            pdTSOverflow.DisplayName = "Overflow";
            pdTSOverflow.Description = "Overflow";
            pdTSOverflow.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSOverflow.ShouldSerializeType = "true";
            pdTSOverflow.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSOverflow.AddFlag("SendToCss", "");
            pdTSOverflow.AddFlag("Export", "true");
            pdTSOverflow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSOverflow.Name, m_parentResolver, m_factory, false);
            pdTSOverflow.Attributes = attributes.ToArray();
            properties.Add(pdTSOverflow);

            // MultiplePaddingType composite with SilentReset and NoParent and no SendToCss or
            // Export. Four side strings follow in alphabetical order.
            PropDefinition pdTSPadding = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSPadding.DisplayName = "Padding";
            pdTSPadding.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            pdTSPadding.ConverterTypeName = "";
            pdTSPadding.ShouldSerializeType = "true";
            pdTSPadding.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPadding.AddFlag("SilentReset", "");
            pdTSPadding.AddFlag("NoParent", "");
            pdTSPadding.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPadding.Name, m_parentResolver, m_factory, false);
            pdTSPadding.Attributes = attributes.ToArray();
            properties.Add(pdTSPadding);

            PropDefinition pdTSPaddingBottom = new PropDefinition("padding_bottom", typeof(String).FullName);
            // The label here has no space (PaddingBottom), while the margin sides use Margin
            // Bottom. Only DisplayName differs; the internal names follow the same underscore
            // pattern.
            pdTSPaddingBottom.DisplayName = "PaddingBottom";
            pdTSPaddingBottom.Description = "PaddingBottom";
            pdTSPaddingBottom.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSPaddingBottom.ShouldSerializeType = "true";
            pdTSPaddingBottom.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPaddingBottom.AddFlag("SendToCss", "All");
            pdTSPaddingBottom.AddFlag("Export", "true");
            pdTSPaddingBottom.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPaddingBottom.Name, m_parentResolver, m_factory, false);
            pdTSPaddingBottom.Attributes = attributes.ToArray();
            properties.Add(pdTSPaddingBottom);

            PropDefinition pdTSPaddingLeft = new PropDefinition("padding_left", typeof(String).FullName);
            pdTSPaddingLeft.DisplayName = "PaddingLeft";
            pdTSPaddingLeft.Description = "PaddingLeft";
            pdTSPaddingLeft.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSPaddingLeft.ShouldSerializeType = "true";
            pdTSPaddingLeft.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPaddingLeft.AddFlag("SendToCss", "All");
            pdTSPaddingLeft.AddFlag("Export", "true");
            pdTSPaddingLeft.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPaddingLeft.Name, m_parentResolver, m_factory, false);
            pdTSPaddingLeft.Attributes = attributes.ToArray();
            properties.Add(pdTSPaddingLeft);

            PropDefinition pdTSPaddingRight = new PropDefinition("padding_right", typeof(String).FullName);
            pdTSPaddingRight.DisplayName = "PaddingRight";
            pdTSPaddingRight.Description = "PaddingRight";
            pdTSPaddingRight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSPaddingRight.ShouldSerializeType = "true";
            pdTSPaddingRight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPaddingRight.AddFlag("SendToCss", "All");
            pdTSPaddingRight.AddFlag("Export", "true");
            pdTSPaddingRight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPaddingRight.Name, m_parentResolver, m_factory, false);
            pdTSPaddingRight.Attributes = attributes.ToArray();
            properties.Add(pdTSPaddingRight);

            PropDefinition pdTSPaddingTop = new PropDefinition("padding_top", typeof(String).FullName);
            pdTSPaddingTop.DisplayName = "PaddingTop";
            pdTSPaddingTop.Description = "PaddingTop";
            pdTSPaddingTop.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSPaddingTop.ShouldSerializeType = "true";
            pdTSPaddingTop.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPaddingTop.AddFlag("SendToCss", "All");
            pdTSPaddingTop.AddFlag("Export", "true");
            pdTSPaddingTop.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPaddingTop.Name, m_parentResolver, m_factory, false);
            pdTSPaddingTop.Attributes = attributes.ToArray();
            properties.Add(pdTSPaddingTop);

            // Unlike the other StandardValuesConverter box definitions, position is sent to All
            // rather than with an empty SendToCss value.
            PropDefinition pdTSPosition = new PropDefinition("position", typeof(String).FullName);
            pdTSPosition.DisplayName = "Position";
            pdTSPosition.Description = "Position";
            pdTSPosition.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSPosition.ShouldSerializeType = "true";
            pdTSPosition.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSPosition.AddFlag("SendToCss", "All");
            pdTSPosition.AddFlag("Export", "true");
            pdTSPosition.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSPosition.Name, m_parentResolver, m_factory, false);
            pdTSPosition.Attributes = attributes.ToArray();
            properties.Add(pdTSPosition);

            PropDefinition pdTSRight = new PropDefinition("right", typeof(String).FullName);
            pdTSRight.DisplayName = "Right";
            pdTSRight.Description = "Right";
            pdTSRight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSRight.ShouldSerializeType = "true";
            pdTSRight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSRight.AddFlag("SendToCss", "All");
            pdTSRight.AddFlag("Export", "true");
            pdTSRight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSRight.Name, m_parentResolver, m_factory, false);
            pdTSRight.Attributes = attributes.ToArray();
            properties.Add(pdTSRight);

            PropDefinition pdTSTop = new PropDefinition("top", typeof(String).FullName);
            pdTSTop.DisplayName = "Top";
            pdTSTop.Description = "Top";
            pdTSTop.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSTop.ShouldSerializeType = "true";
            pdTSTop.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSTop.AddFlag("SendToCss", "All");
            pdTSTop.AddFlag("Export", "true");
            pdTSTop.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTop.Name, m_parentResolver, m_factory, false);
            pdTSTop.Attributes = attributes.ToArray();
            properties.Add(pdTSTop);

            // z_index is a String with StringConverter, so the value is kept as text rather than
            // as a number.
            PropDefinition pdTSZIndex = new PropDefinition("z_index", typeof(String).FullName);
            pdTSZIndex.DisplayName = "Z-Index";
            pdTSZIndex.Description = "Z-Index";
            pdTSZIndex.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSZIndex.ShouldSerializeType = "true";
            pdTSZIndex.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSZIndex.AddFlag("SendToCss", "All");
            pdTSZIndex.AddFlag("Export", "true");
            pdTSZIndex.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSZIndex.Name, m_parentResolver, m_factory, false);
            pdTSZIndex.Attributes = attributes.ToArray();
            properties.Add(pdTSZIndex);

            // Another StandardValuesConverter string with an empty SendToCss value; it is the last
            // box definition of that kind before the size definitions.
            PropDefinition pdTSVisibility = new PropDefinition("visibility", typeof(String).FullName);
            pdTSVisibility.DisplayName = "Visibility";
            pdTSVisibility.Description = "Visibility";
            pdTSVisibility.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSVisibility.ShouldSerializeType = "true";
            pdTSVisibility.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSVisibility.AddFlag("SendToCss", "");
            pdTSVisibility.AddFlag("Export", "true");
            pdTSVisibility.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSVisibility.Name, m_parentResolver, m_factory, false);
            pdTSVisibility.Attributes = attributes.ToArray();
            properties.Add(pdTSVisibility);

            // height, width and their max_ and min_ variants are all free-text strings sent to All
            // and exported. The values named in their descriptions, such as none or inherit, are
            // description text only.
            PropDefinition pdTSHeight = new PropDefinition("height", typeof(String).FullName);
            pdTSHeight.DisplayName = "Height";
            pdTSHeight.Description = "Height";
            pdTSHeight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSHeight.ShouldSerializeType = "true";
            pdTSHeight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSHeight.AddFlag("SendToCss", "All");
            pdTSHeight.AddFlag("Export", "true");
            pdTSHeight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSHeight.Name, m_parentResolver, m_factory, false);
            pdTSHeight.Attributes = attributes.ToArray();
            properties.Add(pdTSHeight);

            PropDefinition pdTSMaxHeight = new PropDefinition("max_height", typeof(String).FullName);
            pdTSMaxHeight.DisplayName = "Max-Height";
            pdTSMaxHeight.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            pdTSMaxHeight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMaxHeight.ShouldSerializeType = "true";
            pdTSMaxHeight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMaxHeight.AddFlag("SendToCss", "All");
            pdTSMaxHeight.AddFlag("Export", "true");
            pdTSMaxHeight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMaxHeight.Name, m_parentResolver, m_factory, false);
            pdTSMaxHeight.Attributes = attributes.ToArray();
            properties.Add(pdTSMaxHeight);

            PropDefinition pdTSMinHeight = new PropDefinition("min_height", typeof(String).FullName);
            pdTSMinHeight.DisplayName = "Min-Height";
            pdTSMinHeight.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
            pdTSMinHeight.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMinHeight.ShouldSerializeType = "true";
            pdTSMinHeight.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMinHeight.AddFlag("SendToCss", "All");
            pdTSMinHeight.AddFlag("Export", "true");
            pdTSMinHeight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMinHeight.Name, m_parentResolver, m_factory, false);
            pdTSMinHeight.Attributes = attributes.ToArray();
            properties.Add(pdTSMinHeight);

            PropDefinition pdTSWidth = new PropDefinition("width", typeof(String).FullName);
            pdTSWidth.DisplayName = "Width";
            pdTSWidth.Description = "Width";
            pdTSWidth.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSWidth.ShouldSerializeType = "true";
            pdTSWidth.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSWidth.AddFlag("SendToCss", "All");
            pdTSWidth.AddFlag("Export", "true");
            pdTSWidth.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSWidth.Name, m_parentResolver, m_factory, false);
            pdTSWidth.Attributes = attributes.ToArray();
            properties.Add(pdTSWidth);

            PropDefinition pdTSMaxWidth = new PropDefinition("max_width", typeof(String).FullName);
            pdTSMaxWidth.DisplayName = "Max-Width";
            pdTSMaxWidth.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            pdTSMaxWidth.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMaxWidth.ShouldSerializeType = "true";
            pdTSMaxWidth.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMaxWidth.AddFlag("SendToCss", "All");
            pdTSMaxWidth.AddFlag("Export", "true");
            pdTSMaxWidth.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMaxWidth.Name, m_parentResolver, m_factory, false);
            pdTSMaxWidth.Attributes = attributes.ToArray();
            properties.Add(pdTSMaxWidth);

            PropDefinition pdTSMinWidth = new PropDefinition("min_width", typeof(String).FullName);
            pdTSMinWidth.DisplayName = "Min-Width";
            pdTSMinWidth.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
            pdTSMinWidth.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSMinWidth.ShouldSerializeType = "true";
            pdTSMinWidth.Category = "\\Group Class Properties\\Box";
            attributes = new List<Attribute>();            
            pdTSMinWidth.AddFlag("SendToCss", "All");
            pdTSMinWidth.AddFlag("Export", "true");
            pdTSMinWidth.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMinWidth.Name, m_parentResolver, m_factory, false);
            pdTSMinWidth.Attributes = attributes.ToArray();
            properties.Add(pdTSMinWidth);


            // Classification

            PropDefinition pdTSDisplay = new PropDefinition("display", typeof(String).FullName);
            // display combines StandardValuesConverter, an empty SendToCss value, Export,
            // ForceParent and the true resolver argument. It is the only definition outside the
            // shadow parts that carries ForceParent.
            pdTSDisplay.DisplayName = "Display";
            pdTSDisplay.Description = "This property describes how/if an element is displayed on the canvas.";
            pdTSDisplay.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSDisplay.ShouldSerializeType = "true";
            pdTSDisplay.Category = "\\Group Class Properties\\Classification";
            attributes = new List<Attribute>();            
            pdTSDisplay.AddFlag("SendToCss", "");
            pdTSDisplay.AddFlag("Export", "true");
            pdTSDisplay.AddFlag("ForceParent", "");
            // One of the five true values for the last SetResolvers argument; the classification
            // definitions after it all pass false.
            pdTSDisplay.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSDisplay.Name, m_parentResolver, m_factory, true);
            pdTSDisplay.Attributes = attributes.ToArray();
            properties.Add(pdTSDisplay);

            // Uses the same LocalizableImageReference type as background_image, but passes an
            // empty SendToCss value instead of All and has no DesignSystemName flag.
            PropDefinition pdTSList_Style_Image = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSList_Style_Image.DisplayName = "ListStyleImage";
            pdTSList_Style_Image.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
            pdTSList_Style_Image.ConverterTypeName = "";
            pdTSList_Style_Image.ShouldSerializeType = "true";
            pdTSList_Style_Image.Category = "\\Group Class Properties\\Classification";
            attributes = new List<Attribute>();            
            pdTSList_Style_Image.AddFlag("SendToCss", "");
            pdTSList_Style_Image.AddFlag("Export", "true");
            pdTSList_Style_Image.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSList_Style_Image.Name, m_parentResolver, m_factory, false);
            pdTSList_Style_Image.Attributes = attributes.ToArray();
            properties.Add(pdTSList_Style_Image);

            PropDefinition pdTSList_Style_Position = new PropDefinition("list_style_position", typeof(String).FullName);
            pdTSList_Style_Position.DisplayName = "ListStylePosition";
            pdTSList_Style_Position.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
            pdTSList_Style_Position.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSList_Style_Position.ShouldSerializeType = "true";
            pdTSList_Style_Position.Category = "\\Group Class Properties\\Classification";
            attributes = new List<Attribute>();            
            pdTSList_Style_Position.AddFlag("SendToCss", "");
            pdTSList_Style_Position.AddFlag("Export", "true");
            pdTSList_Style_Position.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSList_Style_Position.Name, m_parentResolver, m_factory, false);
            pdTSList_Style_Position.Attributes = attributes.ToArray();
            properties.Add(pdTSList_Style_Position);

            // list_style_position, list_style_type and white_space repeat the
            // StandardValuesConverter pattern with an empty SendToCss value and Export true, all
            // in the Classification category.
            PropDefinition pdTSList_Style_Type = new PropDefinition("list_style_type", typeof(String).FullName);
            pdTSList_Style_Type.DisplayName = "ListStyleType";
            pdTSList_Style_Type.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
            pdTSList_Style_Type.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSList_Style_Type.ShouldSerializeType = "true";
            pdTSList_Style_Type.Category = "\\Group Class Properties\\Classification";
            attributes = new List<Attribute>();            
            pdTSList_Style_Type.AddFlag("SendToCss", "");
            pdTSList_Style_Type.AddFlag("Export", "true");
            pdTSList_Style_Type.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSList_Style_Type.Name, m_parentResolver, m_factory, false);
            pdTSList_Style_Type.Attributes = attributes.ToArray();
            properties.Add(pdTSList_Style_Type);

            PropDefinition pdTSWhite_Space = new PropDefinition("white_space", typeof(String).FullName);
            pdTSWhite_Space.DisplayName = "WhiteSpace";
            pdTSWhite_Space.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
            pdTSWhite_Space.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSWhite_Space.ShouldSerializeType = "true";
            pdTSWhite_Space.Category = "\\Group Class Properties\\Classification";
            attributes = new List<Attribute>();            
            pdTSWhite_Space.AddFlag("SendToCss", "");
            pdTSWhite_Space.AddFlag("Export", "true");
            pdTSWhite_Space.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSWhite_Space.Name, m_parentResolver, m_factory, false);
            pdTSWhite_Space.Attributes = attributes.ToArray();
            properties.Add(pdTSWhite_Space);


            // Extensions

            PropDefinition pdTSMozBoxSizing = new PropDefinition("_moz_box_sizing", typeof(String).FullName);
            // The only definition in the Extensions category. Apart from its name, label and
            // category it matches box_sizing flag for flag.
            pdTSMozBoxSizing.DisplayName = "MozBoxSizing";
            pdTSMozBoxSizing.Description = "MozBoxSizing";
            pdTSMozBoxSizing.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSMozBoxSizing.ShouldSerializeType = "true";
            pdTSMozBoxSizing.Category = "\\Group Class Properties\\Extensions";
            attributes = new List<Attribute>();            
            pdTSMozBoxSizing.AddFlag("SendToCss", "");
            pdTSMozBoxSizing.AddFlag("Export", "true");
            pdTSMozBoxSizing.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSMozBoxSizing.Name, m_parentResolver, m_factory, false);
            pdTSMozBoxSizing.Attributes = attributes.ToArray();
            properties.Add(pdTSMozBoxSizing);


            // Mouse and Keyboard

            PropDefinition pdTSCursor = new PropDefinition("cursor", typeof(String).FullName);
            // The only definition in the Mouse and Keyboard category, using the same
            // StandardValuesConverter, empty SendToCss and Export pattern.
            pdTSCursor.DisplayName = "Cursor";
            pdTSCursor.Description = "Cursor";
            pdTSCursor.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSCursor.ShouldSerializeType = "true";
            pdTSCursor.Category = "\\Group Class Properties\\Mouse and Keyboard";
            attributes = new List<Attribute>();            
            pdTSCursor.AddFlag("SendToCss", "");
            pdTSCursor.AddFlag("Export", "true");
            pdTSCursor.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSCursor.Name, m_parentResolver, m_factory, false);
            pdTSCursor.Attributes = attributes.ToArray();
            properties.Add(pdTSCursor);


            // Text

            PropDefinition pdTSFont = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // ThemeFontType composite with no flags, like title_font. The individual text font
            // definitions that follow are separate entries with their own flags.
            pdTSFont.DisplayName = "Font";
            pdTSFont.Description = "Font";
            pdTSFont.ConverterTypeName = "";
            pdTSFont.ShouldSerializeType = "true";
            pdTSFont.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSFont.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFont.Name, m_parentResolver, m_factory, false);
            pdTSFont.Attributes = attributes.ToArray();
            properties.Add(pdTSFont);

            PropDefinition pdTSFontFamily = new PropDefinition("font_family", typeof(String).FullName);
            pdTSFontFamily.DisplayName = "FontFamily";
            pdTSFontFamily.Description = "FontFamily";
            // Same editor string as title_font_family; the two definitions differ in category and
            // in their SendToCss value.
            pdTSFontFamily.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            pdTSFontFamily.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSFontFamily.ShouldSerializeType = "true";
            pdTSFontFamily.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            // The text font definitions pass an empty SendToCss value, whereas their title_
            // counterparts list UniformTitle, Title and NoneTitle.
            pdTSFontFamily.AddFlag("SendToCss", "");
            pdTSFontFamily.AddFlag("Export", "true");
            pdTSFontFamily.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFontFamily.Name, m_parentResolver, m_factory, false);
            pdTSFontFamily.Attributes = attributes.ToArray();
            properties.Add(pdTSFontFamily);

            PropDefinition pdTSFontSize = new PropDefinition("font_size", typeof(String).FullName);
            pdTSFontSize.DisplayName = "FontSize";
            pdTSFontSize.Description = "FontSize";
            pdTSFontSize.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSFontSize.ShouldSerializeType = "true";
            pdTSFontSize.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            // Second and last use of DefaultLengthUnit px, added before SendToCss in the same
            // order as on title_font_size.
            pdTSFontSize.AddFlag("DefaultLengthUnit", "px");
            pdTSFontSize.AddFlag("SendToCss", "");
            pdTSFontSize.AddFlag("Export", "true");
            pdTSFontSize.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFontSize.Name, m_parentResolver, m_factory, false);
            pdTSFontSize.Attributes = attributes.ToArray();
            properties.Add(pdTSFontSize);

            PropDefinition pdTSFontStyle = new PropDefinition("font_style", typeof(String).FullName);
            pdTSFontStyle.DisplayName = "FontStyle";
            pdTSFontStyle.Description = "FontStyle";
            pdTSFontStyle.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSFontStyle.ShouldSerializeType = "true";
            pdTSFontStyle.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSFontStyle.AddFlag("SendToCss", "");
            pdTSFontStyle.AddFlag("Export", "true");
            pdTSFontStyle.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFontStyle.Name, m_parentResolver, m_factory, false);
            pdTSFontStyle.Attributes = attributes.ToArray();
            properties.Add(pdTSFontStyle);

            PropDefinition pdTSFontVariant = new PropDefinition("font_variant", typeof(String).FullName);
            pdTSFontVariant.DisplayName = "FontVariant";
            pdTSFontVariant.Description = "FontVariant";
            pdTSFontVariant.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSFontVariant.ShouldSerializeType = "true";
            pdTSFontVariant.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSFontVariant.AddFlag("SendToCss", "");
            pdTSFontVariant.AddFlag("Export", "true");
            pdTSFontVariant.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFontVariant.Name, m_parentResolver, m_factory, false);
            pdTSFontVariant.Attributes = attributes.ToArray();
            properties.Add(pdTSFontVariant);

            PropDefinition pdTSFontWeight = new PropDefinition("font_weight", typeof(String).FullName);
            pdTSFontWeight.DisplayName = "FontWeight";
            pdTSFontWeight.Description = "FontWeight";
            pdTSFontWeight.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSFontWeight.ShouldSerializeType = "true";
            pdTSFontWeight.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSFontWeight.AddFlag("SendToCss", "");
            pdTSFontWeight.AddFlag("Export", "true");
            pdTSFontWeight.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSFontWeight.Name, m_parentResolver, m_factory, false);
            pdTSFontWeight.Attributes = attributes.ToArray();
            properties.Add(pdTSFontWeight);

            // Matches title_text_decoration except for its empty SendToCss value and the Text
            // category.
            PropDefinition pdTSTextDecoration = new PropDefinition("text_decoration", typeof(String).FullName);
            pdTSTextDecoration.DisplayName = "TextDecoration";
            pdTSTextDecoration.Description = "TextDecoration";
            pdTSTextDecoration.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTextDecoration.ShouldSerializeType = "true";
            pdTSTextDecoration.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSTextDecoration.AddFlag("SendToCss", "");
            pdTSTextDecoration.AddFlag("Export", "true");
            pdTSTextDecoration.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTextDecoration.Name, m_parentResolver, m_factory, false);
            pdTSTextDecoration.Attributes = attributes.ToArray();
            properties.Add(pdTSTextDecoration);

            // The internal name is color, the label is Forecolor, and DesignSystemName records
            // color. The last SetResolvers argument is true, making this the final definition of
            // the five that pass true.
            PropDefinition pdTSForecolor = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSForecolor.DisplayName = "Forecolor";
            pdTSForecolor.Description = "Forecolor";
            pdTSForecolor.ConverterTypeName = "";
            pdTSForecolor.ShouldSerializeType = "true";
            pdTSForecolor.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSForecolor.AddFlag("SendToCss", "");
            pdTSForecolor.AddFlag("Export", "true");
            pdTSForecolor.AddFlag("DesignSystemName", "color");
            pdTSForecolor.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSForecolor.Name, m_parentResolver, m_factory, true);
            pdTSForecolor.Attributes = attributes.ToArray();
            properties.Add(pdTSForecolor);

            // letter_spacing, text_indent and word_spacing are free-text strings, while
            // text_align, text_transform, vertical_align and text_overflow use
            // StandardValuesConverter. All of them pass an empty SendToCss value and are exported.
            PropDefinition pdTSLetterSpacing = new PropDefinition("letter_spacing", typeof(String).FullName);
            pdTSLetterSpacing.DisplayName = "LetterSpacing";
            pdTSLetterSpacing.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
            pdTSLetterSpacing.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSLetterSpacing.ShouldSerializeType = "true";
            pdTSLetterSpacing.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSLetterSpacing.AddFlag("SendToCss", "");
            pdTSLetterSpacing.AddFlag("Export", "true");
            pdTSLetterSpacing.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSLetterSpacing.Name, m_parentResolver, m_factory, false);
            pdTSLetterSpacing.Attributes = attributes.ToArray();
            properties.Add(pdTSLetterSpacing);

            PropDefinition pdTSTextAlign = new PropDefinition("text_align", typeof(String).FullName);
            pdTSTextAlign.DisplayName = "TextAlign";
            pdTSTextAlign.Description = "Describes how text is aligned within the element.";
            pdTSTextAlign.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTextAlign.ShouldSerializeType = "true";
            pdTSTextAlign.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSTextAlign.AddFlag("SendToCss", "");
            pdTSTextAlign.AddFlag("Export", "true");
            pdTSTextAlign.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTextAlign.Name, m_parentResolver, m_factory, false);
            pdTSTextAlign.Attributes = attributes.ToArray();
            properties.Add(pdTSTextAlign);

            PropDefinition pdTSTextIndent = new PropDefinition("text_indent", typeof(String).FullName);
            pdTSTextIndent.DisplayName = "TextIndent";
            pdTSTextIndent.Description = "Specifies the indentation that appears before the first formatted line.";
            pdTSTextIndent.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSTextIndent.ShouldSerializeType = "true";
            pdTSTextIndent.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSTextIndent.AddFlag("SendToCss", "");
            pdTSTextIndent.AddFlag("Export", "true");
            pdTSTextIndent.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTextIndent.Name, m_parentResolver, m_factory, false);
            pdTSTextIndent.Attributes = attributes.ToArray();
            properties.Add(pdTSTextIndent);

            PropDefinition pdTSTextTransform = new PropDefinition("text_transform", typeof(String).FullName);
            pdTSTextTransform.DisplayName = "TextTransform";
            pdTSTextTransform.Description = "TextTransform";
            pdTSTextTransform.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTextTransform.ShouldSerializeType = "true";
            pdTSTextTransform.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSTextTransform.AddFlag("SendToCss", "");
            pdTSTextTransform.AddFlag("Export", "true");
            pdTSTextTransform.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTextTransform.Name, m_parentResolver, m_factory, false);
            pdTSTextTransform.Attributes = attributes.ToArray();
            properties.Add(pdTSTextTransform);

            PropDefinition pdTSVAlign = new PropDefinition("vertical_align", typeof(String).FullName);
            pdTSVAlign.DisplayName = "VerticalAlign";
            pdTSVAlign.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
            pdTSVAlign.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSVAlign.ShouldSerializeType = "true";
            pdTSVAlign.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSVAlign.AddFlag("SendToCss", "");
            pdTSVAlign.AddFlag("Export", "true");
            pdTSVAlign.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSVAlign.Name, m_parentResolver, m_factory, false);
            pdTSVAlign.Attributes = attributes.ToArray();
            properties.Add(pdTSVAlign);

            PropDefinition pdTSWord_Spacing = new PropDefinition("word_spacing", typeof(String).FullName);
            pdTSWord_Spacing.DisplayName = "WordSpacing";
            pdTSWord_Spacing.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
            pdTSWord_Spacing.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSWord_Spacing.ShouldSerializeType = "true";
            pdTSWord_Spacing.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSWord_Spacing.AddFlag("SendToCss", "");
            pdTSWord_Spacing.AddFlag("Export", "true");
            pdTSWord_Spacing.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSWord_Spacing.Name, m_parentResolver, m_factory, false);
            pdTSWord_Spacing.Attributes = attributes.ToArray();
            properties.Add(pdTSWord_Spacing);

            // Last definition of the plain text group. The text-shadow definitions after it reuse
            // the same Text category path, so they fall in the same category as the text
            // properties.
            PropDefinition pdTSTextOverflow = new PropDefinition("text_overflow", typeof(String).FullName);
            pdTSTextOverflow.DisplayName = "Text Overflow";
            pdTSTextOverflow.Description = "Specifies what should happen when text overflows the containing element";
            pdTSTextOverflow.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            pdTSTextOverflow.ShouldSerializeType = "true";
            pdTSTextOverflow.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSTextOverflow.AddFlag("SendToCss", "");
            pdTSTextOverflow.AddFlag("Export", "true");
            pdTSTextOverflow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSTextOverflow.Name, m_parentResolver, m_factory, false);
            pdTSTextOverflow.Attributes = attributes.ToArray();
            properties.Add(pdTSTextOverflow);


            // Text Shadow
            PropDefinition pdTSText_Shadow = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // MultipleShadowType composite with the same flags as box_shadow: SilentReset,
            // NoParent, SendToCss All, Export false and SendDefaultToCss true, added in a
            // different order.
            pdTSText_Shadow.DisplayName = "Text Shadow";
            pdTSText_Shadow.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
            pdTSText_Shadow.ConverterTypeName = "";
            pdTSText_Shadow.ShouldSerializeType = "true";
            pdTSText_Shadow.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSText_Shadow.AddFlag("SilentReset", "");
            pdTSText_Shadow.AddFlag("NoParent", "");
            pdTSText_Shadow.AddFlag("SendToCss", "All");
            pdTSText_Shadow.AddFlag("Export", "false");
            pdTSText_Shadow.AddFlag("SendDefaultToCss", "true");
            pdTSText_Shadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSText_Shadow.Name, m_parentResolver, m_factory, false);
            pdTSText_Shadow.Attributes = attributes.ToArray();
            properties.Add(pdTSText_Shadow);

            // The text-shadow parts carry ForceParent and Export true with no SendToCss, like the
            // box-shadow parts, and each of them adds ForceParent first.
            PropDefinition pdTSText_Shadow_h_shadow = new PropDefinition("h_shadow", typeof(String).FullName);
            pdTSText_Shadow_h_shadow.DisplayName = "Horizontal Shadow";
            pdTSText_Shadow_h_shadow.Description = "The position of the horizontal shadow. Negative values are allowed";
            pdTSText_Shadow_h_shadow.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSText_Shadow_h_shadow.ShouldSerializeType = "true";
            pdTSText_Shadow_h_shadow.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSText_Shadow_h_shadow.AddFlag("ForceParent", "");
            pdTSText_Shadow_h_shadow.AddFlag("Export", "true");
            pdTSText_Shadow_h_shadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSText_Shadow_h_shadow.Name, m_parentResolver, m_factory, false);
            pdTSText_Shadow_h_shadow.Attributes = attributes.ToArray();
            properties.Add(pdTSText_Shadow_h_shadow);

            PropDefinition pdTSText_Shadow_v_shadow = new PropDefinition("v_shadow", typeof(String).FullName);
            pdTSText_Shadow_v_shadow.DisplayName = "Vertical Shadow";
            pdTSText_Shadow_v_shadow.Description = "The position of the vertical shadow. Negative values are allowed";
            pdTSText_Shadow_v_shadow.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSText_Shadow_v_shadow.ShouldSerializeType = "true";
            pdTSText_Shadow_v_shadow.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSText_Shadow_v_shadow.AddFlag("ForceParent", "");
            pdTSText_Shadow_v_shadow.AddFlag("Export", "true");
            pdTSText_Shadow_v_shadow.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSText_Shadow_v_shadow.Name, m_parentResolver, m_factory, false);
            pdTSText_Shadow_v_shadow.Attributes = attributes.ToArray();
            properties.Add(pdTSText_Shadow_v_shadow);

            // The internal name blur has no prefix, unlike boxblur. The two coexist because their
            // names differ, although their labels and descriptions are the same.
            PropDefinition pdTSText_Shadow_Blur = new PropDefinition("blur", typeof(String).FullName);
            pdTSText_Shadow_Blur.DisplayName = "Blur";
            pdTSText_Shadow_Blur.Description = "The blur distance";
            pdTSText_Shadow_Blur.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdTSText_Shadow_Blur.ShouldSerializeType = "true";
            pdTSText_Shadow_Blur.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSText_Shadow_Blur.AddFlag("ForceParent", "");
            pdTSText_Shadow_Blur.AddFlag("Export", "true");
            pdTSText_Shadow_Blur.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSText_Shadow_Blur.Name, m_parentResolver, m_factory, false);
            pdTSText_Shadow_Blur.Attributes = attributes.ToArray();
            properties.Add(pdTSText_Shadow_Blur);

            // ColorType2 like the other single colors, and the last of the four text-shadow parts;
            // there is no spread or inset counterpart for text shadows.
            PropDefinition pdTSText_Shadow_Color = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pdTSText_Shadow_Color.DisplayName = "Shadow Color";
            pdTSText_Shadow_Color.Description = "The color of the shadow.";
            pdTSText_Shadow_Color.ConverterTypeName = "";
            pdTSText_Shadow_Color.ShouldSerializeType = "true";
            pdTSText_Shadow_Color.Category = "\\Group Class Properties\\Text";
            attributes = new List<Attribute>();            
            pdTSText_Shadow_Color.AddFlag("ForceParent", "");
            pdTSText_Shadow_Color.AddFlag("Export", "true");
            pdTSText_Shadow_Color.Resolvers.SetResolvers("GroupClassThemeStyle", pdTSText_Shadow_Color.Name, m_parentResolver, m_factory, false);
            pdTSText_Shadow_Color.Attributes = attributes.ToArray();
            properties.Add(pdTSText_Shadow_Color);


            // Advanced
            PropDefinition pdCustomCssProperties = new PropDefinition("customCssProperties", typeof(String).FullName);
            // The only definition in the Advanced category and the only internal name in camel
            // case rather than with underscores. It is a free-text string with an empty SendToCss
            // value and Export true.
            pdCustomCssProperties.DisplayName = "Custom Properties";
            pdCustomCssProperties.Description = "Custom Properties";
            pdCustomCssProperties.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            pdCustomCssProperties.ShouldSerializeType = "true";
            pdCustomCssProperties.Category = "\\Group Class Properties\\Advanced";
            attributes = new List<Attribute>();            
            pdCustomCssProperties.AddFlag("SendToCss", "");
            pdCustomCssProperties.AddFlag("Export", "true");
            pdCustomCssProperties.Resolvers.SetResolvers("GroupClassThemeStyle", pdCustomCssProperties.Name, m_parentResolver, m_factory, false);
            pdCustomCssProperties.Attributes = attributes.ToArray();
            // Last Add of the method. No step follows it, so the collection holds the complete set
            // once Accept returns, and nothing here sorts or checks the definitions afterwards.
            properties.Add(pdCustomCssProperties);
        }
        #endregion
    }
}
