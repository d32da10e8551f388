/*
 * Pairs six text style settings (decoration, overflow, transform, vertical alignment, visibility
 * and white space) with two parallel forms: an enum whose members carry their CSS keyword through
 * EnumerationValue, and a static class of string constants holding the same keywords. The enum
 * suits typed code and the constant class suits code that keeps the keyword as a string. Nothing
 * links the two forms, so they must be kept in step by hand when a keyword is added or changed.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class AttributeClassThemeStyle
		{
			/// <summary>
			/// Null is numbered 0, so default(TextDecoration_Enum) and any unassigned field of this
			/// type read as Null. The other numbers are written out, so moving a declaration does
			/// not change its number.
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

			/// <summary>
			/// Each constant here repeats the keyword in the matching EnumerationValue attribute
			/// above. A member added to one side only leaves the enum and the constants out of
			/// step.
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
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}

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
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}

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

			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}

			/// <summary>
			/// Only three keywords are listed; a value such as pre-wrap has no member here or in
			/// WhiteSpace_Values.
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
