/*
 * Keeps the DVI_DBFCDX "use external name" setting as a string in an IPropertyBag under key
 * "EXTNAM". It offers "NO" and "YES" as string constants and as an enum.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_DBFCDX
		{
			public const string UseExternalName = "EXTNAM";
			public static string UseExternalName_DisplayName { get { return "Use external name"; } }
			public static string GetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DVI_DBFCDX.UseExternalName);
			}
			public static void SetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value and the UseExternalName_Values type, which
				// lists the accepted strings, before the bag is written.
				Properties.ValueInConstants<string>(value, typeof(Properties.DVI_DBFCDX.UseExternalName_Values));
				properties.SetPropertyValue(Properties.DVI_DBFCDX.UseExternalName, value);
			}

			/// <summary>
			/// The EnumerationValue strings match the constants below: No = 0 is "NO" and Yes = 1
			/// is "YES".
			/// </summary>
			public enum UseExternalName_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1
			}

			public static class UseExternalName_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
		}
	}
}
