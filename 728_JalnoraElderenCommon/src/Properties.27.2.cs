/*
 * Reads and writes the DVI_ORACLE name string in an IPropertyBag under key "NAME".
 * Name_DisplayName returns "Name", and the setter stores any string as given.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_ORACLE
		{
			public const string Name = "NAME";
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DVI_ORACLE.Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DVI_ORACLE.Name, value);
			}
		}
	}
}
