/*
 * Declares, inside the partial Properties class, two nested partial classes of theme-style
 * definitions. ErrorViewerClassThemeStyle pairs each enum with a static class of string constants.
 * Each enum member carries an EnumerationValue attribute holding a CSS keyword such as
 * "inline-block" or "small-caps", and the paired constant with the same member name holds the same
 * text, so a value can be handled as a typed member or as its raw string.
 * ErrorViewerLineClassThemeStyle defines string keys into an IPropertyBag and, for some of them, a
 * display name plus a typed getter and setter that read and write the bag under that key. The
 * accessors keep no state of their own; each read and write goes through the bag passed in, and
 * three setters call ValueInConstants before storing.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Elderen.Common.Types;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ErrorViewerClassThemeStyle
		{
			/// <summary>
			/// Each member's EnumerationValue attribute gives the text it stands for, e.g.
			/// InlineBlock carries "inline-block". Members get implicit underlying values by
			/// position, 0 for Null through 21 for TableRowGroup, so inserting or reordering
			/// members shifts the number of every later member. Like every enum in this class, it
			/// lists Null first and then its members in ascending order of their attribute text.
			/// </summary>
			public enum Display_Enum
			{
				/// <summary>
				/// Null comes first, so its underlying value is 0, and it is what
				/// default(Display_Enum) and an unassigned field of this type hold.
				/// </summary>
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
				/// <summary>
				/// None is a separate member from Null, with its own attribute text "none".
				/// </summary>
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
			/// Holds the same 22 texts as Display_Enum, one const per enum member under the
			/// matching name, so Display_Values.InlineBlock equals the attribute text of
			/// Display_Enum.InlineBlock. Adding a keyword to one side needs the same addition on
			/// the other to keep the pairs aligned. Because these are const, their values are
			/// compiled into each caller.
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
			/// Four members; "none" also appears in Display_Enum, but the two are distinct enum
			/// types, so their members never compare equal.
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
			/// String twins of Float_Enum, in the same order and with the same names.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			/// <summary>
			/// Keywords "italic", "normal" and "oblique" after Null, numbered 1 to 3 by position.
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
			/// Same texts as FontStyle_Enum's attributes, one const per member.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			/// <summary>
			/// Only one keyword besides "normal": SmallCaps, carrying "small-caps".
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
			/// Paired constants for FontVariant_Enum, with matching names and texts.
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			/// <summary>
			/// Numeric weights are kept as strings "100" to "900", sorted before the word keywords
			/// because digits order before letters. V_400Normal ("400") and Normal ("normal") are
			/// separate members with different texts, as are V_700Bold and Bold. A comparison by
			/// member or by string therefore treats them as different values.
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
			/// Fourteen constants matching FontWeight_Enum one to one; V_100Thin holds "100" and
			/// Normal holds "normal".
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
			/// Four keywords after Null: active, auto, disabled and inactive.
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
			/// String forms of ImeMode_Enum, in the same order.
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
			/// Only two members: Null at 0 and Inset at 1, carrying "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset,
			}
			/// <summary>
			/// Constant twin of Inset_Enum.Inset; the keyword "inset" differs from the bag key
			/// "boxshadow_inset" declared further down.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			/// <summary>
			/// Two keywords, inside and outside, numbered 1 and 2.
			/// </summary>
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
			/// String forms of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			/// <summary>
			/// Eight keywords after Null, from "circle" at 1 to "upper-roman" at 8, ordered by
			/// their text.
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
			/// Same eight texts as ListStyleType_Enum plus the Null entry, under matching names.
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
			/// Box-sizing keywords: border-box, content-box and padding-box.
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
			/// String forms of MozBoxSizing_Enum, one per member.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}
			/// <summary>
			/// Overflow keywords; "hidden" also appears in Visibility_Enum, but the types stay
			/// distinct.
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
			/// Paired constants for Overflow_Enum.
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
			/// Five positioning keywords. "inherit" also appears in Display_Enum and
			/// Visibility_Enum under separate types.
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
			/// String forms of Position_Enum, in matching order.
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
			/// Alignment keywords center, justify, left and right, numbered 1 to 4.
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
			/// Paired constants for TextAlign_Enum.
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
			/// Five decoration keywords, with LineThrough carrying the hyphenated "line-through".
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
			/// String forms of TextDecoration_Enum.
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
			/// Two keywords: Clip at 1 and Ellipsis at 2.
			/// </summary>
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
			/// Paired constants for TextOverflow_Enum.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			/// <summary>
			/// Case-transform keywords, with None carrying "none" at position 3.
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
			/// String forms of TextTransform_Enum.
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
			/// Eight alignment keywords. TextBottom and TextTop ("text-bottom", "text-top") are
			/// separate members from Bottom and Top.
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
			/// Paired constants for VerticalAlign_Enum, nine including Null.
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
			/// Visibility keywords collapse, hidden, inherit and visible.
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
			/// String forms of Visibility_Enum.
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
			/// White-space keywords: normal, nowrap and pre.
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
			/// <summary>
			/// Paired constants for WhiteSpace_Enum, the last pair in this class.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			}
		}
		public static partial class ErrorViewerLineClassThemeStyle
		{
			/// <summary>
			/// Bag key used by both accessors below. Changing the text would leave values already
			/// held under the old key unreachable through them.
			/// </summary>
			public const string BackgroundAttachment = "background_attachment";
			/// <summary>
			/// Label returned as a fixed string. It differs from the key "background_attachment" in
			/// casing and separator, so the two are not interchangeable.
			/// </summary>
			public static string BackgroundAttachment_DisplayName
			{
				get
				{
					return "BackgroundAttachment";
				}
			}
			/// <summary>
			/// Typed read of the entry under BackgroundAttachment; what comes back for an absent
			/// key is decided by the bag's GetPropertyValue.
			/// </summary>
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value and the type of the
				// BackgroundAttachment_Values constants class before the bag is touched. If that
				// call throws, SetPropertyValue is never reached and the bag keeps its previous
				// entry.
				ValueInConstants<string>(value, typeof(Properties.ErrorViewerLineClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}
			/// <summary>
			/// Unlike the string settings, this entry is stored as a ColorType2 object.
			/// </summary>
			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}
			/// <summary>
			/// The type argument matches the one SetBackgroundColor stores, so a value written by
			/// the setter reads back under the same type.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
			/// <summary>
			/// No ValueInConstants call here; any ColorType2 value is written as given.
			/// </summary>
			public static void SetBackgroundColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			/// <summary>
			/// Image setting, stored as a LocalizableImageReference rather than a string.
			/// </summary>
			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}
			/// <summary>
			/// Reads with the same type argument the setter uses.
			/// </summary>
			public static Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			/// <summary>
			/// Free-form string setting.
			/// </summary>
			public const string BackgroundPosition = "background_position";
			public static string BackgroundPosition_DisplayName
			{
				get
				{
					return "Background Position";
				}
			}
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			/// <summary>
			/// Stores the string without any constants check, unlike BackgroundAttachment and
			/// BackgroundRepeat.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}
			/// <summary>
			/// Key for the repeat setting; its label, like BackgroundAttachment's, has no space.
			/// </summary>
			public const string BackgroundRepeat = "background_repeat";
			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					return "BackgroundRepeat";
				}
			}
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Same pattern as SetBackgroundAttachment: the check against
				// BackgroundRepeat_Values runs first, and the store happens only if that call
				// returns.
				ValueInConstants<string>(value, typeof(Properties.ErrorViewerLineClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			/// <summary>
			/// Key "blur" is separate from the "boxblur" key held by Boxblur further down; each
			/// names its own bag entry.
			/// </summary>
			public const string Blur = "blur";
			public static string Blur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}
			/// <summary>
			/// Border shorthand for one side, as an unchecked string. Its color lives under the
			/// separate key border_bottom_color.
			/// </summary>
			public const string BorderBottom = "border_bottom";
			public static string BorderBottom_DisplayName
			{
				get
				{
					return "Border Bottom";
				}
			}
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}
			/// <summary>
			/// Per-side color, typed as ColorType2 like the other three side colors.
			/// </summary>
			public const string BorderBottomColor = "border_bottom_color";
			public static string BorderBottomColor_DisplayName
			{
				get
				{
					return "Border Bottom Color";
				}
			}
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}
			public static void SetBorderBottomColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			/// <summary>
			/// The member name lacks the Border prefix, but the key text is
			/// "border_bottom_left_radius". Each corner radius is a plain string, while the
			/// combined BorderRadius uses MultipleBRadiusType.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
			/// <summary>
			/// Same shape as BottomLeftRadius, keyed "border_bottom_right_radius".
			/// </summary>
			public const string BottomRightRadius = "border_bottom_right_radius";
			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}
			/// <summary>
			/// Combined border color, typed as MultipleColorType. It is a different key from the
			/// four per-side color keys, so writing one never changes the others in the bag.
			/// </summary>
			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}
			/// <summary>
			/// Reads with MultipleColorType, the same type SetBorderColor writes.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName
			{
				get
				{
					return "Border Left";
				}
			}
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}
			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName
			{
				get
				{
					return "Border Left Color";
				}
			}
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
			}
			public static void SetBorderLeftColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}
			/// <summary>
			/// Combined radius, stored under "border_radius" as MultipleBRadiusType and kept apart
			/// from the four corner keys.
			/// </summary>
			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}
			/// <summary>
			/// Typed read matching SetBorderRadius.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName
			{
				get
				{
					return "Border Right";
				}
			}
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}
			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName
			{
				get
				{
					return "Border Right Color";
				}
			}
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
			}
			public static void SetBorderRightColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}
			/// <summary>
			/// One of only three settings in this class whose setter validates against a constants
			/// class.
			/// </summary>
			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// The value is checked against BorderStyle_Values before storing; the order
				// matters, because a failed check must happen before the bag is written.
				ValueInConstants<string>(value, typeof(Properties.ErrorViewerLineClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName
			{
				get
				{
					return "Border Top";
				}
			}
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}
			public const string BorderTopColor = "border_top_color";
			public static string BorderTopColor_DisplayName
			{
				get
				{
					return "Border Top Color";
				}
			}
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
			}
			public static void SetBorderTopColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}
			/// <summary>
			/// Corner radius keyed "border_top_left_radius", again a plain string.
			/// </summary>
			public const string TopLeftRadius = "border_top_left_radius";
			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
			}
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}
			/// <summary>
			/// Last corner radius, keyed "border_top_right_radius".
			/// </summary>
			public const string TopRightRadius = "border_top_right_radius";
			public static string TopRightRadius_DisplayName
			{
				get
				{
					return "Top Right Radius";
				}
			}
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}
			/// <summary>
			/// This key comes with a display name but no getter or setter in this class.
			/// </summary>
			public const string BorderWidth = "border_width";
			public static string BorderWidth_DisplayName
			{
				get
				{
					return "Border Width";
				}
			}
			/// <summary>
			/// From here on, the class declares bag keys only. Callers must pass these constants to
			/// the bag themselves.
			/// </summary>
			public const string Bottom = "bottom";
			public const string BoxShadow = "box_shadow";
			public const string BoxSizing = "box_sizing";
			public const string Boxblur = "boxblur";
			/// <summary>
			/// Despite the plain name, this key is "boxshadow_color", the box-shadow color. Text
			/// color is Forecolor, and ShadowColor is a third key.
			/// </summary>
			public const string Color = "boxshadow_color";
			/// <summary>
			/// Keyed "boxshadow_inset"; not to be confused with the keyword "inset" in
			/// Inset_Values.
			/// </summary>
			public const string Inset = "boxshadow_inset";
			/// <summary>
			/// The member name Spread maps to the key text "boxspread".
			/// </summary>
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			/// <summary>
			/// Forecolor maps to the key text "color", which is what the Color member's name would
			/// suggest.
			/// </summary>
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// Key text is camelCase, unlike the snake_case keys around it, so it must be
			/// referenced through this constant rather than rebuilt from a pattern.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string Float = "float";
			public const string Font = "font";
			public const string FontFamily = "font_family";
			public const string FontSize = "font_size";
			public const string FontStyle = "font_style";
			public const string FontVariant = "font_variant";
			public const string FontWeight = "font_weight";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are two separate
			/// entries, as are Vertical and VerticalShadow below.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string ListStyleImage = "list_style_image";
			public const string ListStylePosition = "list_style_position";
			public const string ListStyleType = "list_style_type";
			public const string Margin = "margin";
			public const string MarginBottom = "margin_bottom";
			public const string MarginLeft = "margin_left";
			public const string MarginRight = "margin_right";
			public const string MarginTop = "margin_top";
			public const string MaxHeight = "max_height";
			public const string MaxWidth = "max_width";
			public const string MinHeight = "min_height";
			public const string MinWidth = "min_width";
			public const string Opacity = "opacity";
			public const string Overflow = "overflow";
			public const string Padding = "padding";
			public const string PaddingBottom = "padding_bottom";
			public const string PaddingLeft = "padding_left";
			public const string PaddingRight = "padding_right";
			public const string PaddingTop = "padding_top";
			public const string Position = "position";
			/// <summary>
			/// Key text equals the member name, with no case change or underscores.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			public const string ShadowColor = "shadow_color";
			public const string TextAlign = "text_align";
			public const string TextDecoration = "text_decoration";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			/// <summary>
			/// Key for a reference to the close-button class, using the "Theme..." naming form
			/// rather than snake_case.
			/// </summary>
			public const string CloseButtonClass = "ThemeErrorViewerLineCloseButtonClassReference";
			/// <summary>
			/// The ThemeStyle-prefixed keys below share one prefix; their text must be kept exact
			/// because the bag looks entries up by these strings.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			/// <summary>
			/// Key for the style's name entry.
			/// </summary>
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			/// <summary>
			/// Vertical box-shadow offset key "v_boxshadow", separate from VerticalShadow's
			/// "v_shadow".
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			/// <summary>
			/// Last key; "z_index" follows the same snake_case form as most keys in this class.
			/// </summary>
			public const string ZIndex = "z_index";
		}
	}
}
