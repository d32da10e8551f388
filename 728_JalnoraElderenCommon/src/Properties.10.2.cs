/*
 * Reads and writes an integer help keyword for DVI_HANA in an IPropertyBag under the key
 * "HelpKeyword". The display name returns that same key string, not separate label text.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_HANA
		{
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return DVI_HANA.HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DVI_HANA.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DVI_HANA.HelpKeyword, value);
			}
		}
	}
}
