/*
 * Fills a PropDefinitionCollection with 23 property definitions for an application bar theme
 * style: four base entries (name, description, rename flag, responsive rule id) and nineteen
 * application bar entries for colors, images, title mode, font parts, elevation, alignment and
 * button settings. Accept first sets the collection's context resolver from the factory. It then
 * builds each PropDefinition in turn, filling its display text, converter, category, optional
 * default and string flags, binds its resolvers with SetResolvers under the class key
 * "ApplicationBarsSDClassThemeStyle", and adds it. The factory and the parent resolver are static,
 * so every instance and every call shares the same two objects. Accept keeps no state of its own,
 * so calling it twice on one collection hands Add every property name a second time.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Has no instance fields, so all instances behave alike; its only work is the Accept call made
	/// through IDefinitionLoader.
	/// </summary>
	public sealed class ApplicationBarsSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is initialized, and shared by all instances; Accept uses it
		/// both for the collection's context resolver and as the factory passed to every
		/// SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ApplicationBarsSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// The same parent resolver object goes to all 23 SetResolvers calls, so every property
		/// here shares one parent lookup.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// Each block in Accept follows one sequence: new PropDefinition, text and converter,
		/// category and optional default, attribute list, flags, SetResolvers, Attributes, then
		/// Add. A new property that keeps this sequence is complete before the collection receives
		/// it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated code")]
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before the first Add, so the collection already has its context resolver when
			// the first definition arrives; GetContextResolver is called once per Accept.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One local is reused for all blocks; each block must start by assigning a new
			// PropDefinition, or its setters would change the definition the previous block
			// already added.
			PropDefinition propDefinition;

			// The first argument is the property key, repeated as the second SetResolvers
			// argument; the type is passed as a name string, e.g. "System.String", not as a Type.
			propDefinition = new PropDefinition("ThemeStyleName", "System.String");
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			// Converters are named by assembly-qualified strings, so a misspelled name still
			// compiles and only fails when something resolves it.
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool; only the four base entries,
			// the first four bar entries and color set it.
			propDefinition.ShouldSerializeType = "true";
			// Verbatim category strings begin with a backslash; the four base entries share this
			// one and the rest use "\Application Bar SD Theme Style Properties".
			propDefinition.Category = @"\Base SD Theme Style Properties";
			// No block adds anything to its list, so each Attributes array ends up empty; because
			// ToArray copies the list, an attribute added after that call would not reach the
			// definition.
			System.Collections.Generic.List<System.Attribute> lstThemeStyleNameAttributes = new System.Collections.Generic.List<System.Attribute>();
			// The class key literal is identical in every block; the last argument is false here
			// and is true only for background_color, application_bar_large_title_mode, color and
			// application_bar_alignment.
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstThemeStyleNameAttributes.ToArray();
			// Definitions enter the collection in block order, base entries first.
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("ThemeStyleDescription", "System.String");
			propDefinition.DisplayName = "Description";
			propDefinition.Description = "Description";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstThemeStyleDescriptionAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstThemeStyleDescriptionAttributes.ToArray();
			properties.Add(propDefinition);

			// The only System.Boolean property in this loader, paired with BooleanConverter.
			propDefinition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			propDefinition.DisplayName = "CanRename";
			propDefinition.Description = "CanRename";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base SD Theme Style Properties";
			// The boxed default true equals what
			// ApplicationSDClassThemeStyleThemeStyleCanRenameResolver.GetDefaultValue returns.
			propDefinition.DefaultValue = true;
			System.Collections.Generic.List<System.Attribute> lstThemeStyleCanRenameAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstThemeStyleCanRenameAttributes.ToArray();
			properties.Add(propDefinition);

			// The only base entry that carries a flag: Export "true", with no SendToCss or
			// DesignSystemName.
			propDefinition = new PropDefinition("ResponsiveRuleId", "System.String");
			propDefinition.DisplayName = "ResponsiveRuleId";
			propDefinition.Description = "ResponsiveRuleId";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base SD Theme Style Properties";
			// The empty-string default matches what
			// ApplicationSDClassThemeStyleResponsiveRuleIdResolver.GetDefaultValue produces.
			propDefinition.DefaultValue = "";
			System.Collections.Generic.List<System.Attribute> lstResponsiveRuleIdAttributes = new System.Collections.Generic.List<System.Attribute>();
			// Flags are key/value string pairs, and in every block they are added before
			// SetResolvers is called.
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstResponsiveRuleIdAttributes.ToArray();
			properties.Add(propDefinition);

			// Custom types are named with a public key token but no Version part, unlike the
			// converter names, which include Version.
			propDefinition = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Color";
			propDefinition.Description = "Sets the background color of an element.";
			// Every custom-typed entry (colors, images, font, button class references) has an
			// empty ConverterTypeName; each String or Boolean entry names a converter.
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstbackground_colorAttributes = new System.Collections.Generic.List<System.Attribute>();
			// SendToCss is "All" only for background_color, background_image, title_image,
			// application_bar_icon and elevation; the other bar entries that have it pass an empty
			// value, and sd_font has none.
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			// DesignSystemName values are hyphenated: plain names such as background-color sit
			// beside gx- prefixed ones such as gx-status-bar-color.
			propDefinition.AddFlag("DesignSystemName", "background-color");
			// One of the four calls whose last argument is true.
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			propDefinition.Attributes = lstbackground_colorAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Image";
			// The verbatim string keeps its line break, so the Description spans two lines;
			// title_image repeats this pattern.
			propDefinition.Description = @"Sets the background image of an element.
Format: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstbackground_imageAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "background-image");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstbackground_imageAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("status_bar_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Status Bar Color";
			propDefinition.Description = "Sets the background color of the status bar.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lststatus_bar_colorAttributes = new System.Collections.Generic.List<System.Attribute>();
			// @"" is the same empty string as "", so this SendToCss value matches the other empty
			// ones.
			propDefinition.AddFlag("SendToCss", @"");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-status-bar-color");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "status_bar_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lststatus_bar_colorAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("title_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Title Image";
			propDefinition.Description = @"Sets the title image of an element.
Format: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lsttitle_imageAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-title-image");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "title_image", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lsttitle_imageAttributes.ToArray();
			properties.Add(propDefinition);

			// From this block on, only color sets ShouldSerializeType; the other entries keep
			// whatever value PropDefinition starts with.
			propDefinition = new PropDefinition("application_bar_large_title_mode", "System.String");
			propDefinition.DisplayName = "Large Title Mode";
			propDefinition.Description = @"The mode to use when displaying the title of the application bar";
			// StandardValuesConverter also serves sd_font_weight, sd_font_style, sd_font_category
			// and application_bar_alignment.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			// The default is the plain string "automatic", consistent with the System.String
			// property type.
			propDefinition.DefaultValue = "automatic";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_large_title_modeAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-large-title-mode");
			// Last argument true, as for background_color, color and application_bar_alignment.
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_large_title_mode", m_parentResolver, m_factory, true);
			propDefinition.Attributes = lstapplication_bar_large_title_modeAttributes.ToArray();
			properties.Add(propDefinition);

			// The key "color" differs from its DisplayName "Forecolor", so lookups and the
			// SetResolvers call below go by "color".
			propDefinition = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Forecolor";
			propDefinition.Description = "Forecolor";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstcolorAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "color");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "color", m_parentResolver, m_factory, true);
			propDefinition.Attributes = lstcolorAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("application_bar_icon", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Icon";
			propDefinition.Description = "Icon";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_iconAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-icon");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_icon", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstapplication_bar_iconAttributes.ToArray();
			properties.Add(propDefinition);

			// A compound SDFontType that carries only a DesignSystemName flag: no Export,
			// SendToCss or JsonName, unlike the five sd_font_* string entries after it.
			propDefinition = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Font";
			propDefinition.Description = "Font";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_fontAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DesignSystemName", "font");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_fontAttributes.ToArray();
			properties.Add(propDefinition);

			// The only entry with an EditorTypeName; its converter is SDThemeFamilyConverter from
			// the common assembly rather than a System converter.
			propDefinition = new PropDefinition("sd_font_family", "System.String");
			propDefinition.DisplayName = "Font Family";
			propDefinition.Description = "Font Family";
			propDefinition.EditorTypeName="Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_font_familyAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			// JsonName drops the sd_ prefix: sd_font_family becomes font_family, and size, weight,
			// style and category follow the same rule.
			propDefinition.AddFlag("JsonName", "font_family");
			propDefinition.AddFlag("DesignSystemName", "font-family");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_font_familyAttributes.ToArray();
			properties.Add(propDefinition);

			// Font size is typed System.String with StringConverter, not a numeric type; the unit
			// flag below travels with it as separate metadata.
			propDefinition = new PropDefinition("sd_font_size", "System.String");
			propDefinition.DisplayName = "Font Size";
			propDefinition.Description = "Font Size";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_font_sizeAttributes = new System.Collections.Generic.List<System.Attribute>();
			// DefaultLengthUnit "dip" appears only on this entry; elevation's description speaks
			// of dips, but that entry has no such flag.
			propDefinition.AddFlag("DefaultLengthUnit", "dip");
			propDefinition.AddFlag("SendToCss", @"");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("JsonName", "font_size");
			propDefinition.AddFlag("DesignSystemName", "font-size");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_font_sizeAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("sd_font_weight", "System.String");
			propDefinition.DisplayName = "Font Weight";
			propDefinition.Description = "Optional. Defines the boldness of the font.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_font_weightAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("JsonName", "font_weight");
			propDefinition.AddFlag("DesignSystemName", "font-weight");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_font_weightAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("sd_font_style", "System.String");
			propDefinition.DisplayName = "Font Style";
			propDefinition.Description = "Font Style";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_font_styleAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("JsonName", "font_style");
			propDefinition.AddFlag("DesignSystemName", "font-style");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_font_styleAttributes.ToArray();
			properties.Add(propDefinition);

			// DesignSystemName uses the gx- prefix here, while family, size, weight and style use
			// plain font-* names.
			propDefinition = new PropDefinition("sd_font_category", "System.String");
			propDefinition.DisplayName = "Font Category";
			propDefinition.Description = "Font semantic meaning";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstsd_font_categoryAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("JsonName", "font_category");
			propDefinition.AddFlag("DesignSystemName", "gx-font-category");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstsd_font_categoryAttributes.ToArray();
			properties.Add(propDefinition);

			// Elevation is typed System.String and is the only String entry whose SendToCss is
			// "All".
			propDefinition = new PropDefinition("elevation", "System.String");
			propDefinition.DisplayName = "Elevation";
			propDefinition.Description = "Elevation in dips. Shadows are shown for different view elevations.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstelevationAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-elevation");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstelevationAttributes.ToArray();
			properties.Add(propDefinition);

			// The default is the literal "pd", passed as a plain string like "automatic" above;
			// this is the fourth call with a true last argument.
			propDefinition = new PropDefinition("application_bar_alignment", "System.String");
			propDefinition.DisplayName = "Alignment";
			propDefinition.Description = "Controls the alignment of the title on the Application Bar.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			propDefinition.DefaultValue = "pd";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_alignmentAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-align");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_alignment", m_parentResolver, m_factory, true);
			propDefinition.Attributes = lstapplication_bar_alignmentAttributes.ToArray();
			properties.Add(propDefinition);

			// The default and back button classes are ButtonThemeClassReference values, with empty
			// converter names and empty SendToCss.
			propDefinition = new PropDefinition("application_bar_default_button_class", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Default Button Class";
			propDefinition.Description = "Default Button Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_default_button_classAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-default-button-class");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_default_button_class", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstapplication_bar_default_button_classAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("application_bar_back_button_class", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Back Button Class";
			propDefinition.Description = "Back Button Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_back_button_classAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-back-button-class");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_class", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstapplication_bar_back_button_classAttributes.ToArray();
			properties.Add(propDefinition);

			// Uses LocalizableImageReference like background_image, but with an empty SendToCss
			// instead of "All".
			propDefinition = new PropDefinition("application_bar_back_button_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Back Button Image";
			propDefinition.Description = "Back Button Image";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_back_button_imageAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-back-button-image");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_image", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstapplication_bar_back_button_imageAttributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("application_bar_back_button_text", "System.String");
			propDefinition.DisplayName = "Back Button Text";
			propDefinition.Description = "Back Button Text";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = @"\Application Bar SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> lstapplication_bar_back_button_textAttributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			// SendNonDefault, with an empty value, is set on this entry alone.
			propDefinition.AddFlag("SendNonDefault", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "gx-back-button-text");
			propDefinition.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_text", m_parentResolver, m_factory, false);
			propDefinition.Attributes = lstapplication_bar_back_button_textAttributes.ToArray();
			// After this Add, one call has added all 23 definitions and does nothing more to the
			// collection.
			properties.Add(propDefinition);
			
		}
	}
}
