/*
 * Defines, for the GridColumnClassThemeStyle property group, the fixed keyword sets of its
 * enumerated style properties, with each set written twice: once as an enum and once as a static
 * class of string constants. Every enum member carries a Jalnora.Common.EnumerationValue attribute
 * holding the keyword text, and the constant of the same name in the matching _Values class holds
 * the same text. Each pair opens with Null, whose text is the empty string, so an unset value has
 * a name in both forms. The two forms are not generated from each other here, so they only agree
 * as long as both are edited together.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region Enumerations for Enumeration type properties 

		public static partial class GridColumnClassThemeStyle 
		{
			/// <summary>
			/// Null is declared first, so it gets underlying value 0 and is what
			/// default(BoxSizing_Enum) and an uninitialised field hold. Its attribute text is the
			/// empty string. Members take implicit values by position (Null 0, BorderBox 1,
			/// ContentBox 2, Inherit 3), so inserting a member shifts the integer value of every
			/// member after it.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("border-box")]
				BorderBox,
				[Jalnora.Common.EnumerationValue("content-box")]
				ContentBox,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit,
			};
			
			/// <summary>
			/// String twin of BoxSizing_Enum: each constant has the same name and text as the
			/// attribute on the matching enum member. Because these are const, their text is copied
			/// into any assembly that compiles against them, so changing a value needs those
			/// callers rebuilt.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			};

			/// <summary>
			/// Values by position: Null 0, Both 1, Left 2, None 3, Right 4. Keywords are listed
			/// alphabetically after Null, which the other enums in this group also follow.
			/// </summary>
			public enum Clear_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("both")]
				Both,
				[Jalnora.Common.EnumerationValue("left")]
				Left,
				[Jalnora.Common.EnumerationValue("none")]
				None,
				[Jalnora.Common.EnumerationValue("right")]
				Right,
			};
			
			/// <summary>
			/// Holds the same five texts as the attributes on Clear_Enum, matched by member name.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			};

			/// <summary>
			/// There are 22 members, from Null 0 to TableRowGroup 21. A hyphenated keyword becomes
			/// one PascalCase name, for example "inline-block" is InlineBlock and
			/// "table-footer-group" is TableFooterGroup. The attribute, not the member name,
			/// carries the exact text.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("block")]
				Block,
				[Jalnora.Common.EnumerationValue("flex")]
				Flex,
				[Jalnora.Common.EnumerationValue("grid")]
				Grid,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValue("inline")]
				Inline,
				[Jalnora.Common.EnumerationValue("inline-block")]
				InlineBlock,
				[Jalnora.Common.EnumerationValue("inline-flex")]
				InlineFlex,
				[Jalnora.Common.EnumerationValue("inline-grid")]
				InlineGrid,
				[Jalnora.Common.EnumerationValue("inline-table")]
				InlineTable,
				[Jalnora.Common.EnumerationValue("list-item")]
				ListItem,
				[Jalnora.Common.EnumerationValue("none")]
				None,
				[Jalnora.Common.EnumerationValue("run-in")]
				RunIn,
				[Jalnora.Common.EnumerationValue("table")]
				Table,
				[Jalnora.Common.EnumerationValue("table-caption")]
				TableCaption,
				[Jalnora.Common.EnumerationValue("table-cell")]
				TableCell,
				[Jalnora.Common.EnumerationValue("table-column")]
				TableColumn,
				[Jalnora.Common.EnumerationValue("table-column-group")]
				TableColumnGroup,
				[Jalnora.Common.EnumerationValue("table-footer-group")]
				TableFooterGroup,
				[Jalnora.Common.EnumerationValue("table-header-group")]
				TableHeaderGroup,
				[Jalnora.Common.EnumerationValue("table-row")]
				TableRow,
				[Jalnora.Common.EnumerationValue("table-row-group")]
				TableRowGroup,
			};
			
			/// <summary>
			/// Holds the same 22 texts as Display_Enum's attributes. A keyword added to one but not
			/// the other leaves the two forms disagreeing.
			/// </summary>
			public static class Display_Values
			{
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
			};

			/// <summary>
			/// Shares left, none and right with Clear_Enum but has no both, so Right is 3 here and
			/// 4 in Clear_Enum. Converting between the two by integer cast therefore changes the
			/// keyword.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("left")]
				Left,
				[Jalnora.Common.EnumerationValue("none")]
				None,
				[Jalnora.Common.EnumerationValue("right")]
				Right,
			};
			
			/// <summary>
			/// Same four texts as Float_Enum's attributes.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			};

			/// <summary>
			/// Three keywords plus Null: Italic 1, Normal 2, Oblique 3.
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("italic")]
				Italic,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal,
				[Jalnora.Common.EnumerationValue("oblique")]
				Oblique,
			};
			
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			};

			/// <summary>
			/// Only two keywords besides Null, with "small-caps" written as SmallCaps.
			/// </summary>
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal,
				[Jalnora.Common.EnumerationValue("small-caps")]
				SmallCaps,
			};
			
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			};

			/// <summary>
			/// C# identifiers cannot start with a digit, so the numeric weights are named V_ plus
			/// the number plus a descriptive word, while the attribute keeps just the digits. "400"
			/// (V_400Normal, value 4) and "normal" (Normal, value 13) are separate members with
			/// different texts, as are "700" (V_700Bold, 7) and "bold" (Bold, 10).
			/// </summary>
			public enum FontWeight_Enum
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
				[Jalnora.Common.EnumerationValue("normal")]
				Normal,
			};
			
			/// <summary>
			/// The numeric weights are strings, not numbers, so they are matched as text: "400" and
			/// "normal" are different values here.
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
			};

			/// <summary>
			/// Four keywords plus Null, from Active 1 to Inactive 4.
			/// </summary>
			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("active")]
				Active,
				[Jalnora.Common.EnumerationValue("auto")]
				Auto,
				[Jalnora.Common.EnumerationValue("disabled")]
				Disabled,
				[Jalnora.Common.EnumerationValue("inactive")]
				Inactive,
			};
			
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			};

			/// <summary>
			/// Holds only Null and Inset, so the property is effectively two-state: the empty
			/// string or "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("inset")]
				Inset,
			};
			
			/// <summary>
			/// Same two texts as Inset_Enum: empty or "inset".
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			};

			/// <summary>
			/// Two keywords plus Null: Inside 1, Outside 2.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("inside")]
				Inside,
				[Jalnora.Common.EnumerationValue("outside")]
				Outside,
			};
			
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			};

			/// <summary>
			/// Nine members in all, from Null 0 to UpperRoman 8.
			/// </summary>
			public enum ListStyleType_Enum
			{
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
			};
			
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
			};

			/// <summary>
			/// Differs from BoxSizing_Enum: it adds padding-box and has no inherit. Both enums give
			/// value 3 to their last member, but that is PaddingBox here and Inherit there, so an
			/// integer cast between them changes the keyword.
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
			};
			
			/// <summary>
			/// Same four texts as MozBoxSizing_Enum, including "padding-box", which
			/// BoxSizing_Values lacks.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			};

			/// <summary>
			/// Four keywords plus Null, from Auto 1 to Visible 4.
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
			};
			
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			};

			/// <summary>
			/// Five keywords plus Null, including Inherit at value 3.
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
			};
			
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			};

			/// <summary>
			/// Four keywords plus Null: Center 1, Justify 2, Left 3, Right 4.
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
			};
			
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			};

			/// <summary>
			/// A single member per keyword, so one value holds one decoration, for example
			/// "underline" alone.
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
			};
			
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";
			};

			/// <summary>
			/// Two keywords plus Null: Clip 1, Ellipsis 2.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("clip")]
				Clip,
				[Jalnora.Common.EnumerationValue("ellipsis")]
				Ellipsis,
			};
			
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			};

			/// <summary>
			/// Four keywords plus Null, from Capitalize 1 to Uppercase 4.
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
			};
			
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			};

			/// <summary>
			/// Eight keywords plus Null, from Baseline 1 to Top 8. "text-bottom" and "text-top"
			/// become TextBottom and TextTop.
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
			};
			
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
			};

			/// <summary>
			/// Four keywords plus Null, including Inherit at value 3.
			/// </summary>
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
			};
			
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			};

			/// <summary>
			/// "nowrap" has no hyphen, so it maps to the single word Nowrap rather than NoWrap.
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
			};
			
			/// <summary>
			/// Same four texts as WhiteSpace_Enum's attributes, ending the list of keyword pairs in
			/// this group.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			};
		}
		#endregion
	}
}
