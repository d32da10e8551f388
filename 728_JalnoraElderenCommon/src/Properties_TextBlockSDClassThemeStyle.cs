/*
 * Lists the stored string values for a text block theme style's font weight; each member name
 * carries a weight from 100 to 900, while the stored value is the word alone.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TextBlockSDClassThemeStyle
		{
			/// <summary>
			/// Members are in the order of their value text, not by weight, so V_900Black comes
			/// first.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
			}
		}
	}
}
