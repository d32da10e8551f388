/*
 * Gives typed access to three string style settings (Width, WordSpacing, ZIndex) kept in an
 * IPropertyBag, and lists the allowed keywords for many CSS-style properties of this theme style
 * as pairs of an enum and a static class of constants. Each enum member carries an
 * EnumerationValue attribute holding the text written for it. The matching _Values class repeats
 * the same text as const fields, so a keyword added, renamed or removed in one must be changed in
 * the other. The getters and setters keep no state of their own. They only pass a key and a value
 * to the bag the caller supplies, so the bag is the single place a setting lives.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using System.Windows.Forms;

using TT = Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FreeStyleGridClassThemeStyle
		{
				#region Width
			/// <summary>
			/// Reads the Width setting from the caller's bag under the Width key, typed as string.
			/// This method adds no parsing or unit check, so text such as "120px" or "50%" is
			/// handed to the bag and back without interpretation here.
			/// </summary>
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// Stores value under the same Width key that GetWidth reads, so the pair share one
			/// slot in the bag. Nothing is validated, and any string, including one that is not a
			/// CSS length, is passed through.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
				#endregion
				#region WordSpacing
			/// <summary>
			/// Label for the WordSpacing setting; here it is the same text as the member name,
			/// unlike the ZIndex label below.
			/// </summary>
			public static string WordSpacing_DisplayName
			{
				get { return "WordSpacing"; }
			}
			/// <summary>
			/// Reads the WordSpacing value as a string from the bag by its key; like Width, it is
			/// kept as free text rather than one of the enum lists below.
			/// </summary>
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			/// <summary>
			/// Writes under the WordSpacing key that GetWordSpacing reads, with no check of the
			/// text.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
				#endregion
				#region ZIndex
			/// <summary>
			/// The label "Z-Index" has a hyphen that the member name lacks, so anything that looks
			/// a setting up by its label must use this text and not "ZIndex".
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get { return "Z-Index"; }
			}
			/// <summary>
			/// Z-index is kept as a string, not an int, so both a number such as "10" and a keyword
			/// such as "auto" fit; any numeric conversion is left to the caller.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// Stores under the ZIndex key read by GetZIndex; no range or number check is made.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
				#endregion
			#region AlignContent_Enum
			/// <summary>
			/// Each member is tagged with the keyword written out for it, e.g. FlexEnd carries
			/// "flex-end". Null is declared first, so it has underlying value 0 and is what an
			/// unassigned field of this enum type holds. The same layout repeats for every enum
			/// below.
			/// </summary>
			public enum AlignContent_Enum
			{
				/// <summary>
				/// Null is tagged with an empty string, not a keyword, so it is a different value
				/// from any member whose text is a real keyword.
				/// </summary>
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("center")]
				Center,
				[Jalnora.Common.EnumerationValue("flex-end")]
				FlexEnd,
				[Jalnora.Common.EnumerationValue("flex-start")]
				FlexStart,
				[Jalnora.Common.EnumerationValue("space-around")]
				SpaceAround,
				[Jalnora.Common.EnumerationValue("space-between")]
				SpaceBetween,
				[Jalnora.Common.EnumerationValue("stretch")]
				Stretch,
			}
			/// <summary>
			/// Repeats the AlignContent keywords as const strings, which can be used in switch
			/// labels and attribute arguments where the enum's attribute text cannot be read at
			/// compile time. Each constant must equal its enum member's attribute, e.g.
			/// SpaceBetween is "space-between" in both.
			/// </summary>
			public static class AlignContent_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string FlexEnd = "flex-end";
				public const string FlexStart = "flex-start";
				public const string SpaceAround = "space-around";
				public const string SpaceBetween = "space-between";
				public const string Stretch = "stretch";
			}
			#endregion
			#region AlignItems_Enum
			/// <summary>
			/// Compared with AlignContent_Enum this list adds Baseline and has no SpaceAround or
			/// SpaceBetween, so the two enums are not interchangeable even where a shared member
			/// name, such as Center, maps to the same text.
			/// </summary>
			public enum AlignItems_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("baseline")]
				Baseline,
				[Jalnora.Common.EnumerationValue("center")]
				Center,
				[Jalnora.Common.EnumerationValue("flex-end")]
				FlexEnd,
				[Jalnora.Common.EnumerationValue("flex-start")]
				FlexStart,
				[Jalnora.Common.EnumerationValue("stretch")]
				Stretch,
			}
			/// <summary>
			/// Constants for AlignItems; Baseline here has the same text as
			/// VerticalAlign_Values.Baseline, but the two classes are separate and are kept in step
			/// by hand.
			/// </summary>
			public static class AlignItems_Values
			{
				public const string Null = "";
				public const string Baseline = "baseline";
				public const string Center = "center";
				public const string FlexEnd = "flex-end";
				public const string FlexStart = "flex-start";
				public const string Stretch = "stretch";
			}
			#endregion
			#region BackgroundAttachment_Enum
			/// <summary>
			/// Only two keywords besides Null, "fixed" and "scroll".
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("fixed")]
				Fixed,
				[Jalnora.Common.EnumerationValue("scroll")]
				Scroll,
			}
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			#endregion
			#region BackgroundColorStyle_Enum
			/// <summary>
			/// The only list here tagged with integers instead of CSS keywords. Each number equals
			/// the member's position, so Header is underlying value 2, carries attribute 2 and
			/// matches the constant 2; reordering the members would break that match.
			/// </summary>
			public enum BackgroundColorStyle_Enum
			{
				/// <summary>
				/// The zero member is None rather than Null, so the default of this enum is a real
				/// choice and not an empty one.
				/// </summary>
				[Jalnora.Common.EnumerationValue(0)]
				None,
				[Jalnora.Common.EnumerationValue(1)]
				Uniform,
				[Jalnora.Common.EnumerationValue(2)]
				Header,
				[Jalnora.Common.EnumerationValue(3)]
				Report,
			}
			/// <summary>
			/// Integer constants that mirror the attribute numbers, e.g. Report is 3 in the enum,
			/// its attribute and here.
			/// </summary>
			public static class BackgroundColorStyle_Values
			{
				public const int None = 0;
				public const int Uniform = 1;
				public const int Header = 2;
				public const int Report = 3;
			}
			#endregion
			#region BackgroundRepeat_Enum
			/// <summary>
			/// RepeatX and RepeatY map to the hyphenated keywords "repeat-x" and "repeat-y"; the
			/// member names drop the hyphen.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("no-repeat")]
				NoRepeat,
				[Jalnora.Common.EnumerationValue("repeat")]
				Repeat,
				[Jalnora.Common.EnumerationValue("repeat-x")]
				RepeatX,
				[Jalnora.Common.EnumerationValue("repeat-y")]
				RepeatY,
			}
			/// <summary>
			/// Constants for the background-repeat keywords, kept equal to the attributes above.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}
			#endregion
			#region BorderCollapse_Enum
			/// <summary>
			/// Includes Inherit alongside the two collapse models, so "inherit" is one of the
			/// values a setting of this type can hold.
			/// </summary>
			public enum BorderCollapse_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("collapse")]
				Collapse,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValue("separate")]
				Separate,
			}
			/// <summary>
			/// Constants for border-collapse, one per member of the enum above.
			/// </summary>
			public static class BorderCollapse_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Inherit = "inherit";
				public const string Separate = "separate";
			}
			#endregion
			#region BorderStyle_Enum
			/// <summary>
			/// Holds both Null and None: Null writes an empty string, while None writes the keyword
			/// "none", so the two give different stored text.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("dashed")]
				Dashed,
				[Jalnora.Common.EnumerationValue("dotted")]
				Dotted,
				[Jalnora.Common.EnumerationValue("double")]
				Double,
				[Jalnora.Common.EnumerationValue("groove")]
				Groove,
				[Jalnora.Common.EnumerationValue("inset")]
				Inset,
				/// <summary>
				/// None stands for the keyword "none", not for an absent value; code that means
				/// unset must use Null instead.
				/// </summary>
				[Jalnora.Common.EnumerationValue("none")]
				None,
				[Jalnora.Common.EnumerationValue("outset")]
				Outset,
				[Jalnora.Common.EnumerationValue("ridge")]
				Ridge,
				[Jalnora.Common.EnumerationValue("solid")]
				Solid,
			}
			/// <summary>
			/// Constants for border styles; Null is "" and None is "none", matching the enum.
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
			#endregion
			#region BoxSizing_Enum
			/// <summary>
			/// Offers Inherit but not PaddingBox, while MozBoxSizing_Enum below offers PaddingBox
			/// but not Inherit, so a value cannot be copied from one list to the other by member
			/// name in every case.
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
			}
			/// <summary>
			/// Constants for box-sizing, equal to the attribute texts above.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			#endregion
			#region Clear_Enum
			/// <summary>
			/// As with BorderStyle_Enum, None carries "none" and Null carries an empty string.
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
			}
			/// <summary>
			/// Constants for clear, one per enum member.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			#endregion
			#region Cursor_Enum
			/// <summary>
			/// Member names drop hyphens and capitalize each part, e.g. "nesw-resize" becomes
			/// NeswResize and "n-resize" becomes NResize. The underlying integer of each member
			/// follows its position, so inserting a member in the middle shifts the numbers of
			/// every member after it while the attribute text stays with its member.
			/// </summary>
			public enum Cursor_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("alias")]
				Alias,
				[Jalnora.Common.EnumerationValue("all-scroll")]
				AllScroll,
				[Jalnora.Common.EnumerationValue("auto")]
				Auto,
				[Jalnora.Common.EnumerationValue("cell")]
				Cell,
				[Jalnora.Common.EnumerationValue("col-resize")]
				ColResize,
				[Jalnora.Common.EnumerationValue("context-menu")]
				ContextMenu,
				[Jalnora.Common.EnumerationValue("copy")]
				Copy,
				[Jalnora.Common.EnumerationValue("crosshair")]
				Crosshair,
				[Jalnora.Common.EnumerationValue("default")]
				Default,
				[Jalnora.Common.EnumerationValue("e-resize")]
				EResize,
				[Jalnora.Common.EnumerationValue("ew-resize")]
				EwResize,
				[Jalnora.Common.EnumerationValue("hand")]
				Hand,
				[Jalnora.Common.EnumerationValue("help")]
				Help,
				[Jalnora.Common.EnumerationValue("move")]
				Move,
				[Jalnora.Common.EnumerationValue("ne-resize")]
				NeResize,
				[Jalnora.Common.EnumerationValue("nesw-resize")]
				NeswResize,
				[Jalnora.Common.EnumerationValue("no-drop")]
				NoDrop,
				/// <summary>
				/// None writes "none", distinct from Null's empty string, as in the other lists.
				/// </summary>
				[Jalnora.Common.EnumerationValue("none")]
				None,
				[Jalnora.Common.EnumerationValue("not-allowed")]
				NotAllowed,
				[Jalnora.Common.EnumerationValue("n-resize")]
				NResize,
				[Jalnora.Common.EnumerationValue("ns-resize")]
				NsResize,
				[Jalnora.Common.EnumerationValue("nw-resize")]
				NwResize,
				[Jalnora.Common.EnumerationValue("nwse-resize")]
				NwseResize,
				[Jalnora.Common.EnumerationValue("pointer")]
				Pointer,
				[Jalnora.Common.EnumerationValue("progress")]
				Progress,
				[Jalnora.Common.EnumerationValue("row-resize")]
				RowResize,
				[Jalnora.Common.EnumerationValue("se-resize")]
				SeResize,
				[Jalnora.Common.EnumerationValue("s-resize")]
				SResize,
				[Jalnora.Common.EnumerationValue("sw-resize")]
				SwResize,
				[Jalnora.Common.EnumerationValue("text")]
				Text,
				[Jalnora.Common.EnumerationValue("vertical-text")]
				VerticalText,
				[Jalnora.Common.EnumerationValue("wait")]
				Wait,
				[Jalnora.Common.EnumerationValue("w-resize")]
				WResize,
			}
			/// <summary>
			/// Cursor constants; each must match the attribute of the same-named enum member, e.g.
			/// VerticalText is "vertical-text" in both.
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
			#endregion
			#region Display_Enum
			/// <summary>
			/// The longest keyword list here; multi-word keywords such as "table-column-group" map
			/// to names like TableColumnGroup.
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
				/// <summary>
				/// None writes "none"; Null writes an empty string.
				/// </summary>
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
			}
			/// <summary>
			/// Display constants kept equal to the enum's attributes.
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
			#endregion
			#region FlexDirection_Enum
			/// <summary>
			/// Reverse directions map to "column-reverse" and "row-reverse".
			/// </summary>
			public enum FlexDirection_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("column")]
				Column,
				[Jalnora.Common.EnumerationValue("column-reverse")]
				ColumnReverse,
				[Jalnora.Common.EnumerationValue("row")]
				Row,
				[Jalnora.Common.EnumerationValue("row-reverse")]
				RowReverse,
			}
			/// <summary>
			/// Constants for flex direction, one per member.
			/// </summary>
			public static class FlexDirection_Values
			{
				public const string Null = "";
				public const string Column = "column";
				public const string ColumnReverse = "column-reverse";
				public const string Row = "row";
				public const string RowReverse = "row-reverse";
			}
			#endregion
			#region FlexWrap_Enum
			/// <summary>
			/// NoWrap maps to "nowrap" with no hyphen, although the member name capitalizes the W.
			/// </summary>
			public enum FlexWrap_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("nowrap")]
				NoWrap,
				[Jalnora.Common.EnumerationValue("wrap")]
				Wrap,
				[Jalnora.Common.EnumerationValue("wrap-reverse")]
				WrapReverse,
			}
			/// <summary>
			/// NoWrap here is "nowrap", the same text as WhiteSpace_Enum.Nowrap below, though the
			/// member names differ in case.
			/// </summary>
			public static class FlexWrap_Values
			{
				public const string Null = "";
				public const string NoWrap = "nowrap";
				public const string Wrap = "wrap";
				public const string WrapReverse = "wrap-reverse";
			}
			#endregion
			#region Float_Enum
			/// <summary>
			/// None ("none") and Null ("") are separate values here too.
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
			}
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			#endregion
			#region FontStyle_Enum
			/// <summary>
			/// Italic, normal and oblique keywords plus the empty Null entry.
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
			}
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			#endregion
			#region FontVariant_Enum
			/// <summary>
			/// Two keywords besides Null.
			/// </summary>
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal,
				[Jalnora.Common.EnumerationValue("small-caps")]
				SmallCaps,
			}
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			#endregion
			#region FontWeight_Enum
			/// <summary>
			/// Numeric weights use a V_ prefix because a C# identifier cannot start with a digit;
			/// V_700Bold carries "700".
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
				/// <summary>
				/// Bold carries "bold", a different string from V_700Bold's "700", so a string
				/// comparison treats them as different values.
				/// </summary>
				[Jalnora.Common.EnumerationValue("bold")]
				Bold,
				[Jalnora.Common.EnumerationValue("bolder")]
				Bolder,
				[Jalnora.Common.EnumerationValue("lighter")]
				Lighter,
				/// <summary>
				/// Normal is declared last, so its underlying value is the highest in this enum;
				/// its text "normal" differs from V_400Normal's "400".
				/// </summary>
				[Jalnora.Common.EnumerationValue("normal")]
				Normal,
			}
			/// <summary>
			/// Constants for font weight, including both the numeric and the named forms.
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
			#endregion
			#region ImeMode_Enum
			/// <summary>
			/// Keywords for the input method editor mode; Auto and the other three map to
			/// lower-case words.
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
			}
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			}
			#endregion
			#region Inset_Enum
			/// <summary>
			/// Only one keyword besides Null, so a setting of this type is either empty or "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("inset")]
				Inset,
			}
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			#endregion
			#region JustifyContent_Enum
			/// <summary>
			/// Same keywords as AlignContent_Enum except Stretch, which this list does not include.
			/// </summary>
			public enum JustifyContent_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("center")]
				Center,
				[Jalnora.Common.EnumerationValue("flex-end")]
				FlexEnd,
				[Jalnora.Common.EnumerationValue("flex-start")]
				FlexStart,
				[Jalnora.Common.EnumerationValue("space-around")]
				SpaceAround,
				[Jalnora.Common.EnumerationValue("space-between")]
				SpaceBetween,
			}
			public static class JustifyContent_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string FlexEnd = "flex-end";
				public const string FlexStart = "flex-start";
				public const string SpaceAround = "space-around";
				public const string SpaceBetween = "space-between";
			}
			#endregion
			#region ListStylePosition_Enum
			/// <summary>
			/// Two position keywords plus Null.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("inside")]
				Inside,
				[Jalnora.Common.EnumerationValue("outside")]
				Outside,
			}
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			#endregion
			#region ListStyleType_Enum
			/// <summary>
			/// Roman and alpha styles map to hyphenated keywords such as "lower-roman".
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
			}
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
			#endregion
			#region MozBoxSizing_Enum
			/// <summary>
			/// Carries PaddingBox ("padding-box"), which BoxSizing_Enum does not list.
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
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}
			#endregion
			#region Overflow_Enum
			/// <summary>
			/// Overflow keywords; Scroll here has the same text as
			/// BackgroundAttachment_Values.Scroll but belongs to a separate list.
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
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			}
			#endregion
			#region Position_Enum
			/// <summary>
			/// Position keywords, including Inherit.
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
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			}
			#endregion
			#region TableLayout_Enum
			/// <summary>
			/// Auto and Fixed are the only keywords besides Null.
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
			public static class TableLayout_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Fixed = "fixed";
			}
			#endregion
			#region TextAlign_Enum
			/// <summary>
			/// Horizontal alignment keywords; Justify maps to "justify".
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
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}
			#endregion
			#region TextDecoration_Enum
			/// <summary>
			/// None writes "none", separate from Null's empty string.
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
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";
			}
			#endregion
			#region TextOverflow_Enum
			/// <summary>
			/// Clip and Ellipsis are the only keywords besides Null.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null,
				[Jalnora.Common.EnumerationValue("clip")]
				Clip,
				[Jalnora.Common.EnumerationValue("ellipsis")]
				Ellipsis,
			}
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			#endregion
			#region TextTransform_Enum
			/// <summary>
			/// Case transforms plus None ("none") and Null ("").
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
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}
			#endregion
			#region VerticalAlign_Enum
			/// <summary>
			/// Text-relative positions map to hyphenated keywords such as "text-bottom".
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
			#endregion
			#region Visibility_Enum
			/// <summary>
			/// Collapse here carries "collapse", the same text as BorderCollapse_Values.Collapse,
			/// though the two lists are unrelated.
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
			}
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}
			#endregion
			#region WhiteSpace_Enum
			/// <summary>
			/// Nowrap maps to "nowrap"; the member name differs in case from FlexWrap_Enum.NoWrap,
			/// so code that matches members across enums by name would not pair them.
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
			#endregion
		}
	}
}
