/*
 * Reads and writes four settings of one object kind in an IPropertyBag through a constant key per
 * setting, with a display label for each. Each getter returns the bag value under its key, and
 * each setter writes it back. The use-external-name setter sends its value to
 * Properties.ValueInConstants with the nested values class before storing; the other three setters
 * store their argument directly.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class DV_DBFIDX
		{
			#region Constants
			/// <summary>
			/// Same key strings as the other classes in this namespace, so a shared bag holds a
			/// single entry for each of these keys.
			/// </summary>
			public const string UseExternalName = "EXTNAM";
			public const string HelpKeyword = "HelpKeyword";
			public const string Location = "LOC";
			public const string Name = "NAME";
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
				// The check comes first, and the write follows on the next line. The helper's
				// result is not examined.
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
			/// Reads the key as int to match the int written by SetHelpKeyword.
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
				// Any name string is accepted; no list of accepted values applies to this key.
				properties.SetPropertyValue(Name, value);
			}
			#endregion

			#region UseExternalName_Values Value Enumeration & Legacy constants
			public static class UseExternalName_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Member ints follow declaration order (No = 0, Yes = 1); the stored form is the "NO"
			/// or "YES" attribute string.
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
