/*
 * Gives typed read and write access to the theme style settings of a button class, which are kept
 * in a caller-supplied Jalnora.Common.Properties.IPropertyBag. Each setting has up to three static
 * members: a label property returning its display text, a Get method that calls
 * GetPropertyValue<T> with the setting's key member, and a Set method that calls SetPropertyValue
 * with the same key. Nothing is cached here, so every read and write goes straight to the bag the
 * caller passes in. Setters for settings with a fixed vocabulary first pass the value to
 * ValueInConstants along with the matching *_Values type, and only then store it. The rest store
 * whatever they are given.
 */
namespace Jalnora.Elderen.Common
{
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

	public static partial class Properties
	{
		public static partial class ButtonClassThemeStyle
		{
			/// <summary>
			/// The value is read back as a plain string. Any parsing of the width into a number and
			/// unit is left to the caller.
			/// </summary>
			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			/// <summary>
			/// No ValueInConstants call here, so the bag accepts any string for the width,
			/// including one that no *_Values type lists.
			/// </summary>
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			/// <summary>
			/// The label is a fixed literal returned on every get. The Get and Set pair below keys
			/// the bag with the Bottom member, not with this text.
			/// </summary>
			public static string Bottom_DisplayName
			{
				get{ return "Bottom";}
			}

			/// <summary>
			/// Bottom is read as untyped text. The offset is not converted or range-checked here.
			/// </summary>
			public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
			public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}
			/// <summary>
			/// The label contains a space ("Box Shadow") while the member name does not. Code that
			/// matches settings by label has to use this exact text.
			/// </summary>
			public static string BoxShadow_DisplayName
			{
				get{ return "Box Shadow";}
			}

			/// <summary>
			/// Box shadow is stored as one composite MultipleBoxShadowType value. The individual
			/// shadow settings (Boxblur, Spread, HorizontalShadow, ShadowColor, Inset) are separate
			/// keys in the same bag, and nothing in this class copies values between them and this
			/// one.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}
			public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
			public static string BoxSizing_DisplayName
			{
				get{ return "BoxSizing";}
			}

			public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
			/// <summary>
			/// The value is passed to ValueInConstants with BoxSizing_Values before the store.
			/// Because the check comes first, an exception from it leaves the bag's previous value
			/// in place. Swapping the two lines would write before checking.
			/// </summary>
			public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}
			/// <summary>
			/// The label "Blur" differs from the member name Boxblur. Renaming either one does not
			/// change the other.
			/// </summary>
			public static string Boxblur_DisplayName
			{
				get{ return "Blur";}
			}

