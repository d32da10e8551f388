/*
 * Exposes one object kind's settings from an IPropertyBag through fixed keys, each with a typed
 * getter, a setter and a display label. This class has a schema-name setting but no location key.
 * Of the four setters, only the use-external-name one hands its value to
 * Properties.ValueInConstants before SetPropertyValue. The nested class and enum hold the two
 * strings that setting may take.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class DV_DB2COMMONSERVERS
		{
			#region Constants
			/// <summary>
			/// Keys match those in the other classes here; "SCHEMA" is shared with DV_DAMENG and
			/// DV_HANA.
			/// </summary>
			public const string UseExternalName = "EXTNAM";
			public const string HelpKeyword = "HelpKeyword";
			public const string Name = "NAME";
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
				// Runs before the write, so a value the helper refuses never reaches the bag. The
				// helper's return value is ignored.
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
			/// The int type must match the one SetHelpKeyword uses for the same key.
			/// </summary>
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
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
				// Stored unchecked; null or an empty schema name is written as given.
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
			/// No is 0 and Yes is 1 by position. The bag keeps "NO" or "YES", taken from the
			/// attribute.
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
