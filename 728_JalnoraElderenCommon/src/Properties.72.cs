/*
 * Defines the fixed keyword sets that theme style properties of a class can take. Each set appears
 * twice: as an enum and as a parallel static class of string constants. Every enum member carries
 * an EnumerationValue attribute holding its text, and the matching _Values class repeats that text
 * as a const, so callers can work with typed values or with raw strings. Each set begins with Null
 * = 0, mapped to the empty string. A second nested class names the keys under which style settings
 * are kept in an IPropertyBag, with typed accessors for two of those keys.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GroupClassThemeStyle
		{
			/// <summary>
			/// Members run from 0 to 4 with no gaps. Inserting a new keyword in the middle would
			/// renumber every member after it, which matters to any code that stores or compares
			/// the numeric value.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				
					
				/// <summary>
				/// Null is 0, so default(BackgroundRepeat_Enum), and any field of this type left
				/// unassigned, equals Null, whose text is the empty string.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("no-repeat")]
				NoRepeat = 1,
				
					
				[EnumerationValue("repeat")]
				Repeat = 2,
				
					
				[EnumerationValue("repeat-x")]
				RepeatX = 3,
				
					
				[EnumerationValue("repeat-y")]
				RepeatY = 4
			}
			
			/// <summary>
			/// Mirrors the enum above as plain strings. The text here and the EnumerationValue text
			/// must be kept identical by hand, because nothing in this code ties them together.
			/// Being const, these values are copied into calling assemblies at compile time, so an
			/// edit here reaches other assemblies only after they are rebuilt.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				
				/// <summary>
				/// The empty string, not a null reference, so a comparison against null will not
				/// match it.
				/// </summary>
				public const string Null = "";
				
				public const string NoRepeat = "no-repeat";
				
				public const string Repeat = "repeat";
				
				public const string RepeatX = "repeat-x";
				
				public const string RepeatY = "repeat-y";
			}
			
			/// <summary>
			/// The keywords are numbered in alphabetical order of their text, so None sits at 6
			/// among the others rather than next to Null. A range test on the numbers cannot assume
			/// the "none" keyword is lowest.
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
				
					
				/// <summary>
				/// None and Null are separate members. Null (0) carries the empty text, while None
				/// (6) carries "none", so the two produce different strings.
				/// </summary>
				[EnumerationValue("none")]
				None = 6,
				
					
				[EnumerationValue("outset")]
				Outset = 7,
				
					
				[EnumerationValue("ridge")]
				Ridge = 8,
				
					
				[EnumerationValue("solid")]
				Solid = 9
			}
			
			/// <summary>
			/// String twin of BorderStyle_Enum. Each constant here equals the attribute text of the
			/// enum member with the same name, for example Dashed = "dashed".
			/// </summary>
			public static class BorderStyle_Values
			{
				
				public const string Null = "";
				
				public const string Dashed = "dashed";
				
				public const string Dotted = "dotted";
				
				public const string Double = "double";
				
				public const string Groove = "groove";
				
				public const string Inset = "inset";
				
				public const string None = "none";
				
				public const string Outset = "outset";
				
				public const string Ridge = "ridge";
				
				public const string Solid = "solid";
			}
			
			/// <summary>
			/// Holds inherit as its fourth choice. MozBoxSizing_Enum further down holds padding-box
			/// instead. The two are distinct types, so one cannot be assigned to the other without
			/// a cast.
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
				Inherit = 3
			}
			
			/// <summary>
			/// Same texts as the BoxSizing_Enum attributes. BorderBox and ContentBox repeat strings
			/// also defined in MozBoxSizing_Values, but each class keeps its own copy.
			/// </summary>
			public static class BoxSizing_Values
			{
				
				public const string Null = "";
				
				public const string BorderBox = "border-box";
				
				public const string ContentBox = "content-box";
				
				public const string Inherit = "inherit";
			}
			
			/// <summary>
			/// Left and Right text here is the same as in Float_Enum, yet the numbers differ:
			/// Clear.Left is 2 and Float.Left is 1. Casting between the two enums by number
			/// therefore changes the keyword.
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
				Right = 4
			}
			
			/// <summary>
			/// String twin of Clear_Enum, five entries including the empty Null.
			/// </summary>
			public static class Clear_Values
			{
				
				public const string Null = "";
				
				public const string Both = "both";
				
				public const string Left = "left";
				
				public const string None = "none";
				
				public const string Right = "right";
			}
			
			/// <summary>
			/// The largest of these sets, 34 members numbered 0 to 33 with no gaps. The order is
			/// alphabetical by member name ignoring case, which is why NotAllowed (19) comes before
			/// NResize (20).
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
				
					
				/// <summary>
				/// Hand maps to the text "hand" exactly as written. Nothing here converts it to
				/// another cursor keyword.
				/// </summary>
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
				
					
				/// <summary>
				/// None (18) carries "none" and stays distinct from Null (0), which carries the
				/// empty string.
				/// </summary>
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
				WResize = 33
			}
			
			/// <summary>
			/// String twin of Cursor_Enum, with one constant for each of the 34 enum members, the
			/// empty Null included.
			/// </summary>
			public static class Cursor_Values
			{
				
				public const string Null = "";
				
				public const string Alias = "alias";
				
				public const string AllScroll = "all-scroll";
				
				public const string Auto = "auto";
				
				public const string Cell = "cell";
				
				public const string ColResize = "col-resize";
				
				public const string ContextMenu = "context-menu";
				
				public const string Copy = "copy";
				
				public const string Crosshair = "crosshair";
				
				public const string Default = "default";
				
				public const string EResize = "e-resize";
				
				public const string EwResize = "ew-resize";
				
				public const string Hand = "hand";
				
				public const string Help = "help";
				
				public const string Move = "move";
				
				public const string NeResize = "ne-resize";
				
				public const string NeswResize = "nesw-resize";
				
				public const string NoDrop = "no-drop";
				
				public const string None = "none";
				
				public const string NotAllowed = "not-allowed";
				
				public const string NResize = "n-resize";
				
				public const string NsResize = "ns-resize";
				
				public const string NwResize = "nw-resize";
				
				public const string NwseResize = "nwse-resize";
				
				public const string Pointer = "pointer";
				
				public const string Progress = "progress";
				
				public const string RowResize = "row-resize";
				
				public const string SeResize = "se-resize";
				
				public const string SResize = "s-resize";
				
				public const string SwResize = "sw-resize";
				
				public const string Text = "text";
				
				public const string VerticalText = "vertical-text";
				
				public const string Wait = "wait";
				
				public const string WResize = "w-resize";
			}
			
			/// <summary>
			/// Twenty-two members, 0 to 21. The table-related keywords take the last nine numbers,
			/// 13 to 21, in alphabetical order.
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
				TableRowGroup = 21
			}
			
			/// <summary>
			/// Constants match the Display_Enum attribute texts one for one, for example
			/// TableRowGroup = "table-row-group".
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
			}
			
			/// <summary>
			/// A four-member set: Null, Left, Right and an explicit None that carries the text
			/// "none".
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
				Right = 3
			}
			
			
			/// <summary>
			/// String twin of Float_Enum.
			/// </summary>
			public static class Float_Values
			{
				
				public const string Null = "";
				
				public const string Left = "left";
				
				public const string None = "none";
				
				public const string Right = "right";
			}
			
			/// <summary>
			/// Shares its keywords and numbers with TitleFontStyle_Enum, so a cast between the two
			/// keeps the same keyword, for example Italic is 1 in both.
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
				Oblique = 3
			}
			
			/// <summary>
			/// String twin of FontStyle_Enum.
			/// </summary>
			public static class FontStyle_Values
			{
				
				public const string Null = "";
				
				public const string Italic = "italic";
				
				public const string Normal = "normal";
				
				public const string Oblique = "oblique";
			}
			
			/// <summary>
			/// Normal is 1 here but 2 in FontStyle_Enum. Enum numbers are local to each set and say
			/// nothing about the keyword.
			/// </summary>
			public enum FontVariant_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("normal")]
				Normal = 1,
				
					
				[EnumerationValue("small-caps")]
				SmallCaps = 2
			}
			
			
			/// <summary>
			/// String twin of FontVariant_Enum.
			/// </summary>
			public static class FontVariant_Values
			{
				
				public const string Null = "";
				
				public const string Normal = "normal";
				
				public const string SmallCaps = "small-caps";
			}
			
			/// <summary>
			/// The enum number is not the weight. V_700Bold is 7, and its text is "700". Turning
			/// the member into a weight means reading its attribute text or the matching _Values
			/// constant, never multiplying the number.
			/// </summary>
			public enum FontWeight_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				/// <summary>
				/// The numeric weights take members 1 to 9. Each text is the member number times
				/// 100, so 1 gives "100" and 9 gives "900". The keyword weights then follow at 10
				/// to 13.
				/// </summary>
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
				
					
				/// <summary>
				/// Bold ("bold") and V_700Bold ("700") are separate members with different text, so
				/// a check for one will not match the other.
				/// </summary>
				[EnumerationValue("bold")]
				Bold = 10,
				
					
				[EnumerationValue("bolder")]
				Bolder = 11,
				
					
				[EnumerationValue("lighter")]
				Lighter = 12,
				
					
				/// <summary>
				/// Normal (13, "normal") is separate from V_400Normal (4, "400"). Both names
				/// contain Normal, but their strings differ.
				/// </summary>
				[EnumerationValue("normal")]
				Normal = 13
			}
			
			/// <summary>
			/// The weights are strings such as "100", not integers, so they compare as text.
			/// Parsing them as numbers would fail for the keyword entries like "bold".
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
			/// Four keywords after Null, numbered in alphabetical order of their text.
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
				Inactive = 4
			}
			
			/// <summary>
			/// String twin of ImeMode_Enum.
			/// </summary>
			public static class ImeMode_Values
			{
				
				public const string Null = "";
				
				public const string Active = "active";
				
				public const string Auto = "auto";
				
				public const string Disabled = "disabled";
				
				public const string Inactive = "inactive";
			}
			
			/// <summary>
			/// Only one real choice besides Null, so a value of this type is either the empty text
			/// or "inset".
			/// </summary>
			public enum Inset_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("inset")]
				Inset = 1
			}
			
			/// <summary>
			/// String twin of Inset_Enum. Inset here has the same text as BorderStyle_Values.Inset
			/// but belongs to a different set.
			/// </summary>
			public static class Inset_Values
			{
				
				public const string Null = "";
				
				public const string Inset = "inset";
			}
			
			/// <summary>
			/// Two choices after Null, inside at 1 and outside at 2.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("inside")]
				Inside = 1,
				
					
				[EnumerationValue("outside")]
				Outside = 2
			}
			
			/// <summary>
			/// String twin of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				
				public const string Null = "";
				
				public const string Inside = "inside";
				
				public const string Outside = "outside";
			}
			
			/// <summary>
			/// Nine members, 0 to 8, in alphabetical order of their text.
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
				UpperRoman = 8
			}
			
			/// <summary>
			/// Constants match the ListStyleType_Enum attribute texts one for one.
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
			/// Shares border-box and content-box with BoxSizing_Enum at the same numbers, 1 and 2.
			/// Value 3, however, is padding-box here but inherit there, so a cast between the two
			/// changes the keyword at 3.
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
				PaddingBox = 3
			}
			
			/// <summary>
			/// String twin of MozBoxSizing_Enum.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				
				public const string Null = "";
				
				public const string BorderBox = "border-box";
				
				public const string ContentBox = "content-box";
				
				public const string PaddingBox = "padding-box";
			}
			
			/// <summary>
			/// Auto, Hidden, Scroll and Visible at 1 to 4, in alphabetical order.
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
				Visible = 4
			}
			
			/// <summary>
			/// String twin of Overflow_Enum.
			/// </summary>
			public static class Overflow_Values
			{
				
				public const string Null = "";
				
				public const string Auto = "auto";
				
				public const string Hidden = "hidden";
				
				public const string Scroll = "scroll";
				
				public const string Visible = "visible";
			}
			
			/// <summary>
			/// Inherit is the third member here, between Fixed and Relative, because the order is
			/// alphabetical.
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
				Static = 5
			}
			
			/// <summary>
			/// String twin of Position_Enum.
			/// </summary>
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
			/// Left is 3 here, compared with 2 in Clear_Enum and 1 in Float_Enum. The same text
			/// carries a different number in each set.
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
				Right = 4
			}
			
			/// <summary>
			/// String twin of TextAlign_Enum.
			/// </summary>
			public static class TextAlign_Values
			{
				
				public const string Null = "";
				
				public const string Center = "center";
				
				public const string Justify = "justify";
				
				public const string Left = "left";
				
				public const string Right = "right";
			}
			
			/// <summary>
			/// Has the same members and numbers as TitleTextDecoration_Enum, so a cast between the
			/// two keeps the keyword.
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
				Underline = 5
			}
			
			/// <summary>
			/// String twin of TextDecoration_Enum.
			/// </summary>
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
			/// Two choices after Null: clip at 1 and ellipsis at 2.
			/// </summary>
			public enum TextOverflow_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("clip")]
				Clip = 1,
				
					
				[EnumerationValue("ellipsis")]
				Ellipsis = 2
			}
			
			/// <summary>
			/// String twin of TextOverflow_Enum.
			/// </summary>
			public static class TextOverflow_Values
			{
				
				public const string Null = "";
				
				public const string Clip = "clip";
				
				public const string Ellipsis = "ellipsis";
			}
			
			/// <summary>
			/// Four keywords, numbered in alphabetical order of their text.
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
				Uppercase = 4
			}
			
			/// <summary>
			/// String twin of TextTransform_Enum.
			/// </summary>
			public static class TextTransform_Values
			{
				
				public const string Null = "";
				
				public const string Capitalize = "capitalize";
				
				public const string Lowercase = "lowercase";
				
				public const string None = "none";
				
				public const string Uppercase = "uppercase";
			}
			
			/// <summary>
			/// A separate type with the same content as FontStyle_Enum. Keeping both lets a title
			/// style and a body style be typed apart while holding the same keywords.
			/// </summary>
			public enum TitleFontStyle_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("italic")]
				Italic = 1,
				
					
				[EnumerationValue("normal")]
				Normal = 2,
				
					
				[EnumerationValue("oblique")]
				Oblique = 3
			}
			
			/// <summary>
			/// String twin of TitleFontStyle_Enum, with the same texts as FontStyle_Values.
			/// </summary>
			public static class TitleFontStyle_Values
			{
				
				public const string Null = "";
				
				public const string Italic = "italic";
				
				public const string Normal = "normal";
				
				public const string Oblique = "oblique";
			}
			
			/// <summary>
			/// Same members and numbers as FontVariant_Enum, with Normal at 1 and SmallCaps at 2.
			/// </summary>
			public enum TitleFontVariant_Enum
			{
				
					
				[EnumerationValue("")]
				Null = 0,
				
					
				[EnumerationValue("normal")]
				Normal = 1,
				
					
				[EnumerationValue("small-caps")]
				SmallCaps = 2
			}
			/// <summary>
			/// String twin of TitleFontVariant_Enum.
			/// </summary>
			public static class TitleFontVariant_Values
			{
				
				public const string Null = "";
				
				public const string Normal = "normal";
				
				public const string SmallCaps = "small-caps";
			}
			
			/// <summary>
			/// Same layout as FontWeight_Enum: numeric weights at 1 to 9, then bold, bolder,
			/// lighter and normal at 10 to 13. As there, V_700Bold is 7 with the text "700".
			/// </summary>
			public enum TitleFontWeight_Enum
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
				Normal = 13
			}
			
			/// <summary>
			/// Weights stored as text, the same as in FontWeight_Values. Any edit here would need
			/// repeating there to keep title and body weights in step.
			/// </summary>
			public static class TitleFontWeight_Values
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
			/// Identical in members and numbers to TextDecoration_Enum.
			/// </summary>
			public enum TitleTextDecoration_Enum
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
				Underline = 5
			}
			
			/// <summary>
			/// String twin of TitleTextDecoration_Enum.
			/// </summary>
			public static class TitleTextDecoration_Values
			{
				
				public const string Null = "";
				
				public const string Blink = "blink";
				
				public const string LineThrough = "line-through";
				
				public const string None = "none";
				
				public const string Overline = "overline";
				
				public const string Underline = "underline";
			}
			
			/// <summary>
			/// Eight keywords after Null, numbered 1 to 8 in alphabetical order of their text.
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
				Top = 8
			}
			
			/// <summary>
			/// String twin of VerticalAlign_Enum.
			/// </summary>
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
			/// Hidden is 2 here but also 2 in Overflow_Enum with the same text, which is a
			/// coincidence of alphabetical order, not a shared rule.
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
				Visible = 4
			}
			
			/// <summary>
			/// String twin of Visibility_Enum.
			/// </summary>
			public static class Visibility_Values
			{
				
				public const string Null = "";
				
				public const string Collapse = "collapse";
				
				public const string Hidden = "hidden";
				
				public const string Inherit = "inherit";
				
				public const string Visible = "visible";
			}
			
			/// <summary>
			/// Three keywords after Null: normal, nowrap and pre at 1 to 3.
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
				Pre = 3
			}
			
			/// <summary>
			/// String twin of WhiteSpace_Enum, the last keyword set in GroupClassThemeStyle.
			/// </summary>
			public static class WhiteSpace_Values
			{
				
				public const string Null = "";
				
				public const string Normal = "normal";
				
				public const string Nowrap = "nowrap";
				
				public const string Pre = "pre";
			}

		}
		
		public static partial class GroupSDClassThemeStyle
		{
			/// <summary>
			/// Key for the animation duration entry in the property bag. The key text must match
			/// what is stored in the bag exactly. Key styles in this class vary, mixing PascalCase
			/// such as this one, snake_case and an sd_ or SD prefix, so each key has to be taken
			/// from its constant rather than derived from the name.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			
			/// <summary>
			/// The label differs from the key, "Animation Duration" against "AnimationDuration", so
			/// the label cannot be used to look the value up.
			/// </summary>
			public static string AnimationDuration_DisplayName { get { return "Animation Duration"; } }
			
			/// <summary>
			/// Reads the entry as a string through the same key constant. What comes back for a
			/// missing key is decided by the bag, not here.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GroupSDClassThemeStyle.AnimationDuration);
			}
			
			/// <summary>
			/// Writes under the same constant the getter reads, so the two always address one
			/// entry.
			/// </summary>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(GroupSDClassThemeStyle.AnimationDuration, value);
			}
			
			/// <summary>
			/// Snake_case key, unlike AnimationDuration above.
			/// </summary>
			public const string BackgroundColor = "background_color";
			
			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
			
			/// <summary>
			/// Reads the entry typed as ColorType2. The type argument must agree with what was
			/// stored, and what the bag does on a mismatch is not handled here.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(GroupSDClassThemeStyle.BackgroundColor);
			}
			
			/// <summary>
			/// From here on the keys come without accessors, so callers pass these constants to the
			/// bag directly.
			/// </summary>
			public const string BackgroundImage = "background_image";
			public const string BackgroundImageFillMode = "background_image_mode";
			public const string Elevation = "elevation";
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			/// <summary>
			/// Each corner has its own key. BorderRadius ("sd_border_radius") and SdBordersRadius
			/// ("sd_borders_radius") differ by a single letter and are separate entries, so take
			/// care not to swap them.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			public const string BorderColor = "sd_border_color";
			public const string BorderRadius = "sd_border_radius";
			public const string BorderStyle = "sd_border_style";
			public const string TopLeftRadius = "sd_border_top_left_radius";
			public const string TopRightRadius = "sd_border_top_right_radius";
			public const string BorderWidth = "sd_border_width";
			public const string SdBordersRadius = "sd_borders_radius";
			public const string HighlightedBackgroundImage = "sd_highlighted_image";
			/// <summary>
			/// Margin keys: one for the whole margin and one for each side, all sharing the
			/// sd_margin prefix.
			/// </summary>
			public const string Margin = "sd_margin";
			public const string MarginBottom = "sd_margin_bottom";
			public const string MarginLeft = "sd_margin_left";
			public const string MarginRight = "sd_margin_right";
			public const string MarginTop = "sd_margin_top";
			/// <summary>
			/// Padding keys follow the same pattern as the margin keys, with one whole key and four
			/// per-side keys.
			/// </summary>
			public const string Padding = "sd_padding";
			public const string PaddingBottom = "sd_padding_bottom";
			public const string PaddingLeft = "sd_padding_left";
			public const string PaddingRight = "sd_padding_right";
			public const string PaddingTop = "sd_padding_top";
			/// <summary>
			/// The constant name and its key text differ in spelling. The text is the lookup key,
			/// so it has to stay exactly as written for existing entries to be found.
			/// </summary>
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			/// <summary>
			/// The two motion-effect offset keys share the SDMotionEffect prefix and differ only in
			/// axis.
			/// </summary>
			public const string MaxHorizontalOffset = "SDMotionEffectMaxHorizontalOffset";
			public const string MaxVerticalOffset = "SDMotionEffectMaxVerticalOffset";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string ScrollBouncing = "SDScrollBouncing";
			public const string ScrollIndicatorsStyle = "SDScrollIndicatorsStyle";
			public const string ScrollIndicatorsVisibility = "SDScrollIndicatorsVisibility";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			/// <summary>
			/// The Theme-prefixed keys, CaptionClass, GroupSeparator and Transformation, end in
			/// "Reference", as do the drag keys above.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			public const string CaptionClass = "ThemeCaptionClassReference";
			public const string GroupSeparator = "ThemeGroupSeparatorClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// The key text is "ThemeStyleName", while the constant is simply Name, so search for
			/// the constant when tracing its uses.
			/// </summary>
			public const string Name = "ThemeStyleName";
			public const string Transformation = "ThemeTransformationReference";
		}
	}

}
