/*
 * Gives typed, static access to the tab-page style settings kept in an IPropertyBag that the
 * caller passes in. Every setting has a display-name property returning the label text and a
 * getter that calls GetPropertyValue<T> with that setting's key. Most settings also have a setter
 * that calls SetPropertyValue. For settings with a fixed set of allowed values, the setter first
 * passes the value to ValueInConstants with the matching _Values type and only then stores it. The
 * methods keep no state of their own, and the T a getter asks for must be the type its setter
 * stores under the same key.
 */
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Entities;
using System.Xml.XPath;
using Jalnora.Elderen.Common.CustomTypes;
namespace Jalnora.Elderen.Common
{
  public static partial class Properties
  {
    #region ThemeClass.TabPage - Style


        public static partial class TabPageClassThemeStyle
        {




            /// <summary>
            /// Writes a MultipleColorType under the BorderColor key. This is a different type from
            /// the ColorType2 used by the per-side border colors, so any reader of BorderColor must
            /// request MultipleColorType from the bag, not ColorType2.
            /// </summary>
            public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
            {
                // No ValueInConstants check runs here, so whatever MultipleColorType the caller
                // gives, null included, is handed straight to the bag.
                properties.SetPropertyValue(BorderColor, value);
            }




            /// <summary>
            /// The display-name properties return fixed literal strings on each call. Editing one
            /// changes only the label text; the key the getter and setter use stays the same.
            /// </summary>
            public static string BorderLeft_DisplayName { get { return "Border Left"; }}
            /// <summary>
            /// The getter casts through GetPropertyValue&lt;string&gt;, so it expects text under
            /// BorderLeft. What comes back for a key that was never set is decided by the bag, not
            /// by this method.
            /// </summary>
            public static string GetBorderLeft(IPropertyBag properties){return properties.GetPropertyValue<string>(BorderLeft);}
            /// <summary>
            /// BorderLeft is free text with no allowed-value check, so any string, including an
            /// empty one, is stored as given.
            /// </summary>
            public static void SetBorderLeft(IPropertyBag properties, string value){properties.SetPropertyValue(BorderLeft,  value);}

