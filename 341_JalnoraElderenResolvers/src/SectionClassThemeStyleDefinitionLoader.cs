using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Loader that fills a property collection with the section-class theme style definitions. Each
	/// definition is built, flagged, given resolvers and then added. The order of the Add calls is
	/// the order in which the collection receives them.
	/// </summary>
	sealed public class SectionClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// A single factory instance is shared by every definition this loader creates, across all
		/// loader instances, because the field is static. The field is typed as the newer factory
		/// interface, but every use below casts it to IResolverFactory. Any replacement must
		/// therefore implement both interfaces.
		/// </summary>
		static IResolverFactory_v2 m_factory = new SectionClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// A single parent resolver is shared by every property. Each SetResolvers call passes it,
		/// so all properties inherit from parent styles through this one object.
		/// </summary>
		static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Populates the collection passed in. The collection's context resolver is assigned first,
		/// before any property is added. Each definition is then appended in a fixed sequence: name
		/// and identity properties, then background, box, classification, extensions, mouse, text
		/// and advanced.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// This uses "as" rather than a direct cast. If the factory did not implement
			// IResolverFactory, the result would be null and the call would throw
			// NullReferenceException here, before any property was added.
			properties.ContextResolver = (m_factory as IResolverFactory).GetContextResolver();

			// One variable is reused for every definition. Each block reassigns it with new
			// PropDefinition before setting any field, so no setting carries over from the
			// previous property.
			PropDefinition p;

			///@property {String} ThemeStyleName 
			///@definition \Base CSS Theme Style Properties
			///@editor_type ThemeStyleList
			///@SendToCss
			///@IsBaseProperty
			///@defaultBaseValueFrom Reference
			///@NPA 115818
			p = new PropDefinition("ThemeStyleName", "System.String");
			// Label and description match the name here. Only the converter, category and resolver
			// wiring distinguish these base properties.
			p.DisplayName = "Name";
			p.Description = "Name";
			// Converters are given as assembly-qualified type names in strings. A typo is not
			// caught at compile time and only shows when the name is resolved.
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			// In C# source "\\" is one backslash, so the category is the path \Base CSS Theme
			// Style Properties. Nested categories below use the same separator, for example
			// \Section Class Properties\Box.
			p.Category = "\\Base CSS Theme Style Properties";
			// This list stays empty for every property in this method, so Attributes is always
			// assigned a zero-length array, never null.
			var attrs = new List<Attribute>();
			// The resolver arguments are the style kind, the property key, the shared parent
			// resolver, the factory and a boolean. The key repeats the PropDefinition name, and
			// both must be changed together when renaming.
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} ThemeStyleDescription 
			///@definition \Base CSS Theme Style Properties
			///@SendToCss
			///@NPA 117686
			p = new PropDefinition("ThemeStyleDescription", "System.String");
			p.DisplayName = "Description";
			p.Description = "Description";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base CSS Theme Style Properties";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {bool} ThemeStyleCanRename 
			///@definition \Base CSS Theme Style Properties
			///@NPA 117686
			p = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			p.DisplayName = "CanRename";
			p.Description = "CanRename";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base CSS Theme Style Properties";
			// The default is a boxed bool, matching the System.Boolean type declared above. A
			// string such as "true" would not match that type.
			p.DefaultValue = true;
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} ResponsiveRuleId 
			///@definition \Base CSS Theme Style Properties
			///@flag Export
			///@NPA 117686
			p = new PropDefinition("ResponsiveRuleId", "System.String");
			p.DisplayName = "ResponsiveRuleId";
			p.Description = "ResponsiveRuleId";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base CSS Theme Style Properties";
			// The default is an empty string rather than null, so a style that never sets this
			// property still yields a string value.
			p.DefaultValue = string.Empty;
			attrs = new List<Attribute>();
			// The flag value is the string "true", not a bool. All Export flags in this method use
			// the string forms "true" or "false".
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {bool} ThemeStyleExternalClass
			///@definition \Base CSS Theme Style Properties
			///@NPA 115818
			p = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			p.DisplayName = "External class";
			p.Description = "External class";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Base CSS Theme Style Properties";
			// The default is false, while ThemeStyleCanRename defaults to true. Each boolean
			// carries its own default.
			p.DefaultValue = false;
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference} ThemeSectionHoveredClassReference
			///@definition \\Section Class Properties
			///@flag Export
			///@flag ForceParent
			///@SendToCss
			///@NPA 118997
			///@flag DesignSystemName(template) // Maps property to a design system token; supports token interpolation
			p = new PropDefinition("ThemeSectionHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Hovered Class";
			p.Description = "Class to be used when the Section is hovered";
			// An empty converter name is used for the custom reference type, as for the other
			// custom-typed properties below (colors, images, shorthands). No string converter is
			// forced on these.
			p.ConverterTypeName = "";
			p.Category = "\\Section Class Properties";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			// The template is filled with the class selector through its {0} placeholder. For
			// example, a class ".Section1" gives ".Section1:hover".
			p.AddFlag("CssSelectorTemplate", "{0}:hover");
			// ForceParent is added with an empty value, so its presence alone carries the meaning.
			p.AddFlag("ForceParent", "");
			// The design system token name is a fixed string. Changing it changes which token this
			// property maps to.
			p.AddFlag("DesignSystemName", "gx-section-hovered-class");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeSectionHoveredClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference} ThemeSectionHighlightedClassReference
			///@definition \\Section Class Properties
			///@flag Export
			///@flag ForceParent
			///@SendToCss
			///@NPA 118997
			///@flag DesignSystemName(template) // Maps property to a design system token; supports token interpolation
			p = new PropDefinition("ThemeSectionHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Highlighted Class";
			p.Description = "Class to be used when the Section is in an active state (it's being pressed) when it's bound to an event.";
			p.ConverterTypeName = "";
			p.Category = "\\Section Class Properties";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			// Same scheme as the hovered class, but with the :active pseudo-class. For example,
			// ".Section1" gives ".Section1:active".
			p.AddFlag("CssSelectorTemplate", "{0}:active");
			p.AddFlag("ForceParent", "");
			p.AddFlag("DesignSystemName", "gx-section-highlighted-class");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ThemeSectionHighlightedClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} background_attachment
			///@definition \\Section Class Properties\\Background
			///@editor_type BackgroundAttachmentEditor
			///@displayname BackgroundAttachment
			///@NPA 113394
			///@NPA 118035
			///@valuedependencies background_image
			///@description If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.
			///@flag SendToCss
			///@flag Export
			///@available 8.0
			p = new PropDefinition("background_attachment", "System.String");
			p.DisplayName = "BackgroundAttachment";
			p.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			attrs = new List<Attribute>();
			// SendToCss is added with an empty value here. Other properties pass "All". The two
			// values are kept distinct throughout this method.
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "background_attachment", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} background_color
			///@definition \\Section Class Properties\\Background
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.Themeseditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@NPA 114710
			///@NPA 118035
			///@description Sets the background color of an element.
			///@flag Export
			///@flag SendToCss(All)
			///@available 8.0
			///@valuedependencies background_image
			///@default 
			///@flag DesignSystemName(direct) // Maps property to a design system token
			///@flag SendDefaultToCss
			p = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Background Color";
			p.Description = "Sets the background color of an element.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			attrs = new List<Attribute>();
			// SendToCss "All" is used on the background color, while sibling background properties
			// such as attachment use an empty value.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "background-color");
			// The final argument is true here. It is also true for border_style, border_width,
			// display and color, and false for every other property in this method.
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference} background_image
			///@definition \\Section Class Properties\\Background
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.StyleClassBackgroundImageEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ImageTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_display_property FilePath
			///@displayname Background Image
			///@NPA 114710
			///@NPA 118035
			///@flag Export
			///@flag SendToCss(All)
			///@flag DesignSystemName(url) // Maps property to a design system token (asset URL); supports interpolation
			///@available 8.0
			///@description Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)
			p = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Background Image";
			// "\r\n" splits the description into two lines. The second line gives the expected
			// url(...) format.
			p.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "background-image");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} background_position
			///@definition \\Section Class Properties\\Background
			///@displayname Background Position
			///@editor_type BackgroundPositionEditor
			///@NPA 113394
			///@NPA 118035
			///@valuedependencies background_image
			///@description Background Position
			///@flag Export
			///@flag SendToCss
			p = new PropDefinition("background_position", "System.String");
			p.DisplayName = "Background Position";
			p.Description = "Background Position";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "background_position", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} background_repeat
			///@definition \\Section Class Properties\\Background
			///@editor_type BackgroundRepeatEditor
			///@displayname BackgroundRepeat
			///@NPA 113394
			///@NPA 118035
			///@description If a background image is specified, the value of this property determines how/if the image is repeated.
			///@flag Export
			///@flag SendToCss
			///@valuedependencies background_image
			///@available 8.0
			p = new PropDefinition("background_repeat", "System.String");
			p.DisplayName = "BackgroundRepeat";
			p.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "background_repeat", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} opacity
			///@definition \\Section Class Properties\\Background
			///@SendToCss
			///@NPA 114710
			///@NPA 118035
			///@description Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.
			///@flag Export
			///@default 
			///@available 8.0
			p = new PropDefinition("opacity", "System.String");
			p.DisplayName = "Opacity";
			p.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Background";
			// The default is an empty string, so an unset opacity resolves to "" rather than to a
			// number. The description expects values between 0 and 1, but this string property
			// does not enforce that range.
			p.DefaultValue = "";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "opacity", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_bottom
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderBottomEditor
			///@displayname Border Bottom
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderBottomResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Border Bottom
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_bottom", "System.String");
			p.DisplayName = "Border Bottom";
			p.Description = "Border Bottom";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// Each side's border shorthand is sent to CSS with "All" and exported on its own.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType} border_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.BorderColorEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@membersExpand border_bottom_color;border_left_color;border_right_color;border_top_color
			///@displayname BorderColor
			///@NPA 114710
			///@NPA 118035
			///@description Sets the color of the four borders.
			p = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "BorderColor";
			// border_color is a multiple-value type whose members are the four border_*_color
			// properties defined right after it. Those members carry the SendToCss and Export
			// flags. This aggregate carries neither.
			p.Description = "Sets the color of the four borders.";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// SilentReset and NoParent appear together on the aggregate properties (border_color,
			// box_shadow, margin, padding, text_shadow), not on their member properties.
			p.AddFlag("SilentReset", "");
			// NoParent on the aggregate pairs with the shared parent resolver passed below. Both
			// are set, and the flag distinguishes this property for whatever reads it.
			p.AddFlag("NoParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} border_bottom_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Border Bottom Color
			///@NPA 114710
			///@NPA 118035
			///@description Border Bottom Color
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// This is the first of the four side colors grouped under border_color. Each side
			// repeats the same flags, so a flag change on one side should be applied to all four.
			p.DisplayName = "Border Bottom Color";
			p.Description = "Border Bottom Color";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_bottom_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} border_left_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Border Left Color
			///@NPA 114710
			///@NPA 118035
			///@description Border Left Color
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Border Left Color";
			p.Description = "Border Left Color";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_left_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} border_right_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Border Right Color
			///@NPA 114710
			///@NPA 118035
			///@description Border Right Color
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Border Right Color";
			p.Description = "Border Right Color";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_right_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} border_top_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Border Top Color
			///@NPA 114710
			///@NPA 118035
			///@description Border Top Color
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Border Top Color";
			p.Description = "Border Top Color";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_top_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_left
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderLeftEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderLeftResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Border Left
			///@NPA 113394
			///@NPA 118035
			///@description Border Left
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_left", "System.String");
			p.DisplayName = "Border Left";
			p.Description = "Border Left";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_left", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_right
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderRightEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderRightResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Border Right
			///@NPA 113394
			///@NPA 118035
			///@description Border Right
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_right", "System.String");
			p.DisplayName = "Border Right";
			p.Description = "Border Right";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_right", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_style
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderStyleEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderStyleResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Border Style
			///@NPA 113394
			///@NPA 118035
			///@description Sets the style of the four borders.
			///@flag Export
			///@flag SendToCss(All)
			///@flag DesignSystemName(direct) // Maps property to a design system token
			p = new PropDefinition("border_style", "System.String");
			p.DisplayName = "Border Style";
			p.Description = "Sets the style of the four borders.";
			// Border style uses the standard-values converter, unlike the side shorthands above,
			// which use the plain string converter.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_style", m_parentResolver, (IResolverFactory)m_factory, true);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_top
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderTopEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderTopResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Border Top
			///@NPA 113394
			///@NPA 118035
			///@description Border Top
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_top", "System.String");
			p.DisplayName = "Border Top";
			p.Description = "Border Top";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_top", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_width
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderWidthEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderWidthResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Border Width
			///@NPA 114710
			///@NPA 118035
			///@description Sets the width of the four borders.
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("border_width", "System.String");
			p.DisplayName = "Border Width";
			p.Description = "Sets the width of the four borders.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			// Border width passes true as the final resolver argument, like border_style. The side
			// shorthands pass false.
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_width", m_parentResolver, (IResolverFactory)m_factory, true);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType} border_radius
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.BorderRadiusEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleBRadiusTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@membersExpand border_top_left_radius;border_top_right_radius;border_bottom_right_radius;border_bottom_left_radius
			///@displayname Border Radius
			///@NPA 114710
			///@NPA 118035
			///@description Sets the radius of the borders's corners.
			p = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Border Radius";
			// border_radius aggregates the four corner radius properties that follow. Unlike the
			// other aggregates, it adds no flags at all.
			p.Description = "Sets the radius of the borders's corners.";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_top_left_radius
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderRadiusEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderRadiusResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Top Left Radius
			///@NPA 113394
			///@NPA 118035
			///@description Sets the radius of the borders's corners.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_top_left_radius", "System.String");
			p.DisplayName = "Top Left Radius";
			p.Description = "Sets the radius of the borders's corners.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_top_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_top_right_radius
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderRadiusEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderRadiusTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Top Right Radius
			///@NPA 113394
			///@NPA 118035
			///@description Sets the radius of the borders's corners.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_top_right_radius", "System.String");
			p.DisplayName = "Top Right Radius";
			p.Description = "Sets the radius of the borders's corners.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_top_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_bottom_right_radius
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderRadiusEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderRadiusResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Bottom Right Radius
			///@NPA 113394
			///@NPA 118035
			///@description Sets the radius of the borders's corners.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_bottom_right_radius", "System.String");
			p.DisplayName = "Bottom Right Radius";
			p.Description = "Sets the radius of the borders's corners.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_bottom_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} border_bottom_left_radius
			///@definition \\Section Class Properties\\Box
			///@editor_type BorderRadiusEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BorderRadiusResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Bottom Left Radius
			///@NPA 113394
			///@NPA 118035
			///@description Sets the radius of the borders's corners.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("border_bottom_left_radius", "System.String");
			p.DisplayName = "Bottom Left Radius";
			p.Description = "Sets the radius of the borders's corners.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "border_bottom_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} bottom
			///@definition \\Section Class Properties\\Box
			///@displayname Bottom
			///@editor_type BottomResolver
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BottomPositionTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Bottom
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("bottom", "System.String");
			p.DisplayName = "Bottom";
			p.Description = "Bottom";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} box_sizing
			///@definition \\Section Class Properties\\Box
			///@standardValues content-box;border-box
			///@editor_type BoxSizingEditor
			///@displayname BoxSizing
			///@NPA 113394
			///@NPA 118035
			///@description BoxSizing
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("box_sizing", "System.String");
			p.DisplayName = "BoxSizing";
			p.Description = "BoxSizing";
			// The standard-values converter offers the choices listed in the documentation above,
			// such as content-box and border-box.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType} box_shadow
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.BoxShadowEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleBoxShadowTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@membersExpand h_boxshadow;v_boxshadow;boxblur;boxspread;boxshadow_color;boxshadow_inset
			///@displayname Box Shadow
			///@NPA 114710
			///@NPA 118035
			///@description Attaches one or more drop-shadows to the box
			///@flag SendToCss(All)
			///@flag SendDefaultToCss
			///@flag Export(false)
			p = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Box Shadow";
			// box_shadow aggregates h_boxshadow, v_boxshadow, boxblur, boxspread, boxshadow_color
			// and boxshadow_inset. Those members follow in that order.
			p.Description = "Attaches one or more drop-shadows to the box";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SilentReset", "");
			p.AddFlag("NoParent", "");
			p.AddFlag("SendToCss", "All");
			// SendDefaultToCss is given the value "true" here. background_color lists it in its
			// documentation but adds no such flag in code.
			p.AddFlag("SendDefaultToCss", "true");
			// The aggregate is not exported ("false"), while each member below is exported
			// ("true"). Export therefore happens per component.
			p.AddFlag("Export", "false");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "box_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} h_boxshadow
			///@definition \\Section Class Properties\\Box
			///@displayname Horizontal
			///@editor_type BoxShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BTypeBoxShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Required. The position of the horizontal shadow. Negative values are allowed
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("h_boxshadow", "System.String");
			p.DisplayName = "Horizontal";
			p.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// Every box shadow member carries ForceParent. Their aggregate carries NoParent
			// instead.
			p.AddFlag("ForceParent", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "h_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} v_boxshadow
			///@definition \\Section Class Properties\\Box
			///@displayname Vertical
			///@editor_type BoxShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BTypeBoxShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Required. The position of the vertical shadow. Negative values are allowed
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("v_boxshadow", "System.String");
			p.DisplayName = "Vertical";
			p.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("ForceParent", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "v_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} boxblur
			///@definition \\Section Class Properties\\Box
			///@displayname Blur
			///@editor_type ShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BTypeBoxShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description The blur distance
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("boxblur", "System.String");
			p.DisplayName = "Blur";
			p.Description = "The blur distance";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.AddFlag("ForceParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "boxblur", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} boxspread
			///@definition \\Section Class Properties\\Box
			///@displayname Spread
			///@editor_type ShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BTypeBoxShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description The size of the shadow
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("boxspread", "System.String");
			p.DisplayName = "Spread";
			p.Description = "The size of the shadow";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.AddFlag("ForceParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "boxspread", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} boxshadow_color
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Color
			///@NPA 114710
			///@NPA 118035
			///@description The color of the shadow.
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Color";
			p.Description = "The color of the shadow.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.AddFlag("ForceParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "boxshadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} boxshadow_inset
			///@definition \\Section Class Properties\\Box
			///@displayname Inset
			///@editor_type BoxShadowInsetEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BTypeBoxShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Changes the shadow from an outer shadow (outset) to an inner shadow
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("boxshadow_inset", "System.String");
			p.DisplayName = "Inset";
			p.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			// Inset is the only box shadow member with the standard-values converter. The other
			// members use the plain string converter.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.AddFlag("ForceParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "boxshadow_inset", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} clear
			///@definition \\Section Class Properties\\Box
			///@standardValues none;left;right;both
			///@editor_type ClearEditor
			///@NPA 113394
			///@NPA 118035
			///@description Specifies if an element allows floating elements on its sides.
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("clear", "System.String");
			p.DisplayName = "Clear";
			p.Description = "Specifies if an element allows floating elements on its sides.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "clear", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} float
			///@definition \\Section Class Properties\\Box
			///@displayname Float
			///@standardValues none;left;right
			///@editor_type FloatEditor
			///@NPA 113394
			///@NPA 118035
			///@description With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("float", "System.String");
			p.DisplayName = "Float";
			p.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "float", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} ime_mode
			///@definition \\Section Class Properties\\Box
			///@displayname ImeMode
			///@standardValues normal;activekeyboard;inactivekeyboard;disable
			///@editor_type ImeModeEditor
			///@NPA 113394
			///@NPA 118035
			///@description ImeMode
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("ime_mode", "System.String");
			p.DisplayName = "ImeMode";
			p.Description = "ImeMode";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "ime_mode", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} left
			///@definition \\Section Class Properties\\Box
			///@editor_type LeftEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.LeftPositionTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Left
			///@NPA 113394
			///@NPA 118035
			///@description Left
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("left", "System.String");
			p.DisplayName = "Left";
			p.Description = "Left";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "left", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType} margin
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.MarginEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleMarginTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@membersExpand margin_bottom;margin_left;margin_right;margin_top
			///@displayname Margin
			///@NPA 114710
			///@NPA 118035
			///@description Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.
			p = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Margin";
			p.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// margin aggregates margin_bottom, margin_left, margin_right and margin_top. Per its
			// description, one value applies to all sides, and with four values the order is top,
			// right, bottom, left.
			p.AddFlag("NoParent", "");
			p.AddFlag("SilentReset", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "margin", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} margin_bottom
			///@definition \\Section Class Properties\\Box
			///@editor_type MarginEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleMarginResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Margin Bottom
			///@NPA 113394
			///@NPA 118035
			///@description Margin Bottom
			///@flag Export
			///@revisedepends 35070503
			///@flag SendToCss(All)
			p = new PropDefinition("margin_bottom", "System.String");
			p.DisplayName = "Margin Bottom";
			p.Description = "Margin Bottom";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// Each margin side is sent to CSS and exported on its own, since the aggregate above
			// sets neither flag.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "margin_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} margin_left
			///@definition \\Section Class Properties\\Box
			///@editor_type MarginEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleMarginResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Margin Left
			///@NPA 113394
			///@NPA 118035
			///@description Margin Left
			///@flag Export
			///@revisedepends 35070504
			///@flag SendToCss(All)
			p = new PropDefinition("margin_left", "System.String");
			p.DisplayName = "Margin Left";
			p.Description = "Margin Left";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "margin_left", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} margin_right
			///@definition \\Section Class Properties\\Box
			///@editor_type MarginEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleMarginResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Margin Right
			///@NPA 113394
			///@NPA 118035
			///@description Margin Right
			///@flag Export
			///@revisedepends 35070502
			///@flag SendToCss(All)
			p = new PropDefinition("margin_right", "System.String");
			p.DisplayName = "Margin Right";
			p.Description = "Margin Right";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "margin_right", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} margin_top
			///@definition \\Section Class Properties\\Box
			///@editor_type MarginEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleMarginResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname Margin Top
			///@NPA 113394
			///@NPA 118035
			///@description Margin Top
			///@flag Export
			///@revisedepends 35070502
			///@flag SendToCss(All)
			p = new PropDefinition("margin_top", "System.String");
			p.DisplayName = "Margin Top";
			p.Description = "Margin Top";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "margin_top", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} overflow
			///@definition \\Section Class Properties\\Box
			///@standardValues visible;hidden;scroll;auto
			///@editor_type OverflowEditor
			///@NPA 113394
			///@NPA 118035
			///@description Overflow
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("overflow", "System.String");
			p.DisplayName = "Overflow";
			p.Description = "Overflow";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType} padding
			///@definition \\Section Class Properties\\Box
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.PaddingEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultiplePaddingTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@membersExpand padding_bottom;padding_left;padding_right;padding_top
			///@displayname Padding
			///@NPA 114710
			///@NPA 118035
			///@description Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.
			p = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Padding";
			p.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// padding aggregates the four padding_* properties that follow, with the same flag
			// pattern as margin.
			p.AddFlag("SilentReset", "");
			p.AddFlag("NoParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "padding", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} padding_bottom
			///@definition \\Section Class Properties\\Box
			///@editor_type PaddingEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultiplePaddingResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname PaddingBottom
			///@NPA 113394
			///@NPA 118035
			///@description PaddingBottom
			///@flag Export
			///@revisedepends 35070506
			///@flag SendToCss(All)
			p = new PropDefinition("padding_bottom", "System.String");
			p.DisplayName = "PaddingBottom";
			p.Description = "PaddingBottom";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "padding_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} padding_left
			///@definition \\Section Class Properties\\Box
			///@editor_type PaddingEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultiplePaddingResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname PaddingLeft
			///@NPA 113394
			///@NPA 118035
			///@description PaddingLeft
			///@flag Export
			///@revisedepends 35070509
			///@flag SendToCss(All)
			p = new PropDefinition("padding_left", "System.String");
			p.DisplayName = "PaddingLeft";
			p.Description = "PaddingLeft";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "padding_left", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} padding_right
			///@definition \\Section Class Properties\\Box
			///@editor_type PaddingEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultiplePaddingResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname PaddingRight
			///@NPA 113394
			///@NPA 118035
			///@description PaddingRight
			///@flag Export
			///@revisedepends 35070507
			///@flag SendToCss(All)
			p = new PropDefinition("padding_right", "System.String");
			p.DisplayName = "PaddingRight";
			p.Description = "PaddingRight";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "padding_right", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} padding_top
			///@definition \\Section Class Properties\\Box
			///@editor_type PaddingEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultiplePaddingResolver, Jalnora.Platform.NetFramework.Compatibility
			///@displayname PaddingTop
			///@NPA 113394
			///@NPA 118035
			///@description PaddingTop
			///@flag Export
			///@revisedepends 35070507
			///@flag SendToCss(All)
			p = new PropDefinition("padding_top", "System.String");
			p.DisplayName = "PaddingTop";
			p.Description = "PaddingTop";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "padding_top", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} position
			///@definition \\Section Class Properties\\Box
			///@standardValues static;relative;absolute;fixed
			///@editor_type PositionEditor
			///@NPA 113394
			///@NPA 118035
			///@description Position
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("position", "System.String");
			p.DisplayName = "Position";
			p.Description = "Position";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// Position uses "All" for SendToCss, unlike the other standard-valued box properties
			// in this file, which pass an empty value.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "position", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} right
			///@definition \\Section Class Properties\\Box
			///@displayname Right
			///@editor_type RightResolver
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.RightPositionTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Right
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("right", "System.String");
			p.DisplayName = "Right";
			p.Description = "Right";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "right", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} top
			///@definition \\Section Class Properties\\Box
			///@displayname Top
			///@editor_type TopResolver
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.TopPositionTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Top
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("top", "System.String");
			p.DisplayName = "Top";
			p.Description = "Top";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "top", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} z_index
			///@definition \\Section Class Properties\\Box
			///@displayname Z-Index
			///@editor_type ZIndexEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ZIndexTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@NPA 120233
			///@description Z-Index
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("z_index", "System.String");
			p.DisplayName = "Z-Index";
			p.Description = "Z-Index";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			// The z-index is kept as a string with the plain string converter, so any text is
			// accepted at this level.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "z_index", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} visibility
			///@definition \\Section Class Properties\\Box
			///@standardValues visible;hidden
			///@editor_type VisibilityEditor
			///@NPA 113394
			///@NPA 118035
			///@description Visibility
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("visibility", "System.String");
			p.DisplayName = "Visibility";
			p.Description = "Visibility";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "visibility", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} height
			///@definition \\Section Class Properties\\Box
			///@displayname Height
			///@editor_type HeightEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.LengthOrPercenatgeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Height
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("height", "System.String");
			p.DisplayName = "Height";
			p.Description = "Height";
			// Height and width use the plain string converter, so lengths and percentages such as
			// "100px" or "50%" are stored as typed.
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "height", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} max_height
			///@definition \\Section Class Properties\\Box
			///@displayname Max-Height
			///@editor_type MaxHeightEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MaxHeightResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 114710
			///@NPA 118035
			///@description Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("max_height", "System.String");
			p.DisplayName = "Max-Height";
			p.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "max_height", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} min_height
			///@definition \\Section Class Properties\\Box
			///@displayname Min-Height
			///@editor_type MinHeightEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MinHeightResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 114710
			///@NPA 118035
			///@description Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("min_height", "System.String");
			p.DisplayName = "Min-Height";
			p.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "min_height", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} width
			///@definition \\Section Class Properties\\Box
			///@displayname Width
			///@editor_type WidthEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.LengthOrPercenatgeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Width
			///@flag Export
			///@flag SendToCss(All)
			p = new PropDefinition("width", "System.String");
			p.DisplayName = "Width";
			p.Description = "Width";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "width", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} max_width
			///@definition \\Section Class Properties\\Box
			///@displayname Max-Width
			///@editor_type MaxWidthEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MaxWidthResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 114710
			///@NPA 118035
			///@description Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("max_width", "System.String");
			p.DisplayName = "Max-Width";
			p.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "max_width", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} min_width
			///@definition \\Section Class Properties\\Box
			///@displayname Min-Width
			///@editor_type MinWidthEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MinWidthResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 114710
			///@NPA 118035
			///@description Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.
			///@flag SendToCss(All)
			///@flag Export
			p = new PropDefinition("min_width", "System.String");
			p.DisplayName = "Min-Width";
			p.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Box";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "min_width", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} display
			///@definition \Section Class Properties\Classification
			///@standardValues none;block;table;inline-block
			///@editor_type visElemDisplayEditor
			///@NPA 113394
			///@NPA 118035
			///@description This property describes how/if an element is displayed on the canvas.
			///@flag Export
			///@flag ForceParent
			///@flag SendToCss
			p = new PropDefinition("display", "System.String");
			p.DisplayName = "Display";
			p.Description = "This property describes how/if an element is displayed on the canvas.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			// The category is \Section Class Properties\Classification, written with doubled
			// backslashes like the other categories.
			p.Category = "\\Section Class Properties\\Classification";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			// Display combines ForceParent with a final resolver argument of true. No other
			// property in this method has both.
			p.AddFlag("ForceParent", "");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "display", m_parentResolver, (IResolverFactory)m_factory, true);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference} list_style_image
			///@definition \\Section Class Properties\\Classification
			///@editor_type ImageRefEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ImageTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_display_property FilePath
			///@displayname ListStyleImage
			///@NPA 113394
			///@NPA 118035
			///@description Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "ListStyleImage";
			p.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Classification";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "list_style_image", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} list_style_position
			///@definition \\Section Class Properties\\Classification
			///@displayname ListStylePosition
			///@standardValues outside;inside
			///@editor_type ListStylePositionEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ListStylePositionResolver, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Determines how the list-item marker is drawn with regard to the content.
			///@flag SendToCss
			///@description Format: url(url) (f.e.: url(file://filename)
			///@flag Export
			p = new PropDefinition("list_style_position", "System.String");
			p.DisplayName = "ListStylePosition";
			// The code joins the two documentation descriptions with "\r\n". The second line
			// repeats the url(...) format text also used by background_image.
			p.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Classification";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "list_style_position", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} list_style_type
			///@definition \\Section Class Properties\\Classification
			///@displayname ListStyleType
			///@standardValues disc;circle;square;decimal;lower-roman;upper-roman;lower-alpha;upper-alpha;none
			///@description Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.
			///@editor_type ListStyleTypeEditor
			///@NPA 113394
			///@NPA 118035
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("list_style_type", "System.String");
			p.DisplayName = "ListStyleType";
			p.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Classification";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "list_style_type", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} white_space
			///@definition \\Section Class Properties\\Classification
			///@displayname WhiteSpace
			///@standardValues normal;pre;nowrap
			///@editor_type WhiteSpaceEditor
			///@NPA 113394
			///@NPA 118035
			///@description Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("white_space", "System.String");
			p.DisplayName = "WhiteSpace";
			p.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Classification";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "white_space", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} _moz_box_sizing
			///@definition \\Section Class Properties\\Extensions
			///@standardValues content-box;border-box
			///@editor_type BoxSizingEditor
			///@displayname MozBoxSizing
			///@NPA 113394
			///@NPA 118035
			///@description MozBoxSizing
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("_moz_box_sizing", "System.String");
			p.DisplayName = "MozBoxSizing";
			p.Description = "MozBoxSizing";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			// This property sits in its own Extensions category. Its key starts with an
			// underscore, and that key is used as given.
			p.Category = "\\Section Class Properties\\Extensions";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "_moz_box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} cursor
			///@definition \\Section Class Properties\\Mouse and Keyboard
			///@editor_type CursorEditor
			///@standardValues default;auto;crosshair;pointer;move;e-resize;w-resize;ne-resize;nw-resize;n-resize;s-resize;se-resize;sw-resize;text;wait;help;poiter
			///@displayname Cursor
			///@NPA 113394
			///@NPA 118035
			///@description Cursor
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("cursor", "System.String");
			p.DisplayName = "Cursor";
			p.Description = "Cursor";
			// The cursor's choices come from the standard-values list in its documentation above.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Mouse and Keyboard";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "cursor", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType} font
			///@definition \\Section Class Properties\\Text
			///@editor_type FontPickerEditor
			///@displayname Font
			///@NPA 114710
			///@NPA 118035
			///@description Font
			p = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// font is a custom-typed property with an empty converter. It sets no SendToCss or
			// Export flags, while its text siblings below set both.
			p.DisplayName = "Font";
			p.Description = "Font";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} font_family
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname FontFamily
			///@NPA 113394
			///@NPA 118035
			///@description FontFamily
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("font_family", "System.String");
			p.DisplayName = "FontFamily";
			p.Description = "FontFamily";
			// font_family is the only property in this method that sets EditorTypeName in code.
			// Every other editor appears only in the documentation comments.
			p.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font_family", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} font_size
			///@definition \\Section Class Properties\\Text
			///@editor_type FontSizeEditor
			///@displayname FontSize
			///@NPA 113394
			///@NPA 118035
			///@description FontSize
			///@flag DefaultLengthUnit(px)
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("font_size", "System.String");
			p.DisplayName = "FontSize";
			p.Description = "FontSize";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			// A unitless font size is meant to be read in px through this flag. For example, "12"
			// would be taken as 12px by whatever honours DefaultLengthUnit.
			p.AddFlag("DefaultLengthUnit", "px");
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font_size", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} font_style
			///@definition \\Section Class Properties\\Text
			///@standardValues normal;italic;oblique
			///@editor_type FontStyleEditor
			///@displayname FontStyle
			///@NPA 113394
			///@NPA 118035
			///@description FontStyle
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("font_style", "System.String");
			p.DisplayName = "FontStyle";
			p.Description = "FontStyle";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font_style", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} font_variant
			///@definition \\Section Class Properties\\Text
			///@standardValues normal;small-caps
			///@editor_type FontVariantEditor
			///@displayname FontVariant
			///@NPA 113394
			///@NPA 118035
			///@description FontVariant
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("font_variant", "System.String");
			p.DisplayName = "FontVariant";
			p.Description = "FontVariant";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font_variant", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} font_weight
			///@definition \\Section Class Properties\\Text
			///@standardValues normal;bolder;bold;100;200;300;400;500;600;700;800;900
			///@editor_type FontWeightEditor
			///@displayname FontWeight
			///@NPA 113394
			///@NPA 118035
			///@description FontWeight
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("font_weight", "System.String");
			p.DisplayName = "FontWeight";
			p.Description = "FontWeight";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "font_weight", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} text_decoration
			///@definition \\Section Class Properties\\Text
			///@standardValues none;underline;overline;line-through;blink
			///@editor_type TextDecorationEditor
			///@displayname TextDecoration
			///@NPA 113394
			///@NPA 118035
			///@description TextDecoration
			///@flag Export
			///@flag SendToCss
			p = new PropDefinition("text_decoration", "System.String");
			p.DisplayName = "TextDecoration";
			p.Description = "TextDecoration";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_decoration", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} color
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Forecolor
			///@NPA 114710
			///@NPA 118035
			///@description Forecolor
			///@flag Export
			///@flag SendToCss
			///@flag DesignSystemName(direct) // Maps property to a design system token
			p = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Forecolor";
			p.Description = "Forecolor";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			// The foreground color uses an empty SendToCss value, while background_color uses
			// "All". Both map to design system tokens.
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "color");
			// This uses true as the final resolver argument, the same as background_color.
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "color", m_parentResolver, (IResolverFactory)m_factory, true);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} letter_spacing
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.FontValueEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname LetterSpacing
			///@NPA 113394
			///@NPA 118035
			///@description Indicates an addition to the default space between characters. It may also be influenced by justification.
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("letter_spacing", "System.String");
			p.DisplayName = "LetterSpacing";
			p.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "letter_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} text_align
			///@definition \\Section Class Properties\\Text
			///@standardValues left;center;right;justify
			///@editor_type TextAlignEditor
			///@displayname TextAlign
			///@NPA 113394
			///@NPA 118035
			///@description Describes how text is aligned within the element.
			///@flag Export
			///@flag SendToCss
			p = new PropDefinition("text_align", "System.String");
			p.DisplayName = "TextAlign";
			p.Description = "Describes how text is aligned within the element.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_align", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} text_indent
			///@definition \\Section Class Properties\\Text
			///@displayname TextIndent
			///@editor_type TextIndentEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.LengthOrPercenatgeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description Specifies the indentation that appears before the first formatted line.
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("text_indent", "System.String");
			p.DisplayName = "TextIndent";
			p.Description = "Specifies the indentation that appears before the first formatted line.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_indent", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} text_transform
			///@definition \\Section Class Properties\\Text
			///@displayname TextTransform
			///@standardValues none;capitalize;lowercase;uppercase
			///@editor_type TextTransformEditor
			///@NPA 113394
			///@NPA 118035
			///@description TextTransform
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("text_transform", "System.String");
			p.DisplayName = "TextTransform";
			p.Description = "TextTransform";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_transform", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} vertical_align
			///@definition \\Section Class Properties\\Text
			///@standardValues baseline;sub;super;top;text-top;middle;bottom;text-bottom
			///@editor_type VerticalAlignEditor
			///@displayname VerticalAlign
			///@NPA 113394
			///@NPA 118035
			///@description Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.
			///@flag Export
			///@flag SendToCss
			p = new PropDefinition("vertical_align", "System.String");
			p.DisplayName = "VerticalAlign";
			p.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "vertical_align", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} word_spacing
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.FontValueEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname WordSpacing
			///@NPA 113394
			///@NPA 118035
			///@description Indicates an addition to the default space between words. It may also be influenced by justification.
			///@flag Export
			///@flag SendToCss
			p = new PropDefinition("word_spacing", "System.String");
			p.DisplayName = "WordSpacing";
			p.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "word_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} text_overflow
			///@definition \\Section Class Properties\\Text
			///@standardValues clip;ellipsis
			///@editor_type TextOverflowEditor
			///@displayname Text Overflow
			///@NPA 113394
			///@NPA 118035
			///@description Specifies what should happen when text overflows the containing element
			///@flag SendToCss
			///@flag Export
			p = new PropDefinition("text_overflow", "System.String");
			p.DisplayName = "Text Overflow";
			p.Description = "Specifies what should happen when text overflows the containing element";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType} text_shadow
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.TextShadowEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.MultipleShadowTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@membersExpand h_shadow;v_shadow;blur;shadow_color
			///@displayname Text Shadow
			///@NPA 114710
			///@NPA 118035
			///@description Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)
			///@flag SilentReset
			///@flag NoParent
			///@flag SendToCss(All)
			///@flag SendDefaultToCss
			///@flag Export(false)
			p = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// text_shadow aggregates h_shadow, v_shadow, blur and shadow_color. It follows the
			// same pattern as box_shadow: not exported itself, while its members are.
			p.DisplayName = "Text Shadow";
			p.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			// Note: We cannot enable editor, because the button is placed near(right to) the LHS part of the property. 
			// That byfeature is currently a miss when multipleValues are to be expanded.
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("SilentReset", "");
			p.AddFlag("NoParent", "");
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "false");
			// SendDefaultToCss is added after Export here, in a different position from
			// box_shadow. These are separate flags, so the call order between them does not link
			// them.
			p.AddFlag("SendDefaultToCss", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "text_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} h_shadow
			///@definition \\Section Class Properties\\Text
			///@displayname Horizontal Shadow
			///@editor_type ShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.HVTypeShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description The position of the horizontal shadow. Negative values are allowed
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("h_shadow", "System.String");
			p.DisplayName = "Horizontal Shadow";
			p.Description = "The position of the horizontal shadow. Negative values are allowed";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			// The text shadow members carry ForceParent and Export, but no SendToCss. Only the
			// aggregate is sent to CSS.
			p.AddFlag("ForceParent", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "h_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} v_shadow
			///@definition \\Section Class Properties\\Text
			///@displayname Vertical Shadow
			///@editor_type ShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.HVTypeShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description The position of the vertical shadow. Negative values are allowed
			///@flag Export
			///@flag ForceParent
			p = new PropDefinition("v_shadow", "System.String");
			p.DisplayName = "Vertical Shadow";
			p.Description = "The position of the vertical shadow. Negative values are allowed";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("ForceParent", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "v_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} blur
			///@definition \\Section Class Properties\\Text
			///@displayname Blur
			///@editor_type ShadowIdentifierEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.BlurShadowTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@NPA 113394
			///@NPA 118035
			///@description The blur distance
			///@flag Export
			///@flag ForceParent

			p = new PropDefinition("blur", "System.String");
			p.DisplayName = "Blur";
			p.Description = "The blur distance";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("ForceParent", "");			
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "blur", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2} shadow_color
			///@definition \\Section Class Properties\\Text
			///@editor_type Jalnora.Packages.ThemesEditor.UI.Editors.ColorPickerEditor, Jalnora.Packages.ThemesEditor, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa 
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.ColorTypeTypeConverter, Jalnora.Platform.NetFramework.Compatibility
			///@info_type Jalnora.Elderen.Common.Info.Colors, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa
			///@displayname Shadow Color
			///@NPA 114710
			///@NPA 118035
			///@description The color of the shadow.
			///@flag Export
			///@flag ForceParent

			p = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Shadow Color";
			p.Description = "The color of the shadow.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Text";
			attrs = new List<Attribute>();
			p.AddFlag("ForceParent", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "shadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			properties.Add(p);

			///@property {String} customCssProperties
			///@definition \\Section Class Properties\\Advanced
			///@displayname Custom Properties
			///@editor_type CustomCssPropertiesEditor
			///@converter_type Jalnora.Platform.NetFramework.Compatibility.CustomCssPropertiesResolver, Jalnora.Platform.NetFramework.Compatibility
			///@description Custom Properties
			///@flag SendToCss
			///@flag Export
			///@available 11.0.8
			p = new PropDefinition("customCssProperties", "System.String");
			// Custom CSS properties are free text under the Advanced category, sent to CSS with an
			// empty SendToCss value and exported.
			p.DisplayName = "Custom Properties";
			p.Description = "Custom Properties";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Section Class Properties\\Advanced";
			attrs = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("SectionClassThemeStyle", "customCssProperties", m_parentResolver, (IResolverFactory)m_factory, false);
			p.Attributes = attrs.ToArray();
			// This is the last definition, so the collection ends with the Advanced category.
			// Properties appended later would follow it in the collection.
			properties.Add(p);

		}
	}
}
