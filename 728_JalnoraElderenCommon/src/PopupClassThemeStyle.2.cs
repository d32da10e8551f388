/*
 * Describes the style settings of a popup class theme: a Z-Index property that is read and written
 * as a string through an IPropertyBag, and, for each keyword-valued setting, an enumeration paired
 * with a static class of string constants. Every enumeration uses the EnumerationValue attribute
 * to tie each member to its CSS keyword text, for example Fixed to "fixed" or NoRepeat to
 * "no-repeat". Its _Values class repeats the same text as const strings for code that works with
 * the raw keyword. Each enumeration starts with Null = 0 bound to the empty string, so default(T)
 * of any of them is Null, and the other members are numbered from 1 in list order. Nothing in code
 * links an enumeration to its _Values class, so a keyword added, renamed or removed in one must be
 * changed in the other as well.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class PopupClassThemeStyle
		{
			/// <summary>
			/// Label shown for the Z-Index setting. It is not the lookup key; the accessors below
			/// use the ZIndex constant for that.
			/// </summary>
			public static string ZIndex_DisplayName { get { return "Z-Index"; } }
			/// <summary>
			/// Requests the entry typed as string, so nothing is parsed here. Callers receive the
			/// text, such as "10", and must convert it to a number themselves if they need one.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.PopupClassThemeStyle.ZIndex); }
			/// <summary>
			/// Stores value under the same ZIndex key that GetZIndex reads. No check is made here,
			/// so non-numeric text is passed to the bag exactly as given.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.PopupClassThemeStyle.ZIndex, value); }

			/// <summary>
			/// Background attachment keywords. Null = 0 maps to the empty string, Fixed = 1 to
			/// "fixed" and Scroll = 2 to "scroll".
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = fixed
				[EnumerationValue("fixed")]
				Fixed = 1,

				// PROPERTY_SUPPORTED_VALUE = scroll
				[EnumerationValue("scroll")]
				Scroll = 2
			}

			/// <summary>
			/// One const per BackgroundAttachment_Enum member, with the same name and text. Const
			/// strings can serve as switch case labels, and their values are compiled into the code
			/// that uses them, so an edit here requires rebuilding those callers.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}

			/// <summary>
			/// Repeat modes numbered 1 to 4 in list order. RepeatX is therefore 3, and its
			/// attribute text "repeat-x" keeps the hyphen that the member name drops.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = no-repeat
				[EnumerationValue("no-repeat")]
				NoRepeat = 1,

				// PROPERTY_SUPPORTED_VALUE = repeat
				[EnumerationValue("repeat")]
				Repeat = 2,

				// PROPERTY_SUPPORTED_VALUE = repeat-x
				[EnumerationValue("repeat-x")]
				RepeatX = 3,

				// PROPERTY_SUPPORTED_VALUE = repeat-y
				[EnumerationValue("repeat-y")]
				RepeatY = 4
			}

			/// <summary>
			/// These hyphenated texts must match the EnumerationValue strings character for
			/// character; for example, NoRepeat is "no-repeat" in both places.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}

			/// <summary>
			/// Border styles numbered 1 to 9 after Null. Here None is 6, but the same "none" text
			/// is 3 in Clear_Enum and 18 in Cursor_Enum. An integer taken from one of these
			/// enumerations therefore names a different keyword if it is cast into another.
			/// </summary>
			public enum BorderStyle_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = dashed
				[EnumerationValue("dashed")]
				Dashed = 1,

				// PROPERTY_SUPPORTED_VALUE = dotted
				[EnumerationValue("dotted")]
				Dotted = 2,

				// PROPERTY_SUPPORTED_VALUE = double
				[EnumerationValue("double")]
				Double = 3,

				// PROPERTY_SUPPORTED_VALUE = groove
				[EnumerationValue("groove")]
				Groove = 4,

				// PROPERTY_SUPPORTED_VALUE = inset
				[EnumerationValue("inset")]
				Inset = 5,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 6,

				// PROPERTY_SUPPORTED_VALUE = outset
				[EnumerationValue("outset")]
				Outset = 7,

				// PROPERTY_SUPPORTED_VALUE = ridge
				[EnumerationValue("ridge")]
				Ridge = 8,

				// PROPERTY_SUPPORTED_VALUE = solid
				[EnumerationValue("solid")]
				Solid = 9
			}

			/// <summary>
			/// Ten constants, one for each BorderStyle_Enum member including Null, each equal to
			/// that member's attribute text.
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
			/// Values 1 and 2 match MozBoxSizing_Enum, but 3 is Inherit here and PaddingBox there.
			/// A cast by number between the two therefore turns Inherit into PaddingBox.
			/// </summary>
			public enum BoxSizing_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = border-box
				[EnumerationValue("border-box")]
				BorderBox = 1,

				// PROPERTY_SUPPORTED_VALUE = content-box
				[EnumerationValue("content-box")]
				ContentBox = 2,

				// PROPERTY_SUPPORTED_VALUE = inherit
				[EnumerationValue("inherit")]
				Inherit = 3
			}

			/// <summary>
			/// Text forms of the BoxSizing_Enum members; Inherit is "inherit", a keyword that
			/// MozBoxSizing_Values does not include.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}

			/// <summary>
			/// Members follow the alphabetical order of their text, so None sits at 3, between Left
			/// = 2 and Right = 4, rather than first.
			/// </summary>
			public enum Clear_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = both
				[EnumerationValue("both")]
				Both = 1,

				// PROPERTY_SUPPORTED_VALUE = left
				[EnumerationValue("left")]
				Left = 2,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 3,

				// PROPERTY_SUPPORTED_VALUE = right
				[EnumerationValue("right")]
				Right = 4
			}

			/// <summary>
			/// Each const equals the EnumerationValue text of the Clear_Enum member with the same
			/// name.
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
			/// The longest list: 33 cursor keywords after Null, numbered 1 to 33. Member names drop
			/// the hyphens and capitalize each part, so "nesw-resize" becomes NeswResize = 16 and
			/// "n-resize" becomes NResize = 20.
			/// </summary>
			public enum Cursor_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = alias
				[EnumerationValue("alias")]
				Alias = 1,

				// PROPERTY_SUPPORTED_VALUE = all-scroll
				[EnumerationValue("all-scroll")]
				AllScroll = 2,

				// PROPERTY_SUPPORTED_VALUE = auto
				[EnumerationValue("auto")]
				Auto = 3,

				// PROPERTY_SUPPORTED_VALUE = cell
				[EnumerationValue("cell")]
				Cell = 4,

				// PROPERTY_SUPPORTED_VALUE = col-resize
				[EnumerationValue("col-resize")]
				ColResize = 5,

				// PROPERTY_SUPPORTED_VALUE = context-menu
				[EnumerationValue("context-menu")]
				ContextMenu = 6,

				// PROPERTY_SUPPORTED_VALUE = copy
				[EnumerationValue("copy")]
				Copy = 7,

				// PROPERTY_SUPPORTED_VALUE = crosshair
				[EnumerationValue("crosshair")]
				Crosshair = 8,

				// PROPERTY_SUPPORTED_VALUE = default
				[EnumerationValue("default")]
				Default = 9,

				// PROPERTY_SUPPORTED_VALUE = e-resize
				[EnumerationValue("e-resize")]
				EResize = 10,

				// PROPERTY_SUPPORTED_VALUE = ew-resize
				[EnumerationValue("ew-resize")]
				EwResize = 11,

				// PROPERTY_SUPPORTED_VALUE = hand
				[EnumerationValue("hand")]
				Hand = 12,

				// PROPERTY_SUPPORTED_VALUE = help
				[EnumerationValue("help")]
				Help = 13,

				// PROPERTY_SUPPORTED_VALUE = move
				[EnumerationValue("move")]
				Move = 14,

				// PROPERTY_SUPPORTED_VALUE = ne-resize
				[EnumerationValue("ne-resize")]
				NeResize = 15,

				// PROPERTY_SUPPORTED_VALUE = nesw-resize
				[EnumerationValue("nesw-resize")]
				NeswResize = 16,

				// PROPERTY_SUPPORTED_VALUE = no-drop
				[EnumerationValue("no-drop")]
				NoDrop = 17,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 18,

				// PROPERTY_SUPPORTED_VALUE = not-allowed
				[EnumerationValue("not-allowed")]
				NotAllowed = 19,

				// PROPERTY_SUPPORTED_VALUE = n-resize
				[EnumerationValue("n-resize")]
				NResize = 20,

				// PROPERTY_SUPPORTED_VALUE = ns-resize
				[EnumerationValue("ns-resize")]
				NsResize = 21,

				// PROPERTY_SUPPORTED_VALUE = nw-resize
				[EnumerationValue("nw-resize")]
				NwResize = 22,

				// PROPERTY_SUPPORTED_VALUE = nwse-resize
				[EnumerationValue("nwse-resize")]
				NwseResize = 23,

				// PROPERTY_SUPPORTED_VALUE = pointer
				[EnumerationValue("pointer")]
				Pointer = 24,

				// PROPERTY_SUPPORTED_VALUE = progress
				[EnumerationValue("progress")]
				Progress = 25,

				// PROPERTY_SUPPORTED_VALUE = row-resize
				[EnumerationValue("row-resize")]
				RowResize = 26,

				// PROPERTY_SUPPORTED_VALUE = se-resize
				[EnumerationValue("se-resize")]
				SeResize = 27,

				// PROPERTY_SUPPORTED_VALUE = s-resize
				[EnumerationValue("s-resize")]
				SResize = 28,

				// PROPERTY_SUPPORTED_VALUE = sw-resize
				[EnumerationValue("sw-resize")]
				SwResize = 29,

				// PROPERTY_SUPPORTED_VALUE = text
				[EnumerationValue("text")]
				Text = 30,

				// PROPERTY_SUPPORTED_VALUE = vertical-text
				[EnumerationValue("vertical-text")]
				VerticalText = 31,

				// PROPERTY_SUPPORTED_VALUE = wait
				[EnumerationValue("wait")]
				Wait = 32,

				// PROPERTY_SUPPORTED_VALUE = w-resize
				[EnumerationValue("w-resize")]
				WResize = 33
			}

			/// <summary>
			/// 34 constants that mirror Cursor_Enum one for one, Null included. A cursor added to
			/// the enumeration needs a matching line here.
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
			/// Display modes numbered 1 to 21 after Null. The table-related keywords run from Table
			/// = 13 to TableRowGroup = 21.
			/// </summary>
			public enum Display_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = block
				[EnumerationValue("block")]
				Block = 1,

				// PROPERTY_SUPPORTED_VALUE = flex
				[EnumerationValue("flex")]
				Flex = 2,

				// PROPERTY_SUPPORTED_VALUE = grid
				[EnumerationValue("grid")]
				Grid = 3,

				// PROPERTY_SUPPORTED_VALUE = inherit
				[EnumerationValue("inherit")]
				Inherit = 4,

				// PROPERTY_SUPPORTED_VALUE = inline
				[EnumerationValue("inline")]
				Inline = 5,

				// PROPERTY_SUPPORTED_VALUE = inline-block
				[EnumerationValue("inline-block")]
				InlineBlock = 6,

				// PROPERTY_SUPPORTED_VALUE = inline-flex
				[EnumerationValue("inline-flex")]
				InlineFlex = 7,

				// PROPERTY_SUPPORTED_VALUE = inline-grid
				[EnumerationValue("inline-grid")]
				InlineGrid = 8,

				// PROPERTY_SUPPORTED_VALUE = inline-table
				[EnumerationValue("inline-table")]
				InlineTable = 9,

				// PROPERTY_SUPPORTED_VALUE = list-item
				[EnumerationValue("list-item")]
				ListItem = 10,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 11,

				// PROPERTY_SUPPORTED_VALUE = run-in
				[EnumerationValue("run-in")]
				RunIn = 12,

				// PROPERTY_SUPPORTED_VALUE = table
				[EnumerationValue("table")]
				Table = 13,

				// PROPERTY_SUPPORTED_VALUE = table-caption
				[EnumerationValue("table-caption")]
				TableCaption = 14,

				// PROPERTY_SUPPORTED_VALUE = table-cell
				[EnumerationValue("table-cell")]
				TableCell = 15,

				// PROPERTY_SUPPORTED_VALUE = table-column
				[EnumerationValue("table-column")]
				TableColumn = 16,

				// PROPERTY_SUPPORTED_VALUE = table-column-group
				[EnumerationValue("table-column-group")]
				TableColumnGroup = 17,

				// PROPERTY_SUPPORTED_VALUE = table-footer-group
				[EnumerationValue("table-footer-group")]
				TableFooterGroup = 18,

				// PROPERTY_SUPPORTED_VALUE = table-header-group
				[EnumerationValue("table-header-group")]
				TableHeaderGroup = 19,

				// PROPERTY_SUPPORTED_VALUE = table-row
				[EnumerationValue("table-row")]
				TableRow = 20,

				// PROPERTY_SUPPORTED_VALUE = table-row-group
				[EnumerationValue("table-row-group")]
				TableRowGroup = 21
			}

			/// <summary>
			/// 22 constants in the same order as Display_Enum; TableColumnGroup, for instance,
			/// holds "table-column-group".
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
			/// Float sides with None = 2. The numbers differ from Clear_Enum, where Left is 2 and
			/// None is 3, even though the two share their texts.
			/// </summary>
			public enum Float_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = left
				[EnumerationValue("left")]
				Left = 1,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 2,

				// PROPERTY_SUPPORTED_VALUE = right
				[EnumerationValue("right")]
				Right = 3
			}

			/// <summary>
			/// Text forms of the Float_Enum members, each under the same name.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}

			/// <summary>
			/// Normal is 2 here, but 1 in FontVariant_Enum and 13 in FontWeight_Enum, although all
			/// three carry the text "normal".
			/// </summary>
			public enum FontStyle_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = italic
				[EnumerationValue("italic")]
				Italic = 1,

				// PROPERTY_SUPPORTED_VALUE = normal
				[EnumerationValue("normal")]
				Normal = 2,

				// PROPERTY_SUPPORTED_VALUE = oblique
				[EnumerationValue("oblique")]
				Oblique = 3
			}

			/// <summary>
			/// Same names and texts as FontStyle_Enum, Oblique included.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}

			/// <summary>
			/// Only two keywords besides Null: Normal = 1, and SmallCaps = 2 for "small-caps".
			/// </summary>
			public enum FontVariant_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = normal
				[EnumerationValue("normal")]
				Normal = 1,

				// PROPERTY_SUPPORTED_VALUE = small-caps
				[EnumerationValue("small-caps")]
				SmallCaps = 2
			}

			/// <summary>
			/// String forms of FontVariant_Enum, with SmallCaps keeping its hyphen as "small-caps".
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}

			/// <summary>
			/// Weights appear both as numbers and as words. V_100Thin to V_900Black (1 to 9) carry
			/// the texts "100" to "900", and Bold, Bolder, Lighter and Normal (10 to 13) carry
			/// words. The member number is not the weight: V_700Bold is 7 with text "700", while
			/// Bold = 10 with "bold" is a separate member. In the same way, Normal = 13 is separate
			/// from V_400Normal = 4.
			/// </summary>
			public enum FontWeight_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = 100
				[EnumerationValue("100")]
				V_100Thin = 1,

				// PROPERTY_SUPPORTED_VALUE = 200
				[EnumerationValue("200")]
				V_200Extralight = 2,

				// PROPERTY_SUPPORTED_VALUE = 300
				[EnumerationValue("300")]
				V_300Light = 3,

				// PROPERTY_SUPPORTED_VALUE = 400
				[EnumerationValue("400")]
				V_400Normal = 4,

				// PROPERTY_SUPPORTED_VALUE = 500
				[EnumerationValue("500")]
				V_500Medium = 5,

				// PROPERTY_SUPPORTED_VALUE = 600
				[EnumerationValue("600")]
				V_600Semibold = 6,

				// PROPERTY_SUPPORTED_VALUE = 700
				[EnumerationValue("700")]
				V_700Bold = 7,

				// PROPERTY_SUPPORTED_VALUE = 800
				[EnumerationValue("800")]
				V_800Extrabold = 8,

				// PROPERTY_SUPPORTED_VALUE = 900
				[EnumerationValue("900")]
				V_900Black = 9,

				// PROPERTY_SUPPORTED_VALUE = bold
				[EnumerationValue("bold")]
				Bold = 10,

				// PROPERTY_SUPPORTED_VALUE = bolder
				[EnumerationValue("bolder")]
				Bolder = 11,

				// PROPERTY_SUPPORTED_VALUE = lighter
				[EnumerationValue("lighter")]
				Lighter = 12,

				// PROPERTY_SUPPORTED_VALUE = normal
				[EnumerationValue("normal")]
				Normal = 13
			}

			/// <summary>
			/// Numeric weights are kept as strings such as "700", so comparisons against these
			/// constants compare text, and "700" and "bold" are different values.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				/// <summary>
				/// V_100Thin holds "100". The V_ prefix and the word after the number exist only in
				/// the C# name, never in the text.
				/// </summary>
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
			/// Input method modes Active, Auto, Disabled and Inactive, numbered 1 to 4 after Null
			/// in alphabetical order.
			/// </summary>
			public enum ImeMode_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = active
				[EnumerationValue("active")]
				Active = 1,

				// PROPERTY_SUPPORTED_VALUE = auto
				[EnumerationValue("auto")]
				Auto = 2,

				// PROPERTY_SUPPORTED_VALUE = disabled
				[EnumerationValue("disabled")]
				Disabled = 3,

				// PROPERTY_SUPPORTED_VALUE = inactive
				[EnumerationValue("inactive")]
				Inactive = 4
			}

			/// <summary>
			/// String forms of ImeMode_Enum, one per member with the same name.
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
			/// Holds a single keyword besides Null, Inset = 1 for "inset", so a value of this type
			/// is either Null or Inset.
			/// </summary>
			public enum Inset_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = inset
				[EnumerationValue("inset")]
				Inset = 1
			}

			/// <summary>
			/// Matches Inset_Enum. The same "inset" text also appears as BorderStyle_Values.Inset,
			/// where the enumeration numbers it 5 rather than 1.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}

			/// <summary>
			/// List marker positions Inside = 1 and Outside = 2.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = inside
				[EnumerationValue("inside")]
				Inside = 1,

				// PROPERTY_SUPPORTED_VALUE = outside
				[EnumerationValue("outside")]
				Outside = 2
			}

			/// <summary>
			/// Text forms of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}

			/// <summary>
			/// List marker types numbered 1 to 8 in alphabetical order of their text, from Circle =
			/// 1 to UpperRoman = 8.
			/// </summary>
			public enum ListStyleType_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = circle
				[EnumerationValue("circle")]
				Circle = 1,

				// PROPERTY_SUPPORTED_VALUE = decimal
				[EnumerationValue("decimal")]
				Decimal = 2,

				// PROPERTY_SUPPORTED_VALUE = disc
				[EnumerationValue("disc")]
				Disc = 3,

				// PROPERTY_SUPPORTED_VALUE = lower-alpha
				[EnumerationValue("lower-alpha")]
				LowerAlpha = 4,

				// PROPERTY_SUPPORTED_VALUE = lower-roman
				[EnumerationValue("lower-roman")]
				LowerRoman = 5,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 6,

				// PROPERTY_SUPPORTED_VALUE = square
				[EnumerationValue("square")]
				Square = 7,

				// PROPERTY_SUPPORTED_VALUE = upper-roman
				[EnumerationValue("upper-roman")]
				UpperRoman = 8
			}

			/// <summary>
			/// Each const equals the attribute text of the ListStyleType_Enum member with the same
			/// name, for example LowerRoman is "lower-roman".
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
			/// Starts with the same two members as BoxSizing_Enum, then adds PaddingBox = 3 for
			/// "padding-box".
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = border-box
				[EnumerationValue("border-box")]
				BorderBox = 1,

				// PROPERTY_SUPPORTED_VALUE = content-box
				[EnumerationValue("content-box")]
				ContentBox = 2,

				// PROPERTY_SUPPORTED_VALUE = padding-box
				[EnumerationValue("padding-box")]
				PaddingBox = 3
			}

			/// <summary>
			/// Text forms of MozBoxSizing_Enum, with the same names and hyphens.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}

			/// <summary>
			/// Overflow modes numbered 1 to 4. Scroll is 3 here but 2 in BackgroundAttachment_Enum,
			/// although both carry "scroll".
			/// </summary>
			public enum Overflow_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = auto
				[EnumerationValue("auto")]
				Auto = 1,

				// PROPERTY_SUPPORTED_VALUE = hidden
				[EnumerationValue("hidden")]
				Hidden = 2,

				// PROPERTY_SUPPORTED_VALUE = scroll
				[EnumerationValue("scroll")]
				Scroll = 3,

				// PROPERTY_SUPPORTED_VALUE = visible
				[EnumerationValue("visible")]
				Visible = 4
			}

			/// <summary>
			/// String forms of Overflow_Enum, each under the member's name.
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
			/// Positioning schemes numbered 1 to 5. Fixed is 2 here but 1 in
			/// BackgroundAttachment_Enum, although both carry "fixed".
			/// </summary>
			public enum Position_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = absolute
				[EnumerationValue("absolute")]
				Absolute = 1,

				// PROPERTY_SUPPORTED_VALUE = fixed
				[EnumerationValue("fixed")]
				Fixed = 2,

				// PROPERTY_SUPPORTED_VALUE = inherit
				[EnumerationValue("inherit")]
				Inherit = 3,

				// PROPERTY_SUPPORTED_VALUE = relative
				[EnumerationValue("relative")]
				Relative = 4,

				// PROPERTY_SUPPORTED_VALUE = static
				[EnumerationValue("static")]
				Static = 5
			}

			/// <summary>
			/// Text forms of Position_Enum, Static included as "static".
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
			/// Center = 1 comes first because members follow the alphabetical order of their text,
			/// not their left-to-right placement.
			/// </summary>
			public enum TextAlign_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = center
				[EnumerationValue("center")]
				Center = 1,

				// PROPERTY_SUPPORTED_VALUE = justify
				[EnumerationValue("justify")]
				Justify = 2,

				// PROPERTY_SUPPORTED_VALUE = left
				[EnumerationValue("left")]
				Left = 3,

				// PROPERTY_SUPPORTED_VALUE = right
				[EnumerationValue("right")]
				Right = 4
			}

			/// <summary>
			/// Each const matches the TextAlign_Enum member of the same name.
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
			/// Members are sequential numbers with no Flags attribute, not bit flags. Combining
			/// Blink (1) with LineThrough (2) by bitwise OR gives 3, which is None, so OR does not
			/// produce a pair of decorations.
			/// </summary>
			public enum TextDecoration_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = blink
				[EnumerationValue("blink")]
				Blink = 1,

				// PROPERTY_SUPPORTED_VALUE = line-through
				[EnumerationValue("line-through")]
				LineThrough = 2,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 3,

				// PROPERTY_SUPPORTED_VALUE = overline
				[EnumerationValue("overline")]
				Overline = 4,

				// PROPERTY_SUPPORTED_VALUE = underline
				[EnumerationValue("underline")]
				Underline = 5
			}

			/// <summary>
			/// Text forms of TextDecoration_Enum, with LineThrough as "line-through".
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
			/// Only Clip = 1 and Ellipsis = 2 after Null.
			/// </summary>
			public enum TextOverflow_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = clip
				[EnumerationValue("clip")]
				Clip = 1,

				// PROPERTY_SUPPORTED_VALUE = ellipsis
				[EnumerationValue("ellipsis")]
				Ellipsis = 2
			}

			/// <summary>
			/// String forms of TextOverflow_Enum.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}

			/// <summary>
			/// Case transforms numbered 1 to 4. In the alphabetical order None = 3 falls between
			/// Lowercase and Uppercase.
			/// </summary>
			public enum TextTransform_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = capitalize
				[EnumerationValue("capitalize")]
				Capitalize = 1,

				// PROPERTY_SUPPORTED_VALUE = lowercase
				[EnumerationValue("lowercase")]
				Lowercase = 2,

				// PROPERTY_SUPPORTED_VALUE = none
				[EnumerationValue("none")]
				None = 3,

				// PROPERTY_SUPPORTED_VALUE = uppercase
				[EnumerationValue("uppercase")]
				Uppercase = 4
			}

			/// <summary>
			/// Each const equals the TextTransform_Enum member's attribute text.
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
			/// Vertical alignment keywords numbered 1 to 8. TextBottom = 6 and TextTop = 7 map to
			/// the hyphenated "text-bottom" and "text-top".
			/// </summary>
			public enum VerticalAlign_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = baseline
				[EnumerationValue("baseline")]
				Baseline = 1,

				// PROPERTY_SUPPORTED_VALUE = bottom
				[EnumerationValue("bottom")]
				Bottom = 2,

				// PROPERTY_SUPPORTED_VALUE = middle
				[EnumerationValue("middle")]
				Middle = 3,

				// PROPERTY_SUPPORTED_VALUE = sub
				[EnumerationValue("sub")]
				Sub = 4,

				// PROPERTY_SUPPORTED_VALUE = super
				[EnumerationValue("super")]
				Super = 5,

				// PROPERTY_SUPPORTED_VALUE = text-bottom
				[EnumerationValue("text-bottom")]
				TextBottom = 6,

				// PROPERTY_SUPPORTED_VALUE = text-top
				[EnumerationValue("text-top")]
				TextTop = 7,

				// PROPERTY_SUPPORTED_VALUE = top
				[EnumerationValue("top")]
				Top = 8
			}

			/// <summary>
			/// Nine constants matching VerticalAlign_Enum, Null included.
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
			/// Visibility states with Inherit = 3. Elsewhere Inherit is 4 in Display_Enum and 3 in
			/// BoxSizing_Enum and Position_Enum, so the numbers match only by position in each
			/// list.
			/// </summary>
			public enum Visibility_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = collapse
				[EnumerationValue("collapse")]
				Collapse = 1,

				// PROPERTY_SUPPORTED_VALUE = hidden
				[EnumerationValue("hidden")]
				Hidden = 2,

				// PROPERTY_SUPPORTED_VALUE = inherit
				[EnumerationValue("inherit")]
				Inherit = 3,

				// PROPERTY_SUPPORTED_VALUE = visible
				[EnumerationValue("visible")]
				Visible = 4
			}

			/// <summary>
			/// Text forms of Visibility_Enum; Hidden is "hidden", the same text as
			/// Overflow_Values.Hidden.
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
			/// White-space handling with three keywords: Normal = 1, Nowrap = 2 for "nowrap" and
			/// Pre = 3.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				// PROPERTY_SUPPORTED_VALUE_NULL = ""
				[EnumerationValue("")]
				Null = 0,

				// PROPERTY_SUPPORTED_VALUE = normal
				[EnumerationValue("normal")]
				Normal = 1,

				// PROPERTY_SUPPORTED_VALUE = nowrap
				[EnumerationValue("nowrap")]
				Nowrap = 2,

				// PROPERTY_SUPPORTED_VALUE = pre
				[EnumerationValue("pre")]
				Pre = 3
			}

			/// <summary>
			/// Each entry matches the WhiteSpace_Enum member with the same name, so Nowrap is
			/// "nowrap" in both.
			/// </summary>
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
