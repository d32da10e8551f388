/*
 * Gives typed Get/Set access to the properties of the HTMLDIV control in an IPropertyBag,
 * following HTMLBTN's pattern of a key constant, a display label, a getter and a setter per
 * property. Three properties, Align, SemanticContent and VerticalAlign, have fixed sets of string
 * values. Each set is described twice: by a _Values class of constants and by an _Enum whose
 * members point at those constants through EnumerationValue. Their setters pass the value and the
 * _Values type to ValueInConstants before writing. Height and Width are free-form strings with no
 * check.
 */
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static class HTMLDIV
        {
            /// <summary>
            /// Several keys here differ from HTMLBTN's for the same concept. ControlName is stored
            /// under "id" and Class under "classref", so a div and a button keep these values in
            /// differently named entries.
            /// </summary>
            public const string Align = "align";
            public const string BaseClass = "BaseClass";
            public const string Class = "classref";
            public const string Height = "height";
            public const string HelpKeyword = "HelpKeyword";
            public const string ControlName = "id";
            /// <summary>
            /// Same "Internalname" key as HTMLBTN, labelled "InternalName".
            /// </summary>
            public const string InternalName = "Internalname";
            public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
            public const string SemanticContent = "SemanticContent";
            public const string VerticalAlign = "vAlign";
            public const string Visible = "visible";
            public const string Width = "width";

            public static string Align_DisplayName
            {
                // The label "Align" is a capitalised literal, while the key is lowercase "align".
                get { return "Align"; }
            }

            /// <summary>
            /// Returns the stored alignment string as it is. Nothing is checked on read, so only
            /// values written through SetAlign have passed through ValueInConstants.
            /// </summary>
            public static string GetAlign(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Align);
            }

            public static void SetAlign(IPropertyBag properties, string value)
            {
                // The value and Align_Values go to ValueInConstants before the write. If that call
                // throws, the bag keeps its previous Align value.
                ValueInConstants(value, typeof(Align_Values));
                properties.SetPropertyValue(Align, value);
            }

            /// <summary>
            /// Nine members, one per Align_Values constant, each tied to its string by the
            /// EnumerationValue attribute. A new alignment needs both a constant and an enum
            /// member.
            /// </summary>
            public enum Align_Enum
            {
                [EnumerationValue(Align_Values.AbsBottom)] AbsBottom,
                [EnumerationValue(Align_Values.AbsMiddle)] AbsMiddle,
                [EnumerationValue(Align_Values.Bottom)] Bottom,
                [EnumerationValue(Align_Values.Center)] Center,
                [EnumerationValue(Align_Values.Left)] Left,
                [EnumerationValue(Align_Values.Middle)] Middle,
                [EnumerationValue(Align_Values.Right)] Right,
                [EnumerationValue(Align_Values.TextTop)] TextTop,
                [EnumerationValue(Align_Values.Top)] Top,
            }

            public static class Align_Values
            {
                /// <summary>
                /// The strings mix cases ("absBottom", "textTop"), and nothing here changes their
                /// case before they reach the bag.
                /// </summary>
                public const string AbsBottom = "absBottom";
                public const string AbsMiddle = "absMiddle";
                public const string Bottom = "bottom";
                public const string Center = "center";
                public const string Left = "left";
                public const string Middle = "middle";
                public const string Right = "right";
                public const string TextTop = "textTop";
                public const string Top = "top";
            }

            public static string BaseClass_DisplayName
            {
                get { return BaseClass; }
            }

            /// <summary>
            /// BaseClass shares the key "BaseClass" with HTMLBTN, unlike Class.
            /// </summary>
            public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass);
            }

            public static void SetBaseClass(IPropertyBag properties, ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(BaseClass, value);
            }

            /// <summary>
            /// The label "Class" is a literal, and the key behind it is "classref".
            /// </summary>
            public static string Class_DisplayName
            {
                get { return "Class"; }
            }

            public static ThemeClassReferenceList GetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeClassReferenceList>(Class);
            }

            public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Class, value);
            }

            public static string Height_DisplayName
            {
                get { return "Height"; }
            }

            /// <summary>
            /// Height is a free-form string with no validation, so any unit or format is left to
            /// whoever writes and reads it.
            /// </summary>
            public static string GetHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Height);
            }

            public static void SetHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Height, value);
            }

            public static string HelpKeyword_DisplayName
            {
                get { return HelpKeyword; }
            }

            /// <summary>
            /// HelpKeyword is read as an int, with the same key and type as in the other control
            /// classes.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            /// <summary>
            /// Labelled "ControlName" but reads and writes the "id" key.
            /// </summary>
            public static string ControlName_DisplayName
            {
                get { return "ControlName"; }
            }

            public static string GetControlName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ControlName);
            }

            public static void SetControlName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ControlName, value);
            }

            public static string InternalName_DisplayName
            {
                get { return "InternalName"; }
            }

            public static string GetInternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InternalName);
            }

            public static void SetInternalName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(InternalName, value);
            }

            public static string IsAbstractLayoutControl_DisplayName
            {
                get { return IsAbstractLayoutControl; }
            }

            /// <summary>
            /// Read as a bool under "IsAbstractLayoutControl", the same key HTMLBTN and
            /// HTMLCONTHOLDER use.
            /// </summary>
            public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
            }

            public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsAbstractLayoutControl, value);
            }

            public static string SemanticContent_DisplayName
            {
                get { return SemanticContent; }
            }

            /// <summary>
            /// Neither this getter nor SetSemanticContent uses SemanticContent_Enum. Both work on
            /// the raw string.
            /// </summary>
            public static string GetSemanticContent(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SemanticContent);
            }

            public static void SetSemanticContent(IPropertyBag properties, string value)
            {
                // SemanticContent_Values and the value go to ValueInConstants first, so a throw
                // there leaves the stored value as it was.
                ValueInConstants(value, typeof(SemanticContent_Values));
                properties.SetPropertyValue(SemanticContent, value);
            }

            /// <summary>
            /// Fifteen members, and several names differ from their strings. ReferenceContainer
            /// maps to "article", Related to "aside", General to "div" and Subtitle1 to "h1", so
            /// look up the constant rather than deriving the string from the member name.
            /// </summary>
            public enum SemanticContent_Enum
            {
                [EnumerationValue(SemanticContent_Values.Address)] Address,
                [EnumerationValue(SemanticContent_Values.ReferenceContainer)] ReferenceContainer,
                [EnumerationValue(SemanticContent_Values.Related)] Related,
                [EnumerationValue(SemanticContent_Values.General)] General,
                [EnumerationValue(SemanticContent_Values.Footer)] Footer,
                [EnumerationValue(SemanticContent_Values.Subtitle1)] Subtitle1,
                [EnumerationValue(SemanticContent_Values.Subtitle2)] Subtitle2,
                [EnumerationValue(SemanticContent_Values.Subtitle3)] Subtitle3,
                [EnumerationValue(SemanticContent_Values.Subtitle4)] Subtitle4,
                [EnumerationValue(SemanticContent_Values.Subtitle5)] Subtitle5,
                [EnumerationValue(SemanticContent_Values.Subtitle6)] Subtitle6,
                [EnumerationValue(SemanticContent_Values.Header)] Header,
                [EnumerationValue(SemanticContent_Values.Main)] Main,
                [EnumerationValue(SemanticContent_Values.NavigationMenu)] NavigationMenu,
                [EnumerationValue(SemanticContent_Values.Section)] Section
            }

            /// <summary>
            /// Each string is the name of an HTML element, from "address" to "section", including
            /// the headings "h1" to "h6".
            /// </summary>
            public static class SemanticContent_Values
            {
                public const string Address = "address";
                public const string ReferenceContainer = "article";
                public const string Related = "aside";
                public const string General = "div";
                public const string Footer = "footer";
                public const string Subtitle1 = "h1";
                public const string Subtitle2 = "h2";
                public const string Subtitle3 = "h3";
                public const string Subtitle4 = "h4";
                public const string Subtitle5 = "h5";
                public const string Subtitle6 = "h6";
                public const string Header = "header";
                public const string Main = "main";
                public const string NavigationMenu = "nav";
                public const string Section = "section";
            }

            public static string VerticalAlign_DisplayName
            {
                get { return "VerticalAlign"; }
            }

            /// <summary>
            /// Stored under "vAlign" with the label "VerticalAlign".
            /// </summary>
            public static string GetVerticalAlign(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(VerticalAlign);
            }

            public static void SetVerticalAlign(IPropertyBag properties, string value)
            {
                // Passes VerticalAlign_Values, not Align_Values, to ValueInConstants. Both classes
                // hold "bottom", "middle" and "top", but "baseline" appears only in
                // VerticalAlign_Values, and "left", "center" and the rest appear only in
                // Align_Values.
                ValueInConstants(value, typeof(VerticalAlign_Values));
                properties.SetPropertyValue(VerticalAlign, value);
            }

            public enum VerticalAlign_Enum
            {
                /// <summary>
                /// Four members, one per VerticalAlign_Values constant.
                /// </summary>
                [EnumerationValue(VerticalAlign_Values.BaseLine)] BaseLine,
                [EnumerationValue(VerticalAlign_Values.Bottom)] Bottom,
                [EnumerationValue(VerticalAlign_Values.Middle)] Middle,
                [EnumerationValue(VerticalAlign_Values.Top)] Top,
            }

            public static class VerticalAlign_Values
            {
                public const string BaseLine = "baseline";
                public const string Bottom = "bottom";
                public const string Middle = "middle";
                public const string Top = "top";
            }

            public static string Visible_DisplayName
            {
                get { return Visible; }
            }

            /// <summary>
            /// Visible's label is the lowercase key "visible", as in HTMLBTN.
            /// </summary>
            public static bool GetVisible(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Visible);
            }

            public static void SetVisible(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Visible, value);
            }

            public static string Width_DisplayName
            {
                get { return "Width"; }
            }

            public static string GetWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Width);
            }

            /// <summary>
            /// Width, like Height, is stored as the caller's string with no check.
            /// </summary>
            public static void SetWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Width, value);
            }
        }
    }
}
