/*
 * Declares, for the ActionGroupItemClassThemeStyle style properties, the fixed sets of keyword
 * texts that each property may take. Every enum tags its members with their text through
 * EnumerationValue, and a sibling _Values class repeats the same texts as string constants for
 * code that handles the raw string; ImeMode has only the constants class. The texts are CSS
 * keywords such as "lower-alpha" or "text-bottom". Each set begins with a Null entry bound to the
 * empty string, and the remaining entries are sorted by their text. Nothing ties an enum to its
 * constants class, so an edit to one must be repeated in the other.
 */
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class ActionGroupItemClassThemeStyle
      {
        /// <summary>
        /// ImeMode exists only as constants, so callers work with the strings themselves; for
        /// instance, ImeMode_Values.Inactive supplies "inactive".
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
        /// The members carry no explicit numbers, so C# numbers them from 0 in declaration order.
        /// Null is 0 and therefore equals default(Inset_Enum), and Inset is 1. The same implicit
        /// numbering applies to every enum in this file.
        /// </summary>
        public enum Inset_Enum
        {
            /// <summary>
            /// The member's text comes from the attribute argument, not from the member name.
            /// Null's text is the empty string, which differs from every keyword in the set.
            /// </summary>
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("inset")]
            Inset,
        }
        public static class Inset_Values
        {
            public const string Null = "";
            public const string Inset = "inset";
        }
        /// <summary>
        /// Inside is 1 and Outside is 2. Entries are kept in alphabetical order of their text, so
        /// inserting a new keyword in its sorted place renumbers every member after it.
        /// </summary>
        public enum ListStylePosition_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("inside")]
            Inside,
            [global::Jalnora.Common.EnumerationValue("outside")]
            Outside,
        }
        public static class ListStylePosition_Values
        {
            public const string Null = "";
            public const string Inside = "inside";
            public const string Outside = "outside";
        }
        /// <summary>
        /// Member names are PascalCase while the texts are hyphenated, so Enum.ToString on
        /// LowerAlpha gives "LowerAlpha", not "lower-alpha"; the stored form comes from the
        /// attribute. Numbering runs from Null 0 and Circle 1 through to UpperRoman 8.
        /// </summary>
        public enum ListStyleType_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("circle")]
            Circle,
            [global::Jalnora.Common.EnumerationValue("decimal")]
            Decimal,
            [global::Jalnora.Common.EnumerationValue("disc")]
            Disc,
            [global::Jalnora.Common.EnumerationValue("lower-alpha")]
            LowerAlpha,
            [global::Jalnora.Common.EnumerationValue("lower-roman")]
            LowerRoman,
            /// <summary>
            /// None, with text "none", is a real keyword and is distinct from Null, whose text is
            /// empty; ListStyleType_Enum.None is 6 while Null is 0. TextDecoration_Enum and
            /// TextTransform_Enum contain the same pair.
            /// </summary>
            [global::Jalnora.Common.EnumerationValue("none")]
            None,
            [global::Jalnora.Common.EnumerationValue("square")]
            Square,
            [global::Jalnora.Common.EnumerationValue("upper-roman")]
            UpperRoman,
        }
        /// <summary>
        /// This class mirrors ListStyleType_Enum name for name and text for text, so
        /// ListStyleType_Values.LowerRoman and the attribute on ListStyleType_Enum.LowerRoman both
        /// read "lower-roman". Keep both nine-entry lists equal when editing.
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
        public enum MozBoxSizing_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("border-box")]
            BorderBox,
            [global::Jalnora.Common.EnumerationValue("content-box")]
            ContentBox,
            [global::Jalnora.Common.EnumerationValue("padding-box")]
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
        /// Overflow_Enum and Visibility_Enum both have Hidden and Visible with the same texts, but
        /// they are separate types. A value of one cannot be assigned to the other without a cast
        /// or a pass through its text.
        /// </summary>
        public enum Overflow_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("auto")]
            Auto,
            [global::Jalnora.Common.EnumerationValue("hidden")]
            Hidden,
            [global::Jalnora.Common.EnumerationValue("scroll")]
            Scroll,
            [global::Jalnora.Common.EnumerationValue("visible")]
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
        /// Inherit is an ordinary member among the positioning keywords. It is number 3 and sits
        /// between Fixed and Relative only because of the alphabetical order.
        /// </summary>
        public enum Position_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("absolute")]
            Absolute,
            [global::Jalnora.Common.EnumerationValue("fixed")]
            Fixed,
            [global::Jalnora.Common.EnumerationValue("inherit")]
            Inherit,
            [global::Jalnora.Common.EnumerationValue("relative")]
            Relative,
            [global::Jalnora.Common.EnumerationValue("static")]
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
        /// <summary>
        /// Center is 1, Justify 2, Left 3 and Right 4, so the numbers follow the alphabetical order
        /// of the texts, not the visual left-to-right order.
        /// </summary>
        public enum TextAlign_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("center")]
            Center,
            [global::Jalnora.Common.EnumerationValue("justify")]
            Justify,
            [global::Jalnora.Common.EnumerationValue("left")]
            Left,
            [global::Jalnora.Common.EnumerationValue("right")]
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
        public enum TextDecoration_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("blink")]
            Blink,
            [global::Jalnora.Common.EnumerationValue("line-through")]
            LineThrough,
            [global::Jalnora.Common.EnumerationValue("none")]
            None,
            [global::Jalnora.Common.EnumerationValue("overline")]
            Overline,
            [global::Jalnora.Common.EnumerationValue("underline")]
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
        public enum TextOverflow_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("clip")]
            Clip,
            [global::Jalnora.Common.EnumerationValue("ellipsis")]
            Ellipsis,
        }
        public static class TextOverflow_Values
        {
            public const string Null = "";
            public const string Clip = "clip";
            public const string Ellipsis = "ellipsis";
        }
        /// <summary>
        /// The Capitalize, Lowercase and Uppercase texts are single words, such as "lowercase"
        /// rather than "lower-case", unlike the hyphenated ListStyleType texts.
        /// </summary>
        public enum TextTransform_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("capitalize")]
            Capitalize,
            [global::Jalnora.Common.EnumerationValue("lowercase")]
            Lowercase,
            [global::Jalnora.Common.EnumerationValue("none")]
            None,
            [global::Jalnora.Common.EnumerationValue("uppercase")]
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
        /// This is the largest set in the file, with nine entries numbered 0 to 8 and Top last at
        /// 8. TextBottom and TextTop take the hyphenated texts "text-bottom" and "text-top".
        /// </summary>
        public enum VerticalAlign_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("baseline")]
            Baseline,
            [global::Jalnora.Common.EnumerationValue("bottom")]
            Bottom,
            [global::Jalnora.Common.EnumerationValue("middle")]
            Middle,
            [global::Jalnora.Common.EnumerationValue("sub")]
            Sub,
            [global::Jalnora.Common.EnumerationValue("super")]
            Super,
            [global::Jalnora.Common.EnumerationValue("text-bottom")]
            TextBottom,
            [global::Jalnora.Common.EnumerationValue("text-top")]
            TextTop,
            [global::Jalnora.Common.EnumerationValue("top")]
            Top,
        }
        /// <summary>
        /// Constant names match the enum member names exactly, so a caller can move between the two
        /// by name; VerticalAlign_Values.TextTop and VerticalAlign_Enum.TextTop both stand for
        /// "text-top".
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
        public enum Visibility_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("collapse")]
            Collapse,
            [global::Jalnora.Common.EnumerationValue("hidden")]
            Hidden,
            [global::Jalnora.Common.EnumerationValue("inherit")]
            Inherit,
            [global::Jalnora.Common.EnumerationValue("visible")]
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
        /// Nowrap's text is "nowrap" with no hyphen, and Pre is the last entry at number 3.
        /// </summary>
        public enum WhiteSpace_Enum
        {
            [global::Jalnora.Common.EnumerationValue("")]
            Null,
            [global::Jalnora.Common.EnumerationValue("normal")]
            Normal,
            [global::Jalnora.Common.EnumerationValue("nowrap")]
            Nowrap,
            [global::Jalnora.Common.EnumerationValue("pre")]
            Pre,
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
