/*
 * Gets and sets the DVI_DBFCDX location string in an IPropertyBag under key "DBFCDXLOC". That key
 * differs from the "LOC" key the other DVI classes use.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_DBFCDX
		{
			public const string Location = "DBFCDXLOC";
			public static string Location_DisplayName { get { return "Location"; } }
			public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DVI_DBFCDX.Location);
			}
			public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Before storing, ValueInConstants receives the value and the Location_Values
				// type, whose only constant is "NA".
				Properties.ValueInConstants<string>(value, typeof(Properties.DVI_DBFCDX.Location_Values));
				properties.SetPropertyValue(Properties.DVI_DBFCDX.Location, value);
			}

			/// <summary>
			/// The single member InCdx = 0 carries EnumerationValue "NA", the same string as
			/// Location_Values.InCdx.
			/// </summary>
			public enum Location_Enum
			{
				[EnumerationValue("NA")]
				InCdx = 0
			}

			public static class Location_Values
			{
				public const string InCdx = "NA";
			}
		}
	}
}
