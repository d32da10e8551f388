/*
 * Reads and writes an integer help keyword for DVI_SQLCE in an IPropertyBag under key
 * "HelpKeyword". The display name returns the key string itself, not separate label text.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SQLCE
		{
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return DVI_SQLCE.HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DVI_SQLCE.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DVI_SQLCE.HelpKeyword, value);
			}
		}
	}
}
