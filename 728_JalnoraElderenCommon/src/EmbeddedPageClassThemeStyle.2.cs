/*
 * Defines the allowed texts for several style properties grouped under
 * EmbeddedPageClassThemeStyle. Most properties come as a pair: an enum whose members carry their
 * text through an EnumerationValue attribute, and a static class holding the same texts as string
 * constants. The enum gives a typed choice and the constants class gives the raw text, so both
 * halves of a pair must list the same members with the same strings. Every enum starts with a Null
 * member numbered 0, which is also that enum's default value.
 */
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Structure;

using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class EmbeddedPageClassThemeStyle
		{
			
			/// <summary>
			/// Position has only a string-constant set in this class, with no enum beside it, and
			/// Inherit is listed among its choices.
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
			/// Members after Null are numbered from 1 in alphabetical order of their texts. The
			/// number identifies the member, so renumbering changes what a stored number means,
			/// while the attribute text is what ties each member to its string.
			/// </summary>
			public enum TextAlign_Enum{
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
			/// Mirrors TextAlign_Enum text for text: each constant equals the EnumerationValue of
			/// the enum member with the same name, for example Justify is "justify" in both.
			/// </summary>
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}
			
			public enum TextDecoration_Enum{
				[EnumerationValue("")]
				Null = 0,
				
				[EnumerationValue("blink")]
				Blink = 1,
				
				/// <summary>
				/// The member name drops the hyphen that the text keeps, so lowercasing LineThrough
				/// gives "linethrough", not "line-through". Mapping between member and text has to
				/// go through the attribute or the constant, not the name.
				/// </summary>
				[EnumerationValue("line-through")]
				LineThrough = 2,
				
				[EnumerationValue("none")]
				None = 3,
				
				[EnumerationValue("overline")]
				Overline = 4,
				
				[EnumerationValue("underline")]
				Underline = 5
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
			
			public enum TextOverflow_Enum{
				[EnumerationValue("")]
				Null = 0,
				
				[EnumerationValue("clip")]
				Clip = 1,
				
				[EnumerationValue("ellipsis")]
				Ellipsis = 2
			}
			
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			
			public enum TextTransform_Enum{
				[EnumerationValue("")]
				Null = 0,
				
				[EnumerationValue("capitalize")]
				Capitalize = 1,
				
				[EnumerationValue("lowercase")]
				Lowercase = 2,
				
				/// <summary>
				/// None is a real choice numbered 3 and is distinct from Null at 0, so
				/// default(TextTransform_Enum) is Null, not None.
				/// </summary>
				[EnumerationValue("none")]
				None = 3,
				
				[EnumerationValue("uppercase")]
				Uppercase = 4
			}
			
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}
			
			public enum VerticalAlign_Enum{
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
				
				/// <summary>
				/// TextBottom and TextTop carry hyphenated texts, so their names differ from their
				/// texts by more than case.
				/// </summary>
				[EnumerationValue("text-bottom")]
				TextBottom = 6,
				
				[EnumerationValue("text-top")]
				TextTop = 7,
				
				[EnumerationValue("top")]
				Top = 8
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
			/// Here 3 is Inherit, while 3 is None in TextDecoration_Enum and TextTransform_Enum and
			/// Middle in VerticalAlign_Enum. The numbers mean something only within a single enum.
			/// </summary>
			public enum Visibility_Enum{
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
			
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}
			
			/// <summary>
			/// Only three real choices follow Null, and the constants class below lists the same
			/// four texts.
			/// </summary>
			public enum WhiteSpace_Enum{
				[EnumerationValue("")]
				Null = 0,
				
				[EnumerationValue("normal")]
				Normal = 1,
				
				[EnumerationValue("nowrap")]
				Nowrap = 2,
				
				[EnumerationValue("pre")]
				Pre = 3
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
