/*
 * Registers the editable properties of a theme font and connects each one to its resolver.
 * GXThemeFontPropertyResolverFactory maps each gxfont_ key to a resolver object.
 * GXThemeFontDefinitionLoader.Accept builds one PropDefinition per key, gives it display text, a
 * converter, a category and flags, and then binds it back to the factory under the same key
 * through SetResolvers. The key strings in the two classes must match, because the binding is done
 * by name. Every definition shares one static factory and a null parent resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects; 
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Reflection;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Maps the seven gxfont_ keys to resolver instances. The keys must be spelled exactly as the
	/// names passed to SetResolvers in GXThemeFontDefinitionLoader.Accept.
	/// </summary>
	public sealed class 
	GXThemeFontPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Fills the lookup table inherited from ResolverFactoryBase once for each factory
		/// instance. The style, strech, weight and display keys get resolvers that also supply
		/// fixed value lists. The name, file and unicode keys get resolvers that add only
		/// GetDependencies.
		/// </summary>
		public 
		GXThemeFontPropertyResolverFactory()
		{
			// BasicResolvers
			m_BasicResolvers.Add("gxfont_name", new GXThemeFontgxfont_nameResolver());
			m_BasicResolvers.Add("gxfont_file", new GXThemeFontgxfont_fileResolver());
			m_BasicResolvers.Add("gxfont_style", new GXThemeFontgxfont_styleResolver());
			// The key is gxfont_strech. It must stay identical to the PropDefinition name and the
			// SetResolvers key used in Accept, or the lookup by key will not match.
			m_BasicResolvers.Add("gxfont_strech", new GXThemeFontgxfont_strechResolver());
			m_BasicResolvers.Add("gxfont_weight", new GXThemeFontgxfont_weightResolver());
			m_BasicResolvers.Add("gxfont_unicode", new GXThemeFontgxfont_unicodeResolver());
			m_BasicResolvers.Add("gxfont_display", new GXThemeFontgxfont_displayResolver());
			// Set on the factory so that Accept can read it back through GetContextResolver and
			// apply it to the whole collection.
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class
	GXThemeFontDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance and every definition it builds share one factory,
		/// created when the type is first used.
		/// </summary>
		static IResolverFactory_v2 m_factory = new GXThemeFontPropertyResolverFactory();
		/// <summary>
		/// Passed as the parent resolver for every property, so none of these definitions receives
		/// a parent.
		/// </summary>
		static IParentResolver m_parentResolver = null; 
		public void
		Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, so the collection carries the factory's context
			// resolver.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Each block below repeats the same steps: create the definition, set its text,
			// converter and category, add flags, bind resolvers by key, copy the attributes and
			// add the definition. The prop and attributes variables are reused, so each block must
			// finish with properties.Add before the next new PropDefinition.
			var prop = new PropDefinition("gxfont_name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			// The escaped literal produces a single backslash before ThemeFont. All seven font
			// properties use this category.
			prop.Category = "\\ThemeFont";
			var attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("JsonName", "Name");
			// Pairs this property with font-family under the DesignSystemName flag. The other
			// properties use src, font-style, font-stretch, font-weight, gx-font-unicode and
			// font-display.
			prop.AddFlag("DesignSystemName", "font-family");
			// The last argument is false for every property in this loader.
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_name", m_parentResolver, m_factory, false);
			// The list is empty here, so the definition gets an empty attribute array.
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The property type is an assembly-qualified KBObjectReference name rather than
			// System.String, and it is resolved from this text.
			prop = new PropDefinition("gxfont_file", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "File";
			prop.Description = "Current file in the Knowledge Base";
			prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.ThemeFontEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			// Unlike the other font properties, this one has an empty converter name and relies on
			// the editor type set above.
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			// This is the only font property with a custom attribute. CustomAttributeFactory
			// builds it from the attribute text, including its AllowedType setting.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "src");
			// This is the only property with a DesignSystemResolver flag. The resolver type is
			// named by an assembly-qualified string.
			prop.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.FontFileJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_file", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("gxfont_style", "System.String");
			prop.DisplayName = "Style";
			prop.Description = "Optional. Defines how the font should be styled. Default value is 'normal'";
			// StandardValuesConverter is used for style, strech, weight and display. These are the
			// four keys whose resolvers implement IValuesResolver.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "font-style");
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_style", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("gxfont_strech", "System.String");
			prop.DisplayName = "Stretch";
			prop.Description = "Optional. Defines how the font should be stretched. Default value is 'normal'";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "font-stretch");
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_strech", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("gxfont_weight", "System.String");
			prop.DisplayName = "Weight";
			prop.Description = "Optional. Defines the boldness of the font. Default value is 'normal'";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "font-weight");
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_weight", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("gxfont_unicode", "System.String");
			prop.DisplayName = "Unicode";
			prop.Description = "Optional. Defines the range of unicode characters the font supports. Default value is 'U+0-10FFFF'";
			// Unicode keeps a plain StringConverter, because its resolver offers no value list.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "gx-font-unicode");    
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_unicode", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("gxfont_display", "System.String");
			prop.DisplayName = "Display";
			prop.Description = "Optional. Defines how fonts in an element should be displayed when the font is not already downloaded and ready to use";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeFont";
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "font-display");
			prop.Resolvers.SetResolvers("GXThemeFont", "gxfont_display", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