            public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; }}
            /// <summary>
            /// The per-side border colors use ColorType2 for both get and set. Changing the type on
            /// only one side would make the getter request a type that the setter never writes.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);}
            public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(BorderLeftColor,  value);}

            public static string BorderRadius_DisplayName { get { return "Border Radius"; }}
            /// <summary>
            /// BorderRadius holds a composite MultipleBRadiusType under its own key. TopLeftRadius
            /// and TopRightRadius are separate string keys, and nothing here keeps the composite
            /// and the single corners in step.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);}
            public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value){properties.SetPropertyValue(BorderRadius,  value);}

            public static string BorderRight_DisplayName { get { return "Border Right"; }}
            /// <summary>
            /// BorderRight mirrors BorderLeft: a plain string read and written under its own key
            /// with no validation.
            /// </summary>
            public static string GetBorderRight(IPropertyBag properties){return properties.GetPropertyValue<string>(BorderRight);}
            public static void SetBorderRight(IPropertyBag properties, string value){properties.SetPropertyValue(BorderRight,  value);}

            public static string BorderRightColor_DisplayName { get { return "Border Right Color"; }}
            /// <summary>
            /// Same ColorType2 pairing as BorderLeftColor, stored under the BorderRightColor key.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);}
            public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(BorderRightColor,  value);}

            public static string BorderStyle_DisplayName { get { return "Border Style"; }}
            public static string GetBorderStyle(IPropertyBag properties){return properties.GetPropertyValue<string>(BorderStyle);}
            /// <summary>
            /// Validation happens before the store. Example: SetBorderStyle(bag, v) calls
            /// ValueInConstants&lt;string&gt;(v, typeof(BorderStyle_Values)) first; if that call
            /// throws, the SetPropertyValue statement after it never runs and the bag keeps its old
            /// BorderStyle.
            /// </summary>
            public static void SetBorderStyle(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(BorderStyle_Values));properties.SetPropertyValue(BorderStyle,  value);}

            public static string BorderTop_DisplayName { get { return "Border Top"; }}
            /// <summary>
            /// BorderTop follows the same unvalidated string pattern as the other border sides.
            /// </summary>
            public static string GetBorderTop(IPropertyBag properties){return properties.GetPropertyValue<string>(BorderTop);}
            public static void SetBorderTop(IPropertyBag properties, string value){properties.SetPropertyValue(BorderTop,  value);}

            public static string BorderTopColor_DisplayName { get { return "Border Top Color"; }}
            /// <summary>
            /// BorderTopColor stores a ColorType2, the same type as the left and right side colors.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);}
            public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(BorderTopColor,  value);}

            public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; }}
            /// <summary>
            /// Only the top two corners have their own radius keys in this class. Both are stored
            /// as plain strings, and no unit or number format is enforced.
            /// </summary>
            public static string GetTopLeftRadius(IPropertyBag properties){return properties.GetPropertyValue<string>(TopLeftRadius);}
            public static void SetTopLeftRadius(IPropertyBag properties, string value){properties.SetPropertyValue(TopLeftRadius,  value);}

            public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; }}
            public static string GetTopRightRadius(IPropertyBag properties){return properties.GetPropertyValue<string>(TopRightRadius);}
            public static void SetTopRightRadius(IPropertyBag properties, string value){properties.SetPropertyValue(TopRightRadius,  value);}

            /// <summary>
            /// BorderWidth is a single string with no validation. It is separate from the side
            /// strings BorderLeft, BorderRight and BorderTop, so setting it does not touch them.
            /// </summary>
            public static string BorderWidth_DisplayName { get { return "Border Width"; }}
            public static string GetBorderWidth(IPropertyBag properties){return properties.GetPropertyValue<string>(BorderWidth);}
            public static void SetBorderWidth(IPropertyBag properties, string value){properties.SetPropertyValue(BorderWidth,  value);}

            public static string Bottom_DisplayName { get { return "Bottom"; }}
            /// <summary>
            /// Bottom, Left and Right are free-text offsets. Any string reaches the bag unchanged
            /// because no ValueInConstants check runs for them.
            /// </summary>
            public static string GetBottom(IPropertyBag properties){return properties.GetPropertyValue<string>(Bottom);}
            public static void SetBottom(IPropertyBag properties, string value){properties.SetPropertyValue(Bottom,  value);}

            /// <summary>
            /// BoxShadow stores a composite MultipleBoxShadowType. Boxblur, Spread, Inset,
            /// HorizontalShadow and ShadowColor are separate keys with their own accessors, and
            /// these methods do not copy values between the composite and those keys.
            /// </summary>
            public static string BoxShadow_DisplayName { get { return "Box Shadow"; }}
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);}
            public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value){properties.SetPropertyValue(BoxShadow,  value);}

            /// <summary>
            /// The display strings mix two forms: spaced ones such as "Border Left" and joined ones
            /// such as "BoxSizing". Each is returned exactly as written.
            /// </summary>
            public static string BoxSizing_DisplayName { get { return "BoxSizing"; }}
            public static string GetBoxSizing(IPropertyBag properties){return properties.GetPropertyValue<string>(BoxSizing);}
            /// <summary>
            /// BoxSizing is checked against BoxSizing_Values before it is stored, the same
            /// check-then-store order as BorderStyle.
            /// </summary>
            public static void SetBoxSizing(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(BoxSizing_Values));properties.SetPropertyValue(BoxSizing,  value);}

            /// <summary>
            /// The label for the Boxblur key is "Blur", not the key name. A search by label text
            /// finds "Blur", while code must use Boxblur.
            /// </summary>
            public static string Boxblur_DisplayName { get { return "Blur"; }}
            public static string GetBoxblur(IPropertyBag properties){return properties.GetPropertyValue<string>(Boxblur);}
            public static void SetBoxblur(IPropertyBag properties, string value){properties.SetPropertyValue(Boxblur,  value);}

            public static string Color_DisplayName { get { return "Color"; }}
            /// <summary>
            /// Color and Forecolor are two independent ColorType2 keys. Writing one leaves the
            /// other as it was.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);}
            public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(Color,  value);}

            public static string Inset_DisplayName { get { return "Inset"; }}
            public static string GetInset(IPropertyBag properties){return properties.GetPropertyValue<string>(Inset);}
            /// <summary>
            /// Inset is one of the shadow parts that gets an allowed-value check, against
            /// Inset_Values. Spread and Boxblur get no such check.
            /// </summary>
            public static void SetInset(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Inset_Values));properties.SetPropertyValue(Inset,  value);}

            public static string Spread_DisplayName { get { return "Spread"; }}
            public static string GetSpread(IPropertyBag properties){return properties.GetPropertyValue<string>(Spread);}
            /// <summary>
            /// Spread is stored as free text, so a value such as "abc" is kept as given.
            /// </summary>
            public static void SetSpread(IPropertyBag properties, string value){properties.SetPropertyValue(Spread,  value);}

            public static string Clear_DisplayName { get { return "Clear"; }}
            public static string GetClear(IPropertyBag properties){return properties.GetPropertyValue<string>(Clear);}
            /// <summary>
            /// Clear is checked against Clear_Values before it reaches the bag.
            /// </summary>
            public static void SetClear(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Clear_Values));properties.SetPropertyValue(Clear,  value);}

            public static string Forecolor_DisplayName { get { return "Forecolor"; }}
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);}
            public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(Forecolor,  value);}

            public static string Cursor_DisplayName { get { return "Cursor"; }}
            public static string GetCursor(IPropertyBag properties){return properties.GetPropertyValue<string>(Cursor);}
            /// <summary>
            /// Cursor is checked against Cursor_Values before the store, so only values that check
            /// accepts are written through this setter.
            /// </summary>
            public static void SetCursor(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Cursor_Values));properties.SetPropertyValue(Cursor,  value);}

            public static string CustomProperties_DisplayName { get { return "Custom Properties"; }}
            /// <summary>
            /// CustomProperties is one opaque string. These methods neither parse it nor check its
            /// format.
            /// </summary>
            public static string GetCustomProperties(IPropertyBag properties){return properties.GetPropertyValue<string>(CustomProperties);}
            public static void SetCustomProperties(IPropertyBag properties, string value){properties.SetPropertyValue(CustomProperties,  value);}

            public static string Display_DisplayName { get { return "Display"; }}
            public static string GetDisplay(IPropertyBag properties){return properties.GetPropertyValue<string>(Display);}
            /// <summary>
            /// Display and Float both get the ValueInConstants check against their own _Values
            /// types before storing.
            /// </summary>
            public static void SetDisplay(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Display_Values));properties.SetPropertyValue(Display,  value);}

            public static string Float_DisplayName { get { return "Float"; }}
            public static string GetFloat(IPropertyBag properties){return properties.GetPropertyValue<string>(Float);}
            public static void SetFloat(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Float_Values));properties.SetPropertyValue(Float,  value);}

            public static string Font_DisplayName { get { return "Font"; }}
            /// <summary>
            /// Font stores a composite ThemeFontType. FontFamily, FontSize, FontStyle, FontVariant
            /// and FontWeight are separate keys, and this code does not keep them in step with
            /// Font.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);}
            public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value){properties.SetPropertyValue(Font,  value);}

            public static string FontFamily_DisplayName { get { return "FontFamily"; }}
            public static string GetFontFamily(IPropertyBag properties){return properties.GetPropertyValue<string>(FontFamily);}
            /// <summary>
            /// FontFamily and FontSize accept any string. FontStyle, FontVariant and FontWeight,
            /// below, are checked against fixed value sets.
            /// </summary>
            public static void SetFontFamily(IPropertyBag properties, string value){properties.SetPropertyValue(FontFamily,  value);}

            public static string FontSize_DisplayName { get { return "FontSize"; }}
            public static string GetFontSize(IPropertyBag properties){return properties.GetPropertyValue<string>(FontSize);}
            public static void SetFontSize(IPropertyBag properties, string value){properties.SetPropertyValue(FontSize,  value);}

            public static string FontStyle_DisplayName { get { return "FontStyle"; }}
            public static string GetFontStyle(IPropertyBag properties){return properties.GetPropertyValue<string>(FontStyle);}
            /// <summary>
            /// FontStyle is checked against FontStyle_Values before the store.
            /// </summary>
            public static void SetFontStyle(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(FontStyle_Values));properties.SetPropertyValue(FontStyle,  value);}

            public static string FontVariant_DisplayName { get { return "FontVariant"; }}
            public static string GetFontVariant(IPropertyBag properties){return properties.GetPropertyValue<string>(FontVariant);}
            /// <summary>
            /// FontVariant is checked against FontVariant_Values in the same check-then-store
            /// order.
            /// </summary>
            public static void SetFontVariant(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(FontVariant_Values));properties.SetPropertyValue(FontVariant,  value);}

            public static string FontWeight_DisplayName { get { return "FontWeight"; }}
            public static string GetFontWeight(IPropertyBag properties){return properties.GetPropertyValue<string>(FontWeight);}
            /// <summary>
            /// FontWeight is checked against FontWeight_Values, so only strings that check accepts
            /// are written through this setter.
            /// </summary>
            public static void SetFontWeight(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(FontWeight_Values));properties.SetPropertyValue(FontWeight,  value);}

            public static string Horizontal_DisplayName { get { return "Horizontal"; }}
            /// <summary>
            /// Horizontal and HorizontalShadow are distinct keys with distinct labels; a value
            /// written under one is not seen through the other.
            /// </summary>
            public static string GetHorizontal(IPropertyBag properties){return properties.GetPropertyValue<string>(Horizontal);}
            public static void SetHorizontal(IPropertyBag properties, string value){properties.SetPropertyValue(Horizontal,  value);}

            public static string HorizontalShadow_DisplayName { get { return "Horizontal Shadow"; }}
            public static string GetHorizontalShadow(IPropertyBag properties){return properties.GetPropertyValue<string>(HorizontalShadow);}
            public static void SetHorizontalShadow(IPropertyBag properties, string value){properties.SetPropertyValue(HorizontalShadow,  value);}

            public static string Height_DisplayName { get { return "Height"; }}
            /// <summary>
            /// Height is stored as text with no unit or range check. Max-Height and Min-Height are
            /// separate keys, and nothing here compares them with each other.
            /// </summary>
            public static string GetHeight(IPropertyBag properties){return properties.GetPropertyValue<string>(Height);}
            public static void SetHeight(IPropertyBag properties, string value){properties.SetPropertyValue(Height,  value);}

            public static string ImeMode_DisplayName { get { return "ImeMode"; }}
            public static string GetImeMode(IPropertyBag properties){return properties.GetPropertyValue<string>(ImeMode);}
            /// <summary>
            /// ImeMode is checked against ImeMode_Values before it is stored.
            /// </summary>
            public static void SetImeMode(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(ImeMode_Values));properties.SetPropertyValue(ImeMode,  value);}

            public static string Left_DisplayName { get { return "Left"; }}
            public static string GetLeft(IPropertyBag properties){return properties.GetPropertyValue<string>(Left);}
            public static void SetLeft(IPropertyBag properties, string value){properties.SetPropertyValue(Left,  value);}

            public static string LetterSpacing_DisplayName { get { return "LetterSpacing"; }}
            /// <summary>
            /// LetterSpacing is free text with no validation.
            /// </summary>
            public static string GetLetterSpacing(IPropertyBag properties){return properties.GetPropertyValue<string>(LetterSpacing);}
            public static void SetLetterSpacing(IPropertyBag properties, string value){properties.SetPropertyValue(LetterSpacing,  value);}

            public static string ListStyleImage_DisplayName { get { return "ListStyleImage"; }}
            /// <summary>
            /// ListStyleImage uses LocalizableImageReference from the Common.CustomTypes namespace,
            /// not the Themes.CustomTypes namespace the other composite types come from.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);}
            public static void SetListStyleImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value){properties.SetPropertyValue(ListStyleImage,  value);}

            public static string ListStylePosition_DisplayName { get { return "ListStylePosition"; }}
            public static string GetListStylePosition(IPropertyBag properties){return properties.GetPropertyValue<string>(ListStylePosition);}
            /// <summary>
            /// ListStylePosition and ListStyleType are each checked against their own _Values type
            /// before storing.
            /// </summary>
            public static void SetListStylePosition(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(ListStylePosition_Values));properties.SetPropertyValue(ListStylePosition,  value);}

            public static string ListStyleType_DisplayName { get { return "ListStyleType"; }}
            public static string GetListStyleType(IPropertyBag properties){return properties.GetPropertyValue<string>(ListStyleType);}
            public static void SetListStyleType(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(ListStyleType_Values));properties.SetPropertyValue(ListStyleType,  value);}

            public static string Margin_DisplayName { get { return "Margin"; }}
            /// <summary>
            /// Margin stores a composite MultipleMarginType. MarginTop, MarginRight, MarginBottom
            /// and MarginLeft are separate string keys that these methods do not derive from it or
            /// merge into it.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);}
            public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value){properties.SetPropertyValue(Margin,  value);}

            public static string MarginBottom_DisplayName { get { return "Margin Bottom"; }}
            public static string GetMarginBottom(IPropertyBag properties){return properties.GetPropertyValue<string>(MarginBottom);}
            /// <summary>
            /// The per-side margins have spaced labels such as "Margin Bottom", unlike the joined
            /// padding labels below.
            /// </summary>
            public static void SetMarginBottom(IPropertyBag properties, string value){properties.SetPropertyValue(MarginBottom,  value);}

            public static string MarginLeft_DisplayName { get { return "Margin Left"; }}
            public static string GetMarginLeft(IPropertyBag properties){return properties.GetPropertyValue<string>(MarginLeft);}
            public static void SetMarginLeft(IPropertyBag properties, string value){properties.SetPropertyValue(MarginLeft,  value);}

            public static string MarginRight_DisplayName { get { return "Margin Right"; }}
            public static string GetMarginRight(IPropertyBag properties){return properties.GetPropertyValue<string>(MarginRight);}
            public static void SetMarginRight(IPropertyBag properties, string value){properties.SetPropertyValue(MarginRight,  value);}

            public static string MarginTop_DisplayName { get { return "Margin Top"; }}
            public static string GetMarginTop(IPropertyBag properties){return properties.GetPropertyValue<string>(MarginTop);}
            public static void SetMarginTop(IPropertyBag properties, string value){properties.SetPropertyValue(MarginTop,  value);}

            public static string MaxHeight_DisplayName { get { return "Max-Height"; }}
            /// <summary>
            /// The size limits have hyphenated labels ("Max-Height", "Min-Width"), a third label
            /// form besides the spaced and joined ones.
            /// </summary>
            public static string GetMaxHeight(IPropertyBag properties){return properties.GetPropertyValue<string>(MaxHeight);}
            public static void SetMaxHeight(IPropertyBag properties, string value){properties.SetPropertyValue(MaxHeight,  value);}

            public static string MaxWidth_DisplayName { get { return "Max-Width"; }}
            public static string GetMaxWidth(IPropertyBag properties){return properties.GetPropertyValue<string>(MaxWidth);}
            public static void SetMaxWidth(IPropertyBag properties, string value){properties.SetPropertyValue(MaxWidth,  value);}

            public static string MinHeight_DisplayName { get { return "Min-Height"; }}
            public static string GetMinHeight(IPropertyBag properties){return properties.GetPropertyValue<string>(MinHeight);}
            public static void SetMinHeight(IPropertyBag properties, string value){properties.SetPropertyValue(MinHeight,  value);}

            public static string MinWidth_DisplayName { get { return "Min-Width"; }}
            public static string GetMinWidth(IPropertyBag properties){return properties.GetPropertyValue<string>(MinWidth);}
            public static void SetMinWidth(IPropertyBag properties, string value){properties.SetPropertyValue(MinWidth,  value);}

            public static string Opacity_DisplayName { get { return "Opacity"; }}
            /// <summary>
            /// Opacity is a string with no numeric range check, so "1.5" or "abc" is stored as
            /// given.
            /// </summary>
            public static string GetOpacity(IPropertyBag properties){return properties.GetPropertyValue<string>(Opacity);}
            public static void SetOpacity(IPropertyBag properties, string value){properties.SetPropertyValue(Opacity,  value);}

            public static string Overflow_DisplayName { get { return "Overflow"; }}
            public static string GetOverflow(IPropertyBag properties){return properties.GetPropertyValue<string>(Overflow);}
            /// <summary>
            /// Overflow is checked against Overflow_Values before the store.
            /// </summary>
            public static void SetOverflow(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Overflow_Values));properties.SetPropertyValue(Overflow,  value);}

            public static string Padding_DisplayName { get { return "Padding"; }}
            /// <summary>
            /// Padding stores a composite MultiplePaddingType. PaddingTop, PaddingRight,
            /// PaddingBottom and PaddingLeft are independent string keys alongside it.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);}
            public static void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value){properties.SetPropertyValue(Padding,  value);}

            public static string PaddingBottom_DisplayName { get { return "PaddingBottom"; }}
            public static string GetPaddingBottom(IPropertyBag properties){return properties.GetPropertyValue<string>(PaddingBottom);}
            /// <summary>
            /// The per-side padding labels are joined words such as "PaddingBottom", unlike the
            /// spaced "Margin Bottom" labels.
            /// </summary>
            public static void SetPaddingBottom(IPropertyBag properties, string value){properties.SetPropertyValue(PaddingBottom,  value);}

            public static string PaddingLeft_DisplayName { get { return "PaddingLeft"; }}
            public static string GetPaddingLeft(IPropertyBag properties){return properties.GetPropertyValue<string>(PaddingLeft);}
            public static void SetPaddingLeft(IPropertyBag properties, string value){properties.SetPropertyValue(PaddingLeft,  value);}

            public static string PaddingRight_DisplayName { get { return "PaddingRight"; }}
            public static string GetPaddingRight(IPropertyBag properties){return properties.GetPropertyValue<string>(PaddingRight);}
            public static void SetPaddingRight(IPropertyBag properties, string value){properties.SetPropertyValue(PaddingRight,  value);}

            public static string PaddingTop_DisplayName { get { return "PaddingTop"; }}
            public static string GetPaddingTop(IPropertyBag properties){return properties.GetPropertyValue<string>(PaddingTop);}
            public static void SetPaddingTop(IPropertyBag properties, string value){properties.SetPropertyValue(PaddingTop,  value);}

            public static string Position_DisplayName { get { return "Position"; }}
            public static string GetPosition(IPropertyBag properties){return properties.GetPropertyValue<string>(Position);}
            /// <summary>
            /// Position is checked against Position_Values before it is stored.
            /// </summary>
            public static void SetPosition(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(Position_Values));properties.SetPropertyValue(Position,  value);}

            /// <summary>
            /// This label returns the ResponsiveRuleId key value itself rather than a literal, so
            /// the label text always equals the key used by the getter and setter.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; }}
            public static string GetResponsiveRuleId(IPropertyBag properties){return properties.GetPropertyValue<string>(ResponsiveRuleId);}
            /// <summary>
            /// ResponsiveRuleId is stored as free text; no check ties it to any other stored value.
            /// </summary>
            public static void SetResponsiveRuleId(IPropertyBag properties, string value){properties.SetPropertyValue(ResponsiveRuleId,  value);}

            public static string Right_DisplayName { get { return "Right"; }}
            public static string GetRight(IPropertyBag properties){return properties.GetPropertyValue<string>(Right);}
            public static void SetRight(IPropertyBag properties, string value){properties.SetPropertyValue(Right,  value);}

            public static string ShadowColor_DisplayName { get { return "Shadow Color"; }}
            /// <summary>
            /// ShadowColor is a ColorType2 under its own key, separate from the composite BoxShadow
            /// and TextShadow values.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);}
            public static void SetShadowColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value){properties.SetPropertyValue(ShadowColor,  value);}

            public static string TextAlign_DisplayName { get { return "TextAlign"; }}
            public static string GetTextAlign(IPropertyBag properties){return properties.GetPropertyValue<string>(TextAlign);}
            /// <summary>
            /// TextAlign and TextDecoration are each checked against their own _Values type.
            /// TextIndent, below, is not.
            /// </summary>
            public static void SetTextAlign(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(TextAlign_Values));properties.SetPropertyValue(TextAlign,  value);}

            public static string TextDecoration_DisplayName { get { return "TextDecoration"; }}
            public static string GetTextDecoration(IPropertyBag properties){return properties.GetPropertyValue<string>(TextDecoration);}
            public static void SetTextDecoration(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(TextDecoration_Values));properties.SetPropertyValue(TextDecoration,  value);}

            public static string TextIndent_DisplayName { get { return "TextIndent"; }}
            public static string GetTextIndent(IPropertyBag properties){return properties.GetPropertyValue<string>(TextIndent);}
            public static void SetTextIndent(IPropertyBag properties, string value){properties.SetPropertyValue(TextIndent,  value);}

            public static string TextOverflow_DisplayName { get { return "Text Overflow"; }}
            public static string GetTextOverflow(IPropertyBag properties){return properties.GetPropertyValue<string>(TextOverflow);}
            /// <summary>
            /// TextOverflow has a spaced label, "Text Overflow", and is checked against
            /// TextOverflow_Values before storing.
            /// </summary>
            public static void SetTextOverflow(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(TextOverflow_Values));properties.SetPropertyValue(TextOverflow,  value);}

            public static string TextShadow_DisplayName { get { return "Text Shadow"; }}
            /// <summary>
            /// TextShadow uses MultipleShadowType, a different type from the MultipleBoxShadowType
            /// of BoxShadow, so the two composites are not interchangeable in get calls.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties){return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);}
            public static void SetTextShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value){properties.SetPropertyValue(TextShadow,  value);}

            public static string TextTransform_DisplayName { get { return "TextTransform"; }}
            public static string GetTextTransform(IPropertyBag properties){return properties.GetPropertyValue<string>(TextTransform);}
            /// <summary>
            /// TextTransform is checked against TextTransform_Values before the store.
            /// </summary>
            public static void SetTextTransform(IPropertyBag properties, string value){ValueInConstants<string>(value, typeof(TextTransform_Values));properties.SetPropertyValue(TextTransform,  value);}

            public static string CanRename_DisplayName { get { return "CanRename"; }}
            /// <summary>
            /// CanRename is read as a bool and has only a getter here, so through this class it can
            /// be read but not written.
            /// </summary>
            public static  bool GetCanRename(IPropertyBag properties){return properties.GetPropertyValue<bool>(CanRename);}
        }
    #endregion

  }
}
