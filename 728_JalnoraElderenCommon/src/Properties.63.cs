/*
 * Defines fixed choice lists for form theme style settings, plus typed accessors for form group
 * and form image settings held in a property bag. Each style enum tags its members with an
 * EnumerationValueAttribute carrying their text form. A matching _Values class repeats that same
 * text as const strings, so a setting can be handled either as an enum member or as raw text.
 * FORMGRP and FORMIMG pair each property key constant with a display-name property and a static
 * Get/Set pair that read and write the caller's IPropertyBag under that key with a fixed value
 * type. No state is kept here; all data lives in the bag that is passed in.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FormClassThemeStyle
		{
			/// <summary>
			/// Apart from Null, each member carries a CSS display keyword. After Null, members
			/// follow the alphabetical order of their text, so Block is 1 and TableRowGroup is 21.
			/// Inserting a member in the middle shifts the numeric value of every member after it.
			/// </summary>
			public enum Display_Enum
			{
				/// <summary>
				/// Null is declared first, so its underlying value is 0 and it is what
				/// default(Display_Enum) or an unassigned field of this type holds. Its attribute
				/// text is empty, matching Display_Values.Null.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("block")]
				Block,
				[Jalnora.Common.EnumerationValueAttribute("flex")]
				Flex,
				[Jalnora.Common.EnumerationValueAttribute("grid")]
				Grid,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValueAttribute("inline")]
				Inline,
				/// <summary>
				/// The text has a hyphen while the member name is PascalCase, so
				/// InlineBlock.ToString() gives "InlineBlock", not "inline-block". Output text has
				/// to come from the attribute or from Display_Values.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("inline-block")]
				InlineBlock,
				[Jalnora.Common.EnumerationValueAttribute("inline-flex")]
				InlineFlex,
				[Jalnora.Common.EnumerationValueAttribute("inline-grid")]
				InlineGrid,
				[Jalnora.Common.EnumerationValueAttribute("inline-table")]
				InlineTable,
				[Jalnora.Common.EnumerationValueAttribute("list-item")]
				ListItem,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("run-in")]
				RunIn,
				[Jalnora.Common.EnumerationValueAttribute("table")]
				Table,
				[Jalnora.Common.EnumerationValueAttribute("table-caption")]
				TableCaption,
				[Jalnora.Common.EnumerationValueAttribute("table-cell")]
				TableCell,
				[Jalnora.Common.EnumerationValueAttribute("table-column")]
				TableColumn,
				[Jalnora.Common.EnumerationValueAttribute("table-column-group")]
				TableColumnGroup,
				[Jalnora.Common.EnumerationValueAttribute("table-footer-group")]
				TableFooterGroup,
				[Jalnora.Common.EnumerationValueAttribute("table-header-group")]
				TableHeaderGroup,
				[Jalnora.Common.EnumerationValueAttribute("table-row")]
				TableRow,
				[Jalnora.Common.EnumerationValueAttribute("table-row-group")]
				TableRowGroup,
			}

			/// <summary>
			/// Mirrors Display_Enum member by member, using the same text as its attributes.
			/// Nothing in the code ties the two together, so adding, renaming or changing a value
			/// in one needs the same change in the other. Being const, these strings are copied
			/// into each caller at build time, so an edit reaches other assemblies only after they
			/// are rebuilt; const also lets them serve as switch case labels and attribute
			/// arguments.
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
			/// Effect identifiers carry a gx_ prefix rather than being CSS keywords. There is no
			/// Null member, so Fade, declared first, is value 0 and is what
			/// default(EnterEffectName_Enum) gives, not None.
			/// </summary>
			public enum EnterEffectName_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("gx_fade")]
				Fade,
				[Jalnora.Common.EnumerationValueAttribute("gx_none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_down")]
				PushDown,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_left")]
				PushLeft,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_right")]
				PushRight,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_up")]
				PushUp,
			}

			/// <summary>
			/// Holds the same six texts as the attributes on EnterEffectName_Enum, in the same
			/// order; keep the two in step when adding an effect.
			/// </summary>
			public static class EnterEffectName_Values
			{
				public const string Fade = "gx_fade";
				public const string None = "gx_none";
				public const string PushDown = "gx_push_down";
				public const string PushLeft = "gx_push_left";
				public const string PushRight = "gx_push_right";
				public const string PushUp = "gx_push_up";
			}

			/// <summary>
			/// Uses the same six texts in the same order as EnterEffectName_Enum, so numeric values
			/// line up: PushLeft is 3 in both. They are still separate types, so moving a value
			/// between them takes an explicit cast or a lookup by text.
			/// </summary>
			public enum ExitEffectName_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("gx_fade")]
				Fade,
				[Jalnora.Common.EnumerationValueAttribute("gx_none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_down")]
				PushDown,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_left")]
				PushLeft,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_right")]
				PushRight,
				[Jalnora.Common.EnumerationValueAttribute("gx_push_up")]
				PushUp,
			}

			/// <summary>
			/// Its strings are identical to EnterEffectName_Values, so a text compared against
			/// either class gives the same result.
			/// </summary>
			public static class ExitEffectName_Values
			{
				public const string Fade = "gx_fade";
				public const string None = "gx_none";
				public const string PushDown = "gx_push_down";
				public const string PushLeft = "gx_push_left";
				public const string PushRight = "gx_push_right";
				public const string PushUp = "gx_push_up";
			}

			/// <summary>
			/// Null is 0, Left 1, None 2 and Right 3. None is a real keyword with text "none",
			/// distinct from Null's empty text.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("left")]
				Left,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("right")]
				Right,
			}

			/// <summary>
			/// One constant per Float_Enum member, in the same order and with the same text.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}

			/// <summary>
			/// Besides Null, there are three keywords: italic (1), normal (2) and oblique (3).
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("italic")]
				Italic,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal,
				[Jalnora.Common.EnumerationValueAttribute("oblique")]
				Oblique,
			}

			/// <summary>
			/// Text for each FontStyle_Enum member; Normal here is "normal", the same text
			/// FontVariant_Values.Normal and FontWeight_Values.Normal use.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}

			/// <summary>
			/// Only two keywords besides Null: Normal is 1 and SmallCaps is 2.
			/// </summary>
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal,
				[Jalnora.Common.EnumerationValueAttribute("small-caps")]
				SmallCaps,
			}

			/// <summary>
			/// Same texts as the FontVariant_Enum attributes.
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}

			/// <summary>
			/// The numeric weights come first with a V_ prefix, because an identifier cannot start
			/// with a digit. The keywords bold, bolder, lighter and normal follow. By the CSS
			/// standard "normal" and "400" render alike, as do "bold" and "700", yet here they are
			/// distinct members: V_400Normal is 4 and Normal is 13, V_700Bold is 7 and Bold is 10.
			/// Comparing members therefore treats them as different.
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				/// <summary>
				/// V_100Thin.ToString() yields "V_100Thin", not "100", so output text must come
				/// from the attribute or from FontWeight_Values.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("100")]
				V_100Thin,
				[Jalnora.Common.EnumerationValueAttribute("200")]
				V_200Extralight,
				[Jalnora.Common.EnumerationValueAttribute("300")]
				V_300Light,
				[Jalnora.Common.EnumerationValueAttribute("400")]
				V_400Normal,
				[Jalnora.Common.EnumerationValueAttribute("500")]
				V_500Medium,
				[Jalnora.Common.EnumerationValueAttribute("600")]
				V_600Semibold,
				[Jalnora.Common.EnumerationValueAttribute("700")]
				V_700Bold,
				[Jalnora.Common.EnumerationValueAttribute("800")]
				V_800Extrabold,
				[Jalnora.Common.EnumerationValueAttribute("900")]
				V_900Black,
				[Jalnora.Common.EnumerationValueAttribute("bold")]
				Bold,
				[Jalnora.Common.EnumerationValueAttribute("bolder")]
				Bolder,
				[Jalnora.Common.EnumerationValueAttribute("lighter")]
				Lighter,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal,
			}

			/// <summary>
			/// The numeric weights are kept as strings here, so "400" is text and must be parsed if
			/// a number is needed.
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
			/// Null is 0, then Active 1, Auto 2, Disabled 3 and Inactive 4, in alphabetical order
			/// of text.
			/// </summary>
			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("active")]
				Active,
				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto,
				[Jalnora.Common.EnumerationValueAttribute("disabled")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("inactive")]
				Inactive,
			}

			/// <summary>
			/// Same texts as the ImeMode_Enum attributes, one constant per member.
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
			/// Has only two choices, Null with empty text or Inset with "inset", so it can hold
			/// nothing else.
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("inset")]
				Inset,
			}

			/// <summary>
			/// Mirrors the two Inset_Enum members.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}

			/// <summary>
			/// Inside is 1 and Outside is 2, after Null at 0.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("inside")]
				Inside,
				[Jalnora.Common.EnumerationValueAttribute("outside")]
				Outside,
			}

			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}

			/// <summary>
			/// Eight keywords after Null, ordered alphabetically by text: Circle is 1 and
			/// UpperRoman is 8.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("circle")]
				Circle,
				[Jalnora.Common.EnumerationValueAttribute("decimal")]
				Decimal,
				[Jalnora.Common.EnumerationValueAttribute("disc")]
				Disc,
				[Jalnora.Common.EnumerationValueAttribute("lower-alpha")]
				LowerAlpha,
				[Jalnora.Common.EnumerationValueAttribute("lower-roman")]
				LowerRoman,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("square")]
				Square,
				[Jalnora.Common.EnumerationValueAttribute("upper-roman")]
				UpperRoman,
			}

			/// <summary>
			/// Same texts as the ListStyleType_Enum attributes, in the same order.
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
			/// Offers padding-box alongside border-box and content-box, giving three keywords after
			/// Null.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("border-box")]
				BorderBox,
				[Jalnora.Common.EnumerationValueAttribute("content-box")]
				ContentBox,
				[Jalnora.Common.EnumerationValueAttribute("padding-box")]
				PaddingBox,
			}

			/// <summary>
			/// One constant per MozBoxSizing_Enum member.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}

			/// <summary>
			/// Auto 1, Hidden 2, Scroll 3, Visible 4. Visibility_Enum also has Hidden and Visible
			/// members, but with other numbers (2 and 4 there too, with Collapse at 1), so the two
			/// types must not be cast into each other.
			/// </summary>
			public enum Overflow_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto,
				[Jalnora.Common.EnumerationValueAttribute("hidden")]
				Hidden,
				[Jalnora.Common.EnumerationValueAttribute("scroll")]
				Scroll,
				[Jalnora.Common.EnumerationValueAttribute("visible")]
				Visible,
			}

			/// <summary>
			/// Same texts as the Overflow_Enum attributes.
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
			/// Includes inherit as its own member (3) next to absolute, fixed, relative and static;
			/// Static is last at 5.
			/// </summary>
			public enum Position_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("absolute")]
				Absolute,
				[Jalnora.Common.EnumerationValueAttribute("fixed")]
				Fixed,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValueAttribute("relative")]
				Relative,
				[Jalnora.Common.EnumerationValueAttribute("static")]
				Static,
			}

			/// <summary>
			/// Mirrors Position_Enum's texts.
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
			/// Center 1, Justify 2, Left 3, Right 4. Left and Right share their text with
			/// Float_Enum, but their numbers differ (Float has Left 1, Right 3).
			/// </summary>
			public enum TextAlign_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("center")]
				Center,
				[Jalnora.Common.EnumerationValueAttribute("justify")]
				Justify,
				[Jalnora.Common.EnumerationValueAttribute("left")]
				Left,
				[Jalnora.Common.EnumerationValueAttribute("right")]
				Right,
			}

			/// <summary>
			/// Same texts as the TextAlign_Enum attributes.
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
			/// Each member holds a single keyword, so a combined value such as "underline overline"
			/// has no member and can only be held as raw text.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("blink")]
				Blink,
				[Jalnora.Common.EnumerationValueAttribute("line-through")]
				LineThrough,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("overline")]
				Overline,
				[Jalnora.Common.EnumerationValueAttribute("underline")]
				Underline,
			}

			/// <summary>
			/// Mirrors TextDecoration_Enum's texts.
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
			/// Only Clip (1) and Ellipsis (2) besides Null.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("clip")]
				Clip,
				[Jalnora.Common.EnumerationValueAttribute("ellipsis")]
				Ellipsis,
			}

			/// <summary>
			/// Same texts as the TextOverflow_Enum attributes.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}

			/// <summary>
			/// Capitalize 1, Lowercase 2, None 3, Uppercase 4.
			/// </summary>
			public enum TextTransform_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("capitalize")]
				Capitalize,
				[Jalnora.Common.EnumerationValueAttribute("lowercase")]
				Lowercase,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("uppercase")]
				Uppercase,
			}

			/// <summary>
			/// Mirrors TextTransform_Enum's texts.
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
			/// Nine keywords after Null in alphabetical order of text, so Top, declared last, is 9
			/// and Middle is 3.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("baseline")]
				Baseline,
				[Jalnora.Common.EnumerationValueAttribute("bottom")]
				Bottom,
				[Jalnora.Common.EnumerationValueAttribute("middle")]
				Middle,
				[Jalnora.Common.EnumerationValueAttribute("sub")]
				Sub,
				[Jalnora.Common.EnumerationValueAttribute("super")]
				Super,
				[Jalnora.Common.EnumerationValueAttribute("text-bottom")]
				TextBottom,
				[Jalnora.Common.EnumerationValueAttribute("text-top")]
				TextTop,
				[Jalnora.Common.EnumerationValueAttribute("top")]
				Top,
			}

			/// <summary>
			/// Same texts as the VerticalAlign_Enum attributes, including the hyphenated
			/// text-bottom and text-top.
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
			/// Collapse 1, Hidden 2, Inherit 3, Visible 4.
			/// </summary>
			public enum Visibility_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("collapse")]
				Collapse,
				[Jalnora.Common.EnumerationValueAttribute("hidden")]
				Hidden,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit,
				[Jalnora.Common.EnumerationValueAttribute("visible")]
				Visible,
			}

			/// <summary>
			/// Mirrors Visibility_Enum's texts.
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
			/// Normal 1, Nowrap 2, Pre 3.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,
				[Jalnora.Common.EnumerationValueAttribute("normal")]
				Normal,
				[Jalnora.Common.EnumerationValueAttribute("nowrap")]
				Nowrap,
				[Jalnora.Common.EnumerationValueAttribute("pre")]
				Pre,
			}

			/// <summary>
			/// Same texts as the WhiteSpace_Enum attributes; "nowrap" has no hyphen.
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

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Holds the property keys for a form group element, plus static helpers that read and
		/// write them in an IPropertyBag. Each getter calls GetPropertyValue&lt;T&gt; with a type
		/// fixed here: bool for Enabled, Visible and the font flags, int for positions, sizes,
		/// FontSize and HelpKeyword, and string for FontName, FormType, Name and Tag. Each setter
		/// takes that same type, so writes through these helpers match the reads.
		/// </summary>
		public static class FORMGRP
		{
			/// <summary>
			/// The bag stores values under these key texts. Each text equals its member name except
			/// Visible. The _DisplayName properties return these same constants, so changing a key
			/// also changes the name shown for it.
			/// </summary>
			public const string Enabled = "Enabled";
			public const string FontBold = "FontBold";
			public const string FontItalic = "FontItalic";
			public const string FontName = "FontName";
			public const string FontSize = "FontSize";
			public const string FontStrikethru = "FontStrikethru";
			public const string FontUnderline = "FontUnderline";
			public const string FormType = "FormType";
			public const string Height = "Height";
			public const string HelpKeyword = "HelpKeyword";
			public const string Left = "Left";
			public const string Name = "Name";
			public const string Tag = "Tag";
			public const string Top = "Top";
			/// <summary>
			/// Unlike every other key in this class, the text is lowercase "visible", so it differs
			/// from nameof(Visible). Use this constant rather than deriving the key from the member
			/// name.
			/// </summary>
			public const string Visible = "visible";
			public const string Width = "Width";
			/// <summary>
			/// Returns the key itself as the display name; every property in this class follows the
			/// same pattern.
			/// </summary>
			public static string Enabled_DisplayName { get { return Enabled; } }
			/// <summary>
			/// Reads Enabled as a bool through the bag's generic getter. What comes back when the
			/// key is absent is decided by the bag, not here.
			/// </summary>
			public static bool GetEnabled(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(Enabled); }
			/// <summary>
			/// Writes under the same key the getter reads, so a Set followed by a Get on the same
			/// bag returns the stored value.
			/// </summary>
			public static void SetEnabled(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(Enabled, value); }
			public static string FontBold_DisplayName { get { return FontBold; } }
			public static bool GetFontBold(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FontBold); }
			public static void SetFontBold(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FontBold, value); }
			public static string FontItalic_DisplayName { get { return FontItalic; } }
			public static bool GetFontItalic(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FontItalic); }
			public static void SetFontItalic(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FontItalic, value); }
			public static string FontName_DisplayName { get { return FontName; } }
			/// <summary>
			/// FontName is plain text; the helpers do not check it against any list of fonts.
			/// </summary>
			public static string GetFontName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(FontName); }
			public static void SetFontName(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(FontName, value); }
			public static string FontSize_DisplayName { get { return FontSize; } }
			/// <summary>
			/// FontSize is an int, so fractional sizes cannot be stored through these helpers.
			/// </summary>
			public static int GetFontSize(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(FontSize); }
			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(FontSize, value); }
			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
			public static bool GetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FontStrikethru); }
			public static void SetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FontStrikethru, value); }
			public static string FontUnderline_DisplayName { get { return FontUnderline; } }
			public static bool GetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FontUnderline); }
			public static void SetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FontUnderline, value); }
			public static string FormType_DisplayName { get { return FormType; } }
			/// <summary>
			/// FormType is read as a string; no enum constrains its text here.
			/// </summary>
			public static string GetFormType(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(FormType); }
			public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(FormType, value); }
			public static string Height_DisplayName { get { return Height; } }
			public static int GetHeight(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Height); }
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Height, value); }
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// HelpKeyword is typed int here, so callers pass a number rather than text.
			/// </summary>
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(HelpKeyword, value); }
			public static string Left_DisplayName { get { return Left; } }
			/// <summary>
			/// Left, Top, Width and Height are ints with no unit or range applied here, so any int,
			/// including a negative one, passes straight to the bag.
			/// </summary>
			public static int GetLeft(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Left); }
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Left, value); }
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(Name); }
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(Name, value); }
			public static string Tag_DisplayName { get { return Tag; } }
			public static string GetTag(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(Tag); }
			public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(Tag, value); }
			public static string Top_DisplayName { get { return Top; } }
			public static int GetTop(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Top); }
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Top, value); }
			public static string Visible_DisplayName { get { return Visible; } }
			/// <summary>
			/// Reads the lowercase "visible" key, so a value written under "Visible" by other code
			/// is a different entry if the bag compares keys by case.
			/// </summary>
			public static bool GetVisible(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(Visible); }
			public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(Visible, value); }
			public static string Width_DisplayName { get { return Width; } }
			public static int GetWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Width); }
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Width, value); }
		}
	}
}

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FORMIMG
		{
			/// <summary>
			/// Key constants for an image form element, following the same typed Get/Set and
			/// display-name pattern as FORMGRP. Keys shared with FORMGRP, such as Left, Name, Tag
			/// and Visible, have the same text, so both classes reach the same entries when given
			/// the same bag.
			/// </summary>
			public const string AutoResize = "AutoResize";
			public const string FormType = "FormType";
			public const string FromDefault = "FromDefault";
			public const string FromStyle = "FromStyle";
			public const string Height = "Height";
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>
			/// The member is Bitmap, but the stored key text is "Image". GetBitmap and SetBitmap
			/// use this key, while Bitmap_DisplayName shows "Bitmap".
			/// </summary>
			public const string Bitmap = "Image";
			/// <summary>
			/// ImageHeight and ImageWidth are separate keys from Height and Width, so setting one
			/// pair leaves the other unchanged.
			/// </summary>
			public const string ImageHeight = "ImageHeight";
			public const string ImageWidth = "ImageWidth";
			public const string Left = "Left";
			public const string LockAspectRatio = "LockAspectRatio";
			public const string Name = "Name";
			public const string Stretch = "Stretch";
			public const string Tag = "Tag";
			public const string Top = "Top";
			/// <summary>
			/// Lowercase, the same text as FORMGRP.Visible.
			/// </summary>
			public const string Visible = "visible";
			public const string Width = "Width";
			public static string AutoResize_DisplayName { get { return AutoResize; } }
			/// <summary>
			/// AutoResize is a bool flag; these helpers apply no rule between it and the size keys.
			/// </summary>
			public static bool GetAutoResize(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(AutoResize); }
			public static void SetAutoResize(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(AutoResize, value); }
			public static string FormType_DisplayName { get { return FormType; } }
			public static string GetFormType(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(FormType); }
			public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(FormType, value); }
			public static string FromDefault_DisplayName { get { return FromDefault; } }
			/// <summary>
			/// FromDefault and FromStyle are independent bool keys; nothing here stops both from
			/// being true at once.
			/// </summary>
			public static bool GetFromDefault(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FromDefault); }
			public static void SetFromDefault(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FromDefault, value); }
			public static string FromStyle_DisplayName { get { return FromStyle; } }
			public static bool GetFromStyle(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(FromStyle); }
			public static void SetFromStyle(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(FromStyle, value); }
			public static string Height_DisplayName { get { return Height; } }
			public static int GetHeight(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Height); }
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Height, value); }
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(HelpKeyword, value); }
			/// <summary>
			/// The only display name in this class that differs from its key: it returns the
			/// literal "Bitmap" while the key is "Image", so changing the key does not change what
			/// is shown.
			/// </summary>
			public static string Bitmap_DisplayName { get { return "Bitmap"; } }
			/// <summary>
			/// Reads a LocalizableImageReference object rather than a path string; the typing comes
			/// from the bag's generic getter.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBitmap(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Bitmap); }
			public static void SetBitmap(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue(Bitmap, value); }
			public static string ImageHeight_DisplayName { get { return ImageHeight; } }
			public static int GetImageHeight(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(ImageHeight); }
			public static void SetImageHeight(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(ImageHeight, value); }
			public static string ImageWidth_DisplayName { get { return ImageWidth; } }
			public static int GetImageWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(ImageWidth); }
			public static void SetImageWidth(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(ImageWidth, value); }
			public static string Left_DisplayName { get { return Left; } }
			public static int GetLeft(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Left); }
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, int value) { properties.SetPropertyValue(Left, value); }
			public static string LockAspectRatio_DisplayName { get { return LockAspectRatio; } }
			/// <summary>
			/// LockAspectRatio and Stretch are plain bool flags; the helpers neither enforce them
			/// nor recompute ImageWidth or ImageHeight when they change.
			/// </summary>
			public static bool GetLockAspectRatio(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(LockAspectRatio); }
			public static void SetLockAspectRatio(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(LockAspectRatio, value); }
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(Name); }
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(Name, value); }
			public static string Stretch_DisplayName { get { return Stretch; } }
			public static bool GetStretch(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<bool>(Stretch); }
			public static void SetStretch(Jalnora.Common.Properties.IPropertyBag properties, bool value) { properties.SetPropertyValue(Stretch, value); }
			public static string Tag_DisplayName { get { return Tag; } }
			public static string GetTag(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<string>(Tag); }
			public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, string value) { properties.SetPropertyValue(Tag, value); }
			public static string Top_DisplayName { get { return Top; } }
			/// <summary>
			/// Reads the int under "Top", the same key FORMGRP uses for its Top value.
			/// </summary>
			public static int GetTop(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<int>(Top); }
		}
	}
}
