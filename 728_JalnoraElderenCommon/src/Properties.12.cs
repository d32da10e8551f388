/*
 * Defines the part of the ButtonClassThemeStyle property set that covers display names, CSS
 * keyword vocabularies and typed accessors over an IPropertyBag. Display-name strings give UI
 * labels for some of the properties. Each vocabulary comes as a pair: an enum whose members carry
 * their CSS keyword in an EnumerationValue attribute, and a _Values class with the same member
 * names holding the same keywords as string constants. The Get/Set methods read and write the bag
 * through the property keys named after each property, such as Top or VerticalAlign. Only the
 * VerticalAlign, Visibility and WhiteSpace setters call ValueInConstants with their _Values class
 * before writing; the other setters store the value as given.
 */
namespace Jalnora.Elderen.Common
{
	using System;

	using Jalnora.Common;
	using Jalnora.Common.Properties;

	public static partial class Properties 
	{
		public static partial class ButtonClassThemeStyle
		{
			/// <summary>
			/// Expression-bodied properties: each read returns the same literal, so these are fixed
			/// labels, not values drawn from the bag. Changing a label here changes it for every
			/// caller at once, with no stored data to migrate.
			/// </summary>
			public static String ExternalClass_DisplayName => "External class";
			public static String Name_DisplayName => "Name";
			public static String Top_DisplayName => "Top";
			public static String Vertical_DisplayName => "Vertical";
			public static String VerticalShadow_DisplayName => "Vertical Shadow";
			public static String VerticalAlign_DisplayName => "VerticalAlign";
			public static String Visibility_DisplayName => "Visibility";
			public static String WhiteSpace_DisplayName => "WhiteSpace";
			public static String Width_DisplayName => "Width";
			public static String WordSpacing_DisplayName => "WordSpacing";
			/// <summary>
			/// The label text and the property key need not match in form: the ZIndex key pairs
			/// with the label "Z-Index", and VerticalShadow with "Vertical Shadow".
			/// </summary>
			public static String ZIndex_DisplayName => "Z-Index";