			public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
			/// <summary>
			/// Blur is stored as free text with no check against a constants type.
			/// </summary>
			public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}
			public static string Color_DisplayName
			{
				get{ return "Color";}
			}

			public static ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}
			public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}
			public static string Inset_DisplayName
			{
				get{ return "Inset";}
			}

			/// <summary>
			/// Inset is read as a string. Only the setter below constrains it, so values written to
			/// the bag by other code are returned as they are.
			/// </summary>
			public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
			/// <summary>
			/// The value is checked against Inset_Values before it reaches the bag. Of the
			/// individual shadow settings, only this one is restricted to a constants type.
			/// </summary>
			public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}
			public static string Spread_DisplayName
			{
				get{ return "Spread";}
			}

			public static string GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
			public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}
			/// <summary>
			/// The label matches the member name exactly, with no space added, unlike "Box Shadow"
			/// or "Create Images".
			/// </summary>
			public static string BackImage_DisplayName
			{
				get{ return "BackImage";}
			}

			/// <summary>
			/// The background image is held as a LocalizableImageReference rather than a path
			/// string. Callers get back whatever reference object the bag holds under BackImage.
			/// </summary>
			public static LocalizableImageReference GetBackImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackImage);
			}
			public static void SetBackImage(Jalnora.Common.Properties.IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackImage, value);
			}
			/// <summary>
			/// The label "BorderStyle" differs from the member name Buttonborderstyle.
			/// </summary>
			public static string Buttonborderstyle_DisplayName
			{
				get{ return "BorderStyle";}
			}

			public static string GetButtonborderstyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Buttonborderstyle);
			}
			/// <summary>
			/// The value is checked against Buttonborderstyle_Values and then stored, so an invalid
			/// value fails before the bag changes.
			/// </summary>
			public static void SetButtonborderstyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Buttonborderstyle_Values));
				properties.SetPropertyValue(Buttonborderstyle, value);
			}
			public static string CreateImages_DisplayName
			{
				get{ return "Create Images";}
			}

			/// <summary>
			/// A ButtonImagesBuilder is stored in the bag like any other setting value. This
			/// accessor only reads and writes it and calls none of its members.
			/// </summary>
			public static ButtonImagesBuilder GetCreateImages(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonImagesBuilder>(CreateImages);
			}
			public static void SetCreateImages(Jalnora.Common.Properties.IPropertyBag properties, ButtonImagesBuilder value)
			{
				properties.SetPropertyValue(CreateImages, value);
			}
			public static string LeftImage_DisplayName
			{
				get{ return "LeftImage";}
			}

			/// <summary>
			/// The left image uses the same LocalizableImageReference type as BackImage and
			/// RightImage, but has its own key. Setting one does not affect the others.
			/// </summary>
			public static LocalizableImageReference GetLeftImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(LeftImage);
			}
			public static void SetLeftImage(Jalnora.Common.Properties.IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(LeftImage, value);
			}
			public static string RightImage_DisplayName
			{
				get{ return "RightImage";}
			}

			public static LocalizableImageReference GetRightImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(RightImage);
			}
			/// <summary>
			/// The right image is stored with no check. The reference passes through unchanged to
			/// SetPropertyValue.
			/// </summary>
			public static void SetRightImage(Jalnora.Common.Properties.IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(RightImage, value);
			}
			public static string Clear_DisplayName
			{
				get{ return "Clear";}
			}

			public static string GetClear(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
			/// <summary>
			/// The value is checked against Clear_Values before the write. The same
			/// check-then-store order is used by every constrained setter in this class.
			/// </summary>
			public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}
			public static string Forecolor_DisplayName
			{
				get{ return "Forecolor";}
			}

			/// <summary>
			/// The foreground colour uses ColorType2, the same type as Color and ShadowColor. The
			/// three are separate keys and no value is derived from another.
			/// </summary>
			public static ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}
			public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}
			public static string Cursor_DisplayName
			{
				get{ return "Cursor";}
			}

			public static string GetCursor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}
			/// <summary>
			/// The value is checked against Cursor_Values before it reaches the bag.
			/// </summary>
			public static void SetCursor(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}
			public static string CustomProperties_DisplayName
			{
				get{ return "Custom Properties";}
			}

			/// <summary>
			/// Custom properties are held as one string. No structure is parsed or enforced here,
			/// and the setter stores any text.
			/// </summary>
			public static string GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}
			public static string Display_DisplayName
			{
				get{ return "Display";}
			}

			public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
			/// <summary>
			/// The value is checked against Display_Values first. An invalid display value
			/// therefore fails before SetPropertyValue is reached.
			/// </summary>
			public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			public static string Float_DisplayName
			{
				get{ return "Float";}
			}

			public static string GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
			/// <summary>
			/// The value is checked against Float_Values before the store.
			/// </summary>
			public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			public static string Font_DisplayName
			{
				get{ return "Font";}
			}

			/// <summary>
			/// Font is a composite ThemeFontType kept under its own key. FontFamily, FontSize,
			/// FontStyle, FontVariant and FontWeight are independent keys, and writing Font does
			/// not update them here.
			/// </summary>
			public static ThemeFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeFontType>(Font);
			}
			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, ThemeFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}
			public static string FontFamily_DisplayName
			{
				get{ return "FontFamily";}
			}

			public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			/// <summary>
			/// The family name is stored as free text with no constants check, unlike FontStyle,
			/// FontVariant and FontWeight.
			/// </summary>
			public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}
			public static string FontSize_DisplayName
			{
				get{ return "FontSize";}
			}

			public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			/// <summary>
			/// Font size is free text. No unit or range is enforced before the write.
			/// </summary>
			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			public static string FontStyle_DisplayName
			{
				get{ return "FontStyle";}
			}

			public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			/// <summary>
			/// The value is checked against FontStyle_Values, then stored.
			/// </summary>
			public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			public static string FontVariant_DisplayName
			{
				get{ return "FontVariant";}
			}

			public static string GetFontVariant(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
			/// <summary>
			/// The value is checked against FontVariant_Values, then stored.
			/// </summary>
			public static void SetFontVariant(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			public static string FontWeight_DisplayName
			{
				get{ return "FontWeight";}
			}

			public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			/// <summary>
			/// The value is checked against FontWeight_Values, then stored. So even numeric-looking
			/// weights must appear in that constants type.
			/// </summary>
			public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			public static string Horizontal_DisplayName
			{
				get{ return "Horizontal";}
			}

			/// <summary>
			/// Horizontal and HorizontalShadow are distinct keys with distinct labels ("Horizontal"
			/// and "Horizontal Shadow"). Reading one never returns the other's value.
			/// </summary>
			public static string GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
			public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			public static string HorizontalShadow_DisplayName
			{
				get{ return "Horizontal Shadow";}
			}

			public static string GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
			public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HorizontalShadow, value);
			}
			public static string Height_DisplayName
			{
				get{ return "Height";}
			}

			public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			/// <summary>
			/// Height is unchecked text. Any constraint relative to MinHeight or MaxHeight is not
			/// applied here.
			/// </summary>
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			public static string ImeMode_DisplayName
			{
				get{ return "ImeMode";}
			}

			public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}
			/// <summary>
			/// The value is checked against ImeMode_Values before it is written.
			/// </summary>
			public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}
			public static string Left_DisplayName
			{
				get{ return "Left";}
			}

			public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}
			public static string LetterSpacing_DisplayName
			{
				get{ return "LetterSpacing";}
			}

			public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}
			/// <summary>
			/// Letter spacing is stored as free text with no constants check.
			/// </summary>
			public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}
			public static string ListStyleImage_DisplayName
			{
				get{ return "ListStyleImage";}
			}

			/// <summary>
			/// The list bullet image shares the LocalizableImageReference type with the button
			/// images but sits under its own key.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}
			public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			public static string ListStylePosition_DisplayName
			{
				get{ return "ListStylePosition";}
			}

			public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}
			/// <summary>
			/// The value is checked against ListStylePosition_Values, then stored.
			/// </summary>
			public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			public static string ListStyleType_DisplayName
			{
				get{ return "ListStyleType";}
			}

			public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}
			/// <summary>
			/// The value is checked against ListStyleType_Values, then stored.
			/// </summary>
			public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			public static string Margin_DisplayName
			{
				get{ return "Margin";}
			}

			/// <summary>
			/// Margin as a whole is a MultipleMarginType, while MarginBottom, MarginLeft,
			/// MarginRight and MarginTop are separate string keys. This class keeps no link between
			/// the composite and the per-side values, so writing one leaves the others as they
			/// were.
			/// </summary>
			public static MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}
			public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			/// <summary>
			/// The per-side margin labels contain a space ("Margin Bottom"), while the per-side
			/// padding labels do not ("PaddingBottom").
			/// </summary>
			public static string MarginBottom_DisplayName
			{
				get{ return "Margin Bottom";}
			}

			public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			public static string MarginLeft_DisplayName
			{
				get{ return "Margin Left";}
			}

			public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			public static string MarginRight_DisplayName
			{
				get{ return "Margin Right";}
			}

			public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			public static string MarginTop_DisplayName
			{
				get{ return "Margin Top";}
			}

			public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			/// <summary>
			/// The label uses a hyphen ("Max-Height"), as do "Max-Width", "Min-Height" and
			/// "Min-Width". Label matching must use the hyphenated form.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get{ return "Max-Height";}
			}

			public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			public static string MaxWidth_DisplayName
			{
				get{ return "Max-Width";}
			}

			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			public static string MinHeight_DisplayName
			{
				get{ return "Min-Height";}
			}

			public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			/// <summary>
			/// Min height is stored as unchecked text. Nothing here compares it with Height or
			/// MaxHeight.
			/// </summary>
			public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			public static string MinWidth_DisplayName
			{
				get{ return "Min-Width";}
			}

			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			public static string Opacity_DisplayName
			{
				get{ return "Opacity";}
			}

			public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}
			/// <summary>
			/// Opacity is a string with no range or format check. For example, "2" or "abc" would
			/// be stored unchanged.
			/// </summary>
			public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			public static string Overflow_DisplayName
			{
				get{ return "Overflow";}
			}

			public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			/// <summary>
			/// The value is checked against Overflow_Values before the store.
			/// </summary>
			public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			public static string Padding_DisplayName
			{
				get{ return "Padding";}
			}

			/// <summary>
			/// Padding follows the same pattern as Margin. A composite MultiplePaddingType sits
			/// beside four independent per-side string keys, with no syncing between them in this
			/// class.
			/// </summary>
			public static MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}
			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			public static string PaddingBottom_DisplayName
			{
				get{ return "PaddingBottom";}
			}

			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			public static string PaddingLeft_DisplayName
			{
				get{ return "PaddingLeft";}
			}

			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			public static string PaddingRight_DisplayName
			{
				get{ return "PaddingRight";}
			}

			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			public static string PaddingTop_DisplayName
			{
				get{ return "PaddingTop";}
			}

			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			public static string Position_DisplayName
			{
				get{ return "Position";}
			}

			public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			/// <summary>
			/// The value is checked against Position_Values before it is written. The offsets Left,
			/// Right and Bottom are stored without checks.
			/// </summary>
			public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			/// <summary>
			/// Unlike every other label in this class, this one returns the ResponsiveRuleId key
			/// member itself rather than a literal. The displayed text is therefore whatever string
			/// that key holds.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get{ return ResponsiveRuleId;}
			}

			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			/// <summary>
			/// The rule id is stored as given, with no check against any constants type.
			/// </summary>
			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			public static string Right_DisplayName
			{
				get{ return "Right";}
			}

			public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			public static string ShadowColor_DisplayName
			{
				get{ return "Shadow Color";}
			}

			/// <summary>
			/// The shadow colour is a ColorType2 under its own key, separate from Color and
			/// Forecolor.
			/// </summary>
			public static ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			public static string TextAlign_DisplayName
			{
				get{ return "TextAlign";}
			}

			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			/// <summary>
			/// The value is checked against TextAlign_Values before the store.
			/// </summary>
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			public static string TextDecoration_DisplayName
			{
				get{ return "TextDecoration";}
			}

			public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			/// <summary>
			/// The value is checked against TextDecoration_Values before the store.
			/// </summary>
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			public static string TextIndent_DisplayName
			{
				get{ return "TextIndent";}
			}

			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			/// <summary>
			/// Text indent is stored as free text with no constants check.
			/// </summary>
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			public static string TextOverflow_DisplayName
			{
				get{ return "Text Overflow";}
			}

			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			/// <summary>
			/// The value is checked against TextOverflow_Values before the write.
			/// </summary>
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			public static string TextShadow_DisplayName
			{
				get{ return "Text Shadow";}
			}

			/// <summary>
			/// Text shadow uses MultipleShadowType, a different type from the MultipleBoxShadowType
			/// used for BoxShadow. Values of one cannot be stored through the other's accessor.
			/// </summary>
			public static MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			public static string TextTransform_DisplayName
			{
				get{ return "TextTransform";}
			}

			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			/// <summary>
			/// The value is checked against TextTransform_Values before the write.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			public static string DisabledClass_DisplayName
			{
				get{ return "Disabled Class";}
			}

			/// <summary>
			/// This is the first of four state references: DisabledClass, FocusedClass,
			/// HighlightedClass and HoveredClass. Each holds a ButtonThemeClassReference under its
			/// own key. This class only stores these references and does not follow or resolve
			/// them.
			/// </summary>
			public static ButtonThemeClassReference GetDisabledClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>(DisabledClass);
			}
			public static void SetDisabledClass(Jalnora.Common.Properties.IPropertyBag properties, ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(DisabledClass, value);
			}
			public static string FocusedClass_DisplayName
			{
				get{ return "Focused Class";}
			}

			public static ButtonThemeClassReference GetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>(FocusedClass);
			}
			public static void SetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties, ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(FocusedClass, value);
			}
			public static string HighlightedClass_DisplayName
			{
				get{ return "Highlighted Class";}
			}

			public static ButtonThemeClassReference GetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>(HighlightedClass);
			}
			public static void SetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties, ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(HighlightedClass, value);
			}
			public static string HoveredClass_DisplayName
			{
				get{ return "Hovered Class";}
			}

			public static ButtonThemeClassReference GetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>(HoveredClass);
			}
			/// <summary>
			/// The hovered reference is stored unchecked, as are the other three state references.
			/// </summary>
			public static void SetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties, ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}
			public static string CanRename_DisplayName
			{
				get{ return "CanRename";}
			}

			/// <summary>
			/// This flag is read as a bool through GetPropertyValue&lt;bool&gt;. It is the only
			/// boolean setting in this class.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			/// <summary>
			/// Only a label is defined for Description here. There is no Get or Set pair for it in
			/// this class.
			/// </summary>
			public static string Description_DisplayName
			{
				get{ return "Description";}
			}
		}
	}
}
