/*
 * Lists the allowed text values of an image style's layout and text settings in two parallel
 * forms: enums whose members carry their text through EnumerationValueAttribute, and static
 * classes of string constants that hold the same texts. For each setting except ListStyleType, the
 * enum and its _Values class list the same texts, so a value chosen as an enum member and one
 * written as a plain string match. Every enum begins with Null = 0 tied to an empty string, so an
 * enum field left at its default stands for no value. The types hold no state and are tied to each
 * other only by repeating the same texts.
 */
using System;
using System.Drawing.Design;

using Jalnora.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ImageClassThemeStyle
		{
			/// <summary>
			/// List-style texts come only as string constants, with no enum beside them, so code
			/// that needs an enum member for them has none to use here.
			/// </summary>
			public static class ListStyleType_Values
			{
				/// <summary>
				/// The empty string marks an unset value, the same meaning Null = 0 has in the
				/// enums below.
				/// </summary>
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
			/// Members are numbered in declaration order (Null 0, Absolute 1, Fixed 2 and so on),
			/// so inserting a member in the middle shifts the number of every member after it,
			/// while the attribute texts stay the same.
			/// </summary>
			public enum Position_Enum
			{
				/// <summary>
				/// The attribute text is the value this member stands for; keep it identical to the
				/// matching constant in Position_Values.
				/// </summary>
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("absolute")]
				Absolute,
				[EnumerationValueAttribute("fixed")]
				Fixed,
				[EnumerationValueAttribute("inherit")]
				Inherit,
				[EnumerationValueAttribute("relative")]
				Relative,
				[EnumerationValueAttribute("static")]
				Static,
			}

			/// <summary>
			/// Each constant repeats the attribute text of the Position_Enum member with the same
			/// name, so changing one text means changing it in both places.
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

			public enum Overflow_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("auto")]
				Auto,
				[EnumerationValueAttribute("hidden")]
				Hidden,
				[EnumerationValueAttribute("scroll")]
				Scroll,
				[EnumerationValueAttribute("visible")]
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

			/// <summary>
			/// Two-word texts keep their hyphen, as in "text-bottom", while the member name drops
			/// it, as in TextBottom.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("baseline")]
				Baseline,
				[EnumerationValueAttribute("bottom")]
				Bottom,
				[EnumerationValueAttribute("middle")]
				Middle,
				[EnumerationValueAttribute("sub")]
				Sub,
				[EnumerationValueAttribute("super")]
				Super,
				[EnumerationValueAttribute("text-bottom")]
				TextBottom,
				[EnumerationValueAttribute("text-top")]
				TextTop,
				[EnumerationValueAttribute("top")]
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

			public enum TextTransform_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("capitalize")]
				Capitalize,
				[EnumerationValueAttribute("lowercase")]
				Lowercase,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("uppercase")]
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

			/// <summary>
			/// Only two real choices follow Null here, Clip as 1 and Ellipsis as 2.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("clip")]
				Clip,
				[EnumerationValueAttribute("ellipsis")]
				Ellipsis,
			}

			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}

			public enum TextDecoration_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("blink")]
				Blink,
				[EnumerationValueAttribute("line-through")]
				LineThrough,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("overline")]
				Overline,
				[EnumerationValueAttribute("underline")]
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

			public enum TextAlign_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("center")]
				Center,
				[EnumerationValueAttribute("justify")]
				Justify,
				[EnumerationValueAttribute("left")]
				Left,
				[EnumerationValueAttribute("right")]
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

			/// <summary>
			/// Unlike Position and Visibility, this list offers no inherit text.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("normal")]
				Normal,
				[EnumerationValueAttribute("nowrap")]
				Nowrap,
				[EnumerationValueAttribute("pre")]
				Pre,
			}
			
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			}

			public enum Visibility_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("collapse")]
				Collapse,
				[EnumerationValueAttribute("hidden")]
				Hidden,
				[EnumerationValueAttribute("inherit")]
				Inherit,
				[EnumerationValueAttribute("visible")]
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

			/// <summary>
			/// The enum names and texts follow the box-sizing values, including padding-box next to
			/// border-box and content-box.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				[EnumerationValueAttribute("border-box")]
				BorderBox,
				[EnumerationValueAttribute("content-box")]
				ContentBox,
				[EnumerationValueAttribute("padding-box")]
				PaddingBox,
			}

			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}

			/// <summary>
			/// Here member names and texts differ in wording, so the attribute, not the member
			/// name, gives the stored text: for example Fit stands for "scaleToFitKeepingAspect".
			/// </summary>
			public enum ScaleType_Enum
			{
				[EnumerationValueAttribute("")]
				Null = 0,
				/// <summary>
				/// NoScale is tied to "originalSize", a text that shares no word with the member
				/// name.
				/// </summary>
				[EnumerationValueAttribute("originalSize")]
				NoScale,
				[EnumerationValueAttribute("responsive")]
				Responsive,
				/// <summary>
				/// FillKeepingAspectRatio and Fill differ in text as "scaleAspectFillKeepingAspect"
				/// against "scaleToFill", so confusing the two members picks a different mode.
				/// </summary>
				[EnumerationValueAttribute("scaleAspectFillKeepingAspect")]
				FillKeepingAspectRatio,
				[EnumerationValueAttribute("scaleToFill")]
				Fill,
				[EnumerationValueAttribute("scaleToFitKeepingAspect")]
				Fit,
				[EnumerationValueAttribute("tile")]
				Tile,
			}

			/// <summary>
			/// These constants use the enum's member names with the enum's texts, for example
			/// NoScale = "originalSize", so the two forms stay in step only while both are edited
			/// together.
			/// </summary>
			public static class ScaleType_Values
			{
				public const string Null = "";
				public const string NoScale = "originalSize";
				public const string Responsive = "responsive";
				public const string FillKeepingAspectRatio = "scaleAspectFillKeepingAspect";
				public const string Fill = "scaleToFill";
				public const string Fit = "scaleToFitKeepingAspect";
				public const string Tile = "tile";
			}
		}
	}
}
