/*
 * Reads and writes the DVI_DBFCDX name string in an IPropertyBag under key "NAME". The setter
 * stores the string as given, with no check against allowed values.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_DBFCDX
		{
			public const string Name = "NAME";
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DVI_DBFCDX.Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DVI_DBFCDX.Name, value);
			}
		}
	}
}
