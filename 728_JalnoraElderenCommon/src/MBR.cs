/*
 * Provides static accessors that read and write single entries in an IPropertyBag, each keyed by a
 * const string. Each entry has a key constant, a _DisplayName getter, and a Get/Set pair that
 * passes the key and a typed value to GetPropertyValue<T> or SetPropertyValue. Only the
 * StandardFunctions setter passes its value to a check before storing it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class MBR
		{
			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public const string Folder = "Folder";
			public static string Folder_DisplayName { get { return Folder; } }
			public static KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Folder);
			}
			public static void SetFolder(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Folder, value);
			}

			/// <summary>
			/// Stored under the key "Key" but shown as "ObjId". Code that reads or writes the bag
			/// must use this constant, never the display name.
			/// </summary>
			public const string ObjId = "Key";
			public static string ObjId_DisplayName { get { return "ObjId"; } }
			public static int GetObjId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}
			public static void SetObjId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ObjId, value);
			}

			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The bag key is "ObjIsStyle" while the display name is "IsStyle", so the two strings
			/// are not interchangeable.
			/// </summary>
			public const string IsStyle = "ObjIsStyle";
			public static string IsStyle_DisplayName { get { return "IsStyle"; } }
			public static bool GetIsStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStyle);
			}
			public static void SetIsStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStyle, value);
			}

			public const string StandardFunctions = "STD_FUNC_OBJECT";
			public static string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
			/// <summary>
			/// Members number 0, 1 and 2, but the bag holds the strings "No", "UMPV" and "Yes". The
			/// getter and setter work with those strings, not with this enum.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				AllowNonStandardFunctions,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				OnlyStandardFunctions,
			}
			public static partial class StandardFunctions_Values
			{
				public const string AllowNonStandardFunctions = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string OnlyStandardFunctions = "Yes";
			}
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				// The value and the StandardFunctions_Values type go to ValueInConstants before
				// the bag is touched. That class holds the strings "No", "UMPV" and "Yes".
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}

			public const string Theme = "Theme";
			public static string Theme_DisplayName { get { return "Theme"; } }
			public static ThemeWebReference GetTheme(IPropertyBag properties)
			{
				// The literal "Theme" equals the Theme constant. Renaming that constant's value
				// would not change these two calls.
				return properties.GetPropertyValue<ThemeWebReference>("Theme");
			}
			public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
			{
				properties.SetPropertyValue("Theme", value);
			}
		}
	}
}
