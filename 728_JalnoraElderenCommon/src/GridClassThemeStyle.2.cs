/*
 * Lists the allowed CSS keyword values for grid class theme style properties, each set given
 * twice. The first form is an enum whose members carry the CSS text in an EnumerationValue
 * attribute. The second is a _Values class of string constants with the same member names and the
 * same texts. Nothing in the code ties the two forms together except that matching text, so
 * adding, renaming or removing a keyword means editing the enum and its _Values class together.
 * Every enum begins with a Null member tagged with an empty string, and each _Values class has a
 * matching Null constant.
 */
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class GridClassThemeStyle
      {
         #region Constants
         /// <summary>
         /// The attribute text, not the member name, is the CSS keyword: LowerAlpha is written as
         /// lower-alpha. Members take implicit values in declaration order, so Null is 0, Circle 1
         /// and UpperRoman 8. Inserting a member in the middle shifts every later number, which
         /// matters wherever these enums are stored or compared as integers.
         /// </summary>
         public enum ListStyleType_Enum
         {
         	/// <summary>
         	/// Null comes first in every enum in this file, so it is the value 0, which is what
         	/// default(T) and an unassigned enum field of these types hold.
         	/// </summary>
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("circle")]
         	Circle,
         	[Jalnora.Common.EnumerationValue("decimal")]
         	Decimal,
         	[Jalnora.Common.EnumerationValue("disc")]
         	Disc,
         	[Jalnora.Common.EnumerationValue("lower-alpha")]
         	LowerAlpha,
         	[Jalnora.Common.EnumerationValue("lower-roman")]
         	LowerRoman,
         	[Jalnora.Common.EnumerationValue("none")]
         	None,
         	[Jalnora.Common.EnumerationValue("square")]
         	Square,
         	[Jalnora.Common.EnumerationValue("upper-roman")]
         	UpperRoman,
         }
         public static partial class ListStyleType_Values
         {
         	/// <summary>
         	/// These are const fields, so their text is copied into each assembly that uses them at
         	/// compile time. Changing a string here needs those assemblies rebuilt before they see
         	/// the new text.
         	/// </summary>
         	public const string Null = "";
         	public const string Circle = "circle";
         	public const string Decimal = "decimal";
         	public const string Disc = "disc";
         	public const string LowerAlpha = "lower-alpha";
         	public const string LowerRoman = "lower-roman";
         	public const string None = "none";
         	public const string Square = "square";
         	public const string UpperRoman = "upper-roman";
         }
         /// <summary>
         /// Three box-sizing keywords plus Null: BorderBox is 1, ContentBox 2 and PaddingBox 3.
         /// </summary>
         public enum MozBoxSizing_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("border-box")]
         	BorderBox,
         	[Jalnora.Common.EnumerationValue("content-box")]
         	ContentBox,
         	[Jalnora.Common.EnumerationValue("padding-box")]
         	PaddingBox,
         }
         public static partial class MozBoxSizing_Values
         {
         	public const string Null = "";
         	public const string BorderBox = "border-box";
         	public const string ContentBox = "content-box";
         	public const string PaddingBox = "padding-box";
         }
         /// <summary>
         /// Overflow_Enum and Visibility_Enum both contain hidden and visible, and Hidden is 2 and
         /// Visible 4 in both, but they are separate types. A cast from one to the other keeps only
         /// the number, so Overflow_Enum.Auto (1) would become Visibility_Enum.Collapse.
         /// </summary>
         public enum Overflow_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("auto")]
         	Auto,
         	[Jalnora.Common.EnumerationValue("hidden")]
         	Hidden,
         	[Jalnora.Common.EnumerationValue("scroll")]
         	Scroll,
         	[Jalnora.Common.EnumerationValue("visible")]
         	Visible,
         }
         public static partial class Overflow_Values
         {
         	public const string Null = "";
         	public const string Auto = "auto";
         	public const string Hidden = "hidden";
         	public const string Scroll = "scroll";
         	public const string Visible = "visible";
         }
         /// <summary>
         /// Members follow the alphabetical order of their text, so Inherit sits between Fixed and
         /// Relative: Absolute 1, Fixed 2, Inherit 3, Relative 4, Static 5.
         /// </summary>
         public enum Position_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("absolute")]
         	Absolute,
         	[Jalnora.Common.EnumerationValue("fixed")]
         	Fixed,
         	[Jalnora.Common.EnumerationValue("inherit")]
         	Inherit,
         	[Jalnora.Common.EnumerationValue("relative")]
         	Relative,
         	[Jalnora.Common.EnumerationValue("static")]
         	Static,
         }
         public static partial class Position_Values
         {
         	public const string Null = "";
         	public const string Absolute = "absolute";
         	public const string Fixed = "fixed";
         	public const string Inherit = "inherit";
         	public const string Relative = "relative";
         	public const string Static = "static";
         }
         /// <summary>
         /// The smallest set here: Null 0, Auto 1, Fixed 2. The text fixed also appears in
         /// Position_Enum, where it is 2 as well, but the two enums are unrelated types.
         /// </summary>
         public enum TableLayout_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("auto")]
         	Auto,
         	[Jalnora.Common.EnumerationValue("fixed")]
         	Fixed,
         }
         public static partial class TableLayout_Values
         {
         	public const string Null = "";
         	public const string Auto = "auto";
         	public const string Fixed = "fixed";
         }
         /// <summary>
         /// Left and Right are 3 and 4, after Center 1 and Justify 2, following the order of their
         /// text.
         /// </summary>
         public enum TextAlign_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("center")]
         	Center,
         	[Jalnora.Common.EnumerationValue("justify")]
         	Justify,
         	[Jalnora.Common.EnumerationValue("left")]
         	Left,
         	[Jalnora.Common.EnumerationValue("right")]
         	Right,
         }
         public static partial class TextAlign_Values
         {
         	public const string Null = "";
         	public const string Center = "center";
         	public const string Justify = "justify";
         	public const string Left = "left";
         	public const string Right = "right";
         }
         /// <summary>
         /// TextDecoration_Enum and TitleTextDecoration_Enum hold the same six texts in the same
         /// order, so each member has the same number and text as its namesake in the other. They
         /// are still distinct types and need an explicit cast to move between them.
         /// </summary>
         public enum TextDecoration_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("blink")]
         	Blink,
         	[Jalnora.Common.EnumerationValue("line-through")]
         	LineThrough,
         	[Jalnora.Common.EnumerationValue("none")]
         	None,
         	[Jalnora.Common.EnumerationValue("overline")]
         	Overline,
         	[Jalnora.Common.EnumerationValue("underline")]
         	Underline,
         }
         public static partial class TextDecoration_Values
         {
         	public const string Null = "";
         	public const string Blink = "blink";
         	public const string LineThrough = "line-through";
         	public const string None = "none";
         	public const string Overline = "overline";
         	public const string Underline = "underline";
         }
         public enum TextOverflow_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("clip")]
         	Clip,
         	[Jalnora.Common.EnumerationValue("ellipsis")]
         	Ellipsis,
         }
         public static partial class TextOverflow_Values
         {
         	public const string Null = "";
         	public const string Clip = "clip";
         	public const string Ellipsis = "ellipsis";
         }
         /// <summary>
         /// None is 3 here, after Capitalize 1 and Lowercase 2, and also 3 in TextDecoration_Enum,
         /// but 6 in ListStyleType_Enum. The name None alone does not fix a number.
         /// </summary>
         public enum TextTransform_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("capitalize")]
         	Capitalize,
         	[Jalnora.Common.EnumerationValue("lowercase")]
         	Lowercase,
         	[Jalnora.Common.EnumerationValue("none")]
         	None,
         	[Jalnora.Common.EnumerationValue("uppercase")]
         	Uppercase,
         }
         public static partial class TextTransform_Values
         {
         	public const string Null = "";
         	public const string Capitalize = "capitalize";
         	public const string Lowercase = "lowercase";
         	public const string None = "none";
         	public const string Uppercase = "uppercase";
         }
         public enum TitleFontStyle_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("italic")]
         	Italic,
         	[Jalnora.Common.EnumerationValue("normal")]
         	Normal,
         	[Jalnora.Common.EnumerationValue("oblique")]
         	Oblique,
         }
         public static partial class TitleFontStyle_Values
         {
         	public const string Null = "";
         	public const string Italic = "italic";
         	public const string Normal = "normal";
         	public const string Oblique = "oblique";
         }
         public enum TitleFontVariant_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("normal")]
         	Normal,
         	[Jalnora.Common.EnumerationValue("small-caps")]
         	SmallCaps,
         }
         public static partial class TitleFontVariant_Values
         {
         	public const string Null = "";
         	public const string Normal = "normal";
         	public const string SmallCaps = "small-caps";
         }
         /// <summary>
         /// Unlike the other enums, these members are not in text order. The nine numeric weights
         /// come first, V_100Thin 1 through V_900Black 9, then Bold 10, Bolder 11, Lighter 12 and
         /// Normal 13. A V_ member's number equals its weight divided by 100, so V_700Bold is 7,
         /// but that holds only for these nine.
         /// </summary>
         public enum TitleFontWeight_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("100")]
         	V_100Thin,
         	[Jalnora.Common.EnumerationValue("200")]
         	V_200Extralight,
         	[Jalnora.Common.EnumerationValue("300")]
         	V_300Light,
         	[Jalnora.Common.EnumerationValue("400")]
         	V_400Normal,
         	[Jalnora.Common.EnumerationValue("500")]
         	V_500Medium,
         	[Jalnora.Common.EnumerationValue("600")]
         	V_600Semibold,
         	[Jalnora.Common.EnumerationValue("700")]
         	V_700Bold,
         	[Jalnora.Common.EnumerationValue("800")]
         	V_800Extrabold,
         	[Jalnora.Common.EnumerationValue("900")]
         	V_900Black,
         	[Jalnora.Common.EnumerationValue("bold")]
         	Bold,
         	[Jalnora.Common.EnumerationValue("bolder")]
         	Bolder,
         	[Jalnora.Common.EnumerationValue("lighter")]
         	Lighter,
         	/// <summary>
         	/// Normal (text normal, value 13) and V_400Normal (text 400, value 4) are different
         	/// members with different texts, as are Bold and V_700Bold. Code comparing texts sees
         	/// no link between them.
         	/// </summary>
         	[Jalnora.Common.EnumerationValue("normal")]
         	Normal,
         }
         public static partial class TitleFontWeight_Values
         {
         	/// <summary>
         	/// The numeric weights are strings, so "700" compares as text. Ordinal string order of
         	/// these nine matches their numeric order only because each has exactly three digits.
         	/// </summary>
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
         public enum TitleTextDecoration_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("blink")]
         	Blink,
         	[Jalnora.Common.EnumerationValue("line-through")]
         	LineThrough,
         	[Jalnora.Common.EnumerationValue("none")]
         	None,
         	[Jalnora.Common.EnumerationValue("overline")]
         	Overline,
         	[Jalnora.Common.EnumerationValue("underline")]
         	Underline,
         }
         public static partial class TitleTextDecoration_Values
         {
         	public const string Null = "";
         	public const string Blink = "blink";
         	public const string LineThrough = "line-through";
         	public const string None = "none";
         	public const string Overline = "overline";
         	public const string Underline = "underline";
         }
         /// <summary>
         /// The widest set in this file, nine members. TextBottom and TextTop carry the hyphenated
         /// texts text-bottom and text-top, and Top is last at 8.
         /// </summary>
         public enum VerticalAlign_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("baseline")]
         	Baseline,
         	[Jalnora.Common.EnumerationValue("bottom")]
         	Bottom,
         	[Jalnora.Common.EnumerationValue("middle")]
         	Middle,
         	[Jalnora.Common.EnumerationValue("sub")]
         	Sub,
         	[Jalnora.Common.EnumerationValue("super")]
         	Super,
         	[Jalnora.Common.EnumerationValue("text-bottom")]
         	TextBottom,
         	[Jalnora.Common.EnumerationValue("text-top")]
         	TextTop,
         	[Jalnora.Common.EnumerationValue("top")]
         	Top,
         }
         public static partial class VerticalAlign_Values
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
         public enum Visibility_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("collapse")]
         	Collapse,
         	[Jalnora.Common.EnumerationValue("hidden")]
         	Hidden,
         	[Jalnora.Common.EnumerationValue("inherit")]
         	Inherit,
         	[Jalnora.Common.EnumerationValue("visible")]
         	Visible,
         }
         public static partial class Visibility_Values
         {
         	public const string Null = "";
         	public const string Collapse = "collapse";
         	public const string Hidden = "hidden";
         	public const string Inherit = "inherit";
         	public const string Visible = "visible";
         }
         /// <summary>
         /// Nowrap is written as one word, nowrap, with no hyphen, unlike the hyphenated texts
         /// elsewhere in this file.
         /// </summary>
         public enum WhiteSpace_Enum
         {
         	[Jalnora.Common.EnumerationValue("")]
         	Null,
         	[Jalnora.Common.EnumerationValue("normal")]
         	Normal,
         	[Jalnora.Common.EnumerationValue("nowrap")]
         	Nowrap,
         	[Jalnora.Common.EnumerationValue("pre")]
         	Pre,
         }
         public static partial class WhiteSpace_Values
         {
         	public const string Null = "";
         	public const string Normal = "normal";
         	public const string Nowrap = "nowrap";
         	public const string Pre = "pre";
         }
         #endregion
      }
   }
}
