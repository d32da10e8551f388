/*
 * Provides static, string-keyed accessors and fixed value vocabularies for theme style properties
 * held in an IPropertyBag that the caller passes in. Getters read a String stored under a key
 * constant, and setters write a String back under the same key. The table-row setters first pass
 * the value and a _Values type to ValueInConstants, while the WordSpacing and ZIndex setters of
 * the table style write without that call. Each enumerated property has a _Values class of string
 * constants and a matching _Enum whose members carry the same strings through EnumerationValue,
 * with Null mapped to the empty string. Display-name properties return fixed labels, and the
 * classes hold no state of their own.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Web.UI;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Udm.Framework.References;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableClassThemeStyle
		{
			#region Methods
			
			/// <summary>
			/// Reads the word spacing entry as a String from the caller's bag under the WordSpacing
			/// key. No vocabulary class applies to this property, so the result is whatever text
			/// was stored.
			/// </summary>
			public static String GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(WordSpacing);
			}
			/// <summary>
			/// Writes value under the WordSpacing key with no ValueInConstants call, so any text is
			/// stored as given. The table-row setters further down do run that call before writing.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, String value)
			{
				 properties.SetPropertyValue(WordSpacing, value);
			}
			
			
			
			
			/// <summary>
			/// Label for the z-index property. It is a fixed literal and is not built from the
			/// ZIndex key.
			/// </summary>
			public static String ZIndex_DisplayName
			{ 
			    get 
			    {
			        return "Z-Index";
			    }
			}
			
			/// <summary>
			/// Returns the stored z-index as a String, not a number, so any numeric use needs
			/// parsing by the caller.
			/// </summary>
			public static String GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ZIndex);
			}
			/// <summary>
			/// Stores value unchanged under the ZIndex key. Nothing here checks that it is numeric,
			/// so "auto" and "10" are both written as given.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, String value)
			{
				 properties.SetPropertyValue(ZIndex, value);
			}
			
			/// <summary>
			/// String vocabulary for background attachment. Null is the empty string, and
			/// default(BackgroundAttachment_Enum) is also Null because Null is that enum's first
			/// member and so has the value 0.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const String Null = "";
				public const String Fixed = "fixed";
				public const String Scroll = "scroll";
			}
			
			/// <summary>
			/// Enum form of BackgroundAttachment_Values. Each member's EnumerationValue attribute
			/// holds the same string as the constant of the same name, so Fixed pairs with "fixed".
			/// When adding a value, add it to both lists, or the enum and the string constants will
			/// disagree.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// Null is listed first, so it gets the underlying value 0 and is what an
				/// uninitialised field of this enum holds.
				/// </summary>
				[EnumerationValue("")]
				Null,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("scroll")]
				Scroll,
			}
			/// <summary>
			/// Background repeat keywords. RepeatX and RepeatY store hyphenated text ("repeat-x",
			/// "repeat-y"), so the C# names are not a plain lower-casing of the stored strings.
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
			/// Mirrors BackgroundRepeat_Values member for member and in the same order, with Null
			/// first.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("no-repeat")]
				NoRepeat,
				[EnumerationValue("repeat")]
				Repeat,
				[EnumerationValue("repeat-x")]
				RepeatX,
				[EnumerationValue("repeat-y")]
				RepeatY,
			}
			/// <summary>
			/// Border collapse values include "inherit" alongside "collapse" and "separate", so a
			/// stored value need not be one of the two layout modes.
			/// </summary>
			public static class BorderCollapse_Values
			{
				public const String Null = "";
				public const String Collapse = "collapse";
				public const String Inherit = "inherit";
				public const String Separate = "separate";
			}
			
			public enum BorderCollapse_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("collapse")]
				Collapse,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("separate")]
				Separate,
			}
			/// <summary>
			/// Nine border line styles plus Null. None stores the text "none" while Null stores the
			/// empty string, so the two are different values in the bag.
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
			/// Same order as BorderStyle_Values. Double here is an enum member name, not the
			/// System.Double type.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("dashed")]
				Dashed,
				[EnumerationValue("dotted")]
				Dotted,
				[EnumerationValue("double")]
				Double,
				[EnumerationValue("groove")]
				Groove,
				[EnumerationValue("inset")]
				Inset,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("outset")]
				Outset,
				[EnumerationValue("ridge")]
				Ridge,
				[EnumerationValue("solid")]
				Solid,
			}
			/// <summary>
			/// Standard box sizing values. MozBoxSizing_Values further down holds a different set:
			/// it adds "padding-box" and has no "inherit".
			/// </summary>
			public static class BoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String Inherit = "inherit";
			}
			
			/// <summary>
			/// Mirrors BoxSizing_Values, with Null first so the default enum value maps to the
			/// empty string.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("inherit")]
				Inherit,
			}
			/// <summary>
			/// Clear keywords. Left and Right share their text with Float_Values and
			/// TextAlign_Values, so the containing class, not the string, tells which property a
			/// constant belongs to.
			/// </summary>
			public static class Clear_Values
			{
				public const String Null = "";
				public const String Both = "both";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			
			public enum Clear_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("both")]
				Both,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right,
			}
			/// <summary>
			/// The largest vocabulary here: 33 cursor keywords plus Null. Resize names follow
			/// compass letters, e.g. NeResize stores "ne-resize" and NeswResize stores
			/// "nesw-resize"; single-letter forms such as EResize keep the hyphen after the letter.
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
			/// Mirrors Cursor_Values member for member and in the same order, so a new cursor has
			/// to be added in both places.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("alias")]
				Alias,
				[EnumerationValue("all-scroll")]
				AllScroll,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("cell")]
				Cell,
				[EnumerationValue("col-resize")]
				ColResize,
				[EnumerationValue("context-menu")]
				ContextMenu,
				[EnumerationValue("copy")]
				Copy,
				[EnumerationValue("crosshair")]
				Crosshair,
				[EnumerationValue("default")]
				Default,
				[EnumerationValue("e-resize")]
				EResize,
				[EnumerationValue("ew-resize")]
				EwResize,
				[EnumerationValue("hand")]
				Hand,
				[EnumerationValue("help")]
				Help,
				[EnumerationValue("move")]
				Move,
				[EnumerationValue("ne-resize")]
				NeResize,
				[EnumerationValue("nesw-resize")]
				NeswResize,
				[EnumerationValue("no-drop")]
				NoDrop,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("not-allowed")]
				NotAllowed,
				[EnumerationValue("n-resize")]
				NResize,
				[EnumerationValue("ns-resize")]
				NsResize,
				[EnumerationValue("nw-resize")]
				NwResize,
				[EnumerationValue("nwse-resize")]
				NwseResize,
				[EnumerationValue("pointer")]
				Pointer,
				[EnumerationValue("progress")]
				Progress,
				[EnumerationValue("row-resize")]
				RowResize,
				[EnumerationValue("se-resize")]
				SeResize,
				[EnumerationValue("s-resize")]
				SResize,
				[EnumerationValue("sw-resize")]
				SwResize,
				[EnumerationValue("text")]
				Text,
				[EnumerationValue("vertical-text")]
				VerticalText,
				[EnumerationValue("wait")]
				Wait,
				[EnumerationValue("w-resize")]
				WResize,
			}
			/// <summary>
			/// 21 display keywords plus Null. Compound keywords are single members, so
			/// "inline-table" is InlineTable and "table-row-group" is TableRowGroup, not a mix of
			/// shorter entries.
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
			/// Same members and order as Display_Values, each attribute repeating the matching
			/// constant's text.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("block")]
				Block,
				[EnumerationValue("flex")]
				Flex,
				[EnumerationValue("grid")]
				Grid,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("inline")]
				Inline,
				[EnumerationValue("inline-block")]
				InlineBlock,
				[EnumerationValue("inline-flex")]
				InlineFlex,
				[EnumerationValue("inline-grid")]
				InlineGrid,
				[EnumerationValue("inline-table")]
				InlineTable,
				[EnumerationValue("list-item")]
				ListItem,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("run-in")]
				RunIn,
				[EnumerationValue("table")]
				Table,
				[EnumerationValue("table-caption")]
				TableCaption,
				[EnumerationValue("table-cell")]
				TableCell,
				[EnumerationValue("table-column")]
				TableColumn,
				[EnumerationValue("table-column-group")]
				TableColumnGroup,
				[EnumerationValue("table-footer-group")]
				TableFooterGroup,
				[EnumerationValue("table-header-group")]
				TableHeaderGroup,
				[EnumerationValue("table-row")]
				TableRow,
				[EnumerationValue("table-row-group")]
				TableRowGroup,
			}
			/// <summary>
			/// Float keywords. None ("none") is a separate value from Null ("").
			/// </summary>
			public static class Float_Values
			{
				public const String Null = "";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			
			/// <summary>
			/// Mirrors Float_Values, Null first.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right,
			}
			/// <summary>
			/// Font style keywords, each stored as its lower-case word.
			/// </summary>
			public static class FontStyle_Values
			{
				public const String Null = "";
				public const String Italic = "italic";
				public const String Normal = "normal";
				public const String Oblique = "oblique";
			}
			
			/// <summary>
			/// Mirrors FontStyle_Values, Null first.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("italic")]
				Italic,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("oblique")]
				Oblique,
			}
			/// <summary>
			/// Only two real font variant values: "normal" and "small-caps".
			/// </summary>
			public static class FontVariant_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String SmallCaps = "small-caps";
			}
			
			/// <summary>
			/// Mirrors FontVariant_Values, Null first.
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
			/// Holds both numeric weights and keywords. The numeric entries store only the digits,
			/// so V_700Bold writes "700" and Bold writes "bold"; a string comparison of stored
			/// values treats these as different.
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
			/// Identifiers cannot start with a digit, so the numeric weights carry a V_ prefix,
			/// while the attribute keeps only the digits; V_400Normal carries "400" and Normal
			/// carries "normal".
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
			/// IME mode values, each stored as a single lower-case word.
			/// </summary>
			public static class ImeMode_Values
			{
				public const String Null = "";
				public const String Active = "active";
				public const String Auto = "auto";
				public const String Disabled = "disabled";
				public const String Inactive = "inactive";
			}
			
			/// <summary>
			/// Mirrors ImeMode_Values, Null first.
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
			/// <summary>
			/// Only one real value, "inset". A stored value from this vocabulary is either that
			/// word or the empty Null.
			/// </summary>
			public static class Inset_Values
			{
				public const String Null = "";
				public const String Inset = "inset";
			}
			
			/// <summary>
			/// Two members: Null (value 0, empty text) and Inset.
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset,
			}
			/// <summary>
			/// List marker position: "inside" or "outside", plus Null.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const String Null = "";
				public const String Inside = "inside";
				public const String Outside = "outside";
			}
			
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside,
			}
			/// <summary>
			/// Eight list marker types plus Null. LowerAlpha, LowerRoman and UpperRoman store
			/// hyphenated text such as "lower-alpha".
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
			/// Same order as ListStyleType_Values, each attribute repeating the constant's text.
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
			/// Box sizing values for the Moz-prefixed property, which include "padding-box".
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String PaddingBox = "padding-box";
			}
			
			/// <summary>
			/// Mirrors MozBoxSizing_Values, Null first.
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
			/// <summary>
			/// Overflow keywords. Scroll here is "scroll", the same text as
			/// BackgroundAttachment_Values.Scroll but for a different property.
			/// </summary>
			public static class Overflow_Values
			{
				public const String Null = "";
				public const String Auto = "auto";
				public const String Hidden = "hidden";
				public const String Scroll = "scroll";
				public const String Visible = "visible";
			}
			
			/// <summary>
			/// Mirrors Overflow_Values, Null first.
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
			/// <summary>
			/// Position keywords, with "inherit" next to the four positioning schemes.
			/// </summary>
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
			/// Mirrors Position_Values, Null first.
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
			/// <summary>
			/// Table layout is "auto" or "fixed", plus Null.
			/// </summary>
			public static class TableLayout_Values
			{
				public const String Null = "";
				public const String Auto = "auto";
				public const String Fixed = "fixed";
			}
			
			/// <summary>
			/// Mirrors TableLayout_Values, Null first.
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
			/// <summary>
			/// Horizontal text alignment keywords.
			/// </summary>
			public static class TextAlign_Values
			{
				public const String Null = "";
				public const String Center = "center";
				public const String Justify = "justify";
				public const String Left = "left";
				public const String Right = "right";
			}
			
			/// <summary>
			/// Mirrors TextAlign_Values, Null first.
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
			/// <summary>
			/// Text decoration keywords. Each entry is one keyword, so a stored value from this
			/// vocabulary names a single decoration, not a combination.
			/// </summary>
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
			/// Mirrors TextDecoration_Values, Null first.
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
			/// <summary>
			/// Text overflow is "clip" or "ellipsis", plus Null.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const String Null = "";
				public const String Clip = "clip";
				public const String Ellipsis = "ellipsis";
			}
			
			public enum TextOverflow_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("clip")]
				Clip,
				[EnumerationValue("ellipsis")]
				Ellipsis,
			}
			/// <summary>
			/// Text transform keywords. None stores "none" and is distinct from the empty Null.
			/// </summary>
			public static class TextTransform_Values
			{
				public const String Null = "";
				public const String Capitalize = "capitalize";
				public const String Lowercase = "lowercase";
				public const String None = "none";
				public const String Uppercase = "uppercase";
			}
			
			/// <summary>
			/// Mirrors TextTransform_Values, Null first.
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
			/// <summary>
			/// Vertical alignment keywords. TextBottom and TextTop store hyphenated text
			/// ("text-bottom", "text-top").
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
			/// Same order as VerticalAlign_Values, each attribute repeating the constant's text.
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
			/// <summary>
			/// Visibility keywords, including "collapse" and "inherit".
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
			/// Mirrors Visibility_Values, Null first.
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
			/// <summary>
			/// White-space handling values: "normal", "nowrap" and "pre".
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String Nowrap = "nowrap";
				public const String Pre = "pre";
			}
			
			/// <summary>
			/// Mirrors WhiteSpace_Values. Like every enum in this class, it puts Null first.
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
			#endregion
		}
		public static partial class TableRowClassThemeStyle
		{
			/// <summary>
			/// Key names under which each table-row style property is stored in the bag. Changing
			/// one of these strings makes the Get and Set methods use a different entry, so values
			/// saved under the old key are no longer read through them. Most keys are snake_case
			/// CSS names, and this one starts with an underscore.
			/// </summary>
			public const String MozBoxSizing = "_moz_box_sizing";
			public const String BackgroundAttachment = "background_attachment";
			public const String BackgroundColor = "background_color";
			public const String BackgroundImage = "background_image";
			public const String BackgroundPosition = "background_position";
			public const String BackgroundRepeat = "background_repeat";
			public const String Blur = "blur";
			public const String BorderBottom = "border_bottom";
			public const String BorderBottomColor = "border_bottom_color";
			/// <summary>
			/// The corner radius constants drop the Border prefix from their C# names, but the keys
			/// keep it; BottomLeftRadius reads and writes "border_bottom_left_radius".
			/// </summary>
			public const String BottomLeftRadius = "border_bottom_left_radius";
			public const String BottomRightRadius = "border_bottom_right_radius";
			public const String BorderColor = "border_color";
			public const String BorderLeft = "border_left";
			public const String BorderLeftColor = "border_left_color";
			public const String BorderRadius = "border_radius";
			public const String BorderRight = "border_right";
			public const String BorderRightColor = "border_right_color";
			public const String BorderStyle = "border_style";
			public const String BorderTop = "border_top";
			public const String BorderTopColor = "border_top_color";
			public const String TopLeftRadius = "border_top_left_radius";
			public const String TopRightRadius = "border_top_right_radius";
			public const String BorderWidth = "border_width";
			public const String Bottom = "bottom";
			public const String BoxShadow = "box_shadow";
			public const String BoxSizing = "box_sizing";
			public const String Boxblur = "boxblur";
			/// <summary>
			/// Color is the box shadow color key ("boxshadow_color"), not the text color. The text
			/// color key "color" is held by Forecolor below.
			/// </summary>
			public const String Color = "boxshadow_color";
			public const String Inset = "boxshadow_inset";
			public const String Spread = "boxspread";
			public const String Clear = "clear";
			public const String Forecolor = "color";
			/// <summary>
			/// A camelCase key, unlike the snake_case style keys around it.
			/// </summary>
			public const String CustomProperties = "customCssProperties";
			public const String Display = "display";
			public const String Float = "float";
			public const String GridBackgroundColor = "grid_background_color";
			/// <summary>
			/// Horizontal and Vertical use the box shadow keys h_boxshadow and v_boxshadow.
			/// HorizontalShadow and VerticalShadow use the separate keys h_shadow and v_shadow, so
			/// the two pairs are distinct entries in the bag.
			/// </summary>
			public const String Horizontal = "h_boxshadow";
			public const String HorizontalShadow = "h_shadow";
			public const String Height = "height";
			public const String ImeMode = "ime_mode";
			public const String Left = "left";
			public const String LetterSpacing = "letter_spacing";
			public const String ListStyleImage = "list_style_image";
			public const String ListStylePosition = "list_style_position";
			public const String ListStyleType = "list_style_type";
			public const String Margin = "margin";
			public const String MarginBottom = "margin_bottom";
			public const String MarginLeft = "margin_left";
			public const String MarginRight = "margin_right";
			public const String MarginTop = "margin_top";
			public const String MaxHeight = "max_height";
			public const String MaxWidth = "max_width";
			public const String MinHeight = "min_height";
			public const String MinWidth = "min_width";
			public const String Opacity = "opacity";
			public const String Overflow = "overflow";
			public const String Padding = "padding";
			public const String PaddingBottom = "padding_bottom";
			public const String PaddingLeft = "padding_left";
			public const String PaddingRight = "padding_right";
			public const String PaddingTop = "padding_top";
			public const String Position = "position";
			/// <summary>
			/// Stored under a PascalCase key, unlike the snake_case style keys.
			/// </summary>
			public const String ResponsiveRuleId = "ResponsiveRuleId";
			public const String Right = "right";
			public const String ShadowColor = "shadow_color";
			public const String TextAlign = "text_align";
			public const String TextIndent = "text_indent";
			public const String TextOverflow = "text_overflow";
			public const String TextShadow = "text_shadow";
			public const String TextTransform = "text_transform";
			/// <summary>
			/// These metadata keys use a ThemeStyle prefix, not a CSS-like name, so they sit in the
			/// same bag as the style values without sharing a key with them.
			/// </summary>
			public const String CanRename = "ThemeStyleCanRename";
			public const String Description = "ThemeStyleDescription";
			public const String ExternalClass = "ThemeStyleExternalClass";
			public const String Name = "ThemeStyleName";
			/// <summary>
			/// Keys for the row's cell class reference and hovered class reference, kept in the
			/// same bag as the style values.
			/// </summary>
			public const String CellClass = "ThemeTableCellClassReference";
			public const String HoveredClass = "ThemeTableRowHoveredClassReference";
			public const String Top = "top";
			public const String Vertical = "v_boxshadow";
			public const String VerticalShadow = "v_shadow";
			public const String VerticalAlign = "vertical_align";
			public const String Visibility = "visibility";
			public const String WhiteSpace = "white_space";
			public const String Width = "width";
			public const String WordSpacing = "word_spacing";
			public const String ZIndex = "z_index";
			#region Methods
			
			
			/// <summary>
			/// Label for the Moz box sizing property. It repeats the constant name with no space,
			/// unlike "Background Color" further down.
			/// </summary>
			public static String MozBoxSizing_DisplayName
			{ 
			    get 
			    {
			        return "MozBoxSizing";
			    }
			}
			
			/// <summary>
			/// Returns the box sizing text stored under the "_moz_box_sizing" key.
			/// </summary>
			public static String GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(MozBoxSizing);
			}
			/// <summary>
			/// Validates and then stores the Moz box sizing value. The check is tied to this row
			/// style's own MozBoxSizing_Values type, not to the table style's class of the same
			/// name.
			/// </summary>
			public static void SetMozBoxSizing(IPropertyBag properties, String value)
			{
				// ValueInConstants runs before the write. If it throws, SetPropertyValue is never
				// reached and the bag keeps its previous value.
				ValueInConstants(value, typeof(TableRowClassThemeStyle.MozBoxSizing_Values));
				 properties.SetPropertyValue(MozBoxSizing, value);
			}
			
			/// <summary>
			/// Label for background attachment. It is the constant name written without a space.
			/// </summary>
			public static String BackgroundAttachment_DisplayName
			{ 
			    get 
			    {
			        return "BackgroundAttachment";
			    }
			}
			
			/// <summary>
			/// Returns the text stored under the "background_attachment" key.
			/// </summary>
			public static String GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(BackgroundAttachment);
			}
			/// <summary>
			/// Same two-step pattern as SetMozBoxSizing: the value is checked against this style's
			/// BackgroundAttachment_Values and then written.
			/// </summary>
			public static void SetBackgroundAttachment(IPropertyBag properties, String value)
			{
				// The check comes first, so an exception from it leaves the stored attachment
				// value unchanged.
				ValueInConstants(value, typeof(TableRowClassThemeStyle.BackgroundAttachment_Values));
				 properties.SetPropertyValue(BackgroundAttachment, value);
			}
			
			
			
			
			/// <summary>
			/// Label for background color, written with a space. Background color has no vocabulary
			/// class here, unlike the enumerated properties above.
			/// </summary>
			public static String BackgroundColor_DisplayName
			{ 
			    get 
			    {
			        return "Background Color";
			    }
			}
			#endregion
		}
	}
}
