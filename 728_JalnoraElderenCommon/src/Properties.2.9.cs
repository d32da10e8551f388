/*
 * Reads and writes an integer help keyword for DVI_DBFCDX in an IPropertyBag under key
 * "HelpKeyword". HelpKeyword_DisplayName returns that same key string as its label.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_DBFCDX
		{
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return DVI_DBFCDX.HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DVI_DBFCDX.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DVI_DBFCDX.HelpKeyword, value);
			}
		}
	}
}
