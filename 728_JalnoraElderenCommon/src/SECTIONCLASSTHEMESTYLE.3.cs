/*
 * Defines, for a section class theme style, paired enum and string-constant sets for CSS-like
 * style values such as float, font weight, list style, overflow, position, text alignment,
 * visibility and white space. Each enum member carries an EnumerationValue attribute that names
 * the constant of the same name in its matching _Values class, which ties each enum number to one
 * piece of text. Every pair starts with Null = 0 bound to the empty string, so default(…) of any
 * of these enums is Null. The remaining members are numbered 1 upward in the order they are
 * listed. The _Values classes hold compile-time constants, so they can also be used on their own
 * wherever the text itself is stored or compared.
 */
using System;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SectionClassThemeStyle
		{
			/// <summary>
			/// Null (0, empty text) and None (2, "none") are different members: Null leaves the
			/// float unset, while None writes an explicit "none". A check for "no float" has to
			/// decide which of the two it means.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValue(Float_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(Float_Values.Left)] Left = 1,
				[Jalnora.Common.EnumerationValue(Float_Values.None)] None = 2,
				[Jalnora.Common.EnumerationValue(Float_Values.Right)] Right = 3,
			}
			
			/// <summary>
			/// The attribute arguments above read these constants. Changing a string here changes
			/// the text its enum member maps to, while the member's number stays the same.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			/// <summary>
			/// Three keyword members after Null. Normal here is 2, while FontWeight_Enum.Normal is
			/// 13 and FontVariant_Enum.Normal is 1, so equal names do not mean equal numbers.
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValue(FontStyle_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(FontStyle_Values.Italic)] Italic = 1,
				[Jalnora.Common.EnumerationValue(FontStyle_Values.Normal)] Normal = 2,
				[Jalnora.Common.EnumerationValue(FontStyle_Values.Oblique)] Oblique = 3,
			}
			
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValue(FontVariant_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(FontVariant_Values.Normal)] Normal = 1,
				[Jalnora.Common.EnumerationValue(FontVariant_Values.SmallCaps)] SmallCaps = 2,
			}
			
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			/// <summary>
			/// Numeric and keyword weights are separate members. V_700Bold is 7 and maps to "700",
			/// while Bold is 10 and maps to "bold". Likewise, V_400Normal (4, "400") and Normal
			/// (13, "normal") are separate. The enum number is not the weight: V_900Black is 9, not
			/// 900.
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValue(FontWeight_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_100Thin)] V_100Thin = 1,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_200Extralight)] V_200Extralight = 2,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_300Light)] V_300Light = 3,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_400Normal)] V_400Normal = 4,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_500Medium)] V_500Medium = 5,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_600Semibold)] V_600Semibold = 6,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_700Bold)] V_700Bold = 7,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_800Extrabold)] V_800Extrabold = 8,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.V_900Black)] V_900Black = 9,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.Bold)] Bold = 10,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.Bolder)] Bolder = 11,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.Lighter)] Lighter = 12,
				[Jalnora.Common.EnumerationValue(FontWeight_Values.Normal)] Normal = 13,
			}
			
			/// <summary>
			/// Numeric weights are kept as text such as "100", the same as the keyword weights.
			/// Nothing in this class parses them into numbers.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_100Thin = "100";
				public const string V_200Extralight = "200";
				public const string V_300Light = "300";
				public const string V_400Normal = "400";
				public const string V_500Medium = "500";
				public const string V_600Semibold = "600";
				public const string V_700Bold = "700";
				public const string V_800Extrabold = "800";
				public const string V_900Black = "900";
				public const string Bold = "bold";
				public const string Bolder = "bolder";
				public const string Lighter = "lighter";
				public const string Normal = "normal";
			}
			/// <summary>
			/// Four keyword members after Null. Each maps to its lower-case name, e.g. Inactive is
			/// 4 and maps to "inactive".
			/// </summary>
			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValue(ImeMode_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(ImeMode_Values.Active)] Active = 1,
				[Jalnora.Common.EnumerationValue(ImeMode_Values.Auto)] Auto = 2,
				[Jalnora.Common.EnumerationValue(ImeMode_Values.Disabled)] Disabled = 3,
				[Jalnora.Common.EnumerationValue(ImeMode_Values.Inactive)] Inactive = 4,
			}
			
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			}
			/// <summary>
			/// Holds only the empty Null and a single Inset member, so the stored value is either
			/// empty or the keyword "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValue(Inset_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(Inset_Values.Inset)] Inset = 1,
			}
			
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			/// <summary>
			/// Two members after Null: Inside is 1 and maps to "inside", and Outside is 2 and maps
			/// to "outside".
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValue(ListStylePosition_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(ListStylePosition_Values.Inside)] Inside = 1,
				[Jalnora.Common.EnumerationValue(ListStylePosition_Values.Outside)] Outside = 2,
			}
			
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			/// <summary>
			/// Members are numbered in the alphabetical order of their names rather than by kind of
			/// marker. So None sits at 6, between LowerRoman (5) and Square (7), and number ranges
			/// do not form meaningful groups.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.Circle)] Circle = 1,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.Decimal)] Decimal = 2,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.Disc)] Disc = 3,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.LowerAlpha)] LowerAlpha = 4,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.LowerRoman)] LowerRoman = 5,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.None)] None = 6,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.Square)] Square = 7,
				[Jalnora.Common.EnumerationValue(ListStyleType_Values.UpperRoman)] UpperRoman = 8,
			}
			
			public static class ListStyleType_Values
			{
				public const string Null = "";
				public const string Circle = "circle";
				public const string Decimal = "decimal";
				public const string Disc = "disc";
				/// <summary>
				/// The C# names drop the hyphen in the stored text, so LowerAlpha maps to
				/// "lower-alpha". Lookups by text must go through these constants, not through the
				/// member name.
				/// </summary>
				public const string LowerAlpha = "lower-alpha";
				public const string LowerRoman = "lower-roman";
				public const string None = "none";
				public const string Square = "square";
				public const string UpperRoman = "upper-roman";
			}
			/// <summary>
			/// All three non-empty members map to hyphenated box keywords. For example, BorderBox
			/// is 1 and maps to "border-box".
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValue(MozBoxSizing_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(MozBoxSizing_Values.BorderBox)] BorderBox = 1,
				[Jalnora.Common.EnumerationValue(MozBoxSizing_Values.ContentBox)] ContentBox = 2,
				[Jalnora.Common.EnumerationValue(MozBoxSizing_Values.PaddingBox)] PaddingBox = 3,
			}
			
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}
			/// <summary>
			/// "hidden" and "visible" also occur in Visibility_Values. There they happen to carry
			/// the same numbers (2 and 4), but the two enums are separate types.
			/// </summary>
			public enum Overflow_Enum
			{
				[Jalnora.Common.EnumerationValue(Overflow_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(Overflow_Values.Auto)] Auto = 1,
				[Jalnora.Common.EnumerationValue(Overflow_Values.Hidden)] Hidden = 2,
				[Jalnora.Common.EnumerationValue(Overflow_Values.Scroll)] Scroll = 3,
				[Jalnora.Common.EnumerationValue(Overflow_Values.Visible)] Visible = 4,
			}
			
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			}
			/// <summary>
			/// Only Position and Visibility among the sets in this class offer an "inherit" member.
			/// Here Inherit is 3.
			/// </summary>
			public enum Position_Enum
			{
				[Jalnora.Common.EnumerationValue(Position_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(Position_Values.Absolute)] Absolute = 1,
				[Jalnora.Common.EnumerationValue(Position_Values.Fixed)] Fixed = 2,
				[Jalnora.Common.EnumerationValue(Position_Values.Inherit)] Inherit = 3,
				[Jalnora.Common.EnumerationValue(Position_Values.Relative)] Relative = 4,
				[Jalnora.Common.EnumerationValue(Position_Values.Static)] Static = 5,
			}
			
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			}
			/// <summary>
			/// The same text can appear in several sets under different numbers: "left" is
			/// Float_Enum.Left = 1 but TextAlign_Enum.Left = 3. Values must therefore not be cast
			/// from one of these enums to another.
			/// </summary>
			public enum TextAlign_Enum
			{
				[Jalnora.Common.EnumerationValue(TextAlign_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(TextAlign_Values.Center)] Center = 1,
				[Jalnora.Common.EnumerationValue(TextAlign_Values.Justify)] Justify = 2,
				[Jalnora.Common.EnumerationValue(TextAlign_Values.Left)] Left = 3,
				[Jalnora.Common.EnumerationValue(TextAlign_Values.Right)] Right = 4,
			}
			
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}
			/// <summary>
			/// Members are consecutive numbers 0 to 5, not bit flags, so a value holds one
			/// decoration. Combining Blink (1) and LineThrough (2) with a bitwise OR gives 3, which
			/// is None.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.Blink)] Blink = 1,
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.LineThrough)] LineThrough = 2,
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.None)] None = 3,
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.Overline)] Overline = 4,
				[Jalnora.Common.EnumerationValue(TextDecoration_Values.Underline)] Underline = 5,
			}
			
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";
			}
			/// <summary>
			/// Only Clip (1, "clip") and Ellipsis (2, "ellipsis") follow Null.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[Jalnora.Common.EnumerationValue(TextOverflow_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(TextOverflow_Values.Clip)] Clip = 1,
				[Jalnora.Common.EnumerationValue(TextOverflow_Values.Ellipsis)] Ellipsis = 2,
			}
			
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			/// <summary>
			/// As with Float_Enum, None (3, "none") is a stored keyword and is distinct from the
			/// empty Null (0).
			/// </summary>
			public enum TextTransform_Enum
			{
				[Jalnora.Common.EnumerationValue(TextTransform_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(TextTransform_Values.Capitalize)] Capitalize = 1,
				[Jalnora.Common.EnumerationValue(TextTransform_Values.Lowercase)] Lowercase = 2,
				[Jalnora.Common.EnumerationValue(TextTransform_Values.None)] None = 3,
				[Jalnora.Common.EnumerationValue(TextTransform_Values.Uppercase)] Uppercase = 4,
			}
			
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}
			/// <summary>
			/// Nine members run from Null 0 to Top 8. TextBottom and TextTop map to hyphenated
			/// text, "text-bottom" and "text-top".
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Baseline)] Baseline = 1,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Bottom)] Bottom = 2,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Middle)] Middle = 3,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Sub)] Sub = 4,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Super)] Super = 5,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.TextBottom)] TextBottom = 6,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.TextTop)] TextTop = 7,
				[Jalnora.Common.EnumerationValue(VerticalAlign_Values.Top)] Top = 8,
			}
			
			public static class VerticalAlign_Values
			{
				public const string Null = "";
				public const string Baseline = "baseline";
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Sub = "sub";
				public const string Super = "super";
				public const string TextBottom = "text-bottom";
				public const string TextTop = "text-top";
				public const string Top = "top";
			}
			/// <summary>
			/// Inherit is 3 here and also 3 in Position_Enum. The numbers match only by position in
			/// each list.
			/// </summary>
			public enum Visibility_Enum
			{
				[Jalnora.Common.EnumerationValue(Visibility_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(Visibility_Values.Collapse)] Collapse = 1,
				[Jalnora.Common.EnumerationValue(Visibility_Values.Hidden)] Hidden = 2,
				[Jalnora.Common.EnumerationValue(Visibility_Values.Inherit)] Inherit = 3,
				[Jalnora.Common.EnumerationValue(Visibility_Values.Visible)] Visible = 4,
			}
			
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}
			/// <summary>
			/// Only normal, nowrap and pre have members here. Stored text outside these three, or
			/// the empty Null, has no other enum counterpart.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[Jalnora.Common.EnumerationValue(WhiteSpace_Values.Null)] Null = 0,
				[Jalnora.Common.EnumerationValue(WhiteSpace_Values.Normal)] Normal = 1,
				[Jalnora.Common.EnumerationValue(WhiteSpace_Values.Nowrap)] Nowrap = 2,
				[Jalnora.Common.EnumerationValue(WhiteSpace_Values.Pre)] Pre = 3,
			}
			
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			}
		}
	}
}
