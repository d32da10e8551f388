/*
 * Gives typed access to one object kind's settings held in an IPropertyBag, one constant key per
 * setting. Each setting has a getter and a setter over that key, plus a label property for
 * display. The use-external-name setter hands its value to Properties.ValueInConstants with the
 * nested values class before writing. The remaining setters, including the schema-name one, store
 * their argument unchanged.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class DV_DAMENG
		{
			#region Constants
			/// <summary>
			/// "EXTNAM", "LOC" and "NAME" match the keys in the other classes of this namespace, so
			/// values written through one class can be read through another on the same bag.
			/// </summary>
			public const string UseExternalName = "EXTNAM";
			public const string HelpKeyword = "HelpKeyword";
			public const string Location = "LOC";
			public const string Name = "NAME";
			/// <summary>
			/// The "SCHEMA" key is shared with DV_DB2COMMONSERVERS and DV_HANA.
			/// </summary>
			public const string SchemaName = "SCHEMA";
			#endregion

			#region Accessors
			public static string UseExternalName_DisplayName
			{
				get
				{
					return "Use external name";
				}
			}
			public static string GetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseExternalName);
			}
			public static void SetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before SetPropertyValue, so if the helper rejects the value, the
				// bag is left untouched. The helper's return value is ignored.
				Properties.ValueInConstants<string>(value, typeof(UseExternalName_Values));
				properties.SetPropertyValue(UseExternalName, value);
			}
			public static string HelpKeyword_DisplayName
			{
				get
				{
					return "HelpKeyword";
				}
			}
			/// <summary>
			/// The only int-typed setting in this class; the getter and setter must keep using the
			/// same type argument.
			/// </summary>
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			public static string Location_DisplayName
			{
				get
				{
					return "Location";
				}
			}
			public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Location);
			}
			public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Location, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			public static string SchemaName_DisplayName
			{
				get
				{
					return "Schema name";
				}
			}
			public static string GetSchemaName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SchemaName);
			}
			public static void SetSchemaName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// No check is made on the schema text, so null or an empty string goes into the
				// bag as given.
				properties.SetPropertyValue(SchemaName, value);
			}
			#endregion

			#region UseExternalName_Values Value Enumeration & Legacy constants
			public static class UseExternalName_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Ints follow declaration order (No = 0, Yes = 1) and are not what gets stored. The
			/// bag holds the attribute strings "NO" and "YES".
			/// </summary>
			public enum UseExternalName_Enum : int
			{
				[Jalnora.Common.EnumerationValue("NO")]
				No,
				[Jalnora.Common.EnumerationValue("YES")]
				Yes,
			}
			#endregion
		}
	}
}
