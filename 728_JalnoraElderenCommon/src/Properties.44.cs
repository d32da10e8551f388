/*
 * Reads and writes an integer help keyword for DVI_SQLITE in an IPropertyBag under key
 * "HelpKeyword". HelpKeyword_DisplayName returns that key string itself rather than a separate
 * caption.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SQLITE
		{
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return DVI_SQLITE.HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DVI_SQLITE.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DVI_SQLITE.HelpKeyword, value);
			}
		}
	}
}
