/*
 * Defines the keyword values that a set of CSS-style theme settings may take. Most settings get
 * them in two forms: an enum whose members carry their keyword in an EnumerationValue attribute,
 * and a static class of string constants with the same names and strings. The enum gives typed
 * code a closed set to switch over, and the _Values class gives the raw strings for code that
 * stores or compares text. Every set starts with Null, and the members after it are in
 * alphabetical order of their keyword. The two forms are kept in step by hand, so a keyword added
 * to one does not appear in the other.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GenericThemeStyle
		{
			/// <summary>
			/// Font style keywords as strings. Italic and Oblique are separate constants, so a
			/// value stored as one never compares equal to the other.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}

			/// <summary>
			/// Members take integer values in declaration order: Null is 0, Normal 1 and SmallCaps
			/// 2. The keyword text, such as "small-caps", comes from the attribute and not from the
			/// member name.
			/// </summary>
			public enum FontVariant_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("small-caps")]
				SmallCaps,
			}

			/// <summary>
			/// The same keywords as FontVariant_Enum, as strings with matching names, for code that
			/// stores or compares text instead of enum members.
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}

			/// <summary>
			/// Numeric weights and keyword weights are separate members. V_400Normal ("400") and
			/// Normal ("normal") are distinct, and so are V_700Bold and Bold, so neither enum nor
			/// string comparison treats them as the same weight. Integers follow declaration order:
			/// V_100Thin is 1, V_900Black 9 and Bold 10. Inserting a member before Bold shifts it
			/// and every later member up by one.
			/// </summary>
			public enum FontWeight_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("100")]
				V_100Thin,
				[EnumerationValue("200")]
				V_200Extralight,
				[EnumerationValue("300")]
				V_300Light,
				[EnumerationValue("400")]
				V_400Normal,
				[EnumerationValue("500")]
				V_500Medium,
				[EnumerationValue("600")]
				V_600Semibold,
				[EnumerationValue("700")]
				V_700Bold,
				[EnumerationValue("800")]
				V_800Extrabold,
				[EnumerationValue("900")]
				V_900Black,
				[EnumerationValue("bold")]
				Bold,
				[EnumerationValue("bolder")]
				Bolder,
				[EnumerationValue("lighter")]
				Lighter,
				[EnumerationValue("normal")]
				Normal,
			}

			/// <summary>
			/// Each constant has the same name and string as its FontWeight_Enum member. The
			/// weights 100 to 900 are kept as strings, not numbers.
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
			/// Integer values follow declaration order, so Active is 1 and Inactive is 4. The
			/// attribute supplies the lowercase keyword that is stored as text.
			/// </summary>
			public enum ImeMode_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("active")]
				Active,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("disabled")]
				Disabled,
				[EnumerationValue("inactive")]
				Inactive,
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
			/// Holds one keyword besides Null, so it works as a two-state choice between Null and
			/// Inset.
			/// </summary>
			public enum Inset_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset,
			}

			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}

			/// <summary>
			/// List marker placement keywords. By declaration order, Inside is 1 and Outside is 2.
			/// </summary>
			public enum ListStylePosition_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside,
			}

			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}

			/// <summary>
			/// Members follow the alphabetical order of their keywords, so their integers follow it
			/// too: Circle is 1, Decimal 2, LowerAlpha 4 and UpperRoman 8. Adding a keyword in its
			/// alphabetical place renumbers every member after it.
			/// </summary>
			public enum ListStyleType_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("circle")]
				Circle,
				[EnumerationValue("decimal")]
				Decimal,
				[EnumerationValue("disc")]
				Disc,
				[EnumerationValue("lower-alpha")]
				LowerAlpha,
				[EnumerationValue("lower-roman")]
				LowerRoman,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("square")]
				Square,
				[EnumerationValue("upper-roman")]
				UpperRoman,
			}

			/// <summary>
			/// None is a stored keyword, distinct from Null, so code looking for an unset value
			/// must test Null, not None.
			/// </summary>
			public static class ListStyleType_Values
			{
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
			/// Box sizing keywords. Besides border-box and content-box, this set also carries
			/// padding-box.
			/// </summary>
			public enum MozBoxSizing_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("padding-box")]
				PaddingBox,
			}

			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}

			/// <summary>
			/// Overflow keywords. "auto" also appears in the ImeMode and TableLayout sets, and
			/// "hidden" in Visibility, so a bare string does not tell which property it came from.
			/// </summary>
			public enum Overflow_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("hidden")]
				Hidden,
				[EnumerationValue("scroll")]
				Scroll,
				[EnumerationValue("visible")]
				Visible,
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
			/// Includes "inherit" beside the positioning schemes, which gives Inherit the value 3,
			/// between Fixed (2) and Relative (4).
			/// </summary>
			public enum Position_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("absolute")]
				Absolute,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("relative")]
				Relative,
				[EnumerationValue("static")]
				Static,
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
			/// Two keywords after Null: Auto (1) and Fixed (2).
			/// </summary>
			public enum TableLayout_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("fixed")]
				Fixed,
			}

			public static class TableLayout_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Fixed = "fixed";
			}

			/// <summary>
			/// Horizontal alignment keywords. Left and Right come after Center and Justify because
			/// members are ordered by keyword.
			/// </summary>
			public enum TextAlign_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("center")]
				Center,
				[EnumerationValue("justify")]
				Justify,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("right")]
				Right,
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
			/// LineThrough maps to the hyphenated "line-through", so an enum name cannot be turned
			/// into its keyword just by lowercasing it.
			/// </summary>
			public enum TextDecoration_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("blink")]
				Blink,
				[EnumerationValue("line-through")]
				LineThrough,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("overline")]
				Overline,
				[EnumerationValue("underline")]
				Underline,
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
			/// Text overflow keywords: Clip is 1 and Ellipsis 2.
			/// </summary>
			public enum TextOverflow_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("clip")]
				Clip,
				[EnumerationValue("ellipsis")]
				Ellipsis,
			}

			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}

			/// <summary>
			/// None (3) sits between Lowercase (2) and Uppercase (4) in keyword order.
			/// </summary>
			public enum TextTransform_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("capitalize")]
				Capitalize,
				[EnumerationValue("lowercase")]
				Lowercase,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("uppercase")]
				Uppercase,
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
			/// Nine keywords follow Null. TextBottom and TextTop map to the hyphenated
			/// "text-bottom" and "text-top", and Top is last at 8.
			/// </summary>
			public enum VerticalAlign_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("baseline")]
				Baseline,
				[EnumerationValue("bottom")]
				Bottom,
				[EnumerationValue("middle")]
				Middle,
				[EnumerationValue("sub")]
				Sub,
				[EnumerationValue("super")]
				Super,
				[EnumerationValue("text-bottom")]
				TextBottom,
				[EnumerationValue("text-top")]
				TextTop,
				[EnumerationValue("top")]
				Top,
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
			/// Hidden and Visible share their strings with the Overflow set, and Inherit also
			/// appears in Position.
			/// </summary>
			public enum Visibility_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("collapse")]
				Collapse,
				[EnumerationValue("hidden")]
				Hidden,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("visible")]
				Visible,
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
			/// Nowrap maps to "nowrap" with no hyphen, unlike the hyphenated keywords in other
			/// sets.
			/// </summary>
			public enum WhiteSpace_Enum 
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("nowrap")]
				Nowrap,
				[EnumerationValue("pre")]
				Pre,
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
