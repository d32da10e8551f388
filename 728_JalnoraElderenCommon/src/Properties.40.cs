/*
 * Gets and sets the DVI_SQLCE location string in an IPropertyBag under the short key "LOC".
 * Location_DisplayName supplies the readable label "Location", and the setter stores the value
 * without validation.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SQLCE
		{
			public const string Location = "LOC";
			public static string Location_DisplayName { get { return "Location"; } }
			public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DVI_SQLCE.Location);
			}
			public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DVI_SQLCE.Location, value);
			}
		}
	}
}
