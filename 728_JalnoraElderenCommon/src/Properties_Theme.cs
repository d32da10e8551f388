/*
 * Defines a theme's stored properties in an IPropertyBag: its name, description and template name,
 * links to other objects held as KBObjectReference (color palette, dark variant and parent theme),
 * and three fixed choices for template layout, base style and theme type. Each fixed choice has an
 * enum whose EnumerationValue attributes give the stored strings, plus a _Values class holding the
 * same strings. Getters return the raw string, and setters pass it to ValueInConstants with the
 * _Values class before writing. Reference-typed and free-text properties are written without a
 * check.
 */
using System;
using Jalnora.Common;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class Theme
		{
			public static string DefaultTemplateLayout_DisplayName => "Default Template Layout";

			/// <summary>
			/// The enum and the _Values class are parallel lists kept in step by hand: each
			/// attribute string equals the constant with the same member name, and only the
			/// constants class takes part in the setter's check.
			/// </summary>
			public enum DefaultTemplateLayout_Enum
			{
				[EnumerationValue("CarmineTemplate")]
				CarmineTemplate,
				[EnumerationValue("FioriTemplate")]
				FioriTemplate,
				[EnumerationValue("FlatTemplate")]
				FlatTemplate,
				[EnumerationValue("UnanimoTemplate")]
				UnanimoTemplate,
			}
			public static class DefaultTemplateLayout_Values
			{
				public const string CarmineTemplate = "CarmineTemplate";
				public const string FioriTemplate = "FioriTemplate";
				public const string FlatTemplate = "FlatTemplate";
				public const string UnanimoTemplate = "UnanimoTemplate";
			}
			/// <summary>
			/// Returns the stored string, not DefaultTemplateLayout_Enum; compare it with the
			/// DefaultTemplateLayout_Values constants.
			/// </summary>
			public static string GetDefaultTemplateLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTemplateLayout);
			}
			public static void SetDefaultTemplateLayout(IPropertyBag properties, string value)
			{
				// The check comes before the write, so if ValueInConstants throws, the bag keeps
				// its old value.
				ValueInConstants(value, typeof(DefaultTemplateLayout_Values));
				properties.SetPropertyValue(DefaultTemplateLayout, value);
			}
			/// <summary>
			/// The Description and Name labels return their key text, so the label and the key are
			/// the same string.
			/// </summary>
			public static string Description_DisplayName => Properties.Theme.Description;

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.Theme.Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.Theme.Description, value);
			}
			public static string ColorPalette_DisplayName => "ColorPalette";

			/// <summary>
			/// ColorPalette, DarkTheme and BaseTheme all store KBObjectReference values without a
			/// check and differ only in their keys.
			/// </summary>
			public static KBObjectReference GetColorPalette(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(ColorPalette);
			}
			public static void SetColorPalette(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(ColorPalette, value);
			}
			public static string DarkTheme_DisplayName => "Dark Theme";

			public static KBObjectReference GetDarkTheme(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DarkTheme);
			}
			public static void SetDarkTheme(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DarkTheme, value);
			}
			public static string BaseTheme_DisplayName => "Base Theme";

			/// <summary>
			/// BaseTheme is stored under "idParentTheme", so the member name and the key differ.
			/// </summary>
			public static KBObjectReference GetBaseTheme(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(BaseTheme);
			}
			public static void SetBaseTheme(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(BaseTheme, value);
			}
			public static string Name_DisplayName => Properties.Theme.Name;

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.Theme.Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.Theme.Name, value);
			}
			public static string BaseStyle_DisplayName => "Base Style";

			/// <summary>
			/// Enum member names differ from the stored text; for example, BootstrapV3 is written
			/// as "idBootstrap", so code that matches stored values must use the constants, not the
			/// enum names.
			/// </summary>
			public enum BaseStyle_Enum
			{
				[EnumerationValue("idBootstrap")]
				BootstrapV3,
				[EnumerationValue("idBootstrapRTL")]
				BootstrapV3Rtl,
				[EnumerationValue("idNone")]
				None,
			}
			public static class BaseStyle_Values
			{
				public const string BootstrapV3 = "idBootstrap";
				public const string BootstrapV3Rtl = "idBootstrapRTL";
				public const string None = "idNone";
			}
			public static string GetBaseStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BaseStyle);
			}
			public static void SetBaseStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BaseStyle_Values));
				properties.SetPropertyValue(BaseStyle, value);
			}
			public static string TemplateName_DisplayName => "TemplateName";

			/// <summary>
			/// Free text with no check, unlike DefaultTemplateLayout, which is limited to its
			/// constants class.
			/// </summary>
			public static string GetTemplateName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TemplateName);
			}
			public static void SetTemplateName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TemplateName, value);
			}
			public static string Type_DisplayName => "Type";

			public enum Type_Enum
			{
				[EnumerationValue("idSD")]
				Smartdevice,
				[EnumerationValue("idWeb")]
				Web,
			}
			public static class Type_Values
			{
				public const string Smartdevice = "idSD";
				public const string Web = "idWeb";
			}
			/// <summary>
			/// This static GetType takes a property bag and returns the stored theme type string,
			/// such as "idSD" or "idWeb"; it takes different parameters from object.GetType.
			/// </summary>
			public static string GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Type);
			}
			public static void SetType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Type_Values));
				properties.SetPropertyValue(Type, value);
			}
			/// <summary>
			/// Keys under which each theme property is stored; Description and Name have the same
			/// text as the TRN keys of the same names.
			/// </summary>
			public const string DefaultTemplateLayout = "DefaultTemplateLayout";
			public const string Description = "Description";
			public const string ColorPalette = "idColorPalette";
			public const string DarkTheme = "idDarkTheme";
			public const string BaseTheme = "idParentTheme";
			public const string Name = "Name";
			public const string BaseStyle = "ThemeBaseCssLibrary";
			public const string TemplateName = "ThemeTemplateName";
			public const string Type = "ThemeType";
		}
	}
}
