/*
 * Provides typed static accessors for the style settings of a popup theme class. Each accessor
 * reads or writes one key of an IPropertyBag that the caller passes in, so the bag holds all the
 * state and these methods keep none. For most settings there is a fixed display label, a getter
 * that calls GetPropertyValue<T> with the setting's key, and a setter that calls SetPropertyValue
 * with the same key and type. Some string setters first pass the value and a matching _Values type
 * to ValueInConstants, while the rest store the string untouched. None of these methods needs
 * another to run before it.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
  public static partial class Properties
  {
    public static partial class PopupClassThemeStyle
    {
      /// <summary>
      /// Stores the box-sizing text under the BoxSizing key. The value first goes to
      /// ValueInConstants with typeof(BoxSizing_Values), and only then to SetPropertyValue. Because
      /// the call comes first, an exception from it leaves the bag as it was.
      /// </summary>
      public static void SetBoxSizing(IPropertyBag properties, String value) {
        // The return value of ValueInConstants is thrown away. Whatever the call decides about the
        // value can only matter through the call's own effects or exceptions, and those happen
        // before the write on the next line.
        Properties.ValueInConstants<String>(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
      }
      /// <summary>
      /// Fixed label for the Boxblur key. It is a literal, so the text "Blur" stays the same
      /// whatever string the Boxblur key itself holds, and whatever the accessors are named.
      /// </summary>
      public static string Boxblur_DisplayName {
        get {
          return "Blur";
        }
      }
      /// <summary>
      /// Reads Boxblur with string as the type argument. This matches what SetBoxblur writes, so a
      /// value stored through this class comes back as the same type.
      /// </summary>
      public static String GetBoxblur (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Boxblur);
      }
      /// <summary>
      /// Writes the string straight to the bag without first calling ValueInConstants. Any blur
      /// text, such as "4px", is kept exactly as given.
      /// </summary>
      public static void SetBoxblur (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Boxblur, value);
      }
      public static string Color_DisplayName {
        get {
          return "Color";
        }
      }
      /// <summary>
      /// Color is stored as a ColorType2 object rather than as text. Both the getter and the setter
      /// name that type in the generic argument, as Forecolor and ShadowColor do too.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
      }
      /// <summary>
      /// No ValueInConstants call here. In these accessors that call appears only in front of
      /// string settings, never in front of the object-typed ones.
      /// </summary>
      public static void SetColor (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
      {
				properties.SetPropertyValue(Color, value);
      }
      public static string Inset_DisplayName {
        get {
          return "Inset";
        }
      }
      /// <summary>
      /// Returns the stored Inset text, read back as a string under the Inset key.
      /// </summary>
      public static String GetInset (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Inset);
      }
      /// <summary>
      /// Runs in two steps: the value is passed to ValueInConstants with typeof(Inset_Values), and
      /// then written. Swapping the two lines would let the bag take the value before the call had
      /// a chance to throw.
      /// </summary>
      public static void SetInset (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
      }
      public static string Spread_DisplayName {
        get {
          return "Spread";
        }
      }
      /// <summary>
      /// Spread is read as plain text under its own key. It sits apart from Boxblur, Inset and
      /// ShadowColor, and nothing here combines them.
      /// </summary>
      public static String GetSpread (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Spread);
      }
      /// <summary>
      /// Stores the spread text as given, without the constants call, so a string such as "2px"
      /// goes in unchanged.
      /// </summary>
      public static void SetSpread (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Spread, value);
      }
      public static string Clear_DisplayName {
        get {
          return "Clear";
        }
      }
      /// <summary>
      /// Reads the Clear setting back as a string.
      /// </summary>
      public static String GetClear (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Clear);
      }
      /// <summary>
      /// Like the other enumerated settings, Clear is handed to ValueInConstants with Clear_Values
      /// before being stored. An exception from that call stops the write.
      /// </summary>
      public static void SetClear (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
      }
      public static string Forecolor_DisplayName {
        get {
          return "Forecolor";
        }
      }
      /// <summary>
      /// Forecolor uses ColorType2, the same object type as Color and ShadowColor, so values can be
      /// moved between those keys without conversion.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
      }
      /// <summary>
      /// Writes the ColorType2 value directly, with no constants call, as for every object-typed
      /// setting in this class.
      /// </summary>
      public static void SetForecolor (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
      {
				properties.SetPropertyValue(Forecolor, value);
      }
      public static string Cursor_DisplayName {
        get {
          return "Cursor";
        }
      }
      /// <summary>
      /// Returns the Cursor string exactly as the bag holds it.
      /// </summary>
      public static String GetCursor (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Cursor);
      }
      /// <summary>
      /// Cursor text goes through ValueInConstants with Cursor_Values first, then SetPropertyValue
      /// stores it under the Cursor key.
      /// </summary>
      public static void SetCursor (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
      }
      public static string CustomProperties_DisplayName {
        get {
          return "Custom Properties";
        }
      }
      /// <summary>
      /// CustomProperties is held as one string. Nothing in these accessors parses, splits or
      /// checks it.
      /// </summary>
      public static String GetCustomProperties (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(CustomProperties);
      }
      /// <summary>
      /// Stores the whole custom-properties string as given, without the constants call that
      /// enumerated settings such as Display get.
      /// </summary>
      public static void SetCustomProperties (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(CustomProperties, value);
      }
      public static string Display_DisplayName {
        get {
          return "Display";
        }
      }
      /// <summary>
      /// Reads the Display setting under its key as a string.
      /// </summary>
      public static String GetDisplay (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Display);
      }
      /// <summary>
      /// Display values are passed with Display_Values to ValueInConstants before the write. The
      /// same order is used for Float, Position, Overflow and Visibility.
      /// </summary>
      public static void SetDisplay (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
      }
      public static string Float_DisplayName {
        get {
          return "Float";
        }
      }
      /// <summary>
      /// Reads Float back as text.
      /// </summary>
      public static String GetFloat (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Float);
      }
      /// <summary>
      /// Passes the float text to ValueInConstants with Float_Values, then stores it. Only the
      /// second step changes the bag.
      /// </summary>
      public static void SetFloat (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
      }
      public static string Font_DisplayName {
        get {
          return "Font";
        }
      }
      /// <summary>
      /// Font holds a ThemeFontType object. FontFamily, FontSize, FontStyle, FontVariant and
      /// FontWeight are separate string keys, and reading or writing one of them here never touches
      /// the others.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);
      }
      /// <summary>
      /// Writes the ThemeFontType object under Font without changing any of the separate font
      /// string keys.
      /// </summary>
      public static void SetFont (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
      {
				properties.SetPropertyValue(Font, value);
      }
      public static string FontFamily_DisplayName {
        get {
          return "FontFamily";
        }
      }
      /// <summary>
      /// Returns the family text stored under FontFamily, independent of whatever Font holds.
      /// </summary>
      public static String GetFontFamily (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(FontFamily);
      }
      /// <summary>
      /// Family names are stored without the constants call, so any text, including a list such as
      /// "Arial, sans-serif", is kept verbatim.
      /// </summary>
      public static void SetFontFamily (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(FontFamily, value);
      }
      public static string FontSize_DisplayName {
        get {
          return "FontSize";
        }
      }
      /// <summary>
      /// FontSize is read as a string, so units travel with the value; the bag hands back text such
      /// as "12px", not a number.
      /// </summary>
      public static String GetFontSize (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(FontSize);
      }
      /// <summary>
      /// Stores the size text as given. No numeric range is enforced by this setter.
      /// </summary>
      public static void SetFontSize (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(FontSize, value);
      }
      public static string FontStyle_DisplayName {
        get {
          return "FontStyle";
        }
      }
      /// <summary>
      /// Reads FontStyle as a string under its own key.
      /// </summary>
      public static String GetFontStyle (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(FontStyle);
      }
      /// <summary>
      /// FontStyle is passed with FontStyle_Values to ValueInConstants ahead of the write, like
      /// FontVariant and FontWeight below.
      /// </summary>
      public static void SetFontStyle (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
      }
      public static string FontVariant_DisplayName {
        get {
          return "FontVariant";
        }
      }
      public static String GetFontVariant (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(FontVariant);
      }
      /// <summary>
      /// Sends the variant text and FontVariant_Values to ValueInConstants, then stores it under
      /// FontVariant.
      /// </summary>
      public static void SetFontVariant (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
      }
      public static string FontWeight_DisplayName {
        get {
          return "FontWeight";
        }
      }
      public static String GetFontWeight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(FontWeight);
      }
      /// <summary>
      /// FontWeight text goes through ValueInConstants with FontWeight_Values before being written,
      /// so a value like "bold" meets the same step as the other enumerated font keys.
      /// </summary>
      public static void SetFontWeight (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
      }
      public static string Horizontal_DisplayName {
        get {
          return "Horizontal";
        }
      }
      /// <summary>
      /// Reads Horizontal as a string.
      /// </summary>
      public static String GetHorizontal (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Horizontal);
      }
      /// <summary>
      /// Horizontal is stored as free text, without the constants call.
      /// </summary>
      public static void SetHorizontal (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Horizontal, value);
      }
      public static string HorizontalShadow_DisplayName {
        get {
          return "Horizontal Shadow";
        }
      }
      /// <summary>
      /// HorizontalShadow is its own string key. These accessors do not tie it to TextShadow or to
      /// VerticalShadow.
      /// </summary>
      public static String GetHorizontalShadow (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(HorizontalShadow);
      }
      /// <summary>
      /// Writes the horizontal shadow offset text unchanged; nothing here combines it with the
      /// other shadow keys.
      /// </summary>
      public static void SetHorizontalShadow (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(HorizontalShadow, value);
      }
      public static string Height_DisplayName {
        get {
          return "Height";
        }
      }
      /// <summary>
      /// Height is returned as the stored text, not as a parsed length.
      /// </summary>
      public static String GetHeight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Height);
      }
      /// <summary>
      /// Stores any height text without the constants call. Limits in MinHeight and MaxHeight are
      /// separate keys that this setter does not consult.
      /// </summary>
      public static void SetHeight (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Height, value);
      }
      public static string ImeMode_DisplayName {
        get {
          return "ImeMode";
        }
      }
      public static String GetImeMode (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(ImeMode);
      }
      /// <summary>
      /// ImeMode is passed with ImeMode_Values to ValueInConstants before SetPropertyValue stores
      /// it.
      /// </summary>
      public static void SetImeMode (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
      }
      public static string Left_DisplayName {
        get {
          return "Left";
        }
      }
      /// <summary>
      /// Reads Left as a string, the same way Top, Right and Width are read.
      /// </summary>
      public static String GetLeft (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Left);
      }
      /// <summary>
      /// Left offset text is stored as given, without the constants call.
      /// </summary>
      public static void SetLeft (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Left, value);
      }
      public static string LetterSpacing_DisplayName {
        get {
          return "LetterSpacing";
        }
      }
      public static String GetLetterSpacing (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(LetterSpacing);
      }
      /// <summary>
      /// Stores letter spacing as free text under the LetterSpacing key.
      /// </summary>
      public static void SetLetterSpacing (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(LetterSpacing, value);
      }
      public static string ListStyleImage_DisplayName {
        get {
          return "ListStyleImage";
        }
      }
      /// <summary>
      /// ListStyleImage is typed as LocalizableImageReference, so reads and writes carry that
      /// object rather than a path string.
      /// </summary>
      public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
      }
      /// <summary>
      /// Writes the image reference object directly under ListStyleImage.
      /// </summary>
      public static void SetListStyleImage (IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
      {
				properties.SetPropertyValue(ListStyleImage, value);
      }
      public static string ListStylePosition_DisplayName {
        get {
          return "ListStylePosition";
        }
      }
      public static String GetListStylePosition (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(ListStylePosition);
      }
      /// <summary>
      /// ListStylePosition text goes through ValueInConstants with ListStylePosition_Values before
      /// being stored.
      /// </summary>
      public static void SetListStylePosition (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
      }
      public static string ListStyleType_DisplayName {
        get {
          return "ListStyleType";
        }
      }
      public static String GetListStyleType (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(ListStyleType);
      }
      /// <summary>
      /// ListStyleType follows the same two-step order, passing ListStyleType_Values to
      /// ValueInConstants and then writing.
      /// </summary>
      public static void SetListStyleType (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
      }
      public static string Margin_DisplayName {
        get {
          return "Margin";
        }
      }
      /// <summary>
      /// Margin holds a MultipleMarginType object. MarginBottom, MarginLeft, MarginRight and
      /// MarginTop are separate string keys, and these accessors never copy values between the
      /// combined key and the single sides.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
      }
      /// <summary>
      /// Stores the combined margin object. The four single-side margin keys keep whatever they
      /// held before.
      /// </summary>
      public static void SetMargin (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
      {
				properties.SetPropertyValue(Margin, value);
      }
      public static string MarginBottom_DisplayName {
        get {
          return "Margin Bottom";
        }
      }
      public static String GetMarginBottom (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MarginBottom);
      }
      /// <summary>
      /// Writes only the bottom margin text. Margin keeps whatever object it already held.
      /// </summary>
      public static void SetMarginBottom (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MarginBottom, value);
      }
      public static string MarginLeft_DisplayName {
        get {
          return "Margin Left";
        }
      }
      public static String GetMarginLeft (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MarginLeft);
      }
      /// <summary>
      /// Writes the left margin text as given, without the constants call.
      /// </summary>
      public static void SetMarginLeft (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MarginLeft, value);
      }
      public static string MarginRight_DisplayName {
        get {
          return "Margin Right";
        }
      }
      public static String GetMarginRight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MarginRight);
      }
      /// <summary>
      /// Stores the right margin text on its own key.
      /// </summary>
      public static void SetMarginRight (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MarginRight, value);
      }
      public static string MarginTop_DisplayName {
        get {
          return "Margin Top";
        }
      }
      public static String GetMarginTop (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MarginTop);
      }
      /// <summary>
      /// Stores the top margin text. Like the other sides, it is not checked against a constants
      /// type.
      /// </summary>
      public static void SetMarginTop (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MarginTop, value);
      }
      /// <summary>
      /// The label "Max-Height" is a fixed literal that is independent of the MaxHeight key, as are
      /// the labels of the other min and max settings.
      /// </summary>
      public static string MaxHeight_DisplayName {
        get {
          return "Max-Height";
        }
      }
      public static String GetMaxHeight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MaxHeight);
      }
      /// <summary>
      /// Stores the maximum height text. Nothing here compares it with Height or MinHeight.
      /// </summary>
      public static void SetMaxHeight (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MaxHeight, value);
      }
      public static string MaxWidth_DisplayName {
        get {
          return "Max-Width";
        }
      }
      public static String GetMaxWidth (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MaxWidth);
      }
      /// <summary>
      /// Writes the maximum width text without comparing it with Width or MinWidth.
      /// </summary>
      public static void SetMaxWidth (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(MaxWidth, value);
      }
      public static string MinHeight_DisplayName {
        get {
          return "Min-Height";
        }
      }
      public static String GetMinHeight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MinHeight);
      }
      public static void SetMinHeight (IPropertyBag properties, String value)
      {
				// Minimum height text is stored as given, even if it is larger than the MaxHeight
				// value.
				properties.SetPropertyValue(MinHeight, value);
      }
      public static string MinWidth_DisplayName {
        get {
          return "Min-Width";
        }
      }
      public static String GetMinWidth (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(MinWidth);
      }
      public static void SetMinWidth (IPropertyBag properties, String value)
      {
				// Stores the minimum width text without a range check.
				properties.SetPropertyValue(MinWidth, value);
      }
      public static string Opacity_DisplayName {
        get {
          return "Opacity";
        }
      }
      /// <summary>
      /// Opacity is read as text rather than as a number, so the caller parses it if needed.
      /// </summary>
      public static String GetOpacity (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Opacity);
      }
      /// <summary>
      /// No range check is made here, so text such as "1.5" or "50%" is stored just as passed.
      /// </summary>
      public static void SetOpacity (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Opacity, value);
      }
      public static string Overflow_DisplayName {
        get {
          return "Overflow";
        }
      }
      public static String GetOverflow (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Overflow);
      }
      /// <summary>
      /// Overflow values pass through ValueInConstants with Overflow_Values before SetPropertyValue
      /// writes them.
      /// </summary>
      public static void SetOverflow (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
      }
      public static string Padding_DisplayName {
        get {
          return "Padding";
        }
      }
      /// <summary>
      /// Padding holds a MultiplePaddingType object, separate from the four single-side padding
      /// string keys.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
      }
      /// <summary>
      /// Writes the combined padding object. PaddingBottom, PaddingLeft, PaddingRight and
      /// PaddingTop are not updated by this call.
      /// </summary>
      public static void SetPadding (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
      {
				properties.SetPropertyValue(Padding, value);
      }
      public static string PaddingBottom_DisplayName {
        get {
          return "PaddingBottom";
        }
      }
      public static String GetPaddingBottom (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(PaddingBottom);
      }
      public static void SetPaddingBottom (IPropertyBag properties, String value)
      {
				// Stores only the bottom padding text.
				properties.SetPropertyValue(PaddingBottom, value);
      }
      public static string PaddingLeft_DisplayName {
        get {
          return "PaddingLeft";
        }
      }
      public static String GetPaddingLeft (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(PaddingLeft);
      }
      public static void SetPaddingLeft (IPropertyBag properties, String value)
      {
				// Stores only the left padding text, unchecked.
				properties.SetPropertyValue(PaddingLeft, value);
      }
      public static string PaddingRight_DisplayName {
        get {
          return "PaddingRight";
        }
      }
      public static String GetPaddingRight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(PaddingRight);
      }
      public static void SetPaddingRight (IPropertyBag properties, String value)
      {
				// Stores only the right padding text.
				properties.SetPropertyValue(PaddingRight, value);
      }
      public static string PaddingTop_DisplayName {
        get {
          return "PaddingTop";
        }
      }
      public static String GetPaddingTop (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(PaddingTop);
      }
      public static void SetPaddingTop (IPropertyBag properties, String value)
      {
				// Stores only the top padding text, leaving the combined Padding value as it was.
				properties.SetPropertyValue(PaddingTop, value);
      }
      public static string Position_DisplayName {
        get {
          return "Position";
        }
      }
      public static String GetPosition (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Position);
      }
      /// <summary>
      /// Position text is passed with Position_Values to ValueInConstants, then written under
      /// Position.
      /// </summary>
      public static void SetPosition (IPropertyBag properties, String value)
      {
        Properties.ValueInConstants<String>(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
      }
      public static string ResponsiveRuleId_DisplayName {
        get {
          // Unlike the other labels, this returns the ResponsiveRuleId key itself rather than a
          // literal, so the label always equals the key's value.
          return Properties.PopupClassThemeStyle.ResponsiveRuleId;
        }
      }
      /// <summary>
      /// Reads the rule id under ResponsiveRuleId as a string.
      /// </summary>
      public static String GetResponsiveRuleId (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(ResponsiveRuleId);
      }
      /// <summary>
      /// Stores the rule id text as given. Nothing here looks the id up or checks that it exists.
      /// </summary>
      public static void SetResponsiveRuleId (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(ResponsiveRuleId, value);
      }
      public static string Right_DisplayName {
        get {
          return "Right";
        }
      }
      public static String GetRight (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Right);
      }
      public static void SetRight (IPropertyBag properties, String value)
      {
				// Right offset text is written without the constants call.
				properties.SetPropertyValue(Right, value);
      }
      public static string ShadowColor_DisplayName {
        get {
          return "Shadow Color";
        }
      }
      /// <summary>
      /// ShadowColor shares the ColorType2 type with Color and Forecolor and is read with that type
      /// argument.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
      }
      public static void SetShadowColor (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
      {
				// Writes the shadow colour object. TextShadow keeps whatever object it already
				// held.
				properties.SetPropertyValue(ShadowColor, value);
      }
      public static string TextAlign_DisplayName {
        get {
          return "TextAlign";
        }
      }
      public static String GetTextAlign (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(TextAlign);
      }
      public static void SetTextAlign (IPropertyBag properties, String value)
      {
        // TextAlign is sent with TextAlign_Values to ValueInConstants ahead of the write.
        Properties.ValueInConstants<String>(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
      }
      public static string TextDecoration_DisplayName {
        get {
          return "TextDecoration";
        }
      }
      public static String GetTextDecoration (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(TextDecoration);
      }
      public static void SetTextDecoration (IPropertyBag properties, String value)
      {
        // TextDecoration goes through ValueInConstants with TextDecoration_Values before being
        // stored.
        Properties.ValueInConstants<String>(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
      }
      public static string TextIndent_DisplayName {
        get {
          return "TextIndent";
        }
      }
      public static String GetTextIndent (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(TextIndent);
      }
      public static void SetTextIndent (IPropertyBag properties, String value)
      {
				// Text indent is stored as free text, without the constants call.
				properties.SetPropertyValue(TextIndent, value);
      }
      public static string TextOverflow_DisplayName {
        get {
          return "Text Overflow";
        }
      }
      public static String GetTextOverflow (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(TextOverflow);
      }
      public static void SetTextOverflow (IPropertyBag properties, String value)
      {
        // TextOverflow text passes through ValueInConstants with TextOverflow_Values, and is
        // stored only if that call returns normally.
        Properties.ValueInConstants<String>(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
      }
      public static string TextShadow_DisplayName {
        get {
          return "Text Shadow";
        }
      }
      /// <summary>
      /// TextShadow is typed as MultipleShadowType. It is read and written as one object under its
      /// own key, apart from the separate shadow string keys.
      /// </summary>
      public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
      }
      public static void SetTextShadow (IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
      {
				// Writes the shadow object. HorizontalShadow, VerticalShadow, Spread and Boxblur
				// are left untouched.
				properties.SetPropertyValue(TextShadow, value);
      }
      public static string TextTransform_DisplayName {
        get {
          return "TextTransform";
        }
      }
      public static String GetTextTransform (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(TextTransform);
      }
      public static void SetTextTransform (IPropertyBag properties, String value)
      {
        // TextTransform values are passed with TextTransform_Values to ValueInConstants, then
        // written.
        Properties.ValueInConstants<String>(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
      }
      public static string CloseButtonClass_DisplayName {
        get {
          return "Close button Class";
        }
      }
      /// <summary>
      /// CloseButtonClass is stored as an ImageThemeClassReference, the same type ResizeHandleClass
      /// uses.
      /// </summary>
      public static Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference GetCloseButtonClass (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference>(CloseButtonClass);
      }
      public static void SetCloseButtonClass (IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference value)
      {
				// Stores the class reference object as given; nothing here resolves or checks what
				// it points to.
				properties.SetPropertyValue(CloseButtonClass, value);
      }
      public static string ContentClass_DisplayName {
        get {
          return "Content Class";
        }
      }
      /// <summary>
      /// ContentClass and HeaderClass both use SectionThemeClassReference and are read with that
      /// type argument.
      /// </summary>
      public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetContentClass (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(ContentClass);
      }
      public static void SetContentClass (IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
      {
				// Writes the content section reference directly under ContentClass.
				properties.SetPropertyValue(ContentClass, value);
      }
      public static string HeaderClass_DisplayName {
        get {
          return "Header Class";
        }
      }
      public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetHeaderClass (IPropertyBag properties)
      {
        return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(HeaderClass);
      }
      public static void SetHeaderClass (IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
      {
				// Writes the header section reference; it is kept apart from ContentClass even
				// though both have the same type.
				properties.SetPropertyValue(HeaderClass, value);
      }
      public static string ResizeHandleClass_DisplayName {
        get {
          return "Resize handle Class";
        }
      }
      public static Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference GetResizeHandleClass (IPropertyBag properties)
      {
        // Reads the resize handle reference with the ImageThemeClassReference type argument,
        // matching SetResizeHandleClass.
        return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference>(ResizeHandleClass);
      }
      public static void SetResizeHandleClass (IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference value)
      {
				properties.SetPropertyValue(ResizeHandleClass, value);
      }
      public static string CanRename_DisplayName {
        get {
          return "CanRename";
        }
      }
      /// <summary>
      /// CanRename is read as bool, a value type, so the getter returns true or false rather than a
      /// reference.
      /// </summary>
      public static bool GetCanRename (IPropertyBag properties)
      {
        return properties.GetPropertyValue<bool>(CanRename);
      }
      public static void SetCanRename (IPropertyBag properties, bool value)
      {
				// Stores the flag under CanRename without touching Name.
				properties.SetPropertyValue(CanRename, value);
      }
      public static string Description_DisplayName {
        get {
          return "Description";
        }
      }
      public static String GetDescription (IPropertyBag properties)
      {
        // Description is returned as free text.
        return properties.GetPropertyValue<string>(Description);
      }
      public static void SetDescription (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Description, value);
      }
      public static string ExternalClass_DisplayName {
        get {
          return "External class";
        }
      }
      /// <summary>
      /// ExternalClass is another bool setting, read with bool as the type argument, like
      /// CanRename.
      /// </summary>
      public static bool GetExternalClass (IPropertyBag properties)
      {
        return properties.GetPropertyValue<bool>(ExternalClass);
      }
      public static void SetExternalClass (IPropertyBag properties, bool value)
      {
				// Writes the external-class flag directly.
				properties.SetPropertyValue(ExternalClass, value);
      }
      public static string Name_DisplayName {
        get {
          return "Name";
        }
      }
      public static String GetName (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Name);
      }
      /// <summary>
      /// Stores the name text as given. Nothing here enforces that it is unique or non-empty, and
      /// CanRename is not consulted.
      /// </summary>
      public static void SetName (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(Name, value);
      }
      public static string Top_DisplayName {
        get {
          return "Top";
        }
      }
      public static String GetTop (IPropertyBag properties)
      {
        // Reads Top as a string.
        return properties.GetPropertyValue<string>(Top);
      }
      public static void SetTop (IPropertyBag properties, String value)
      {
				// Top offset text is stored without the constants call.
				properties.SetPropertyValue(Top, value);
      }
      public static string Vertical_DisplayName {
        get {
          return "Vertical";
        }
      }
      public static String GetVertical (IPropertyBag properties)
      {
        // Vertical is read as plain text under its own key.
        return properties.GetPropertyValue<string>(Vertical);
      }
      public static void SetVertical (IPropertyBag properties, String value)
      {
				// Stores the vertical text unchanged.
				properties.SetPropertyValue(Vertical, value);
      }
      public static string VerticalShadow_DisplayName {
        get {
          return "Vertical Shadow";
        }
      }
      public static String GetVerticalShadow (IPropertyBag properties)
      {
        // VerticalShadow is read separately from TextShadow and HorizontalShadow.
        return properties.GetPropertyValue<string>(VerticalShadow);
      }
      public static void SetVerticalShadow (IPropertyBag properties, String value)
      {
				// Writes the vertical shadow offset text as given.
				properties.SetPropertyValue(VerticalShadow, value);
      }
      public static string VerticalAlign_DisplayName {
        get {
          return "VerticalAlign";
        }
      }
      public static String GetVerticalAlign (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(VerticalAlign);
      }
      public static void SetVerticalAlign (IPropertyBag properties, String value)
      {
        // VerticalAlign goes through ValueInConstants with VerticalAlign_Values before the write.
        Properties.ValueInConstants<String>(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
      }
      public static string Visibility_DisplayName {
        get {
          return "Visibility";
        }
      }
      public static String GetVisibility (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(Visibility);
      }
      public static void SetVisibility (IPropertyBag properties, String value)
      {
        // Visibility text is passed with Visibility_Values to ValueInConstants, then stored under
        // Visibility.
        Properties.ValueInConstants<String>(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
      }
      public static string WhiteSpace_DisplayName {
        get {
          return "WhiteSpace";
        }
      }
      public static String GetWhiteSpace (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(WhiteSpace);
      }
      public static void SetWhiteSpace (IPropertyBag properties, String value)
      {
        // WhiteSpace follows the same order, calling ValueInConstants with WhiteSpace_Values
        // before SetPropertyValue.
        Properties.ValueInConstants<String>(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
      }
      public static string Width_DisplayName {
        get {
          return "Width";
        }
      }
      public static String GetWidth (IPropertyBag properties)
      {
        // Width is returned as text, not as a parsed length.
        return properties.GetPropertyValue<string>(Width);
      }
      public static void SetWidth (IPropertyBag properties, String value)
      {
				// Stores the width text without comparing it with MinWidth or MaxWidth.
				properties.SetPropertyValue(Width, value);
      }
      public static string WordSpacing_DisplayName {
        get {
          return "WordSpacing";
        }
      }
      public static String GetWordSpacing (IPropertyBag properties)
      {
        return properties.GetPropertyValue<string>(WordSpacing);
      }
      /// <summary>
      /// Word spacing is stored as free text under WordSpacing, without the constants call.
      /// </summary>
      public static void SetWordSpacing (IPropertyBag properties, String value)
      {
				properties.SetPropertyValue(WordSpacing, value);
      }
    }
  }
}
