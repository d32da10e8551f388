/*
 * Holds the style keywords for the error viewer line theme style and string accessors for its
 * WordSpacing and ZIndex bag entries. Each enumeration comes as a pair: a _Values class of const
 * strings and an _Enum whose members carry the same strings through EnumerationValue attributes,
 * so code can use raw text or typed members, with the attribute linking each member to its text.
 * The keywords follow CSS spelling, with hyphens kept in the strings and dropped from the
 * PascalCase identifiers. The accessors keep no state and take and return plain strings, so
 * nothing here ties a stored value to any enumeration.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Properties=Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ErrorViewerLineClassThemeStyle
		{
			/// <summary>
			/// Stores value as a string under the WordSpacing key constant; no enumeration limits
			/// it, so text such as "2px" or "normal" is passed to the bag as given.
			/// </summary>
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}

			//Enumeration: BackgroundAttachment
			public static class BackgroundAttachment_Values
			{
				/// <summary>
				/// Each constant must match the EnumerationValue text on the same-named member of
				/// BackgroundAttachment_Enum; editing one side only leaves the raw and typed forms
				/// disagreeing.
				/// </summary>
				public const string Null = @"";
				public const string Fixed = @"fixed";
				public const string Scroll = @"scroll";
			}

			/// <summary>
			/// Members take implicit integers in declaration order (Null = 0, Fixed = 1, Scroll =
			/// 2), so default(BackgroundAttachment_Enum) is Null and inserting a member renumbers
			/// every member after it.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// The attribute text, not the member name, links a member to its keyword; renaming
				/// a member keeps its text, and changing the text changes what it maps to.
				/// </summary>
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"fixed")]
				Fixed,
				[Jalnora.Common.EnumerationValue(@"scroll")]
				Scroll,
			}

			//Enumeration: BackgroundRepeat
			public static class BackgroundRepeat_Values
			{
				/// <summary>
				/// Hyphenated keywords such as "no-repeat" become identifiers like NoRepeat because
				/// C# names cannot contain hyphens; the string keeps the hyphen.
				/// </summary>
				public const string Null = @"";
				public const string NoRepeat = @"no-repeat";
				public const string Repeat = @"repeat";
				public const string RepeatX = @"repeat-x";
				public const string RepeatY = @"repeat-y";
			}

			/// <summary>
			/// Five members numbered 0 to 4, so RepeatX is 3 and RepeatY is 4; adding a member
			/// before them shifts both numbers.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"no-repeat")]
				NoRepeat,
				[Jalnora.Common.EnumerationValue(@"repeat")]
				Repeat,
				[Jalnora.Common.EnumerationValue(@"repeat-x")]
				RepeatX,
				[Jalnora.Common.EnumerationValue(@"repeat-y")]
				RepeatY,
			}

			//Enumeration: BorderStyle
			public static class BorderStyle_Values
			{
				/// <summary>
				/// None and Null are separate entries here: None is the "none" keyword in its own
				/// right, and the same holds in each enumeration of this class that has both.
				/// </summary>
				public const string Null = @"";
				public const string Dashed = @"dashed";
				public const string Dotted = @"dotted";
				public const string Double = @"double";
				public const string Groove = @"groove";
				public const string Inset = @"inset";
				public const string None = @"none";
				public const string Outset = @"outset";
				public const string Ridge = @"ridge";
				public const string Solid = @"solid";
			}

			/// <summary>
			/// Ten members numbered 0 to 9; Solid, listed last, is 9.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"dashed")]
				Dashed,
				[Jalnora.Common.EnumerationValue(@"dotted")]
				Dotted,
				[Jalnora.Common.EnumerationValue(@"double")]
				Double,
				[Jalnora.Common.EnumerationValue(@"groove")]
				Groove,
				[Jalnora.Common.EnumerationValue(@"inset")]
				Inset,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"outset")]
				Outset,
				[Jalnora.Common.EnumerationValue(@"ridge")]
				Ridge,
				[Jalnora.Common.EnumerationValue(@"solid")]
				Solid,
			}

			//Enumeration: BoxSizing
			public static class BoxSizing_Values
			{
				/// <summary>
				/// "inherit" is also a value in Display, Position and Visibility; each enumeration
				/// keeps its own copy, so the same text maps to a different member type depending
				/// on which enumeration reads it.
				/// </summary>
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string Inherit = @"inherit";
			}

			/// <summary>
			/// BorderBox is 1, ContentBox 2 and Inherit 3, so the number carries no meaning beyond
			/// position in this list.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"border-box")]
				BorderBox,
				[Jalnora.Common.EnumerationValue(@"content-box")]
				ContentBox,
				[Jalnora.Common.EnumerationValue(@"inherit")]
				Inherit,
			}

			//Enumeration: Clear
			public static class Clear_Values
			{
				/// <summary>
				/// "left", "right" and "none" also occur in Float with the same text, but at other
				/// positions in that enumeration.
				/// </summary>
				public const string Null = @"";
				public const string Both = @"both";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}

			/// <summary>
			/// Numbered Null 0, Both 1, Left 2, None 3, Right 4; these numbers differ from
			/// Float_Enum's for the same keywords.
			/// </summary>
			public enum Clear_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"both")]
				Both,
				[Jalnora.Common.EnumerationValue(@"left")]
				Left,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"right")]
				Right,
			}

			//Enumeration: Cursor
			public static class Cursor_Values
			{
				/// <summary>
				/// The largest set in this class: 33 keywords plus Null, each constant paired with
				/// the same-named Cursor_Enum member.
				/// </summary>
				public const string Null = @"";
				public const string Alias = @"alias";
				public const string AllScroll = @"all-scroll";
				public const string Auto = @"auto";
				public const string Cell = @"cell";
				public const string ColResize = @"col-resize";
				public const string ContextMenu = @"context-menu";
				public const string Copy = @"copy";
				public const string Crosshair = @"crosshair";
				public const string Default = @"default";
				public const string EResize = @"e-resize";
				public const string EwResize = @"ew-resize";
				public const string Hand = @"hand";
				public const string Help = @"help";
				public const string Move = @"move";
				public const string NeResize = @"ne-resize";
				public const string NeswResize = @"nesw-resize";
				public const string NoDrop = @"no-drop";
				public const string None = @"none";
				public const string NotAllowed = @"not-allowed";
				public const string NResize = @"n-resize";
				public const string NsResize = @"ns-resize";
				public const string NwResize = @"nw-resize";
				public const string NwseResize = @"nwse-resize";
				public const string Pointer = @"pointer";
				public const string Progress = @"progress";
				public const string RowResize = @"row-resize";
				public const string SeResize = @"se-resize";
				public const string SResize = @"s-resize";
				public const string SwResize = @"sw-resize";
				public const string Text = @"text";
				public const string VerticalText = @"vertical-text";
				public const string Wait = @"wait";
				public const string WResize = @"w-resize";
			}

			/// <summary>
			/// 34 members numbered 0 to 33, e.g. Default is 9 and Pointer is 24, so adding a cursor
			/// anywhere but the end changes the number of every member after it.
			/// </summary>
			public enum Cursor_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"alias")]
				Alias,
				[Jalnora.Common.EnumerationValue(@"all-scroll")]
				AllScroll,
				[Jalnora.Common.EnumerationValue(@"auto")]
				Auto,
				[Jalnora.Common.EnumerationValue(@"cell")]
				Cell,
				[Jalnora.Common.EnumerationValue(@"col-resize")]
				ColResize,
				[Jalnora.Common.EnumerationValue(@"context-menu")]
				ContextMenu,
				[Jalnora.Common.EnumerationValue(@"copy")]
				Copy,
				[Jalnora.Common.EnumerationValue(@"crosshair")]
				Crosshair,
				[Jalnora.Common.EnumerationValue(@"default")]
				Default,
				[Jalnora.Common.EnumerationValue(@"e-resize")]
				EResize,
				[Jalnora.Common.EnumerationValue(@"ew-resize")]
				EwResize,
				[Jalnora.Common.EnumerationValue(@"hand")]
				Hand,
				[Jalnora.Common.EnumerationValue(@"help")]
				Help,
				[Jalnora.Common.EnumerationValue(@"move")]
				Move,
				[Jalnora.Common.EnumerationValue(@"ne-resize")]
				NeResize,
				[Jalnora.Common.EnumerationValue(@"nesw-resize")]
				NeswResize,
				[Jalnora.Common.EnumerationValue(@"no-drop")]
				NoDrop,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"not-allowed")]
				NotAllowed,
				[Jalnora.Common.EnumerationValue(@"n-resize")]
				NResize,
				[Jalnora.Common.EnumerationValue(@"ns-resize")]
				NsResize,
				[Jalnora.Common.EnumerationValue(@"nw-resize")]
				NwResize,
				[Jalnora.Common.EnumerationValue(@"nwse-resize")]
				NwseResize,
				[Jalnora.Common.EnumerationValue(@"pointer")]
				Pointer,
				[Jalnora.Common.EnumerationValue(@"progress")]
				Progress,
				[Jalnora.Common.EnumerationValue(@"row-resize")]
				RowResize,
				[Jalnora.Common.EnumerationValue(@"se-resize")]
				SeResize,
				[Jalnora.Common.EnumerationValue(@"s-resize")]
				SResize,
				[Jalnora.Common.EnumerationValue(@"sw-resize")]
				SwResize,
				[Jalnora.Common.EnumerationValue(@"text")]
				Text,
				[Jalnora.Common.EnumerationValue(@"vertical-text")]
				VerticalText,
				[Jalnora.Common.EnumerationValue(@"wait")]
				Wait,
				[Jalnora.Common.EnumerationValue(@"w-resize")]
				WResize,
			}

			//Enumeration: Display
			public static class Display_Values
			{
				/// <summary>
				/// 21 keywords plus Null; multi-part keywords keep their hyphens in the string,
				/// e.g. "table-column-group".
				/// </summary>
				public const string Null = @"";
				public const string Block = @"block";
				public const string Flex = @"flex";
				public const string Grid = @"grid";
				public const string Inherit = @"inherit";
				public const string Inline = @"inline";
				public const string InlineBlock = @"inline-block";
				public const string InlineFlex = @"inline-flex";
				public const string InlineGrid = @"inline-grid";
				public const string InlineTable = @"inline-table";
				public const string ListItem = @"list-item";
				public const string None = @"none";
				public const string RunIn = @"run-in";
				public const string Table = @"table";
				public const string TableCaption = @"table-caption";
				public const string TableCell = @"table-cell";
				public const string TableColumn = @"table-column";
				public const string TableColumnGroup = @"table-column-group";
				public const string TableFooterGroup = @"table-footer-group";
				public const string TableHeaderGroup = @"table-header-group";
				public const string TableRow = @"table-row";
				public const string TableRowGroup = @"table-row-group";
			}

			/// <summary>
			/// Members run from Null = 0 to TableRowGroup = 21; None is 11, so code that stores the
			/// number instead of the attribute text would see a different member after any
			/// insertion before it.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"block")]
				Block,
				[Jalnora.Common.EnumerationValue(@"flex")]
				Flex,
				[Jalnora.Common.EnumerationValue(@"grid")]
				Grid,
				[Jalnora.Common.EnumerationValue(@"inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValue(@"inline")]
				Inline,
				[Jalnora.Common.EnumerationValue(@"inline-block")]
				InlineBlock,
				[Jalnora.Common.EnumerationValue(@"inline-flex")]
				InlineFlex,
				[Jalnora.Common.EnumerationValue(@"inline-grid")]
				InlineGrid,
				[Jalnora.Common.EnumerationValue(@"inline-table")]
				InlineTable,
				[Jalnora.Common.EnumerationValue(@"list-item")]
				ListItem,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"run-in")]
				RunIn,
				[Jalnora.Common.EnumerationValue(@"table")]
				Table,
				[Jalnora.Common.EnumerationValue(@"table-caption")]
				TableCaption,
				[Jalnora.Common.EnumerationValue(@"table-cell")]
				TableCell,
				[Jalnora.Common.EnumerationValue(@"table-column")]
				TableColumn,
				[Jalnora.Common.EnumerationValue(@"table-column-group")]
				TableColumnGroup,
				[Jalnora.Common.EnumerationValue(@"table-footer-group")]
				TableFooterGroup,
				[Jalnora.Common.EnumerationValue(@"table-header-group")]
				TableHeaderGroup,
				[Jalnora.Common.EnumerationValue(@"table-row")]
				TableRow,
				[Jalnora.Common.EnumerationValue(@"table-row-group")]
				TableRowGroup,
			}

			//Enumeration: Float
			public static class Float_Values
			{
				/// <summary>
				/// The same keywords as Clear_Values minus "both", so the two enumerations share
				/// text but not numbering.
				/// </summary>
				public const string Null = @"";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}

			/// <summary>
			/// Numbered Null 0, Left 1, None 2, Right 3; a direct cast between enum types goes by
			/// number, so (Float_Enum)Clear_Enum.Left gives Float_Enum.None, because
			/// Clear_Enum.Left is 2. Converting by attribute text avoids that mismatch.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"left")]
				Left,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"right")]
				Right,
			}

			//Enumeration: FontStyle
			public static class FontStyle_Values
			{
				/// <summary>
				/// Three keywords plus Null, paired with FontStyle_Enum members of the same names.
				/// </summary>
				public const string Null = @"";
				public const string Italic = @"italic";
				public const string Normal = @"normal";
				public const string Oblique = @"oblique";
			}

			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"italic")]
				Italic,
				[Jalnora.Common.EnumerationValue(@"normal")]
				Normal,
				[Jalnora.Common.EnumerationValue(@"oblique")]
				Oblique,
			}

			//Enumeration: FontVariant
			public static class FontVariant_Values
			{
				/// <summary>
				/// Only "normal" and "small-caps" besides Null; SmallCaps keeps the hyphen only in
				/// its string.
				/// </summary>
				public const string Null = @"";
				public const string Normal = @"normal";
				public const string SmallCaps = @"small-caps";
			}

			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"normal")]
				Normal,
				[Jalnora.Common.EnumerationValue(@"small-caps")]
				SmallCaps,
			}

			//Enumeration: FontWeight
			public static class FontWeight_Values
			{
				/// <summary>
				/// Numeric weights are held as strings; identifiers cannot begin with a digit, so
				/// each gets a V_ prefix and a word suffix while the stored text is the bare
				/// digits, such as "700".
				/// </summary>
				public const string Null = @"";
				public const string V_100Thin = @"100";
				public const string V_200Extralight = @"200";
				public const string V_300Light = @"300";
				public const string V_400Normal = @"400";
				public const string V_500Medium = @"500";
				public const string V_600Semibold = @"600";
				public const string V_700Bold = @"700";
				public const string V_800Extrabold = @"800";
				public const string V_900Black = @"900";
				/// <summary>
				/// "bold" and V_700Bold's "700" are separate entries with different text, so
				/// comparing constants or members does not treat them as equal.
				/// </summary>
				public const string Bold = @"bold";
				public const string Bolder = @"bolder";
				public const string Lighter = @"lighter";
				public const string Normal = @"normal";
			}

			/// <summary>
			/// The member number is not the weight: V_700Bold is 7, not 700, and Normal is 13, so a
			/// weight must be read from the attribute text, e.g. "700", and parsed from it.
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"100")]
				V_100Thin,
				[Jalnora.Common.EnumerationValue(@"200")]
				V_200Extralight,
				[Jalnora.Common.EnumerationValue(@"300")]
				V_300Light,
				[Jalnora.Common.EnumerationValue(@"400")]
				V_400Normal,
				[Jalnora.Common.EnumerationValue(@"500")]
				V_500Medium,
				[Jalnora.Common.EnumerationValue(@"600")]
				V_600Semibold,
				[Jalnora.Common.EnumerationValue(@"700")]
				V_700Bold,
				[Jalnora.Common.EnumerationValue(@"800")]
				V_800Extrabold,
				[Jalnora.Common.EnumerationValue(@"900")]
				V_900Black,
				[Jalnora.Common.EnumerationValue(@"bold")]
				Bold,
				[Jalnora.Common.EnumerationValue(@"bolder")]
				Bolder,
				[Jalnora.Common.EnumerationValue(@"lighter")]
				Lighter,
				[Jalnora.Common.EnumerationValue(@"normal")]
				Normal,
			}

			//Enumeration: ImeMode
			public static class ImeMode_Values
			{
				/// <summary>
				/// Four keywords plus Null, paired with ImeMode_Enum members.
				/// </summary>
				public const string Null = @"";
				public const string Active = @"active";
				public const string Auto = @"auto";
				public const string Disabled = @"disabled";
				public const string Inactive = @"inactive";
			}

			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"active")]
				Active,
				[Jalnora.Common.EnumerationValue(@"auto")]
				Auto,
				[Jalnora.Common.EnumerationValue(@"disabled")]
				Disabled,
				[Jalnora.Common.EnumerationValue(@"inactive")]
				Inactive,
			}

			//Enumeration: Inset
			public static class Inset_Values
			{
				/// <summary>
				/// Only one keyword besides Null, so this pair acts as a two-state choice: Inset or
				/// Null.
				/// </summary>
				public const string Null = @"";
				public const string Inset = @"inset";
			}

			/// <summary>
			/// Null is 0 and Inset is 1, so the default value of this type is Null.
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"inset")]
				Inset,
			}

			//Enumeration: ListStylePosition
			public static class ListStylePosition_Values
			{
				/// <summary>
				/// Two keywords plus Null, paired with ListStylePosition_Enum members.
				/// </summary>
				public const string Null = @"";
				public const string Inside = @"inside";
				public const string Outside = @"outside";
			}

			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"inside")]
				Inside,
				[Jalnora.Common.EnumerationValue(@"outside")]
				Outside,
			}

			//Enumeration: ListStyleType
			public static class ListStyleType_Values
			{
				/// <summary>
				/// Eight keywords plus Null; "lower-alpha", "lower-roman" and "upper-roman" keep
				/// their hyphens only in the strings.
				/// </summary>
				public const string Null = @"";
				public const string Circle = @"circle";
				public const string Decimal = @"decimal";
				public const string Disc = @"disc";
				public const string LowerAlpha = @"lower-alpha";
				public const string LowerRoman = @"lower-roman";
				public const string None = @"none";
				public const string Square = @"square";
				public const string UpperRoman = @"upper-roman";
			}

			public enum ListStyleType_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"circle")]
				Circle,
				[Jalnora.Common.EnumerationValue(@"decimal")]
				Decimal,
				[Jalnora.Common.EnumerationValue(@"disc")]
				Disc,
				[Jalnora.Common.EnumerationValue(@"lower-alpha")]
				LowerAlpha,
				[Jalnora.Common.EnumerationValue(@"lower-roman")]
				LowerRoman,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"square")]
				Square,
				[Jalnora.Common.EnumerationValue(@"upper-roman")]
				UpperRoman,
			}

			//Enumeration: Overflow
			public static class Overflow_Values
			{
				/// <summary>
				/// "scroll" also occurs in BackgroundAttachment and "hidden" in Visibility, each as
				/// a separate constant in its own class.
				/// </summary>
				public const string Null = @"";
				public const string Auto = @"auto";
				public const string Hidden = @"hidden";
				public const string Scroll = @"scroll";
				public const string Visible = @"visible";
			}

			public enum Overflow_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"auto")]
				Auto,
				[Jalnora.Common.EnumerationValue(@"hidden")]
				Hidden,
				[Jalnora.Common.EnumerationValue(@"scroll")]
				Scroll,
				[Jalnora.Common.EnumerationValue(@"visible")]
				Visible,
			}

			//Enumeration: Position
			public static class Position_Values
			{
				/// <summary>
				/// "fixed" is shared with BackgroundAttachment and "inherit" with several other
				/// enumerations, so the text alone does not tell which type a stored value belongs
				/// to.
				/// </summary>
				public const string Null = @"";
				public const string Absolute = @"absolute";
				public const string Fixed = @"fixed";
				public const string Inherit = @"inherit";
				public const string Relative = @"relative";
				public const string Static = @"static";
			}

			/// <summary>
			/// Numbered Null 0 to Static 5; Fixed is 2 here but 1 in BackgroundAttachment_Enum.
			/// </summary>
			public enum Position_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"absolute")]
				Absolute,
				[Jalnora.Common.EnumerationValue(@"fixed")]
				Fixed,
				[Jalnora.Common.EnumerationValue(@"inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValue(@"relative")]
				Relative,
				[Jalnora.Common.EnumerationValue(@"static")]
				Static,
			}

			//Enumeration: TextAlign
			public static class TextAlign_Values
			{
				/// <summary>
				/// Four keywords plus Null, paired with TextAlign_Enum members.
				/// </summary>
				public const string Null = @"";
				public const string Center = @"center";
				public const string Justify = @"justify";
				public const string Left = @"left";
				public const string Right = @"right";
			}

			public enum TextAlign_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"center")]
				Center,
				[Jalnora.Common.EnumerationValue(@"justify")]
				Justify,
				[Jalnora.Common.EnumerationValue(@"left")]
				Left,
				[Jalnora.Common.EnumerationValue(@"right")]
				Right,
			}

			//Enumeration: TextDecoration
			public static class TextDecoration_Values
			{
				public const string Null = @"";
				public const string Blink = @"blink";
				public const string LineThrough = @"line-through";
				public const string None = @"none";
				public const string Overline = @"overline";
				public const string Underline = @"underline";
			}

			/// <summary>
			/// The type has no Flags attribute and each member carries one keyword, so a combined
			/// value such as "underline overline" has no member here.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"blink")]
				Blink,
				[Jalnora.Common.EnumerationValue(@"line-through")]
				LineThrough,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"overline")]
				Overline,
				[Jalnora.Common.EnumerationValue(@"underline")]
				Underline,
			}

			//Enumeration: TextOverflow
			public static class TextOverflow_Values
			{
				/// <summary>
				/// Two keywords plus Null, paired with TextOverflow_Enum members.
				/// </summary>
				public const string Null = @"";
				public const string Clip = @"clip";
				public const string Ellipsis = @"ellipsis";
			}

			public enum TextOverflow_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"clip")]
				Clip,
				[Jalnora.Common.EnumerationValue(@"ellipsis")]
				Ellipsis,
			}

			//Enumeration: TextTransform
			public static class TextTransform_Values
			{
				/// <summary>
				/// Four keywords plus Null; None carries "none" and is distinct from Null.
				/// </summary>
				public const string Null = @"";
				public const string Capitalize = @"capitalize";
				public const string Lowercase = @"lowercase";
				public const string None = @"none";
				public const string Uppercase = @"uppercase";
			}

			public enum TextTransform_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"capitalize")]
				Capitalize,
				[Jalnora.Common.EnumerationValue(@"lowercase")]
				Lowercase,
				[Jalnora.Common.EnumerationValue(@"none")]
				None,
				[Jalnora.Common.EnumerationValue(@"uppercase")]
				Uppercase,
			}

			//Enumeration: VerticalAlign
			public static class VerticalAlign_Values
			{
				/// <summary>
				/// Eight keywords plus Null; "text-bottom" and "text-top" keep their hyphens only
				/// in the strings.
				/// </summary>
				public const string Null = @"";
				public const string Baseline = @"baseline";
				public const string Bottom = @"bottom";
				public const string Middle = @"middle";
				public const string Sub = @"sub";
				public const string Super = @"super";
				public const string TextBottom = @"text-bottom";
				public const string TextTop = @"text-top";
				public const string Top = @"top";
			}

			public enum VerticalAlign_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"baseline")]
				Baseline,
				[Jalnora.Common.EnumerationValue(@"bottom")]
				Bottom,
				[Jalnora.Common.EnumerationValue(@"middle")]
				Middle,
				[Jalnora.Common.EnumerationValue(@"sub")]
				Sub,
				[Jalnora.Common.EnumerationValue(@"super")]
				Super,
				[Jalnora.Common.EnumerationValue(@"text-bottom")]
				TextBottom,
				[Jalnora.Common.EnumerationValue(@"text-top")]
				TextTop,
				[Jalnora.Common.EnumerationValue(@"top")]
				Top,
			}

			//Enumeration: Visibility
			public static class Visibility_Values
			{
				/// <summary>
				/// Four keywords plus Null; "hidden" matches the Overflow text but belongs to this
				/// type.
				/// </summary>
				public const string Null = @"";
				public const string Collapse = @"collapse";
				public const string Hidden = @"hidden";
				public const string Inherit = @"inherit";
				public const string Visible = @"visible";
			}

			public enum Visibility_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"collapse")]
				Collapse,
				[Jalnora.Common.EnumerationValue(@"hidden")]
				Hidden,
				[Jalnora.Common.EnumerationValue(@"inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValue(@"visible")]
				Visible,
			}

			//Enumeration: WhiteSpace
			public static class WhiteSpace_Values
			{
				/// <summary>
				/// Three keywords plus Null, paired with WhiteSpace_Enum members.
				/// </summary>
				public const string Null = @"";
				public const string Normal = @"normal";
				public const string Nowrap = @"nowrap";
				public const string Pre = @"pre";
			}

			public enum WhiteSpace_Enum
			{
				[Jalnora.Common.EnumerationValue(@"")]
				Null,
				[Jalnora.Common.EnumerationValue(@"normal")]
				Normal,
				[Jalnora.Common.EnumerationValue(@"nowrap")]
				Nowrap,
				[Jalnora.Common.EnumerationValue(@"pre")]
				Pre,
			}

			/// <summary>
			/// Returns the z-index as the raw string, not a number, so a caller must parse it, and
			/// sorting by the string puts "10" before "9".
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}

			/// <summary>
			/// Stores the text unchecked, so "-1", "auto" or non-numeric text all reach the bag
			/// unchanged.
			/// </summary>
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}

			/// <summary>
			/// The label "Z-Index" is fixed text and differs from the ZIndex key constant, so it
			/// cannot be used to look the value up.
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get { return "Z-Index";}
			}
		}
	}
}
