/*
 * Stores and reads the settings of one object kind in an IPropertyBag under short string keys, and
 * pairs each key with a typed getter, a setter and a display label. Callers use these static
 * methods instead of the raw keys, so each key stays tied to one value type. Only the
 * use-external-name setter passes its value to Properties.ValueInConstants before storing it.
 * Every other setter writes exactly what it is given. The nested values class and enum list the
 * two strings that setting accepts.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class DV_AS400NATIVE
		{
			#region Constants
			/// <summary>
			/// These are bag keys, not labels. The other classes here declare the same key strings
			/// ("EXTNAM", "NAME" and so on), so reading one bag through any of them reaches the
			/// same entry for a shared key.
			/// </summary>
			public const string UseExternalName = "EXTNAM";
			public const string HelpKeyword = "HelpKeyword";
			public const string Location = "LOC";
			public const string Name = "NAME";
			public const string RecordFormat = "RECFMT";
			#endregion

			#region Accessors
			/// <summary>
			/// Text shown to users only; data is saved under "EXTNAM", so editing this label leaves
			/// stored settings readable.
			/// </summary>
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
				// The value and the UseExternalName_Values type are passed to the helper before
				// the write. Its return value is dropped, so only the helper itself can stop a
				// value other than "NO" or "YES" from being stored.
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
			/// Read as int to match SetHelpKeyword, while every other key in this class is read as
			/// a string.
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
			public static string RecordFormat_DisplayName
			{
				get
				{
					return "Record format";
				}
			}
			public static string GetRecordFormat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RecordFormat);
			}
			public static void SetRecordFormat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RecordFormat, value);
			}
			#endregion

			#region UseExternalName_Values Value Enumeration & Legacy constants
			/// <summary>
			/// The accepted spellings are upper case here, while the No/Yes lists in DS_SQLSERVER
			/// use "No" and "Yes", so take the constant from the class that owns the key.
			/// </summary>
			public static class UseExternalName_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// The attribute carries the string kept in the bag, and the member's int is only its
			/// position (No = 0, Yes = 1). Reordering members changes the ints but not the saved
			/// strings.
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
