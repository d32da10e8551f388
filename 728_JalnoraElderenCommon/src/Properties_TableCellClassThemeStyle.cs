/*
 * Declares the fixed choice lists for enumerated style properties of a table-cell theme class,
 * each as a pair of types. The first is an enum whose members carry an EnumerationValue attribute
 * holding the CSS keyword text. The second is a static class of string constants with the same
 * texts. Both members of a pair list the same keywords in the same order. Each pair has a Null
 * member or constant for the empty text. The file holds no state or methods; it is nested in the
 * partial Properties and TableCellClassThemeStyle classes.
 */
using System;

using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
public static partial class TableCellClassThemeStyle
    	{
		
    	    			/// <summary>
    	    			/// Null is declared first without an explicit value, so it is 0 and is what
    	    			/// default(ImeMode_Enum) gives. An unset enum field therefore maps to the
    	    			/// empty text "" rather than to a keyword.
    	    			/// </summary>
    	    			public enum ImeMode_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("active")] Active,
					[Jalnora.Common.EnumerationValue("auto")] Auto,
					[Jalnora.Common.EnumerationValue("disabled")] Disabled,
					[Jalnora.Common.EnumerationValue("inactive")] Inactive};
    			
    			/// <summary>
    			/// These constants repeat the attribute texts of ImeMode_Enum by hand, and nothing
    			/// shown ties the two together. A keyword changed in one place must be changed in
    			/// the other. Being const, the strings are copied into any assembly that uses them
    			/// at compile time, so callers must be rebuilt to see a change.
    			/// </summary>
    			public static class ImeMode_Values {
					public const string Null = "";
					public const string Active = "active";
					public const string Auto = "auto";
					public const string Disabled = "disabled";
					public const string Inactive = "inactive";
    			}

			
    	    			/// <summary>
    	    			/// Apart from Null, the only choice is "inset", so the property is either
    	    			/// empty or the single keyword.
    	    			/// </summary>
    	    			public enum Inset_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("inset")] Inset};
    			
    			public static class Inset_Values {
					public const string Null = "";
					public const string Inset = "inset";
    			}

			
    	    			/// <summary>
    	    			/// Outside is the last member and has the value 2. Inside has the value 1.
    	    			/// </summary>
    	    			public enum ListStylePosition_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("inside")] Inside,
					[Jalnora.Common.EnumerationValue("outside")] Outside};
    			
    			public static class ListStylePosition_Values {
					public const string Null = "";
					public const string Inside = "inside";
					public const string Outside = "outside";
    			}

			
    	    			/// <summary>
    	    			/// Members are numbered in declaration order: Circle=1, Decimal=2, Disc=3,
    	    			/// LowerAlpha=4, and so on up to UpperRoman=8. Inserting a member in the
    	    			/// middle renumbers every later one, which changes the meaning of any
    	    			/// integer already stored. None carries the keyword "none" and is distinct
    	    			/// from Null, which carries "".
    	    			/// </summary>
    	    			public enum ListStyleType_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("circle")] Circle,
					[Jalnora.Common.EnumerationValue("decimal")] Decimal,
					[Jalnora.Common.EnumerationValue("disc")] Disc,
					[Jalnora.Common.EnumerationValue("lower-alpha")] LowerAlpha,
					[Jalnora.Common.EnumerationValue("lower-roman")] LowerRoman,
					[Jalnora.Common.EnumerationValue("none")] None,
					[Jalnora.Common.EnumerationValue("square")] Square,
					[Jalnora.Common.EnumerationValue("upper-roman")] UpperRoman};
    			
    			public static class ListStyleType_Values {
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
    	    			/// These are keywords for the prefixed Mozilla box-sizing property,
    	    			/// "border-box", "content-box" and "padding-box", each with its hyphen kept
    	    			/// in the text.
    	    			/// </summary>
    	    			public enum MozBoxSizing_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("border-box")] BorderBox,
					[Jalnora.Common.EnumerationValue("content-box")] ContentBox,
					[Jalnora.Common.EnumerationValue("padding-box")] PaddingBox};
    			
    			public static class MozBoxSizing_Values {
					public const string Null = "";
					public const string BorderBox = "border-box";
					public const string ContentBox = "content-box";
					public const string PaddingBox = "padding-box";
    			}

			
    	    			/// <summary>
    	    			/// The text "auto" also appears in ImeMode_Enum. The enums are separate
    	    			/// types, so Overflow_Enum.Auto and ImeMode_Enum.Auto are not
    	    			/// interchangeable even though their texts match.
    	    			/// </summary>
    	    			public enum Overflow_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("auto")] Auto,
					[Jalnora.Common.EnumerationValue("hidden")] Hidden,
					[Jalnora.Common.EnumerationValue("scroll")] Scroll,
					[Jalnora.Common.EnumerationValue("visible")] Visible};
    			
    			public static class Overflow_Values {
					public const string Null = "";
					public const string Auto = "auto";
					public const string Hidden = "hidden";
					public const string Scroll = "scroll";
					public const string Visible = "visible";
    			}

			
    	    			/// <summary>
    	    			/// Position offers "inherit" as an explicit choice, as Visibility_Enum
    	    			/// does. Most other enums here have no inherit keyword.
    	    			/// </summary>
    	    			public enum Position_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("absolute")] Absolute,
					[Jalnora.Common.EnumerationValue("fixed")] Fixed,
					[Jalnora.Common.EnumerationValue("inherit")] Inherit,
					[Jalnora.Common.EnumerationValue("relative")] Relative,
					[Jalnora.Common.EnumerationValue("static")] Static};
    			
    			public static class Position_Values {
					public const string Null = "";
					public const string Absolute = "absolute";
					public const string Fixed = "fixed";
					public const string Inherit = "inherit";
					public const string Relative = "relative";
					public const string Static = "static";
    			}

			
    	    			/// <summary>
    	    			/// Center=1, Justify=2, Left=3, Right=4, with Null at 0 as the default.
    	    			/// </summary>
    	    			public enum TextAlign_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("center")] Center,
					[Jalnora.Common.EnumerationValue("justify")] Justify,
					[Jalnora.Common.EnumerationValue("left")] Left,
					[Jalnora.Common.EnumerationValue("right")] Right};
    			
    			public static class TextAlign_Values {
					public const string Null = "";
					public const string Center = "center";
					public const string Justify = "justify";
					public const string Left = "left";
					public const string Right = "right";
    			}

			
    	    			/// <summary>
    	    			/// There are only two keywords, "clip" and "ellipsis", plus the empty Null.
    	    			/// </summary>
    	    			public enum TextOverflow_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("clip")] Clip,
					[Jalnora.Common.EnumerationValue("ellipsis")] Ellipsis};
    			
    			public static class TextOverflow_Values {
					public const string Null = "";
					public const string Clip = "clip";
					public const string Ellipsis = "ellipsis";
    			}

			
    	    			/// <summary>
    	    			/// None ("none") is a real keyword value, while Null ("") means no value.
    	    			/// Code that turns a member into text must keep the two apart.
    	    			/// </summary>
    	    			public enum TextTransform_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("capitalize")] Capitalize,
					[Jalnora.Common.EnumerationValue("lowercase")] Lowercase,
					[Jalnora.Common.EnumerationValue("none")] None,
					[Jalnora.Common.EnumerationValue("uppercase")] Uppercase};
    			
    			public static class TextTransform_Values {
					public const string Null = "";
					public const string Capitalize = "capitalize";
					public const string Lowercase = "lowercase";
					public const string None = "none";
					public const string Uppercase = "uppercase";
    			}

			
    	    			/// <summary>
    	    			/// This is the largest list in the file, with nine keywords after Null. The
    	    			/// two-word keywords keep their hyphens in the text ("text-bottom",
    	    			/// "text-top") while the member names drop them.
    	    			/// </summary>
    	    			public enum VerticalAlign_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("baseline")] Baseline,
					[Jalnora.Common.EnumerationValue("bottom")] Bottom,
					[Jalnora.Common.EnumerationValue("middle")] Middle,
					[Jalnora.Common.EnumerationValue("sub")] Sub,
					[Jalnora.Common.EnumerationValue("super")] Super,
					[Jalnora.Common.EnumerationValue("text-bottom")] TextBottom,
					[Jalnora.Common.EnumerationValue("text-top")] TextTop,
					[Jalnora.Common.EnumerationValue("top")] Top};
    			
    			public static class VerticalAlign_Values {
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
    	    			/// Collapse and Hidden are separate keywords here. "hidden" is also used by
    	    			/// Overflow_Enum.Hidden, but the two belong to different types.
    	    			/// </summary>
    	    			public enum Visibility_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("collapse")] Collapse,
					[Jalnora.Common.EnumerationValue("hidden")] Hidden,
					[Jalnora.Common.EnumerationValue("inherit")] Inherit,
					[Jalnora.Common.EnumerationValue("visible")] Visible};
    			
    			public static class Visibility_Values {
					public const string Null = "";
					public const string Collapse = "collapse";
					public const string Hidden = "hidden";
					public const string Inherit = "inherit";
					public const string Visible = "visible";
    			}

			
    	    			/// <summary>
    	    			/// "nowrap" is stored as a single unhyphenated word, matching the Nowrap
    	    			/// member name.
    	    			/// </summary>
    	    			public enum WhiteSpace_Enum {
					[Jalnora.Common.EnumerationValue("")] Null,
					[Jalnora.Common.EnumerationValue("normal")] Normal,
					[Jalnora.Common.EnumerationValue("nowrap")] Nowrap,
					[Jalnora.Common.EnumerationValue("pre")] Pre};
    			
    			public static class WhiteSpace_Values {
					public const string Null = "";
					public const string Normal = "normal";
					public const string Nowrap = "nowrap";
					public const string Pre = "pre";
    			}

		}
	}
}
