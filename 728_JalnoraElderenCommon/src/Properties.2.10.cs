/*
 * Gives typed, named access to the properties of the HTMLBTN control, which are held in an
 * IPropertyBag. Each property has a string key constant and three members: a _DisplayName property
 * that returns its label, a Get method that reads the key through GetPropertyValue<T> with the
 * property's type, and a Set method that writes it through SetPropertyValue. The key and the label
 * often differ, so code that touches the bag directly must use the constant, not the label. Only
 * SetBorderStyle passes its argument to a check, ValueInConstants with BorderStyle_Values, before
 * storing it. Every other setter hands its value straight to the bag.
 */
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        /// <summary>
        /// Nested under Properties, so callers write Properties.HTMLBTN.GetX(bag). Every member is
        /// static and holds no state, so the bag passed in is the only state involved.
        /// </summary>
        public static class HTMLBTN
        {
            /// <summary>
            /// Key constants are the exact strings used in the bag, and several differ from their
            /// display labels. This key, for example, is "accesskey", while AccessKey_DisplayName
            /// returns "AccessKey".
            /// </summary>
            public const string AccessKey = "accesskey";
            public const string BackColor = "BackColor";
            public const string BaseClass = "BaseClass";
            /// <summary>
            /// Stored under "Border" but labelled "BorderWidth", and kept as a string rather than a
            /// number, so no numeric range is enforced here.
            /// </summary>
            public const string BorderWidth = "Border";
            public const string BorderColor = "BorderColor";
            /// <summary>
            /// The key "ButtonBorderStyle" differs from the member name. SetBorderStyle runs the
            /// value through ValueInConstants with BorderStyle_Values before writing it.
            /// </summary>
            public const string BorderStyle = "ButtonBorderStyle";
            /// <summary>
            /// InternalCaption and Caption are two separate entries. InternalCaption is a plain
            /// string under "Caption", while Caption holds a TextExpressionType under
            /// "CaptionExpression". Writing one does not change the other in this code.
            /// </summary>
            public const string InternalCaption = "Caption";
            public const string Caption = "CaptionExpression";
            public const string Class = "Class";
            public const string ControlName = "ControlName";
            public const string Enabled = "enabled";
            /// <summary>
            /// The click event reference is stored under the short key "Event" and labelled
            /// "OnClickEvent".
            /// </summary>
            public const string OnClickEvent = "Event";
            public const string Font = "Font";
            /// <summary>
            /// FontBold, FontItalic, FontName, FontSize, FontStrikethru and FontUnderline each have
            /// their own key, apart from Font. Setting Font here does not update them, and they do
            /// not update it.
            /// </summary>
            public const string FontBold = "FontBold";
            public const string FontItalic = "FontItalic";
            public const string FontName = "FontName";
            public const string FontSize = "FontSize";
            public const string FontStrikethru = "FontStrikethru";
            public const string FontUnderline = "FontUnderline";
            public const string ForeColor = "ForeColor";
            public const string HelpKeyword = "HelpKeyword";
            /// <summary>
            /// Key "idIsSDControl" is labelled "IsSmartDeviceControl". HTMLCONTHOLDER uses the same
            /// key string.
            /// </summary>
            public const string IsSmartDeviceControl = "idIsSDControl";
            /// <summary>
            /// The key has a lowercase "n" ("Internalname"), while the display label is
            /// "InternalName". Match the constant exactly when addressing the bag directly.
            /// </summary>
            public const string InternalName = "Internalname";
            public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
            /// <summary>
            /// Tooltip text is stored under "title" but labelled "Tooltiptext".
            /// </summary>
            public const string Tooltiptext = "title";
            public const string Visible = "visible";

            /// <summary>
            /// Display-name properties return the label for a property. Where the label equals the
            /// key they just return the constant, so renaming such a key also changes its label.
            /// </summary>
            public static string AccessKey_DisplayName
            {
                get { return "AccessKey"; }
            }

            /// <summary>
            /// Each getter reads its key with the type argument its setter writes. A read of this
            /// entry must therefore use string, the type SetAccessKey stores.
            /// </summary>
            public static string GetAccessKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AccessKey);
            }

            public static void SetAccessKey(IPropertyBag properties, string value)
            {
                // Each setter writes the value under its key with no check, so null or empty
                // strings go straight to SetPropertyValue.
                properties.SetPropertyValue(AccessKey, value);
            }

            public static string BackColor_DisplayName
            {
                get { return BackColor; }
            }

            /// <summary>
            /// Colors are stored as System.Drawing.Color values under BackColor, BorderColor and
            /// ForeColor, with no validation on either side.
            /// </summary>
            public static Color GetBackColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(BackColor);
            }

            public static void SetBackColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(BackColor, value);
            }

            public static string BaseClass_DisplayName
            {
                get { return BaseClass; }
            }

            /// <summary>
            /// BaseClass and Class are two separate ThemeClassReferenceList entries of the same
            /// type, and reading one never returns the other.
            /// </summary>
            public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass);
            }

            public static void SetBaseClass(IPropertyBag properties, ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(BaseClass, value);
            }

            public static string BorderWidth_DisplayName
            {
                get { return "BorderWidth"; }
            }

            public static string GetBorderWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderWidth);
            }

            public static void SetBorderWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }

            public static string BorderColor_DisplayName
            {
                get { return BorderColor; }
            }

            public static Color GetBorderColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(BorderColor);
            }

            public static void SetBorderColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }

            public static string BorderStyle_DisplayName
            {
                get { return "BorderStyle"; }
            }

            public static string GetBorderStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderStyle);
            }

            public static void SetBorderStyle(IPropertyBag properties, string value)
            {
                // ValueInConstants receives the value and the BorderStyle_Values type before the
                // write. If it throws, SetPropertyValue is never reached and the bag keeps its old
                // border style.
                ValueInConstants(value, typeof(BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }

            public static string InternalCaption_DisplayName
            {
                get { return "InternalCaption"; }
            }

            public static string GetInternalCaption(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InternalCaption);
            }

            public static void SetInternalCaption(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(InternalCaption, value);
            }

            /// <summary>
            /// The label for the CaptionExpression entry is the string "Caption", taken from the
            /// InternalCaption key constant, while InternalCaption itself is labelled
            /// "InternalCaption".
            /// </summary>
            public static string Caption_DisplayName
            {
                get { return InternalCaption; }
            }

            /// <summary>
            /// Returns the TextExpressionType stored under "CaptionExpression", not the plain
            /// string that GetInternalCaption reads under "Caption".
            /// </summary>
            public static TextExpressionType GetCaption(IPropertyBag properties)
            {
                return properties.GetPropertyValue<TextExpressionType>(Caption);
            }

            public static void SetCaption(IPropertyBag properties, TextExpressionType value)
            {
                properties.SetPropertyValue(Caption, value);
            }

            public static string Class_DisplayName
            {
                get { return Class; }
            }

            public static ThemeClassReferenceList GetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeClassReferenceList>(Class);
            }

            public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Class, value);
            }

            public static string ControlName_DisplayName
            {
                get { return ControlName; }
            }

            public static string GetControlName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ControlName);
            }

            public static void SetControlName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ControlName, value);
            }

            /// <summary>
            /// The label is the key itself, lowercase "enabled". Visible_DisplayName follows the
            /// same pattern with "visible".
            /// </summary>
            public static string Enabled_DisplayName
            {
                get { return Enabled; }
            }

            public static bool GetEnabled(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Enabled);
            }

            public static void SetEnabled(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Enabled, value);
            }

            public static string OnClickEvent_DisplayName
            {
                get { return "OnClickEvent"; }
            }

            public static GxEventReference GetOnClickEvent(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GxEventReference>(OnClickEvent);
            }

            public static void SetOnClickEvent(IPropertyBag properties, GxEventReference value)
            {
                properties.SetPropertyValue(OnClickEvent, value);
            }

            public static string Font_DisplayName
            {
                get { return Font; }
            }

            /// <summary>
            /// The type is written as System.Drawing.Font because, inside this class, the bare name
            /// Font binds to the string constant.
            /// </summary>
            public static System.Drawing.Font GetFont(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Font>(Font);
            }

            public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
            {
                properties.SetPropertyValue(Font, value);
            }

            public static string FontBold_DisplayName
            {
                get { return FontBold; }
            }

            /// <summary>
            /// FontBold is read as an int, not a bool. FontItalic, FontSize, FontStrikethru and
            /// FontUnderline are ints too, so readers of these keys must use int.
            /// </summary>
            public static int GetFontBold(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontBold);
            }

            public static void SetFontBold(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontBold, value);
            }

            public static string FontItalic_DisplayName
            {
                get { return FontItalic; }
            }

            public static int GetFontItalic(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontItalic);
            }

            public static void SetFontItalic(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontItalic, value);
            }

            public static string FontName_DisplayName
            {
                get { return FontName; }
            }

            public static string GetFontName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontName);
            }

            public static void SetFontName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontName, value);
            }

            public static string FontSize_DisplayName
            {
                get { return FontSize; }
            }

            public static int GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontSize);
            }

            public static void SetFontSize(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontSize, value);
            }

            public static string FontStrikethru_DisplayName
            {
                get { return FontStrikethru; }
            }

            public static int GetFontStrikethru(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontStrikethru);
            }

            public static void SetFontStrikethru(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontStrikethru, value);
            }

            public static string FontUnderline_DisplayName
            {
                get { return FontUnderline; }
            }

            public static int GetFontUnderline(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontUnderline);
            }

            public static void SetFontUnderline(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontUnderline, value);
            }

            public static string ForeColor_DisplayName
            {
                get { return ForeColor; }
            }

            public static Color GetForeColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(ForeColor);
            }

            public static void SetForeColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(ForeColor, value);
            }

            public static string HelpKeyword_DisplayName
            {
                get { return HelpKeyword; }
            }

            /// <summary>
            /// HelpKeyword is an int here. HTMLCONTHOLDER, HTMLDATAREA and HTMLDIV also read and
            /// write the "HelpKeyword" key as an int.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            public static string IsSmartDeviceControl_DisplayName
            {
                get { return "IsSmartDeviceControl"; }
            }

            public static bool GetIsSmartDeviceControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
            }

            public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsSmartDeviceControl, value);
            }

            /// <summary>
            /// The label "InternalName" is a literal, so it keeps its capital N even though the key
            /// is spelled "Internalname".
            /// </summary>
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

            public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
            }

            public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsAbstractLayoutControl, value);
            }

            public static string Tooltiptext_DisplayName
            {
                get { return "Tooltiptext"; }
            }

            public static string GetTooltiptext(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Tooltiptext);
            }

            public static void SetTooltiptext(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Tooltiptext, value);
            }

            public static string Visible_DisplayName
            {
                get { return Visible; }
            }

            public static bool GetVisible(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Visible);
            }

            public static void SetVisible(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Visible, value);
            }

            /// <summary>
            /// Each enum member carries the matching BorderStyle_Values string in its
            /// EnumerationValue attribute, so the enum and the string class list the same two
            /// choices. A new border style needs an entry in both.
            /// </summary>
            public enum BorderStyle_Enum
            {
                [EnumerationValue(BorderStyle_Values.Rounded)] Rounded,
                [EnumerationValue(BorderStyle_Values.Standard)] Standard,
            }

            /// <summary>
            /// These lowercase strings are the values SetBorderStyle writes, and this class is the
            /// type it passes to ValueInConstants. The enum refers to them only through these
            /// constants.
            /// </summary>
            public static class BorderStyle_Values
            {
                public const string Rounded = "rounded";
                public const string Standard = "standard";
            }
        }
    }
}
