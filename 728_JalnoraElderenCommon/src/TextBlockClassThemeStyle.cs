/*
 * Supplies the allowed string values for the text-overflow, text-transform, vertical-align,
 * visibility and white-space settings of the text block class theme style. Every setting except
 * text overflow comes twice: an enum whose members carry their text through EnumerationValue, and
 * a static class of string constants holding the same texts. Either form therefore yields the
 * identical string for a given choice.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        #region TextBlockClassThemeStyle

        public static partial class TextBlockClassThemeStyle
        {
            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            /// <summary>
            /// Only text overflow has no matching enum here, so callers choose between Clip and
            /// Ellipsis through these constants alone.
            /// </summary>
            public static class TextOverflow_Values
            {
                public const string Null = "";
                public const string Clip = "clip"; //clip
                public const string Ellipsis = "ellipsis"; //ellipsis
            }

            /// <summary>
            /// Null is the first member, so it is the value of default(TextTransform_Enum) and of
            /// any uninitialized field of this type; the same holds for each enum in this class.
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
                Uppercase
            }

            public static class TextTransform_Values
            {
                public const string Null = "";
                public const string Capitalize = "capitalize"; //capitalize
                public const string Lowercase = "lowercase"; //lowercase
                public const string None = "none"; //none
                public const string Uppercase = "uppercase"; //uppercase
            }

            /// <summary>
            /// The member names are PascalCase, and the attribute gives the string form; TextBottom
            /// maps to "text-bottom", so the text has to come from the attribute or from
            /// VerticalAlign_Values, not from the member name.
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
                Top
            }

            /// <summary>
            /// Each constant equals the EnumerationValue text of the same-named member of
            /// VerticalAlign_Enum, e.g. TextTop and "text-top"; a new value has to be added in both
            /// places to keep the two aligned.
            /// </summary>
            public static class VerticalAlign_Values
            {
                public const string Null = "";
                public const string Baseline = "baseline"; //baseline
                public const string Bottom = "bottom"; //bottom
                public const string Middle = "middle"; //middle
                public const string Sub = "sub"; //sub
                public const string Super = "super"; //super
                public const string TextBottom = "text-bottom"; //text-bottom
                public const string TextTop = "text-top"; //text-top
                public const string Top = "top"; //top
            }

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
                Visible
            }

            public static class Visibility_Values
            {
                public const string Null = "";
                public const string Collapse = "collapse"; //collapse
                public const string Hidden = "hidden"; //hidden
                public const string Inherit = "inherit"; //inherit
                public const string Visible = "visible"; //visible
            }

            public enum WhiteSpace_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("normal")]
                Normal,
                [EnumerationValue("nowrap")]
                Nowrap,
                [EnumerationValue("pre")]
                Pre
            }

            public static class WhiteSpace_Values
            {
                public const string Null = "";
                public const string Normal = "normal"; //normal
                public const string Nowrap = "nowrap"; //nowrap
                public const string Pre = "pre"; //pre
            }

            #endregion

        }

        #endregion
    }
}
