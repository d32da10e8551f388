/*
 * Gets and sets the DVI_SERVICE location string in an IPropertyBag under key "LOC".
 * Location_DisplayName supplies "Location" as the readable label, and the setter stores the value
 * without any check.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SERVICE
		{
			public const string Location = "LOC";
			public static string Location_DisplayName { get { return "Location"; } }
			public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DVI_SERVICE.Location);
			}
			public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DVI_SERVICE.Location, value);
			}
		}
	}
}
