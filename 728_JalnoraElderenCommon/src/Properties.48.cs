/*
 * Reads and writes an integer help keyword for DVI_SQLSERVER in an IPropertyBag under key
 * "HelpKeyword". HelpKeyword_DisplayName returns that same key string as its label.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SQLSERVER
		{
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return DVI_SQLSERVER.HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DVI_SQLSERVER.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DVI_SQLSERVER.HelpKeyword, value);
			}
		}
	}
}
