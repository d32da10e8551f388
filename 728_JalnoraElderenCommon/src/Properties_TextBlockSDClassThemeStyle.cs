using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TextBlockSDClassThemeStyle
		{
			/// <summary>
			/// Identifiers carry the numeric weight (V_700Bold), while the stored string is only
			/// the word, such as "bold".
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
			public enum TextDecoration_Enum
			{
				/// <summary>
				/// Explicit numbers keep each member's integer value fixed if members are
				/// reordered. The strings must match TextDecoration_Values.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("line-through")]
				LineThrough = 1,
				[EnumerationValue("none")]
				None = 2,
			}
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string LineThrough = "line-through";
				public const string None = "none";
			}
		}
	}
}
