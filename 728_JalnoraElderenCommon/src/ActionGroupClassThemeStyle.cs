/*
 * Exposes an action-group theme style as pairs of static accessors over an IPropertyBag that the
 * caller passes in. Each getter reads one key with a fixed value type, and each setter writes that
 * same key. Alongside them, a `_DisplayName` property gives the label shown for most keys. The
 * class keeps no state of its own: every value lives in the bag passed to each call, so the same
 * methods serve any number of style objects and the order of calls does not matter. Setters for
 * keyword-style properties first pass the value and a matching `_Values` type to ValueInConstants,
 * and store it only after that call returns.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ActionGroupClassThemeStyle
		{
			/// <summary>
			/// Stores a ColorType2 under the BorderTopColor key. Like the other color setters
			/// (Color, Forecolor, ShadowColor), it does no checking of its own before handing the
			/// value to the bag.
			/// </summary>
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
			{
				// The bag is the only place the value is kept and nothing is cached here. A later
				// read of the same key on the same bag is what sees the change, while other bags
				// are unaffected.
				properties.SetPropertyValue(BorderTopColor, value);
			}
			/// <summary>
			/// Display names are literals returned on every access and are never passed to the bag,
			/// with one exception noted at ResponsiveRuleId_DisplayName. Editing the text therefore
			/// changes only the label, not where any value is stored.
			/// </summary>
			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
			/// <summary>
			/// Corner radius is read as a string, not a number, so units and formats pass through
			/// unchanged. Any parsing is left to whoever consumes the returned value.
			/// </summary>
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				// The type argument is what the bag is asked for. It has to agree with the type
				// the matching setter writes, here also string, for a value written by
				// SetTopLeftRadius to come back through this getter.
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}
			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}
			/// <summary>
			/// BorderWidth is a single string key, separate from BorderTopColor. Each setter in
			/// this class writes exactly one key, so setting the width leaves any stored border
			/// color as it was.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "Border Width"; } }
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			/// <summary>
			/// Bottom, Left, Right and Height are free strings with no check. A value such as
			/// "10px" or "auto" is stored exactly as passed.
			/// </summary>
			public static string Bottom_DisplayName { get { return "Bottom"; } }
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}
			/// <summary>
			/// BoxShadow holds a composite MultipleBoxShadowType. Blur, spread, inset, horizontal
			/// offset and shadow color are kept under their own keys. Nothing in this class copies
			/// values between the composite and those single keys, so writing one leaves the others
			/// unchanged.
			/// </summary>
			public static string BoxShadow_DisplayName { get { return "Box Shadow"; } }
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
			/// <summary>
			/// This label, like several below ("FontFamily", "ListStyleType"), has no space, while
			/// others such as "Box Shadow" do. Labels appear exactly as typed here.
			/// </summary>
			public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// The value and the BoxSizing_Values type go to ValueInConstants before the store.
				// Because the call comes first, if it throws, the bag keeps its previous BoxSizing
				// value. The setters that make this call are the 18 for BoxSizing, Inset, Clear,
				// Cursor, Display, Float, FontStyle, FontVariant, FontWeight, ImeMode,
				// ListStylePosition, ListStyleType, Overflow, Position, TextAlign, TextDecoration,
				// TextOverflow and TextTransform.
				ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}
			/// <summary>
			/// The label "Blur" differs from the member and key name Boxblur. Trace stored data by
			/// the name Boxblur, not by what users see.
			/// </summary>
			public static string Boxblur_DisplayName { get { return "Blur"; } }
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}
			public static string Color_DisplayName { get { return "Color"; } }
			public static ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}
			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}
			public static string Inset_DisplayName { get { return "Inset"; } }
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is the only shadow part whose setter calls ValueInConstants. Spread and
				// HorizontalShadow go straight to the bag, so any string is accepted for them,
				// while Inset is checked against Inset_Values first.
				ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}
			public static string Spread_DisplayName { get { return "Spread"; } }
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}
			public static string Clear_DisplayName { get { return "Clear"; } }
			public static string GetClear(IPropertyBag properties)
			{
				// Getters never call ValueInConstants. A value placed in the bag by any route
				// other than SetClear is returned as it is, whether or not it appears in
				// Clear_Values.
				return properties.GetPropertyValue<string>(Clear);
			}
			public static void SetClear(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}
			/// <summary>
			/// Forecolor and Color are two separate ColorType2 keys. Setting one leaves the other
			/// untouched, so reading Color after SetForecolor still returns whatever Color held
			/// before.
			/// </summary>
			public static string Forecolor_DisplayName { get { return "Forecolor"; } }
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}
			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}
			public static string Cursor_DisplayName { get { return "Cursor"; } }
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Cursor is checked against Cursor_Values before it is written. Only the setter
				// restricts the value; GetCursor returns whatever string the key holds.
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}
			public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }
			/// <summary>
			/// CustomProperties is one opaque string. This class neither splits nor merges it, so
			/// its inner format is fixed only by the code that writes and reads it.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}
			public static string Display_DisplayName { get { return "Display"; } }
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			public static string Float_DisplayName { get { return "Float"; } }
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
			public static void SetFloat(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			/// <summary>
			/// Font holds a composite ThemeFontType, while FontFamily, FontSize, FontStyle,
			/// FontVariant and FontWeight each have their own key. SetFont does not touch those
			/// keys, and setting any of them does not alter the stored Font.
			/// </summary>
			public static string Font_DisplayName { get { return "Font"; } }
			public static ThemeFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeFontType>(Font);
			}
			public static void SetFont(IPropertyBag properties, ThemeFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}
			public static string FontFamily_DisplayName { get { return "FontFamily"; } }
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// FontFamily and FontSize are stored without a check, so free-form values like a
				// family list or "1.2em" pass through unchanged. FontStyle, FontVariant and
				// FontWeight below are checked against their `_Values` types.
				properties.SetPropertyValue(FontFamily, value);
			}
			public static string FontSize_DisplayName { get { return "FontSize"; } }
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			public static string FontStyle_DisplayName { get { return "FontStyle"; } }
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			public static string FontVariant_DisplayName { get { return "FontVariant"; } }
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			public static string FontWeight_DisplayName { get { return "FontWeight"; } }
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// FontWeight is checked against FontWeight_Values. A weight outside that set goes
				// to ValueInConstants before reaching the bag, so it is never stored if that call
				// throws.
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			public static string Horizontal_DisplayName { get { return "Horizontal"; } }
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			public static string HorizontalShadow_DisplayName { get { return "Horizontal Shadow"; } }
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				// HorizontalShadow is a plain string key, independent of the composite BoxShadow
				// and TextShadow values. Writing it does not rebuild either composite.
				properties.SetPropertyValue(HorizontalShadow, value);
			}
			public static string Height_DisplayName { get { return "Height"; } }
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			public static string ImeMode_DisplayName { get { return "ImeMode"; } }
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode goes through ValueInConstants with ImeMode_Values first, so only the
				// checked value is stored under the ImeMode key.
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}
			public static string Left_DisplayName { get { return "Left"; } }
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}
			public static string LetterSpacing_DisplayName { get { return "LetterSpacing"; } }
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}
			public static string ListStyleImage_DisplayName { get { return "ListStyleImage"; } }
			/// <summary>
			/// ListStyleImage is typed as LocalizableImageReference. The getter asks the bag for
			/// that same type, matching what SetListStyleImage writes, so both methods must change
			/// together if the type does.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}
			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			public static string ListStylePosition_DisplayName { get { return "ListStylePosition"; } }
			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}
			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			public static string ListStyleType_DisplayName { get { return "ListStyleType"; } }
			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}
			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				// Both list-style keywords, position and type, are checked against their own
				// `_Values` types. ListStyleImage, being a reference, is stored with no check.
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			public static string Margin_DisplayName { get { return "Margin"; } }
			/// <summary>
			/// Margin is a composite MultipleMarginType, and MarginBottom, MarginLeft, MarginRight
			/// and MarginTop are separate string keys. Each setter writes only its own key, so
			/// SetMargin leaves the four side values as they were.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}
			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			public static string MarginRight_DisplayName { get { return "Margin Right"; } }
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			public static string MarginTop_DisplayName { get { return "Margin Top"; } }
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			public static string MaxHeight_DisplayName { get { return "Max-Height"; } }
			public static string GetMaxHeight(IPropertyBag properties)
			{
				// Min and max sizes are written independently and never compared here. For
				// example, MinHeight "200px" and MaxHeight "100px" are both stored as given.
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			public static string MaxWidth_DisplayName { get { return "Max-Width"; } }
			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			public static string MinHeight_DisplayName { get { return "Min-Height"; } }
			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			public static string MinWidth_DisplayName { get { return "Min-Width"; } }
			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			public static string Opacity_DisplayName { get { return "Opacity"; } }
			public static string GetOpacity(IPropertyBag properties)
			{
				// Opacity is a string with no range or format check in this class. "0.5" and "1.5"
				// are both stored exactly as passed.
				return properties.GetPropertyValue<string>(Opacity);
			}
			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			public static string Overflow_DisplayName { get { return "Overflow"; } }
			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			public static void SetOverflow(IPropertyBag properties, string value)
			{
				// Overflow is checked against Overflow_Values, while TextOverflow below uses its
				// own TextOverflow_Values. The two keys and their accepted sets are separate.
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			public static string Padding_DisplayName { get { return "Padding"; } }
			/// <summary>
			/// Padding follows the same split as Margin: a composite MultiplePaddingType plus four
			/// independent string keys for the sides, with no syncing between them.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			/// <summary>
			/// Padding labels are written without spaces ("PaddingBottom"), while margin labels
			/// have them ("Margin Bottom"). The user interface shows each exactly as typed.
			/// </summary>
			public static string PaddingBottom_DisplayName { get { return "PaddingBottom"; } }
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			public static string PaddingLeft_DisplayName { get { return "PaddingLeft"; } }
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			public static string PaddingRight_DisplayName { get { return "PaddingRight"; } }
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			public static string PaddingTop_DisplayName { get { return "PaddingTop"; } }
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			public static string Position_DisplayName { get { return "Position"; } }
			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			public static void SetPosition(IPropertyBag properties, string value)
			{
				// Position is one of the checked keywords. Its offsets Left, Right and Bottom are
				// stored unchecked, so only the mode, not the offsets, is restricted.
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			/// <summary>
			/// Unlike the other labels, this returns the key ResponsiveRuleId itself rather than a
			/// literal. The shown label equals the key string and changes whenever the key does.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				// The rule id is kept as a plain string. This class does not look it up or check
				// that it refers to anything.
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			public static string Right_DisplayName { get { return "Right"; } }
			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			public static string ShadowColor_DisplayName { get { return "Shadow Color"; } }
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			public static string TextAlign_DisplayName { get { return "TextAlign"; } }
			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				// TextAlign, TextDecoration and TextTransform are each checked against their own
				// `_Values` type. TextIndent and LetterSpacing are stored as free strings.
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			public static string TextIndent_DisplayName { get { return "TextIndent"; } }
			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			public static string TextOverflow_DisplayName { get { return "Text Overflow"; } }
			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			public static string TextShadow_DisplayName { get { return "Text Shadow"; } }
			/// <summary>
			/// TextShadow uses MultipleShadowType, a different type from BoxShadow's
			/// MultipleBoxShadowType. Values of one cannot be passed to the other's setter.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			public static string TextTransform_DisplayName { get { return "TextTransform"; } }
			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			public static string ImageClass_DisplayName { get { return "Image Class"; } }
			/// <summary>
			/// The accessors from here on store typed references to other theme classes (image,
			/// action-group item, section, text block, button) rather than style values. None of
			/// their setters calls ValueInConstants.
			/// </summary>
			public static ImageThemeClassReference GetImageClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ImageThemeClassReference>(ImageClass);
			}
			public static void SetImageClass(IPropertyBag properties, ImageThemeClassReference value)
			{
				properties.SetPropertyValue(ImageClass, value);
			}
			public static string ItemClass_DisplayName { get { return "Item Class"; } }
			/// <summary>
			/// ItemClass and SelectedItemClass share the type ActionGroupItemThemeClassReference
			/// but use separate keys. The selected-item style is set independently, and setting one
			/// leaves the other unchanged.
			/// </summary>
			public static ActionGroupItemThemeClassReference GetItemClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ActionGroupItemThemeClassReference>(ItemClass);
			}
			public static void SetItemClass(IPropertyBag properties, ActionGroupItemThemeClassReference value)
			{
				properties.SetPropertyValue(ItemClass, value);
			}
			public static string ItemsListClass_DisplayName { get { return "Items List Class"; } }
			/// <summary>
			/// The items list refers to a SectionThemeClassReference, so the list's style comes
			/// from a section theme class rather than an action-group one.
			/// </summary>
			public static SectionThemeClassReference GetItemsListClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SectionThemeClassReference>(ItemsListClass);
			}
			public static void SetItemsListClass(IPropertyBag properties, SectionThemeClassReference value)
			{
				properties.SetPropertyValue(ItemsListClass, value);
			}
			public static string LinkClass_DisplayName { get { return "Link Class"; } }
			/// <summary>
			/// LinkClass and CaptionClass both hold TextBlockThemeClassReference values under
			/// different keys. Each can point to a different text-block class.
			/// </summary>
			public static TextBlockThemeClassReference GetLinkClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(LinkClass);
			}
			public static void SetLinkClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(LinkClass, value);
			}
			public static string SelectedItemClass_DisplayName { get { return "Selected Item Class"; } }
			public static ActionGroupItemThemeClassReference GetSelectedItemClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ActionGroupItemThemeClassReference>(SelectedItemClass);
			}
			public static void SetSelectedItemClass(IPropertyBag properties, ActionGroupItemThemeClassReference value)
			{
				properties.SetPropertyValue(SelectedItemClass, value);
			}
			public static string CaptionClass_DisplayName { get { return "Caption Class"; } }
			public static TextBlockThemeClassReference GetCaptionClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(CaptionClass);
			}
			public static void SetCaptionClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(CaptionClass, value);
			}
			public static string ToggleButtonClass_DisplayName { get { return "Toggle Button Class"; } }
			/// <summary>
			/// ToggleButtonClass takes a ButtonThemeClassReference. Of these reference accessors,
			/// it is the only one typed for a button class.
			/// </summary>
			public static ButtonThemeClassReference GetToggleButtonClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>(ToggleButtonClass);
			}
			public static void SetToggleButtonClass(IPropertyBag properties, ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(ToggleButtonClass, value);
			}
			/// <summary>
			/// CanRename_DisplayName supplies only a label. This class pairs it with no getter or
			/// setter.
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename"; } }
		}
	}
}
