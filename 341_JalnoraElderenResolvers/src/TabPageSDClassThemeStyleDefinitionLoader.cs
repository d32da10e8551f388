/*
 * Builds the property definitions for the TabPageSDClassThemeStyle class. Accept sets the
 * collection's context resolver, then creates, configures and adds seventeen PropDefinition
 * objects in a fixed order. The first four, inside the ThemeStyle region, go under the Base
 * category and the other thirteen under the TabPage category. Every definition is wired through
 * SetResolvers to the same two static fields: one resolver factory and one
 * ThemeStyleParentResolver, shared by all loader instances. AddFlag entries attach export, CSS,
 * JSON and design-system names to the display metadata.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
        // classname: TabPageSDClassThemeStyle
        public sealed class TabPageSDClassThemeStyleDefinitionLoader : IDefinitionLoader
        {
            /// <summary>
            /// Fills the given collection in place and returns nothing. The method itself never
            /// checks for an existing definition before each Add.
            /// </summary>
            public void Accept(PropDefinitionCollection properties)
            {
                // The context resolver comes from the same static factory that every definition
                // below uses, cast to IResolverFactory. It is set before the first definition is
                // added.
                properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
                // A single variable is reused. Each block assigns a fresh PropDefinition to p
                // before configuring it, so every Add receives its own object and no setting
                // carries over from the block before.
                PropDefinition p;

                #region ThemeStyle
		// propertyname: ThemeStyleName
                p = new PropDefinition("ThemeStyleName", "System.String");
                p.DisplayName = "Name";
                p.Description = "Name";
                // Converters are named by assembly-qualified string rather than by type reference.
                // The framework converters here carry a full version, culture and public key
                // token.
                p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.ShouldSerializeType = "true";
                // After C# escaping the literal starts with a single backslash. The four entries
                // of this region share this category, and every later entry uses the TabPage
                // category instead.
                p.Category = "\\Base SD Theme Style Properties";
                // No attribute is ever added to these per-property lists, so the array assigned to
                // Attributes is empty for every definition in this method.
                List<Attribute> ThemeStyleName_attributes = new List<Attribute>();
                
                // The arguments are the class name, the property name, the shared parent resolver
                // and the factory. The final flag is false here, and true only for
                // background_color, highlighted_background_color, color, highlighted_color and
                // sd_font_all_caps.
                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = ThemeStyleName_attributes.ToArray();
                properties.Add(p);

		// propertyname: ThemeStyleDescription
                p = new PropDefinition("ThemeStyleDescription", "System.String");
                p.DisplayName = "Description";
                p.Description = "Description";
                p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.ShouldSerializeType = "true";
                p.Category = "\\Base SD Theme Style Properties";
                List<Attribute> ThemeStyleDescription_attributes = new List<Attribute>();
                
                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = ThemeStyleDescription_attributes.ToArray();
                properties.Add(p);

		// propertyname: ThemeStyleCanRename
                p = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
                p.DisplayName = "CanRename";
                p.Description = "CanRename";
                p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.ShouldSerializeType = "true";
                p.Category = "\\Base SD Theme Style Properties";
                // ThemeStyleName and ThemeStyleDescription set no DefaultValue; this entry and
                // ResponsiveRuleId do.
                p.DefaultValue = true;
                List<Attribute> ThemeStyleCanRename_attributes = new List<Attribute>();
                
                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = ThemeStyleCanRename_attributes.ToArray();
                properties.Add(p);

		// propertyname: ResponsiveRuleId
                p = new PropDefinition("ResponsiveRuleId", "System.String");
                p.DisplayName = "ResponsiveRuleId";
                p.Description = "ResponsiveRuleId";
                p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.ShouldSerializeType = "true";
                p.Category = "\\Base SD Theme Style Properties";
                // An empty-string default, the same value that
                // TabSDClassThemeStyleResponsiveRuleIdResolver hands back from GetDefaultValue.
                p.DefaultValue = "";
                List<Attribute> ResponsiveRuleId_attributes = new List<Attribute>();
            // Of the four Base entries, only this one carries a flag: Export set to true.
            p.AddFlag("Export", @"true");
                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = ResponsiveRuleId_attributes.ToArray();
                properties.Add(p);

                #endregion

		// propertyname: background_color
                p = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Background Color";
                p.Description = @"Sets the background color of an element.";
                p.ConverterTypeName = @"";
                p.ShouldSerializeType = "true";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> background_color_attributes = new List<Attribute>();
                // SendToCss is All here and for background_image and sd_highlighted_image. Every
                // other entry that sets the flag passes an empty string.
                p.AddFlag("SendToCss", @"All");
                p.AddFlag("Export", @"true");
                // DesignSystemName gives each property a second name. Most are plain CSS-style
                // names, while the highlighted entries and the font category use a gx- prefix.
                p.AddFlag("DesignSystemName", @"background-color");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
                p.Attributes = background_color_attributes.ToArray();
                properties.Add(p);

		// propertyname: highlighted_background_color
                p = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Highlighted Background Color";
                p.Description = @"Sets the highlighted background color of an element.";
                p.ConverterTypeName = @"";
                p.ShouldSerializeType = "true";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> highlighted_background_color_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("DesignSystemName", @"gx-highlighted-background-color");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "highlighted_background_color", m_parentResolver, (IResolverFactory)m_factory, true);
                p.Attributes = highlighted_background_color_attributes.ToArray();
                properties.Add(p);

		// propertyname: background_image
                p = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Background Image";
                p.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
                p.ConverterTypeName = @"";
                p.ShouldSerializeType = "true";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> background_image_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"All");
                p.AddFlag("Export", @"true");
                p.AddFlag("DesignSystemName", @"background-image");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = background_image_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_highlighted_image
                p = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Highlighted Background Image";
                p.Description = @"Highlighted Background Image";
                p.ConverterTypeName = @"";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_highlighted_image_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"All");
                p.AddFlag("Export", @"true");
                // JsonName supplies the property name without its sd_ prefix, so
                // sd_highlighted_image becomes highlighted_image. sd_font is the only sd_ entry
                // that sets no JsonName.
                p.AddFlag("JsonName", @"highlighted_image");
                p.AddFlag("DesignSystemName", @"gx-highlighted-background-image");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_highlighted_image_attributes.ToArray();
                properties.Add(p);

		// propertyname: color
                p = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Forecolor";
                p.Description = @"Forecolor";
                p.ConverterTypeName = @"";
                p.ShouldSerializeType = "true";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> color_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("DesignSystemName", @"color");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "color", m_parentResolver, (IResolverFactory)m_factory, true);
                p.Attributes = color_attributes.ToArray();
                properties.Add(p);

		// propertyname: highlighted_color
                p = new PropDefinition("highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Highlighted Forecolor";
                p.Description = @"Highlighted Forecolor";
                p.ConverterTypeName = @"";
                p.ShouldSerializeType = "true";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> highlighted_color_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("DesignSystemName", @"gx-highlighted-color");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "highlighted_color", m_parentResolver, (IResolverFactory)m_factory, true);
                p.Attributes = highlighted_color_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font
                p = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.DisplayName = "Font";
                p.Description = @"Font";
                p.ConverterTypeName = @"";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_attributes = new List<Attribute>();
                p.AddFlag("DesignSystemName", @"font");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_family
                p = new PropDefinition("sd_font_family", "System.String");
                p.DisplayName = "Font Family";
                p.Description = @"Font Family";
                // This is the only definition here with an EditorTypeName. It also names a custom
                // converter in place of StringConverter.
                p.EditorTypeName = @"Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
                p.ConverterTypeName = @"Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_family_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_family");
                p.AddFlag("DesignSystemName", @"font-family");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_family", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_family_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_size
                p = new PropDefinition("sd_font_size", "System.String");
                p.DisplayName = "Font Size";
                p.Description = @"Font Size";
                p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_size_attributes = new List<Attribute>();
                // DefaultLengthUnit is set on this entry alone, with the value dip.
                p.AddFlag("DefaultLengthUnit", @"dip");
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_size");
                p.AddFlag("DesignSystemName", @"font-size");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_size", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_size_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_weight
                p = new PropDefinition("sd_font_weight", "System.String");
                p.DisplayName = "Font Weight";
                p.Description = @"Optional. Defines the boldness of the font.";
                // Weight, style and category share StandardValuesConverter, which is named with
                // its own version and token.
                p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_weight_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_weight");
                p.AddFlag("DesignSystemName", @"font-weight");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_weight", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_weight_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_style
                p = new PropDefinition("sd_font_style", "System.String");
                p.DisplayName = "Font Style";
                p.Description = @"Font Style";
                p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_style_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_style");
                p.AddFlag("DesignSystemName", @"font-style");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_style", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_style_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_category
                p = new PropDefinition("sd_font_category", "System.String");
                p.DisplayName = "Font Category";
                p.Description = @"Font semantic meaning";
                p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                p.Category = "\\TabPage SD Theme Style Properties";
                List<Attribute> sd_font_category_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_category");
                p.AddFlag("DesignSystemName", @"gx-font-category");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_category", m_parentResolver, (IResolverFactory)m_factory, false);
                p.Attributes = sd_font_category_attributes.ToArray();
                properties.Add(p);

		// propertyname: sd_font_all_caps
                p = new PropDefinition("sd_font_all_caps", "System.Boolean");
                p.DisplayName = "Font All Caps";
                p.Description = @"Show text in All Caps";
                p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                p.Category = "\\TabPage SD Theme Style Properties";
                // Defaults to true, as ThemeStyleCanRename does; these are the only two Boolean
                // definitions in the method.
                p.DefaultValue = true;
                List<Attribute> sd_font_all_caps_attributes = new List<Attribute>();
                p.AddFlag("SendToCss", @"");
                p.AddFlag("Export", @"true");
                p.AddFlag("JsonName", @"font_all_caps");
                // The property itself is Boolean, but its design-system entry is text-transform,
                // with a separate resolver type and System.String as the design-system type. It is
                // the only entry that sets those two flags.
                p.AddFlag("DesignSystemName", @"text-transform");
                p.AddFlag("DesignSystemResolver", @"Jalnora.Elderen.Common.Resolvers.TextTransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                p.AddFlag("DesignSystemType", @"System.String, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");

                p.Resolvers.SetResolvers("TabPageSDClassThemeStyle", "sd_font_all_caps", m_parentResolver, (IResolverFactory)m_factory, true);
                p.Attributes = sd_font_all_caps_attributes.ToArray();
                properties.Add(p);

            }
                        /// <summary>
                        /// Static, so it is created once for the type and shared by every loader
                        /// instance. Accept casts it to IResolverFactory each time it uses it.
                        /// </summary>
                        private static IResolverFactory_v2 m_factory = new TabPageSDClassThemeStylePropertyResolverFactory();
            /// <summary>
            /// The single parent resolver passed to every SetResolvers call in Accept.
            /// </summary>
            private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
}

}