			/// <summary>
			/// Start of the enum/_Values pairs. In each enum that has a Null member, Null is 0, so
			/// a default-initialized variable of that enum type holds Null. Every other member is
			/// tied to a CSS keyword through its EnumerationValue attribute, for example Scroll = 2
			/// ↔ "scroll".
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("fixed")]
				Fixed = 1,
				[EnumerationValue("scroll")]
				Scroll = 2,
			}
			/// <summary>
			/// Keeps the same keywords as the enum above in const fields, so they can appear in
			/// switch cases and attribute arguments. C# copies const values into each compiled
			/// caller, so editing a string here only reaches other assemblies after they are
			/// rebuilt.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const String Null = "";
				public const String Fixed = "fixed";
				public const String Scroll = "scroll";
			}

			/// <summary>
			/// Hyphenated keywords become PascalCase member names: "repeat-x" is RepeatX = 3 and
			/// "no-repeat" is NoRepeat = 1.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("no-repeat")]
				NoRepeat = 1,
				[EnumerationValue("repeat")]
				Repeat = 2,
				[EnumerationValue("repeat-x")]
				RepeatX = 3,
				[EnumerationValue("repeat-y")]
				RepeatY = 4,
			}
			/// <summary>
			/// Mirrors BackgroundRepeat_Enum member for member, so BackgroundRepeat_Values.RepeatX
			/// and the RepeatX attribute both hold "repeat-x".
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const String Null = "";
				public const String NoRepeat = "no-repeat";
				public const String Repeat = "repeat";
				public const String RepeatX = "repeat-x";
				public const String RepeatY = "repeat-y";
			}

			/// <summary>
			/// None = 6 stands for the real keyword "none", which is a different member from Null =
			/// 0. Code that tests for "nothing chosen" has to compare against Null, not None.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("dashed")]
				Dashed = 1,
				[EnumerationValue("dotted")]
				Dotted = 2,
				[EnumerationValue("double")]
				Double = 3,
				[EnumerationValue("groove")]
				Groove = 4,
				[EnumerationValue("inset")]
				Inset = 5,
				[EnumerationValue("none")]
				None = 6,
				[EnumerationValue("outset")]
				Outset = 7,
				[EnumerationValue("ridge")]
				Ridge = 8,
				[EnumerationValue("solid")]
				Solid = 9,
			}
			/// <summary>
			/// The strings match the BorderStyle_Enum attributes one to one; keep both in step when
			/// adding a style.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const String Null = "";
				public const String Dashed = "dashed";
				public const String Dotted = "dotted";
				public const String Double = "double";
				public const String Groove = "groove";
				public const String Inset = "inset";
				public const String None = "none";
				public const String Outset = "outset";
				public const String Ridge = "ridge";
				public const String Solid = "solid";
			}

			/// <summary>
			/// Includes "inherit", unlike MozBoxSizing_Enum, which has "padding-box" in that slot.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("border-box")]
				BorderBox = 1,
				[EnumerationValue("content-box")]
				ContentBox = 2,
				[EnumerationValue("inherit")]
				Inherit = 3,
			}
			/// <summary>
			/// Inherit is "inherit" here and 3 in BoxSizing_Enum; the two stay linked only through
			/// the shared member name.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String Inherit = "inherit";
			}

			/// <summary>
			/// Has no Null member and starts at Rounded = 0. A default-initialized value of this
			/// enum is therefore Rounded, not an empty choice.
			/// </summary>
			public enum Buttonborderstyle_Enum
			{
				[EnumerationValue("rounded")]
				Rounded = 0,
				[EnumerationValue("standard")]
				Standard = 1,
			}
			/// <summary>
			/// Also has no Null constant, matching the enum above: only "rounded" and "standard"
			/// are listed.
			/// </summary>
			public static class Buttonborderstyle_Values
			{
				public const String Rounded = "rounded";
				public const String Standard = "standard";
			}

			/// <summary>
			/// Left = 2 and Right = 4 share their keywords with Float_Enum, but the integers differ
			/// (Float has Left = 1, Right = 3), so convert between the two by keyword, not by
			/// number.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("both")]
				Both = 1,
				[EnumerationValue("left")]
				Left = 2,
				[EnumerationValue("none")]
				None = 3,
				[EnumerationValue("right")]
				Right = 4,
			}
			public static class Clear_Values
			{
				public const String Null = "";
				public const String Both = "both";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}

			/// <summary>
			/// Runs from Null = 0 to WResize = 33, 34 members in all, numbered in the
			/// case-insensitive alphabetical order of member names (NotAllowed = 19 comes before
			/// NResize = 20). Inserting a new cursor in the middle shifts the integer of every
			/// later member.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("alias")]
				Alias = 1,
				[EnumerationValue("all-scroll")]
				AllScroll = 2,
				[EnumerationValue("auto")]
				Auto = 3,
				[EnumerationValue("cell")]
				Cell = 4,
				[EnumerationValue("col-resize")]
				ColResize = 5,
				[EnumerationValue("context-menu")]
				ContextMenu = 6,
				[EnumerationValue("copy")]
				Copy = 7,
				[EnumerationValue("crosshair")]
				Crosshair = 8,
				[EnumerationValue("default")]
				Default = 9,
				[EnumerationValue("e-resize")]
				EResize = 10,
				[EnumerationValue("ew-resize")]
				EwResize = 11,
				[EnumerationValue("hand")]
				Hand = 12,
				[EnumerationValue("help")]
				Help = 13,
				[EnumerationValue("move")]
				Move = 14,
				[EnumerationValue("ne-resize")]
				NeResize = 15,
				[EnumerationValue("nesw-resize")]
				NeswResize = 16,
				[EnumerationValue("no-drop")]
				NoDrop = 17,
				[EnumerationValue("none")]
				None = 18,
				[EnumerationValue("not-allowed")]
				NotAllowed = 19,
				[EnumerationValue("n-resize")]
				NResize = 20,
				[EnumerationValue("ns-resize")]
				NsResize = 21,
				[EnumerationValue("nw-resize")]
				NwResize = 22,
				[EnumerationValue("nwse-resize")]
				NwseResize = 23,
				[EnumerationValue("pointer")]
				Pointer = 24,
				[EnumerationValue("progress")]
				Progress = 25,
				[EnumerationValue("row-resize")]
				RowResize = 26,
				[EnumerationValue("se-resize")]
				SeResize = 27,
				[EnumerationValue("s-resize")]
				SResize = 28,
				[EnumerationValue("sw-resize")]
				SwResize = 29,
				[EnumerationValue("text")]
				Text = 30,
				[EnumerationValue("vertical-text")]
				VerticalText = 31,
				[EnumerationValue("wait")]
				Wait = 32,
				[EnumerationValue("w-resize")]
				WResize = 33,
			}
			/// <summary>
			/// The Cursor_Values constants use the same member names and order as Cursor_Enum, so a
			/// keyword added to one belongs in the other at the matching place.
			/// </summary>
			public static class Cursor_Values
			{
				public const String Null = "";
				public const String Alias = "alias";
				public const String AllScroll = "all-scroll";
				public const String Auto = "auto";
				public const String Cell = "cell";
				public const String ColResize = "col-resize";
				public const String ContextMenu = "context-menu";
				public const String Copy = "copy";
				public const String Crosshair = "crosshair";
				public const String Default = "default";
				public const String EResize = "e-resize";
				public const String EwResize = "ew-resize";
				public const String Hand = "hand";
				public const String Help = "help";
				public const String Move = "move";
				public const String NeResize = "ne-resize";
				public const String NeswResize = "nesw-resize";
				public const String NoDrop = "no-drop";
				public const String None = "none";
				public const String NotAllowed = "not-allowed";
				public const String NResize = "n-resize";
				public const String NsResize = "ns-resize";
				public const String NwResize = "nw-resize";
				public const String NwseResize = "nwse-resize";
				public const String Pointer = "pointer";
				public const String Progress = "progress";
				public const String RowResize = "row-resize";
				public const String SeResize = "se-resize";
				public const String SResize = "s-resize";
				public const String SwResize = "sw-resize";
				public const String Text = "text";
				public const String VerticalText = "vertical-text";
				public const String Wait = "wait";
				public const String WResize = "w-resize";
			}

			/// <summary>
			/// The largest vocabulary after Cursor, running from Null = 0 to TableRowGroup = 21.
			/// The table-* keywords take the highest numbers, 13 to 21.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("block")]
				Block = 1,
				[EnumerationValue("flex")]
				Flex = 2,
				[EnumerationValue("grid")]
				Grid = 3,
				[EnumerationValue("inherit")]
				Inherit = 4,
				[EnumerationValue("inline")]
				Inline = 5,
				[EnumerationValue("inline-block")]
				InlineBlock = 6,
				[EnumerationValue("inline-flex")]
				InlineFlex = 7,
				[EnumerationValue("inline-grid")]
				InlineGrid = 8,
				[EnumerationValue("inline-table")]
				InlineTable = 9,
				[EnumerationValue("list-item")]
				ListItem = 10,
				[EnumerationValue("none")]
				None = 11,
				[EnumerationValue("run-in")]
				RunIn = 12,
				[EnumerationValue("table")]
				Table = 13,
				[EnumerationValue("table-caption")]
				TableCaption = 14,
				[EnumerationValue("table-cell")]
				TableCell = 15,
				[EnumerationValue("table-column")]
				TableColumn = 16,
				[EnumerationValue("table-column-group")]
				TableColumnGroup = 17,
				[EnumerationValue("table-footer-group")]
				TableFooterGroup = 18,
				[EnumerationValue("table-header-group")]
				TableHeaderGroup = 19,
				[EnumerationValue("table-row")]
				TableRow = 20,
				[EnumerationValue("table-row-group")]
				TableRowGroup = 21,
			}
			/// <summary>
			/// Each constant equals the EnumerationValue attribute of the same-named Display_Enum
			/// member, for example InlineBlock ↔ "inline-block".
			/// </summary>
			public static class Display_Values
			{
				public const String Null = "";
				public const String Block = "block";
				public const String Flex = "flex";
				public const String Grid = "grid";
				public const String Inherit = "inherit";
				public const String Inline = "inline";
				public const String InlineBlock = "inline-block";
				public const String InlineFlex = "inline-flex";
				public const String InlineGrid = "inline-grid";
				public const String InlineTable = "inline-table";
				public const String ListItem = "list-item";
				public const String None = "none";
				public const String RunIn = "run-in";
				public const String Table = "table";
				public const String TableCaption = "table-caption";
				public const String TableCell = "table-cell";
				public const String TableColumn = "table-column";
				public const String TableColumnGroup = "table-column-group";
				public const String TableFooterGroup = "table-footer-group";
				public const String TableHeaderGroup = "table-header-group";
				public const String TableRow = "table-row";
				public const String TableRowGroup = "table-row-group";
			}

			/// <summary>
			/// Left = 1, None = 2, Right = 3; "none" is a real keyword distinct from Null.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("left")]
				Left = 1,
				[EnumerationValue("none")]
				None = 2,
				[EnumerationValue("right")]
				Right = 3,
			}
			/// <summary>
			/// Same keywords as Float_Enum, kept in the same order.
			/// </summary>
			public static class Float_Values
			{
				public const String Null = "";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}

			/// <summary>
			/// Normal = 2 here, while FontVariant_Enum has Normal = 1, so the same keyword has a
			/// different integer in different enums.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("italic")]
				Italic = 1,
				[EnumerationValue("normal")]
				Normal = 2,
				[EnumerationValue("oblique")]
				Oblique = 3,
			}
			public static class FontStyle_Values
			{
				public const String Null = "";
				public const String Italic = "italic";
				public const String Normal = "normal";
				public const String Oblique = "oblique";
			}

			/// <summary>
			/// Only two keywords besides Null.
			/// </summary>
			public enum FontVariant_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("normal")]
				Normal = 1,
				[EnumerationValue("small-caps")]
				SmallCaps = 2,
			}
			public static class FontVariant_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String SmallCaps = "small-caps";
			}

			/// <summary>
			/// Numeric weights take a V_ prefix because a C# identifier cannot start with a digit:
			/// V_400Normal carries "400", for example. The nine numeric weights take 1 to 9, and
			/// the word keywords take 10 to 13. "400" (V_400Normal = 4) and "normal" (Normal = 13)
			/// are separate members with separate strings.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("100")]
				V_100Thin = 1,
				[EnumerationValue("200")]
				V_200Extralight = 2,
				[EnumerationValue("300")]
				V_300Light = 3,
				[EnumerationValue("400")]
				V_400Normal = 4,
				[EnumerationValue("500")]
				V_500Medium = 5,
				[EnumerationValue("600")]
				V_600Semibold = 6,
				[EnumerationValue("700")]
				V_700Bold = 7,
				[EnumerationValue("800")]
				V_800Extrabold = 8,
				[EnumerationValue("900")]
				V_900Black = 9,
				[EnumerationValue("bold")]
				Bold = 10,
				[EnumerationValue("bolder")]
				Bolder = 11,
				[EnumerationValue("lighter")]
				Lighter = 12,
				[EnumerationValue("normal")]
				Normal = 13,
			}
			/// <summary>
			/// The numeric weights stay strings here ("700", not 700), so they compare and store
			/// like every other keyword.
			/// </summary>
			public static class FontWeight_Values
			{
				public const String Null = "";
				public const String V_100Thin = "100";
				public const String V_200Extralight = "200";
				public const String V_300Light = "300";
				public const String V_400Normal = "400";
				public const String V_500Medium = "500";
				public const String V_600Semibold = "600";
				public const String V_700Bold = "700";
				public const String V_800Extrabold = "800";
				public const String V_900Black = "900";
				public const String Bold = "bold";
				public const String Bolder = "bolder";
				public const String Lighter = "lighter";
				public const String Normal = "normal";
			}

			/// <summary>
			/// Null plus four keywords: Active = 1, Auto = 2, Disabled = 3, Inactive = 4.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("active")]
				Active = 1,
				[EnumerationValue("auto")]
				Auto = 2,
				[EnumerationValue("disabled")]
				Disabled = 3,
				[EnumerationValue("inactive")]
				Inactive = 4,
			}
			public static class ImeMode_Values
			{
				public const String Null = "";
				public const String Active = "active";
				public const String Auto = "auto";
				public const String Disabled = "disabled";
				public const String Inactive = "inactive";
			}

			/// <summary>
			/// Holds just Null and "inset", so it works as an on/off choice expressed in keyword
			/// form.
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("inset")]
				Inset = 1,
			}
			public static class Inset_Values
			{
				public const String Null = "";
				public const String Inset = "inset";
			}

			/// <summary>
			/// Null, Inside = 1 and Outside = 2.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("inside")]
				Inside = 1,
				[EnumerationValue("outside")]
				Outside = 2,
			}
			public static class ListStylePosition_Values
			{
				public const String Null = "";
				public const String Inside = "inside";
				public const String Outside = "outside";
			}

			/// <summary>
			/// Eight keywords after Null, from Circle = 1 to UpperRoman = 8.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("circle")]
				Circle = 1,
				[EnumerationValue("decimal")]
				Decimal = 2,
				[EnumerationValue("disc")]
				Disc = 3,
				[EnumerationValue("lower-alpha")]
				LowerAlpha = 4,
				[EnumerationValue("lower-roman")]
				LowerRoman = 5,
				[EnumerationValue("none")]
				None = 6,
				[EnumerationValue("square")]
				Square = 7,
				[EnumerationValue("upper-roman")]
				UpperRoman = 8,
			}
			/// <summary>
			/// Matches ListStyleType_Enum exactly; adding a list style means adding it to both.
			/// </summary>
			public static class ListStyleType_Values
			{
				public const String Null = "";
				public const String Circle = "circle";
				public const String Decimal = "decimal";
				public const String Disc = "disc";
				public const String LowerAlpha = "lower-alpha";
				public const String LowerRoman = "lower-roman";
				public const String None = "none";
				public const String Square = "square";
				public const String UpperRoman = "upper-roman";
			}

			/// <summary>
			/// BorderBox = 1 and ContentBox = 2 have the same integers and keywords as in
			/// BoxSizing_Enum, but the two are separate enum types, so a value of one needs an
			/// explicit cast or a keyword lookup to become the other.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("border-box")]
				BorderBox = 1,
				[EnumerationValue("content-box")]
				ContentBox = 2,
				[EnumerationValue("padding-box")]
				PaddingBox = 3,
			}
			public static class MozBoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String PaddingBox = "padding-box";
			}

			/// <summary>
			/// Auto = 1, Hidden = 2, Scroll = 3, Visible = 4; Scroll shares its keyword with
			/// BackgroundAttachment_Enum.Scroll, which is 2.
			/// </summary>
			public enum Overflow_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("auto")]
				Auto = 1,
				[EnumerationValue("hidden")]
				Hidden = 2,
				[EnumerationValue("scroll")]
				Scroll = 3,
				[EnumerationValue("visible")]
				Visible = 4,
			}
			public static class Overflow_Values
			{
				public const String Null = "";
				public const String Auto = "auto";
				public const String Hidden = "hidden";
				public const String Scroll = "scroll";
				public const String Visible = "visible";
			}

			/// <summary>
			/// Fixed = 2 here, while BackgroundAttachment_Enum has Fixed = 1 for the same "fixed"
			/// keyword.
			/// </summary>
			public enum Position_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("absolute")]
				Absolute = 1,
				[EnumerationValue("fixed")]
				Fixed = 2,
				[EnumerationValue("inherit")]
				Inherit = 3,
				[EnumerationValue("relative")]
				Relative = 4,
				[EnumerationValue("static")]
				Static = 5,
			}
			public static class Position_Values
			{
				public const String Null = "";
				public const String Absolute = "absolute";
				public const String Fixed = "fixed";
				public const String Inherit = "inherit";
				public const String Relative = "relative";
				public const String Static = "static";
			}

			/// <summary>
			/// Center = 1, Justify = 2, Left = 3, Right = 4.
			/// </summary>
			public enum TextAlign_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("center")]
				Center = 1,
				[EnumerationValue("justify")]
				Justify = 2,
				[EnumerationValue("left")]
				Left = 3,
				[EnumerationValue("right")]
				Right = 4,
			}
			public static class TextAlign_Values
			{
				public const String Null = "";
				public const String Center = "center";
				public const String Justify = "justify";
				public const String Left = "left";
				public const String Right = "right";
			}

			/// <summary>
			/// LineThrough = 2 carries the hyphenated "line-through".
			/// </summary>
			public enum TextDecoration_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("blink")]
				Blink = 1,
				[EnumerationValue("line-through")]
				LineThrough = 2,
				[EnumerationValue("none")]
				None = 3,
				[EnumerationValue("overline")]
				Overline = 4,
				[EnumerationValue("underline")]
				Underline = 5,
			}
			public static class TextDecoration_Values
			{
				public const String Null = "";
				public const String Blink = "blink";
				public const String LineThrough = "line-through";
				public const String None = "none";
				public const String Overline = "overline";
				public const String Underline = "underline";
			}

			/// <summary>
			/// Null plus Clip = 1 and Ellipsis = 2.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("clip")]
				Clip = 1,
				[EnumerationValue("ellipsis")]
				Ellipsis = 2,
			}
			public static class TextOverflow_Values
			{
				public const String Null = "";
				public const String Clip = "clip";
				public const String Ellipsis = "ellipsis";
			}

			/// <summary>
			/// Capitalize = 1 through Uppercase = 4, with None = 3 standing for the "none" keyword.
			/// </summary>
			public enum TextTransform_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("capitalize")]
				Capitalize = 1,
				[EnumerationValue("lowercase")]
				Lowercase = 2,
				[EnumerationValue("none")]
				None = 3,
				[EnumerationValue("uppercase")]
				Uppercase = 4,
			}
			public static class TextTransform_Values
			{
				public const String Null = "";
				public const String Capitalize = "capitalize";
				public const String Lowercase = "lowercase";
				public const String None = "none";
				public const String Uppercase = "uppercase";
			}

			/// <summary>
			/// VerticalAlign_Values is the list that SetVerticalAlign passes to ValueInConstants,
			/// so a keyword added here without a constant there is not part of the setter's list.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("baseline")]
				Baseline = 1,
				[EnumerationValue("bottom")]
				Bottom = 2,
				[EnumerationValue("middle")]
				Middle = 3,
				[EnumerationValue("sub")]
				Sub = 4,
				[EnumerationValue("super")]
				Super = 5,
				[EnumerationValue("text-bottom")]
				TextBottom = 6,
				[EnumerationValue("text-top")]
				TextTop = 7,
				[EnumerationValue("top")]
				Top = 8,
			}
			/// <summary>
			/// ValueInConstants is handed this class's type by SetVerticalAlign; for example,
			/// "middle" equals the Middle constant.
			/// </summary>
			public static class VerticalAlign_Values
			{
				public const String Null = "";
				public const String Baseline = "baseline";
				public const String Bottom = "bottom";
				public const String Middle = "middle";
				public const String Sub = "sub";
				public const String Super = "super";
				public const String TextBottom = "text-bottom";
				public const String TextTop = "text-top";
				public const String Top = "top";
			}

			/// <summary>
			/// Null plus Collapse = 1, Hidden = 2, Inherit = 3 and Visible = 4.
			/// </summary>
			public enum Visibility_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("collapse")]
				Collapse = 1,
				[EnumerationValue("hidden")]
				Hidden = 2,
				[EnumerationValue("inherit")]
				Inherit = 3,
				[EnumerationValue("visible")]
				Visible = 4,
			}
			/// <summary>
			/// The type of this class goes to ValueInConstants in SetVisibility, so it is the list
			/// used when Visibility is set.
			/// </summary>
			public static class Visibility_Values
			{
				public const String Null = "";
				public const String Collapse = "collapse";
				public const String Hidden = "hidden";
				public const String Inherit = "inherit";
				public const String Visible = "visible";
			}

			/// <summary>
			/// Null plus Normal = 1, Nowrap = 2 and Pre = 3.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("normal")]
				Normal = 1,
				[EnumerationValue("nowrap")]
				Nowrap = 2,
				[EnumerationValue("pre")]
				Pre = 3,
			}
			/// <summary>
			/// SetWhiteSpace passes this class's type to ValueInConstants, so these four strings
			/// are the list it checks "normal", "nowrap" and "pre" against.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String Nowrap = "nowrap";
				public const String Pre = "pre";
			}

			/// <summary>
			/// Every getter below reads a single key with GetPropertyValue&lt;T&gt;, with T
			/// matching the type of that property's setter; they return the stored value and never
			/// an enum, so a caller that wants, say, VerticalAlign_Enum must map the string itself.
			/// </summary>
			public static String GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Description);
			}
			/// <summary>
			/// Stores the value with no checks; what the bag does with null is decided by the
			/// IPropertyBag implementation.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// ExternalClass is the only Boolean property in this set; every other accessor here
			/// uses String.
			/// </summary>
			public static Boolean GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(ExternalClass);
			}
			/// <summary>
			/// Writes the flag straight through with SetPropertyValue, like the unchecked string
			/// setters.
			/// </summary>
			public static void SetExternalClass(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}

			/// <summary>
			/// Name is stored under the Name key as free text, with no check against a list of
			/// constants.
			/// </summary>
			public static String GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Name);
			}
			public static void SetName(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// Top is a free-form string, so lengths such as "10px" or "50%" go through untouched;
			/// no _Values class exists for it.
			/// </summary>
			public static String GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Top);
			}
			public static void SetTop(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Top, value);
			}

			/// <summary>
			/// Vertical and VerticalShadow are separate keys from VerticalAlign and have no keyword
			/// list, so their setters do not call ValueInConstants.
			/// </summary>
			public static String GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Vertical);
			}
			public static void SetVertical(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Vertical, value);
			}

			public static String GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(VerticalShadow);
			}
			/// <summary>
			/// Stored as given, like SetVertical above.
			/// </summary>
			public static void SetVerticalShadow(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}

			public static String GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(VerticalAlign);
			}
			/// <summary>
			/// ValueInConstants runs first, with the value and VerticalAlign_Values, and the bag
			/// write comes second. For example, "middle" matches VerticalAlign_Values.Middle before
			/// it is stored. The check uses the _Values constants, not VerticalAlign_Enum.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, String value)
			{
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}

			public static String GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Visibility);
			}
			/// <summary>
			/// Same order as SetVerticalAlign: ValueInConstants with Visibility_Values, then the
			/// write.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, String value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}

			public static String GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(WhiteSpace);
			}
			/// <summary>
			/// Same order again, here with WhiteSpace_Values.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, String value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}

			public static String GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Width);
			}
			/// <summary>
			/// Width is stored as free text with no keyword check, like Top.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Width, value);
			}

			public static String GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(WordSpacing);
			}
			/// <summary>
			/// WordSpacing takes any string, so a length such as "2px" goes straight into the bag.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}

			/// <summary>
			/// ZIndex is stored as a String rather than an integer, so it goes into the bag as
			/// text, such as "10", and the setter does not parse it.
			/// </summary>
			public static String GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ZIndex);
			}
			public static void SetZIndex(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
		}

	} // Properties
} // Jalnora.Elderen.Common
