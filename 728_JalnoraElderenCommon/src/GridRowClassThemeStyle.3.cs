/*
 * Reads and writes theme style values held in an IPropertyBag, and defines the allowed string
 * values for the style properties that take a fixed set of choices. Each Get method reads one key
 * as a string, and the matching Set method writes to the same key. SetWhiteSpace first passes the
 * value to Properties.ValueInConstants along with the WhiteSpace_Values type. Each enum member has
 * an EnumerationValueAttribute whose text equals the constant of the same name in its paired
 * _Values class, so each enum and its constant class describe one set of strings in two ways. The
 * methods keep no state; all values live in the bag the caller passes in.
 */
using System;
using System.Drawing.Design;
using System.Xml.Schema;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using System.Xml;
using XmlConvert = System.Xml.XmlConvert;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridRowClassThemeStyle
		{
			/// <summary>
			/// Reads the WhiteSpace key as a string. This path runs no check against
			/// WhiteSpace_Values; in this file only SetWhiteSpace runs one.
			/// </summary>
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}

			/// <summary>
			/// Stores a white-space choice after checking it against WhiteSpace_Values. For
			/// example, "nowrap" matches WhiteSpace_Values.Nowrap, while "pre-wrap" has no matching
			/// constant in that class.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				// The check runs before the write, so if ValueInConstants rejects the value by
				// throwing, the bag is left unchanged. The check is given the WhiteSpace_Values
				// type, so adding a value means adding a constant there and the same string to
				// WhiteSpace_Enum.
				Properties.ValueInConstants<string>(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}


			/// <summary>
			/// Label text for Width, a fixed literal that does not depend on the Width key string.
			/// </summary>
			public static string Width_DisplayName { get { return "Width";} }
			/// <summary>
			/// Width is free text: neither accessor checks it against a constant set, so values
			/// with units such as "100px" or "50%" are passed to the bag as given.
			/// </summary>
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			/// <summary>
			/// Hands any string, including null or empty, straight to SetPropertyValue under the
			/// Width key. This method adds no check of its own.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}


			/// <summary>
			/// The label is the literal "WordSpacing" with no space between the words, unlike
			/// labels such as "Z-Index".
			/// </summary>
			public static string WordSpacing_DisplayName { get { return "WordSpacing";} }
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}

			/// <summary>
			/// Stores word spacing as an unchecked string under the WordSpacing key; GetWordSpacing
			/// reads the same key back.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}


			/// <summary>
			/// The label "Z-Index" differs from the member name ZIndex, so code that matches on
			/// labels must use the hyphenated form.
			/// </summary>
			public static string ZIndex_DisplayName { get { return "Z-Index";} }
			/// <summary>
			/// Z-index is held as a string, not a number, so "10" or "auto" comes back as text and
			/// any numeric parsing is left to the caller.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}

			/// <summary>
			/// No range or format check is made here: "-1", "auto" and "" are all written as given.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}


		/// <summary>
		/// The enums and _Values classes from here on are nested inside GridRowClassThemeStyle, so
		/// outside code reaches them as Properties.GridRowClassThemeStyle.BackgroundAttachment_Enum
		/// and so on. Each enum lists one property's choices, with the attribute giving each
		/// member's string form, and the _Values class beside it repeats those strings as
		/// constants.
		/// </summary>
		public enum BackgroundAttachment_Enum
		{
			/// <summary>
			/// Null is the first member of every enum here, so its underlying value is 0 and
			/// default(BackgroundAttachment_Enum) yields it. Its attribute string equals
			/// BackgroundAttachment_Values.Null.
			/// </summary>
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("fixed")]
			Fixed,
			[global::Jalnora.Common.EnumerationValueAttribute("scroll")]
			Scroll
		}

		/// <summary>
		/// Constant strings that match BackgroundAttachment_Enum member by member. A value added to
		/// one needs the same string in the other, or the two views go out of step.
		/// </summary>
		public static class BackgroundAttachment_Values
		{
			public const string Null = "";
			public const string Fixed = "fixed";
			public const string Scroll = "scroll";
		}


		/// <summary>
		/// Hyphenated strings such as "no-repeat" cannot be C# identifiers, so the member names
		/// drop the hyphen and the attribute keeps the exact text.
		/// </summary>
		public enum BackgroundRepeat_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("no-repeat")]
			NoRepeat,
			[global::Jalnora.Common.EnumerationValueAttribute("repeat")]
			Repeat,
			[global::Jalnora.Common.EnumerationValueAttribute("repeat-x")]
			RepeatX,
			[global::Jalnora.Common.EnumerationValueAttribute("repeat-y")]
			RepeatY
		}

		/// <summary>
		/// Holds the same strings as BackgroundRepeat_Enum; for example, RepeatX is "repeat-x" in
		/// both places.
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
		/// Ten members: Null plus nine border styles. "none" and "inset" also appear in other enums
		/// in this file, so a bare string does not show which enum it came from.
		/// </summary>
		public enum BorderStyle_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("dashed")]
			Dashed,
			[global::Jalnora.Common.EnumerationValueAttribute("dotted")]
			Dotted,
			[global::Jalnora.Common.EnumerationValueAttribute("double")]
			Double,
			[global::Jalnora.Common.EnumerationValueAttribute("groove")]
			Groove,
			[global::Jalnora.Common.EnumerationValueAttribute("inset")]
			Inset,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("outset")]
			Outset,
			[global::Jalnora.Common.EnumerationValueAttribute("ridge")]
			Ridge,
			[global::Jalnora.Common.EnumerationValueAttribute("solid")]
			Solid
		}

		/// <summary>
		/// Ten constants, one for each BorderStyle_Enum member, each equal to that member's
		/// attribute string.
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
		/// Includes "inherit" but not "padding-box". MozBoxSizing_Enum is the reverse, so the two
		/// box-sizing lists are separate sets.
		/// </summary>
		public enum BoxSizing_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("border-box")]
			BorderBox,
			[global::Jalnora.Common.EnumerationValueAttribute("content-box")]
			ContentBox,
			[global::Jalnora.Common.EnumerationValueAttribute("inherit")]
			Inherit
		}

		public static class BoxSizing_Values
		{
			public const string Null = "";
			public const string BorderBox = "border-box";
			public const string ContentBox = "content-box";
			public const string Inherit = "inherit";
		}


		/// <summary>
		/// Clear shares "left", "none" and "right" with Float_Enum and adds "both".
		/// </summary>
		public enum Clear_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("both")]
			Both,
			[global::Jalnora.Common.EnumerationValueAttribute("left")]
			Left,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("right")]
			Right
		}

		public static class Clear_Values
		{
			public const string Null = "";
			public const string Both = "both";
			public const string Left = "left";
			public const string None = "none";
			public const string Right = "right";
		}


		/// <summary>
		/// The largest list here, with 22 members. After Null, the members follow the alphabetical
		/// order of their strings. Inserting a new member shifts the underlying number of every
		/// later member, which matters wherever this enum is stored or compared as an integer.
		/// </summary>
		public enum Display_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("block")]
			Block,
			[global::Jalnora.Common.EnumerationValueAttribute("flex")]
			Flex,
			[global::Jalnora.Common.EnumerationValueAttribute("grid")]
			Grid,
			[global::Jalnora.Common.EnumerationValueAttribute("inherit")]
			Inherit,
			[global::Jalnora.Common.EnumerationValueAttribute("inline")]
			Inline,
			[global::Jalnora.Common.EnumerationValueAttribute("inline-block")]
			InlineBlock,
			[global::Jalnora.Common.EnumerationValueAttribute("inline-flex")]
			InlineFlex,
			[global::Jalnora.Common.EnumerationValueAttribute("inline-grid")]
			InlineGrid,
			[global::Jalnora.Common.EnumerationValueAttribute("inline-table")]
			InlineTable,
			[global::Jalnora.Common.EnumerationValueAttribute("list-item")]
			ListItem,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("run-in")]
			RunIn,
			[global::Jalnora.Common.EnumerationValueAttribute("table")]
			Table,
			[global::Jalnora.Common.EnumerationValueAttribute("table-caption")]
			TableCaption,
			[global::Jalnora.Common.EnumerationValueAttribute("table-cell")]
			TableCell,
			[global::Jalnora.Common.EnumerationValueAttribute("table-column")]
			TableColumn,
			[global::Jalnora.Common.EnumerationValueAttribute("table-column-group")]
			TableColumnGroup,
			[global::Jalnora.Common.EnumerationValueAttribute("table-footer-group")]
			TableFooterGroup,
			[global::Jalnora.Common.EnumerationValueAttribute("table-header-group")]
			TableHeaderGroup,
			[global::Jalnora.Common.EnumerationValueAttribute("table-row")]
			TableRow,
			[global::Jalnora.Common.EnumerationValueAttribute("table-row-group")]
			TableRowGroup
		}

		/// <summary>
		/// Each constant equals the attribute string of the Display_Enum member with the same name;
		/// for example, InlineBlock is "inline-block".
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
		/// Four members; apart from Null, they use the same strings as the matching members of
		/// Clear_Enum.
		/// </summary>
		public enum Float_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("left")]
			Left,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("right")]
			Right
		}

		public static class Float_Values
		{
			public const string Null = "";
			public const string Left = "left";
			public const string None = "none";
			public const string Right = "right";
		}


		/// <summary>
		/// Font style choices; the member order after Null follows the alphabetical order of the
		/// strings.
		/// </summary>
		public enum FontStyle_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("italic")]
			Italic,
			[global::Jalnora.Common.EnumerationValueAttribute("normal")]
			Normal,
			[global::Jalnora.Common.EnumerationValueAttribute("oblique")]
			Oblique
		}

		public static class FontStyle_Values
		{
			public const string Null = "";
			public const string Italic = "italic";
			public const string Normal = "normal";
			public const string Oblique = "oblique";
		}


		/// <summary>
		/// Only two real choices besides Null: "normal" and "small-caps".
		/// </summary>
		public enum FontVariant_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("normal")]
			Normal,
			[global::Jalnora.Common.EnumerationValueAttribute("small-caps")]
			SmallCaps
		}

		public static class FontVariant_Values
		{
			public const string Null = "";
			public const string Normal = "normal";
			public const string SmallCaps = "small-caps";
		}


		/// <summary>
		/// Combines nine numeric weights with four keywords. "400" and "normal" are separate
		/// members (V_400Normal and Normal) even though both names say normal, and this enum does
		/// not convert one into the other.
		/// </summary>
		public enum FontWeight_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			/// <summary>
			/// C# identifiers cannot start with a digit, so each numeric weight uses a V_ prefix
			/// plus the number and a word. The attribute holds only the digits, so V_700Bold maps
			/// to "700".
			/// </summary>
			[global::Jalnora.Common.EnumerationValueAttribute("100")]
			V_100Thin,
			[global::Jalnora.Common.EnumerationValueAttribute("200")]
			V_200Extralight,
			[global::Jalnora.Common.EnumerationValueAttribute("300")]
			V_300Light,
			[global::Jalnora.Common.EnumerationValueAttribute("400")]
			V_400Normal,
			[global::Jalnora.Common.EnumerationValueAttribute("500")]
			V_500Medium,
			[global::Jalnora.Common.EnumerationValueAttribute("600")]
			V_600Semibold,
			[global::Jalnora.Common.EnumerationValueAttribute("700")]
			V_700Bold,
			[global::Jalnora.Common.EnumerationValueAttribute("800")]
			V_800Extrabold,
			[global::Jalnora.Common.EnumerationValueAttribute("900")]
			V_900Black,
			[global::Jalnora.Common.EnumerationValueAttribute("bold")]
			Bold,
			[global::Jalnora.Common.EnumerationValueAttribute("bolder")]
			Bolder,
			[global::Jalnora.Common.EnumerationValueAttribute("lighter")]
			Lighter,
			[global::Jalnora.Common.EnumerationValueAttribute("normal")]
			Normal
		}

		/// <summary>
		/// Constants for FontWeight_Enum, in the same order and with the same strings.
		/// </summary>
		public static class FontWeight_Values
		{
			public const string Null = "";
			/// <summary>
			/// Numeric weights are strings, so "100" is compared as text, not as a number.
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
			/// <summary>
			/// Bold ("bold") and V_700Bold ("700") are different strings and so are different
			/// values.
			/// </summary>
			public const string Bold = "bold";
			public const string Bolder = "bolder";
			public const string Lighter = "lighter";
			public const string Normal = "normal";
		}


		/// <summary>
		/// Four choices besides Null, listed in the alphabetical order of their strings.
		/// </summary>
		public enum ImeMode_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("active")]
			Active,
			[global::Jalnora.Common.EnumerationValueAttribute("auto")]
			Auto,
			[global::Jalnora.Common.EnumerationValueAttribute("disabled")]
			Disabled,
			[global::Jalnora.Common.EnumerationValueAttribute("inactive")]
			Inactive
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
		/// Only two members, Null and Inset; the string "inset" is also the text of
		/// BorderStyle_Enum.Inset.
		/// </summary>
		public enum Inset_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("inset")]
			Inset
		}

		public static class Inset_Values
		{
			public const string Null = "";
			public const string Inset = "inset";
		}


		/// <summary>
		/// Two choices besides Null: "inside" and "outside".
		/// </summary>
		public enum ListStylePosition_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("inside")]
			Inside,
			[global::Jalnora.Common.EnumerationValueAttribute("outside")]
			Outside
		}

		public static class ListStylePosition_Values
		{
			public const string Null = "";
			public const string Inside = "inside";
			public const string Outside = "outside";
		}


		/// <summary>
		/// Nine members; after Null, they follow the alphabetical order of their strings.
		/// </summary>
		public enum ListStyleType_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("circle")]
			Circle,
			[global::Jalnora.Common.EnumerationValueAttribute("decimal")]
			Decimal,
			[global::Jalnora.Common.EnumerationValueAttribute("disc")]
			Disc,
			[global::Jalnora.Common.EnumerationValueAttribute("lower-alpha")]
			LowerAlpha,
			[global::Jalnora.Common.EnumerationValueAttribute("lower-roman")]
			LowerRoman,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("square")]
			Square,
			[global::Jalnora.Common.EnumerationValueAttribute("upper-roman")]
			UpperRoman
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


		/// <summary>
		/// Unlike BoxSizing_Enum, this list has "padding-box" and no "inherit".
		/// </summary>
		public enum MozBoxSizing_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("border-box")]
			BorderBox,
			[global::Jalnora.Common.EnumerationValueAttribute("content-box")]
			ContentBox,
			[global::Jalnora.Common.EnumerationValueAttribute("padding-box")]
			PaddingBox
		}

		public static class MozBoxSizing_Values
		{
			public const string Null = "";
			public const string BorderBox = "border-box";
			public const string ContentBox = "content-box";
			public const string PaddingBox = "padding-box";
		}


		/// <summary>
		/// "scroll" also appears in BackgroundAttachment_Enum, and "hidden" and "visible" also
		/// appear in Visibility_Enum.
		/// </summary>
		public enum Overflow_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("auto")]
			Auto,
			[global::Jalnora.Common.EnumerationValueAttribute("hidden")]
			Hidden,
			[global::Jalnora.Common.EnumerationValueAttribute("scroll")]
			Scroll,
			[global::Jalnora.Common.EnumerationValueAttribute("visible")]
			Visible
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
		/// Includes "inherit" along with the positioning keywords. "fixed" is also a
		/// BackgroundAttachment_Values constant.
		/// </summary>
		public enum Position_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("absolute")]
			Absolute,
			[global::Jalnora.Common.EnumerationValueAttribute("fixed")]
			Fixed,
			[global::Jalnora.Common.EnumerationValueAttribute("inherit")]
			Inherit,
			[global::Jalnora.Common.EnumerationValueAttribute("relative")]
			Relative,
			[global::Jalnora.Common.EnumerationValueAttribute("static")]
			Static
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
		/// Four alignment choices besides Null; "left" and "right" match strings in Clear and
		/// Float.
		/// </summary>
		public enum TextAlign_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("center")]
			Center,
			[global::Jalnora.Common.EnumerationValueAttribute("justify")]
			Justify,
			[global::Jalnora.Common.EnumerationValueAttribute("left")]
			Left,
			[global::Jalnora.Common.EnumerationValueAttribute("right")]
			Right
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
		/// Five decoration choices besides Null; LineThrough holds "line-through".
		/// </summary>
		public enum TextDecoration_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("blink")]
			Blink,
			[global::Jalnora.Common.EnumerationValueAttribute("line-through")]
			LineThrough,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("overline")]
			Overline,
			[global::Jalnora.Common.EnumerationValueAttribute("underline")]
			Underline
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
		/// Two choices besides Null: "clip" and "ellipsis".
		/// </summary>
		public enum TextOverflow_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("clip")]
			Clip,
			[global::Jalnora.Common.EnumerationValueAttribute("ellipsis")]
			Ellipsis
		}

		public static class TextOverflow_Values
		{
			public const string Null = "";
			public const string Clip = "clip";
			public const string Ellipsis = "ellipsis";
		}


		/// <summary>
		/// Four case-transform choices besides Null, including "none".
		/// </summary>
		public enum TextTransform_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("capitalize")]
			Capitalize,
			[global::Jalnora.Common.EnumerationValueAttribute("lowercase")]
			Lowercase,
			[global::Jalnora.Common.EnumerationValueAttribute("none")]
			None,
			[global::Jalnora.Common.EnumerationValueAttribute("uppercase")]
			Uppercase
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
		/// Hyphenated "text-bottom" and "text-top" become TextBottom and TextTop; the other strings
		/// are single words.
		/// </summary>
		public enum VerticalAlign_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("baseline")]
			Baseline,
			[global::Jalnora.Common.EnumerationValueAttribute("bottom")]
			Bottom,
			[global::Jalnora.Common.EnumerationValueAttribute("middle")]
			Middle,
			[global::Jalnora.Common.EnumerationValueAttribute("sub")]
			Sub,
			[global::Jalnora.Common.EnumerationValueAttribute("super")]
			Super,
			[global::Jalnora.Common.EnumerationValueAttribute("text-bottom")]
			TextBottom,
			[global::Jalnora.Common.EnumerationValueAttribute("text-top")]
			TextTop,
			[global::Jalnora.Common.EnumerationValueAttribute("top")]
			Top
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
		/// "inherit" appears here as in Display, Position and BoxSizing.
		/// </summary>
		public enum Visibility_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("collapse")]
			Collapse,
			[global::Jalnora.Common.EnumerationValueAttribute("hidden")]
			Hidden,
			[global::Jalnora.Common.EnumerationValueAttribute("inherit")]
			Inherit,
			[global::Jalnora.Common.EnumerationValueAttribute("visible")]
			Visible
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
		/// WhiteSpace_Enum pairs with WhiteSpace_Values, the class SetWhiteSpace passes to
		/// ValueInConstants. If the two sets of strings differ, the enum could produce a string the
		/// setter's check does not find.
		/// </summary>
		public enum WhiteSpace_Enum
		{
			[global::Jalnora.Common.EnumerationValueAttribute("")]
			Null,
			[global::Jalnora.Common.EnumerationValueAttribute("normal")]
			Normal,
			[global::Jalnora.Common.EnumerationValueAttribute("nowrap")]
			Nowrap,
			[global::Jalnora.Common.EnumerationValueAttribute("pre")]
			Pre
		}

		/// <summary>
		/// These four constants are the set that SetWhiteSpace checks values against.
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
