/*
 * Declares, for each styling setting of FlexClassThemeStyle, an enum whose members carry a
 * Jalnora.Common.EnumerationValueAttribute with a CSS keyword, and a matching _Values static class
 * holding the same keywords as string constants. Each pair lists the same members in the same
 * order with the same names. Every enum starts with Null = 0 tagged with the empty string, so
 * default(enum) corresponds to empty text. The remaining members are numbered from 1 upward in the
 * alphabetical order of their keywords. The two forms must change together, or an enum member is
 * left with no string constant, or a constant with no member.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FlexClassThemeStyle {
			/// <summary>
			/// Display_Enum has 22 members, 0 through 21; for example, Flex = 2 pairs with the
			/// attribute text "flex" and with Display_Values.Flex. Numbers are explicit, so a
			/// keyword inserted alphabetically between two members needs every later member
			/// renumbered by hand, which changes the integers of those members.
			/// </summary>
			public enum Display_Enum {
				/// <summary>
				/// Null has value 0 and the text "", which is the value an unassigned field of this
				/// enum type holds.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("block")]
				Block = 1,
				[Jalnora.Common.EnumerationValueAttribute("flex")]
				Flex = 2,
				[Jalnora.Common.EnumerationValueAttribute("grid")]
				Grid = 3,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit = 4,
				[Jalnora.Common.EnumerationValueAttribute("inline")]
				Inline = 5,
				/// <summary>
				/// Hyphenated keywords become PascalCase member names with the hyphen dropped, so
				/// "inline-block" becomes InlineBlock; the attribute, not the member name, carries
				/// the exact text.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("inline-block")]
				InlineBlock = 6,
				[Jalnora.Common.EnumerationValueAttribute("inline-flex")]
				InlineFlex = 7,
				[Jalnora.Common.EnumerationValueAttribute("inline-grid")]
				InlineGrid = 8,
				[Jalnora.Common.EnumerationValueAttribute("inline-table")]
				InlineTable = 9,
				[Jalnora.Common.EnumerationValueAttribute("list-item")]
				ListItem = 10,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 11,
				[Jalnora.Common.EnumerationValueAttribute("run-in")]
				RunIn = 12,
				[Jalnora.Common.EnumerationValueAttribute("table")]
				Table = 13,
				[Jalnora.Common.EnumerationValueAttribute("table-caption")]
				TableCaption = 14,
				[Jalnora.Common.EnumerationValueAttribute("table-cell")]
				TableCell = 15,
				[Jalnora.Common.EnumerationValueAttribute("table-column")]
				TableColumn = 16,
				[Jalnora.Common.EnumerationValueAttribute("table-column-group")]
				TableColumnGroup = 17,
				[Jalnora.Common.EnumerationValueAttribute("table-footer-group")]
				TableFooterGroup = 18,
				[Jalnora.Common.EnumerationValueAttribute("table-header-group")]
				TableHeaderGroup = 19,
				[Jalnora.Common.EnumerationValueAttribute("table-row")]
				TableRow = 20,
				[Jalnora.Common.EnumerationValueAttribute("table-row-group")]
				TableRowGroup = 21,
			}

			/// <summary>
			/// Display_Values repeats the enum's keywords as const strings, so raw text can be
			/// compared against Display_Values.InlineBlock without reading the attribute on
			/// Display_Enum.InlineBlock; both must give "inline-block".
			/// </summary>
			public static class Display_Values {
				public const string Null = "";
				public const string Block = "block";
				public const string Flex = "flex";
				public const string Grid = "grid";
				public const string Inherit = "inherit";
				public const string Inline = "inline";
				public const string InlineBlock = "inline-block";
				public const string InlineFlex = "inline-flex";
				public const string InlineGrid = "inline-grid";
				public const string InlineTable = "inline-table";
				public const string ListItem = "list-item";
				public const string None = "none";
				public const string RunIn = "run-in";
				public const string Table = "table";
				public const string TableCaption = "table-caption";
				public const string TableCell = "table-cell";
				public const string TableColumn = "table-column";
				public const string TableColumnGroup = "table-column-group";
				public const string TableFooterGroup = "table-footer-group";
				public const string TableHeaderGroup = "table-header-group";
				public const string TableRow = "table-row";
				public const string TableRowGroup = "table-row-group";
			}


			/// <summary>
			/// Each enum is its own scope, so one member name appears in several enums with
			/// separate integers: None is 11 in Display_Enum but 2 in Float_Enum, and Inherit is 4
			/// in Display_Enum but 3 in Position_Enum.
			/// </summary>
			public enum FlexDirection_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("column")]
				Column = 1,
				[Jalnora.Common.EnumerationValueAttribute("column-reverse")]
				ColumnReverse = 2,
				[Jalnora.Common.EnumerationValueAttribute("row")]
				Row = 3,
				[Jalnora.Common.EnumerationValueAttribute("row-reverse")]
				RowReverse = 4,
			}

			public static class FlexDirection_Values {
				public const string Null = "";
				public const string Column = "column";
				public const string ColumnReverse = "column-reverse";
				public const string Row = "row";
				public const string RowReverse = "row-reverse";
			}


			/// <summary>
			/// FlexWrap_Enum spells this member NoWrap for "nowrap", while WhiteSpace_Enum spells
			/// the same keyword Nowrap; the attribute text is identical in both.
			/// </summary>
			public enum FlexWrap_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("nowrap")]
				NoWrap = 1,
				[Jalnora.Common.EnumerationValueAttribute("wrap")]
				Wrap = 2,
				[Jalnora.Common.EnumerationValueAttribute("wrap-reverse")]
				WrapReverse = 3,
			}

			public static class FlexWrap_Values {
				public const string Null = "";
				public const string NoWrap = "nowrap";
				public const string Wrap = "wrap";
				public const string WrapReverse = "wrap-reverse";
			}


			public enum Float_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("left")]
				Left = 1,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 2,
				[Jalnora.Common.EnumerationValueAttribute("right")]
				Right = 3,
			}

			public static class Float_Values {
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}


			public enum FontStyle_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("italic")]
				Italic = 1,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal = 2,
				[Jalnora.Common.EnumerationValueAttribute("oblique")]
				Oblique = 3,
			}

			public static class FontStyle_Values {
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}


			public enum FontVariant_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal = 1,
				[Jalnora.Common.EnumerationValueAttribute("small-caps")]
				SmallCaps = 2,
			}

			public static class FontVariant_Values {
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}


			/// <summary>
			/// C# names may not start with a digit, so the numeric weights carry a V_ prefix and a
			/// descriptive suffix: V_700Bold has value 7 and text "700". The keyword members Bold,
			/// Bolder, Lighter and Normal follow at 10 to 13.
			/// </summary>
			public enum FontWeight_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("100")]
				V_100Thin = 1,
				[Jalnora.Common.EnumerationValueAttribute("200")]
				V_200Extralight = 2,
				[Jalnora.Common.EnumerationValueAttribute("300")]
				V_300Light = 3,
				[Jalnora.Common.EnumerationValueAttribute("400")]
				V_400Normal = 4,
				[Jalnora.Common.EnumerationValueAttribute("500")]
				V_500Medium = 5,
				[Jalnora.Common.EnumerationValueAttribute("600")]
				V_600Semibold = 6,
				[Jalnora.Common.EnumerationValueAttribute("700")]
				V_700Bold = 7,
				[Jalnora.Common.EnumerationValueAttribute("800")]
				V_800Extrabold = 8,
				[Jalnora.Common.EnumerationValueAttribute("900")]
				V_900Black = 9,
				[Jalnora.Common.EnumerationValueAttribute("bold")]
				Bold = 10,
				[Jalnora.Common.EnumerationValueAttribute("bolder")]
				Bolder = 11,
				[Jalnora.Common.EnumerationValueAttribute("lighter")]
				Lighter = 12,
				/// <summary>
				/// Normal (13, text "normal") and V_400Normal (4, text "400") are distinct members
				/// with distinct strings, so the text "normal" matches only this member.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal = 13,
			}

			/// <summary>
			/// The V_ names carry over here, so FontWeight_Values.V_900Black is the string "900"
			/// while FontWeight_Values.Bold is "bold".
			/// </summary>
			public static class FontWeight_Values {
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


			public enum ImeMode_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("active")]
				Active = 1,
				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto = 2,
				[Jalnora.Common.EnumerationValueAttribute("disabled")]
				Disabled = 3,
				[Jalnora.Common.EnumerationValueAttribute("inactive")]
				Inactive = 4,
			}

			public static class ImeMode_Values {
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			}


			/// <summary>
			/// Inset_Enum has only Null and Inset, so it records whether the "inset" keyword is
			/// present: 0 with empty text, or 1 with "inset".
			/// </summary>
			public enum Inset_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("inset")]
				Inset = 1,
			}

			public static class Inset_Values {
				public const string Null = "";
				public const string Inset = "inset";
			}


			public enum JustifyContent_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("center")]
				Center = 1,
				[Jalnora.Common.EnumerationValueAttribute("flex-end")]
				FlexEnd = 2,
				[Jalnora.Common.EnumerationValueAttribute("flex-start")]
				FlexStart = 3,
				[Jalnora.Common.EnumerationValueAttribute("space-around")]
				SpaceAround = 4,
				[Jalnora.Common.EnumerationValueAttribute("space-between")]
				SpaceBetween = 5,
			}

			public static class JustifyContent_Values {
				public const string Null = "";
				public const string Center = "center";
				public const string FlexEnd = "flex-end";
				public const string FlexStart = "flex-start";
				public const string SpaceAround = "space-around";
				public const string SpaceBetween = "space-between";
			}


			public enum ListStylePosition_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("inside")]
				Inside = 1,
				[Jalnora.Common.EnumerationValueAttribute("outside")]
				Outside = 2,
			}

			public static class ListStylePosition_Values {
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}


			public enum ListStyleType_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("circle")]
				Circle = 1,
				[Jalnora.Common.EnumerationValueAttribute("decimal")]
				Decimal = 2,
				[Jalnora.Common.EnumerationValueAttribute("disc")]
				Disc = 3,
				[Jalnora.Common.EnumerationValueAttribute("lower-alpha")]
				LowerAlpha = 4,
				[Jalnora.Common.EnumerationValueAttribute("lower-roman")]
				LowerRoman = 5,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 6,
				[Jalnora.Common.EnumerationValueAttribute("square")]
				Square = 7,
				[Jalnora.Common.EnumerationValueAttribute("upper-roman")]
				UpperRoman = 8,
			}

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
			/// After Null, the three keywords border-box, content-box and padding-box take values 1
			/// to 3 in that alphabetical order.
			/// </summary>
			public enum MozBoxSizing_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("border-box")]
				BorderBox = 1,
				[Jalnora.Common.EnumerationValueAttribute("content-box")]
				ContentBox = 2,
				[Jalnora.Common.EnumerationValueAttribute("padding-box")]
				PaddingBox = 3,
			}

			public static class MozBoxSizing_Values {
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}


			public enum Overflow_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto = 1,
				[Jalnora.Common.EnumerationValueAttribute("hidden")]
				Hidden = 2,
				[Jalnora.Common.EnumerationValueAttribute("scroll")]
				Scroll = 3,
				[Jalnora.Common.EnumerationValueAttribute("visible")]
				Visible = 4,
			}

			/// <summary>
			/// Overflow_Values has five constants matching Overflow_Enum's five members, Null
			/// through Visible at 0 to 4.
			/// </summary>
			public static class Overflow_Values {
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			}


			public enum Position_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("absolute")]
				Absolute = 1,
				[Jalnora.Common.EnumerationValueAttribute("fixed")]
				Fixed = 2,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit = 3,
				[Jalnora.Common.EnumerationValueAttribute("relative")]
				Relative = 4,
				[Jalnora.Common.EnumerationValueAttribute("static")]
				Static = 5,
			}

			/// <summary>
			/// Position_Values and Position_Enum line up member for member; for example, Relative
			/// is value 4 and text "relative".
			/// </summary>
			public static class Position_Values {
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			}


			public enum TableLayout_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto = 1,
				[Jalnora.Common.EnumerationValueAttribute("fixed")]
				Fixed = 2,
			}

			public static class TableLayout_Values {
				public const string Null = "";
				public const string Auto = "auto";
				public const string Fixed = "fixed";
			}


			/// <summary>
			/// Left is 3 here but 1 in Float_Enum, although both carry the text "left", so values
			/// move between the two enums by text, not by integer.
			/// </summary>
			public enum TextAlign_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("center")]
				Center = 1,
				[Jalnora.Common.EnumerationValueAttribute("justify")]
				Justify = 2,
				[Jalnora.Common.EnumerationValueAttribute("left")]
				Left = 3,
				[Jalnora.Common.EnumerationValueAttribute("right")]
				Right = 4,
			}

			public static class TextAlign_Values {
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}


			/// <summary>
			/// None sits at 3 between LineThrough and Overline because numbering follows the
			/// alphabetical order of the text, not any grouping by meaning.
			/// </summary>
			public enum TextDecoration_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("blink")]
				Blink = 1,
				[Jalnora.Common.EnumerationValueAttribute("line-through")]
				LineThrough = 2,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 3,
				[Jalnora.Common.EnumerationValueAttribute("overline")]
				Overline = 4,
				[Jalnora.Common.EnumerationValueAttribute("underline")]
				Underline = 5,
			}

			public static class TextDecoration_Values {
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";
			}


			public enum TextOverflow_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("clip")]
				Clip = 1,
				[Jalnora.Common.EnumerationValueAttribute("ellipsis")]
				Ellipsis = 2,
			}

			public static class TextOverflow_Values {
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}


			public enum TextTransform_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("capitalize")]
				Capitalize = 1,
				[Jalnora.Common.EnumerationValueAttribute("lowercase")]
				Lowercase = 2,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 3,
				[Jalnora.Common.EnumerationValueAttribute("uppercase")]
				Uppercase = 4,
			}

			public static class TextTransform_Values {
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}


			/// <summary>
			/// The nine members run from 0 to 8; TextBottom (6, "text-bottom") sorts before TextTop
			/// (7) and Top (8) because "text-" precedes "top" alphabetically.
			/// </summary>
			public enum VerticalAlign_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("baseline")]
				Baseline = 1,
				[Jalnora.Common.EnumerationValueAttribute("bottom")]
				Bottom = 2,
				[Jalnora.Common.EnumerationValueAttribute("middle")]
				Middle = 3,
				[Jalnora.Common.EnumerationValueAttribute("sub")]
				Sub = 4,
				[Jalnora.Common.EnumerationValueAttribute("super")]
				Super = 5,
				[Jalnora.Common.EnumerationValueAttribute("text-bottom")]
				TextBottom = 6,
				[Jalnora.Common.EnumerationValueAttribute("text-top")]
				TextTop = 7,
				[Jalnora.Common.EnumerationValueAttribute("top")]
				Top = 8,
			}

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
			/// Visibility_Enum and Overflow_Enum both contain Hidden and Visible with the same
			/// texts and the same integers (Hidden 2, Visible 4), so neither an int nor a string
			/// alone tells which enum a value came from; the declared type does.
			/// </summary>
			public enum Visibility_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("collapse")]
				Collapse = 1,
				[Jalnora.Common.EnumerationValueAttribute("hidden")]
				Hidden = 2,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit = 3,
				[Jalnora.Common.EnumerationValueAttribute("visible")]
				Visible = 4,
			}

			public static class Visibility_Values {
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}


			public enum WhiteSpace_Enum {
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal = 1,
				[Jalnora.Common.EnumerationValueAttribute("nowrap")]
				Nowrap = 2,
				[Jalnora.Common.EnumerationValueAttribute("pre")]
				Pre = 3,
			}

			/// <summary>
			/// Like every _Values class, WhiteSpace_Values starts with Null = "", so the empty
			/// string is the text of member 0.
			/// </summary>
			public static class WhiteSpace_Values {
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			}

		}
	}
}
