/*
 * Describes the properties of a theme for the property framework. Accept first installs the
 * factory's context resolver, then builds nine PropDefinition entries in one pattern: type name,
 * display text, converter, category, optional default and flags, an attribute list, and a
 * SetResolvers call. That call binds each definition to the factory under the owner "Theme" and
 * the property's name. Each name passed matches a key that the ThemePropertyResolverFactory
 * constructor registers, so renaming a property means changing both places.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class ThemeDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once at type initialization and shared by every loader instance; the factory
		/// constructor registers all theme resolvers before any Accept call can use them.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ThemePropertyResolverFactory();
		/// <summary>
		/// Left null and passed to every SetResolvers call here, so no definition gets a parent
		/// resolver from this loader.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition propDef;
			// Name
			propDef = new PropDefinition("Name", "System.String");
			propDef.DisplayName = "Name";
			propDef.Description = "Name";
			// The converter is named by an assembly-qualified string, so a misspelled type name is
			// not caught at compile time.
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Theme Properties";
			// A fresh list per property, copied into an array by ToArray after SetResolvers, so
			// one property's attributes never leak into the next.
			List<System.Attribute> attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("Theme", "Name", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// Description
			propDef = new PropDefinition("Description", "System.String");
			propDef.DisplayName = "Description";
			propDef.Description = "Description";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Theme Properties";
			attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("Theme", "Description", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// ThemeBaseCssLibrary
			propDef = new PropDefinition("ThemeBaseCssLibrary", "System.String");
			propDef.DisplayName = "Base Style";
			propDef.Description = "A CSS library to include as a base style for the theme.";
			// The base style uses a custom library converter instead of StringConverter.
			propDef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.UCLibraryTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\Theme Properties";
			// Matches the value ThemeThemeBaseCssLibraryResolver.GetDefaultValue returns and an
			// entry of its values list; change them together.
			propDef.DefaultValue = "idBootstrap";
			attrs = new List<System.Attribute>();
			// Flags are name/value string pairs on the definition; this one adds a second display
			// name, "Base CSS", alongside DisplayName "Base Style".
			propDef.AddFlag("DisplayName", "Base CSS");
			propDef.Resolvers.SetResolvers("Theme", "ThemeBaseCssLibrary", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// ThemeTemplateName
			propDef = new PropDefinition("ThemeTemplateName", "System.String");
			propDef.DisplayName = "TemplateName";
			propDef.Description = "TemplateName";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Theme Properties";
			attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("Theme", "ThemeTemplateName", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// DefaultTemplateLayout
			propDef = new PropDefinition("DefaultTemplateLayout", "System.String");
			propDef.DisplayName = "Default Template Layout";
			propDef.Description = "Specifies a template used to generate default Transactions and WorkWith web layouts.";
			// The resolver registered under this name supplies a four-entry values list and the
			// default FlatTemplate, matching DefaultValue below.
			propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\Theme Properties";
			propDef.DefaultValue = "FlatTemplate";
			attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("Theme", "DefaultTemplateLayout", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// ThemeType
			propDef = new PropDefinition("ThemeType", "System.String");
			propDef.DisplayName = "Type";
			propDef.Description = "Theme Type";
			propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\Theme Properties";
			// idWeb matches ThemeThemeTypeResolver's default; that resolver also makes the
			// property read-only, with idWeb and idSD as its only listed values.
			propDef.DefaultValue = "idWeb";
			attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("Theme", "ThemeType", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// idParentTheme
			propDef = new PropDefinition("idParentTheme", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "Base Theme";
			propDef.Description = "Base Theme";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\Theme Properties";
			attrs = new List<System.Attribute>();
			// The attribute is built from a string by CustomAttributeFactory; this same settings
			// string, with AllowedType, AllowNone and NoneText, is reused for idDarkTheme.
			attrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef.Resolvers.SetResolvers("Theme", "idParentTheme", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// idDarkTheme
			propDef = new PropDefinition("idDarkTheme", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "Dark Theme";
			propDef.Description = "Theme variant to be used when dark is the user preferred color scheme on supported platforms";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\Theme Properties";
			attrs = new List<System.Attribute>();
			attrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// idDarkTheme is the only theme property with the SendToCss flag and a JsonName of
			// "dark_theme".
			propDef.AddFlag("SendToCss", "");
			propDef.AddFlag("JsonName", "dark_theme");
			propDef.Resolvers.SetResolvers("Theme", "idDarkTheme", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// idColorPalette
			propDef = new PropDefinition("idColorPalette", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "ColorPalette";
			propDef.Description = "ColorPalette";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\Theme Properties";
			attrs = new List<System.Attribute>();
			// Unlike the two theme references, this settings string gives only AllowedType, with
			// no AllowNone or NoneText.
			attrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3AFFC0B3-494B-4D84-9EC1-3A6AB8349CDA), Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef.Resolvers.SetResolvers("Theme", "idColorPalette", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
		}
	}
}
