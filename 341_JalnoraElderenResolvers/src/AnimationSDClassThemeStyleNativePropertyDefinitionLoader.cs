/*
 * Defines the property sheet of the animation theme style class and provides the resolver classes
 * that the application bars theme style factory instantiates.
 * AnimationSDClassThemeStyleDefinitionLoader.Accept builds one PropDefinition per property in a
 * fixed order. It fills in display text, converter, category, flags and attributes, and binds each
 * definition to a shared factory and parent resolver through SetResolvers. The internal classes
 * below derive from one base that lazily creates a ResourceManager. Each reports its dependencies
 * and, depending on the interfaces it implements, supplies a default, validates a value or offers
 * a fixed table of allowed values. None of them holds per-instance state: every field is static.
 */
using System;
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Both fields are static, so every loader instance and every Accept call use the same factory
	/// and parent resolver. They are initialised before Accept first reads them, which is why
	/// Accept can ask the factory for its context resolver straight away.
	/// </summary>
	public sealed class AnimationSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The factory registers its resolvers under property names. The names passed to
		/// SetResolvers below are those keys, so renaming a property here means renaming its
		/// registrations in the factory constructor too.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new AnimationSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// A single ThemeStyleParentResolver is handed unchanged to every SetResolvers call in
		/// Accept.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
		/// <summary>
		/// Adds eight definitions to the caller's collection without clearing it first: four shared
		/// theme style base properties, then four animation properties. Each block runs in the same
		/// order: construct, set metadata, build an attribute list, add flags, call SetResolvers,
		/// copy the list into Attributes, then Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added. The factory's constructor ends by creating a
			// ContextResolverBase, so a value is already available here.
			properties.ContextResolver = m_factory.GetContextResolver();
			// ThemeStyleName
			PropDefinition prop = new PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// The list stays empty for this property, so ToArray gives Attributes a zero-length
			// array rather than null.
			List<Attribute> ThemeStyleNameAttrs = new List<Attribute>();
			// Arguments are the style class name, the property name used as the factory key, the
			// shared parent resolver, the factory, and a flag. The flag is false for every
			// property in this loader except idAnimationType and idLottieFile.
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleNameAttrs.ToArray();
			properties.Add( prop );
		
			// ThemeStyleDescription
			prop = new PropDefinition("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			List<Attribute> ThemeStyleDescriptionAttrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleDescriptionAttrs.ToArray();
			properties.Add( prop );
		
			// ThemeStyleCanRename
			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// Equals the true that the CanRename resolvers return from GetDefaultValue, as the
			// ApplicationBars one below shows. The two values are kept in step by hand.
			prop.DefaultValue =  true ;
			List<Attribute> ThemeStyleCanRenameAttrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleCanRenameAttrs.ToArray();
			properties.Add( prop );
		
			// ResponsiveRuleId
			prop = new PropDefinition("ResponsiveRuleId", "System.String");
			// Display name and description both repeat the raw property name, unlike the three
			// definitions above.
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// The empty-string default matches what the ResponsiveRuleId resolver below returns
			// from GetDefaultValue.
			prop.DefaultValue =  "";
			List<Attribute> ResponsiveRuleIdAttrs = new List<Attribute>();
			// This is the first definition to carry a flag; the three above add none. Flags are
			// name/value string pairs, and many below pass an empty string as the value.
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = ResponsiveRuleIdAttrs.ToArray();
			properties.Add( prop );
		
			// idAnimationType
			prop = new PropDefinition("idAnimationType", "System.String");
			prop.DisplayName = "Type";
			prop.Description = "Define the kind of animation to be used";
			// Uses StandardValuesConverter rather than StringConverter. The ApplicationBars loader
			// gives this same converter to its list-valued properties, whose resolvers in this
			// class list implement IValuesResolver.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";
			prop.DefaultValue =  "idNative";
			List<Attribute> idAnimationTypeAttrs = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "gx-animation-type");
			prop.AddFlag("SendToCss", "");
			// A CssName that begins with two hyphens follows the CSS custom property naming form;
			// idLottieFile uses the same form.
			prop.AddFlag("CssName", "--gx-animation-type");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("CssForceQuotedValue", "");
			// Passes true as the last SetResolvers argument, as idLottieFile also does; every
			// other definition in this loader passes false.
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "idAnimationType", m_parentResolver, m_factory, true);
			prop.Attributes = idAnimationTypeAttrs.ToArray();
			properties.Add( prop );
		
			// idLottieFile
			prop = new PropDefinition("idLottieFile", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "File";
			prop.Description = "Specify the Lottie file to be used for this animation";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";
			List<Attribute> idLottieFileAttrs = new List<Attribute>();
			// CustomAttributeFactory builds the attribute from a text specification. This exact
			// string is also used by the four image reference properties of the ApplicationBars
			// loader, so all five carry identical reference settings.
			idLottieFileAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "gx-lottie-file");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssName", "--gx-lottie-file-path");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "idLottieFile", m_parentResolver, m_factory, true);
			prop.Attributes = idLottieFileAttrs.ToArray();
			properties.Add( prop );
		
			// sd_height_withPercentage
			prop = new PropDefinition("sd_height_withPercentage", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Specify the height of the animation in dips or as a percentage of the containing view.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";
			List<Attribute> sd_height_withPercentageAttrs = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			// DefaultLengthUnit is dip here, while sd_font_size in the ApplicationBars loader
			// passes an empty unit.
			prop.AddFlag("DefaultLengthUnit", "dip");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "height");
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "sd_height_withPercentage", m_parentResolver, m_factory, false);
			prop.Attributes = sd_height_withPercentageAttrs.ToArray();
			properties.Add( prop );
		
			// sd_width_withPercentage
			prop = new PropDefinition("sd_width_withPercentage", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Specify the width of the animation in dips or as a percentage of the containing view.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";
			List<Attribute> sd_width_withPercentageAttrs = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("DefaultLengthUnit", "dip");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "width");
			prop.Resolvers.SetResolvers("AnimationSDClassThemeStyle", "sd_width_withPercentage", m_parentResolver, m_factory, false);
			prop.Attributes = sd_width_withPercentageAttrs.ToArray();
			properties.Add( prop );
		}
	}
	/// <summary>
	/// Base for every resolver below. The ResourceManager field is static on this non-generic
	/// class, so there is one field shared by all derived resolver types, not one per type.
	/// </summary>
	internal class ApplicationBarsSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static private ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and returns the same instance afterwards. It is
		/// built for the base name Jalnora.Elderen.Resolvers.Resources in the assembly of
		/// this.GetType(), so the first caller's runtime type fixes that assembly for every derived
		/// resolver.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
		public ApplicationBarsSDClassThemeStyleResourceResolverBase()
		{
		}
	}
	/// <summary>
	/// The ApplicationBars factory registers this for ThemeStyleName. It adds a validity check and
	/// declares a dependency on ThemeStyleCanRename.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStyleThemeStyleNameResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Returns false when the value compares equal to null, which is checked first, or when
		/// TypedCompare finds it equal to the empty string. Any value that passes both tests is
		/// valid, so an unset name and a blank name are both rejected.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			 if (Compare(propertyBag, value, null) == 0) return false;
			 if (TypedCompare(propertyBag, value, "") == 0) return false;
			 return true;
		}
		/// <summary>
		/// GetDependencies returns this static array itself, so every caller sees the same
		/// instance. Changing its contents would change it for all resolvers of this type.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		public ApplicationBarsSDClassThemeStyleThemeStyleNameResolver()
		{
		}
	}
	/// <summary>
	/// Only overrides GetDependencies, naming ThemeStyleName. The ApplicationBars factory pairs it
	/// with an ObjectDescriptionResolver as the custom default.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStyleThemeStyleDescriptionResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		public ApplicationBarsSDClassThemeStyleThemeStyleDescriptionResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleThemeStyleCanRenameResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always supplies a default and returns true to report that it did. The value equals the
		/// loader's DefaultValue of true for ThemeStyleCanRename.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value =  true ;
			return true;
		}
		public string[] GetDependencies()
		{
			// These resolvers return null, not an empty array, when they list no dependencies.
			return null;
		}
		public ApplicationBarsSDClassThemeStyleThemeStyleCanRenameResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleResponsiveRuleIdResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Supplies the empty string and returns true, matching the loader's DefaultValue for
		/// ResponsiveRuleId.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleResponsiveRuleIdResolver()
		{
		}
	}
	/// <summary>
	/// This resolver, like the others below that implement no extra interface, adds nothing to the
	/// base except a null dependency list. The factory still registers one per property, so every
	/// name has a basic resolver.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStylebackground_colorResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylebackground_colorResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylebackground_imageResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylebackground_imageResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylestatus_bar_colorResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylestatus_bar_colorResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyletitle_imageResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyletitle_imageResolver()
		{
		}
	}
	/// <summary>
	/// Supplies both a default and a closed list of choices for the large title mode.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_large_title_modeResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored value with its display text. The default, automatic, is the
		/// first entry, and the loader's DefaultValue uses the same string.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  {
		new ValuesItem ("automatic", "Automatic"),
		new ValuesItem ("inherit", "Inherit"),
		new ValuesItem ("always", "Always"),
		new ValuesItem ("never", "Never"),
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "automatic";
			return true;
		}
		/// <summary>
		/// Returns the static table itself and ignores the property bag, so the choices are the
		/// same for every object.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both lookups search this one table through the base helpers GetValue and GetName, so the
		/// offered list and the conversions in both directions stay consistent.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False here, so the property holds one choice from the list, not a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_large_title_modeResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylecolorResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylecolorResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_iconResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_iconResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_fontResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists its own property name, sd_font, as its dependency, unlike the sd_font_* resolvers,
		/// which return null.
		/// </summary>
		private static string[] m_dependencies = new string[] { "sd_font" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		public ApplicationBarsSDClassThemeStylesd_fontResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_font_familyResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylesd_font_familyResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_font_sizeResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylesd_font_sizeResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_font_weightResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The leading entry pairs an empty value with empty text, so an empty weight is one of the
		/// choices. There is no default because this resolver does not implement IDefaultResolver.
		/// Each other entry shows the numeric weight with its name; for example, bold is shown as
		/// 700 (bold).
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  {
		new ValuesItem ("", ""),
		new ValuesItem ("thin", "100 (thin)"),
		new ValuesItem ("extraLight", "200 (extraLight)"),
		new ValuesItem ("light", "300 (light)"),
		new ValuesItem ("normal", "400 (normal)"),
		new ValuesItem ("medium", "500 (medium)"),
		new ValuesItem ("semiBold", "600 (semiBold)"),
		new ValuesItem ("bold", "700 (bold)"),
		new ValuesItem ("extraBold", "800 (extraBold)"),
		new ValuesItem ("black", "900 (black)"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylesd_font_weightResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_font_styleResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three choices: empty, normal and italic, each with display text equal to its value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  {
		new ValuesItem ("", ""),
		new ValuesItem ("normal", "normal"),
		new ValuesItem ("italic", "italic"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylesd_font_styleResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStylesd_font_categoryResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Seven choices, starting with the same empty entry as the other font lists.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  {
		new ValuesItem ("", ""),
		new ValuesItem ("headline", "Headline"),
		new ValuesItem ("subheadline", "Subheadline"),
		new ValuesItem ("body", "Body"),
		new ValuesItem ("footnote", "Footnote"),
		new ValuesItem ("caption1", "Caption1"),
		new ValuesItem ("caption2", "Caption2"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStylesd_font_categoryResolver()
		{
		}
	}
	/// <summary>
	/// Only GetDependencies here; the factory adds IntegerOrEmptyValidResolver for elevation.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStyleelevationResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleelevationResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_alignmentResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The pd, center-screen and center-space entries carry a FlagDesignSystemName value, while
		/// left and right carry none. For pd that value is default rather than the stored code.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]  {
		new ValuesItem ("pd", "Platform Default", new Dictionary<string, string>() { { "FlagDesignSystemName", "default" } }),
		new ValuesItem ("left", "Left"),
		new ValuesItem ("center-screen", "Center Screen", new Dictionary<string, string>() { { "FlagDesignSystemName", "center-screen" } }),
		new ValuesItem ("center-space", "Center Space", new Dictionary<string, string>() { { "FlagDesignSystemName", "center-space" } }),
		new ValuesItem ("right", "Right"),
		};
		/// <summary>
		/// Defaults to pd, the first entry, which matches the loader's DefaultValue.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "pd";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_alignmentResolver()
		{
		}
	}
	/// <summary>
	/// The remaining button class, image and text resolvers only report that they have no
	/// dependencies.
	/// </summary>
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_default_button_classResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_default_button_classResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_back_button_classResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_back_button_classResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_back_button_imageResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_back_button_imageResolver()
		{
		}
	}
	internal sealed class ApplicationBarsSDClassThemeStyleapplication_bar_back_button_textResolver : ApplicationBarsSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
		public ApplicationBarsSDClassThemeStyleapplication_bar_back_button_textResolver()
		{
		}
	}
}
