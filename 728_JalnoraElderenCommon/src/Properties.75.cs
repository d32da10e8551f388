/*
 * Adds Get/Set accessors for the HTMLBODY control's properties held in an IPropertyBag. Margins
 * are strings, link and text colors are System.Drawing.Color, word wrap and the abstract-layout
 * flag are bools, the help keyword is an int, tooltip text is a string, and the class is a
 * ThemeClassReferenceList. Each accessor reads with GetPropertyValue<T> or writes with
 * SetPropertyValue under the property's key constant, and no setter validates its value. Most
 * labels are literals that do not depend on the key.
 */
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class HTMLBODY
        {
            /// <summary>
            /// Writes the class list under Class without a check, so a null list is handed to
            /// SetPropertyValue as it is.
            /// </summary>
            public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Class, value);
            }

            /// <summary>
            /// HelpKeyword and IsAbstractLayoutControl return their key constants as labels, so
            /// label and key always match. The other labels below are literals and do not follow a
            /// change to their keys.
            /// </summary>
            public static string HelpKeyword_DisplayName
            {
                get { return HelpKeyword; }
            }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            public static string IsAbstractLayoutControl_DisplayName
            {
                get { return IsAbstractLayoutControl; }
            }

            /// <summary>
            /// Read as a bool, the same type HTMLBTN and HTMLDIV use for this flag.
            /// </summary>
            public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
            }

            public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsAbstractLayoutControl, value);
            }

            public static string LeftMargin_DisplayName
            {
                get { return "LeftMargin"; }
            }

            /// <summary>
            /// Margins are strings, read and written without parsing or range checks. RightMargin
            /// and TopMargin follow the same pattern.
            /// </summary>
            public static string GetLeftMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LeftMargin);
            }

            public static void SetLeftMargin(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LeftMargin, value);
            }

            public static string NotVisitedLinkColor_DisplayName
            {
                get { return "NotVisitedLinkColor"; }
            }

            /// <summary>
            /// NotVisitedLinkColor and VisitedLinkColor are two separate Color entries, and setting
            /// one leaves the other as it was.
            /// </summary>
            public static Color GetNotVisitedLinkColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(NotVisitedLinkColor);
            }

            public static void SetNotVisitedLinkColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(NotVisitedLinkColor, value);
            }

            public static string WordWrap_DisplayName
            {
                get { return "WordWrap"; }
            }

            /// <summary>
            /// Word wrap is a bool, and the getter's type argument must stay bool to match what
            /// SetWordWrap writes.
            /// </summary>
            public static bool GetWordWrap(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(WordWrap);
            }

            public static void SetWordWrap(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(WordWrap, value);
            }

            public static string RightMargin_DisplayName
            {
                get { return "RightMargin"; }
            }

            public static string GetRightMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(RightMargin);
            }

            public static void SetRightMargin(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(RightMargin, value);
            }

            public static string TextColor_DisplayName
            {
                get { return "TextColor"; }
            }

            public static Color GetTextColor(IPropertyBag properties)
            {
                // TextColor is a Color under its own key, separate from both link colors.
                return properties.GetPropertyValue<Color>(TextColor);
            }

            public static void SetTextColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(TextColor, value);
            }

            public static string Tooltiptext_DisplayName
            {
                get { return "Tooltiptext"; }
            }

            /// <summary>
            /// Reads the tooltip as a plain string under Tooltiptext. The label "Tooltiptext" is
            /// spelled as in HTMLBTN.
            /// </summary>
            public static string GetTooltiptext(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Tooltiptext);
            }

            public static void SetTooltiptext(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Tooltiptext, value);
            }

            public static string TopMargin_DisplayName
            {
                get { return "TopMargin"; }
            }

            public static string GetTopMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopMargin);
            }

            /// <summary>
            /// No margin setter constrains its value. Whatever string is passed is what later
            /// margin reads return from the bag.
            /// </summary>
            public static void SetTopMargin(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopMargin, value);
            }

            public static string VisitedLinkColor_DisplayName
            {
                get { return "VisitedLinkColor"; }
            }

            public static Color GetVisitedLinkColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(VisitedLinkColor);
            }

            public static void SetVisitedLinkColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(VisitedLinkColor, value);
            }
        }
    }
}
