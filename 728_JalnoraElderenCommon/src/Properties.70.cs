/*
 * Gives typed, static get and set access to the style properties of a grid theme class. Every
 * value lives in an IPropertyBag that the caller passes in on each call. Each property comes as a
 * trio: a _DisplayName label, a getter that reads the bag with GetPropertyValue<T> under the
 * property's key, and a setter that writes with SetPropertyValue under that same key. Setters for
 * properties with a fixed set of choices first hand the value to ValueInConstants with the
 * matching _Values type, and only then write it. The class keeps no state of its own, so the bag
 * is the only shared state, calls may come in any order, and the last write to a key wins.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region Grid Class
		//SE Theme
		public static partial class GridClassThemeStyle
		{
			/// <summary>
			/// Writes the Bottom entry exactly as given. No check or parsing happens in this
			/// method, so a string such as "10px" or "auto" reaches the bag unchanged; the same
			/// holds for every setter below that calls SetPropertyValue without a ValueInConstants
			/// line.
			/// </summary>
			public static void SetBottom(IPropertyBag properties, string value)
			{
				// Bottom is the key shared with the getter of the same name, so what is written
				// here is what a later read under Bottom looks up.
				properties.SetPropertyValue(Bottom, value);
			}

			/// <summary>
			/// Each label is a fixed literal that is separate from its key. Editing "Box Shadow"
			/// changes only the shown text, not the BoxShadow key that the getter and setter use.
			/// </summary>
			public static string BoxShadow_DisplayName		{		   	get { return "Box Shadow"; 		} 		}

			/// <summary>
			/// Reads the whole shadow list as one MultipleBoxShadowType. The getter and
			/// SetBoxShadow use the same type, so a value written by the setter is read back with
			/// the type it was stored as.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}

			/// <summary>
			/// Stores only under BoxShadow. The single-value entries Boxblur, Spread, Color, Inset,
			/// HorizontalShadow and ShadowColor are separate keys, and this write does not touch
			/// them.
			/// </summary>
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}

			public static string BoxSizing_DisplayName		{		   	get { return "BoxSizing"; 		} 		}

			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}

			/// <summary>
			/// Validation comes before the write. If ValueInConstants throws, SetPropertyValue is
			/// never reached and the bag keeps its previous BoxSizing value. Every setter in this
			/// class that names a _Values type keeps this same order.
			/// </summary>
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// BoxSizing_Values is passed as a Type, not an instance, so the list of allowed
				// choices comes from that type rather than from anything in the bag.
				ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}

			/// <summary>
			/// The key Boxblur is paired with the label "Blur", so searching for the shown text
			/// will not find the key name.
			/// </summary>
			public static string Boxblur_DisplayName		{		   	get { return "Blur"; 		} 		}

			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}

			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				// Stored as a plain string with no check, unlike Inset, which is validated a few
				// members below.
				properties.SetPropertyValue(Boxblur, value);
			}

			public static string Color_DisplayName		{		   	get { return "Color"; 		} 		}

			public static ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}

			/// <summary>
			/// ColorType2 values pass straight through to the bag; no range or format check happens
			/// here. The same holds for Forecolor, the lines colors and ShadowColor.
			/// </summary>
			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}

			public static string Inset_DisplayName		{		   	get { return "Inset"; 		} 		}

			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}

			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is one of the shadow parts that is limited to the choices in Inset_Values.
				// The other shadow parts, Boxblur, Spread and HorizontalShadow, take any string.
				ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}

			public static string Spread_DisplayName		{		   	get { return "Spread"; 		} 		}

			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}

			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}

			public static string Clear_DisplayName		{		   	get { return "Clear"; 		} 		}

			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}

			public static void SetClear(IPropertyBag properties, string value)
			{
				// Clear accepts only what ValueInConstants allows for Clear_Values; a rejected
				// value leaves the stored Clear untouched, because the write comes second.
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}

			/// <summary>
			/// Forecolor is its own key, separate from Color and GridBackgroundColor, so setting
			/// one color does not change the others.
			/// </summary>
			public static string Forecolor_DisplayName		{		   	get { return "Forecolor"; 		} 		}

			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}

			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			public static string Cursor_DisplayName		{		   	get { return "Cursor"; 		} 		}

			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}

			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Cursor is checked against Cursor_Values before storing, so free-form cursor text
				// is not written by this setter unless that list admits it.
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}

			public static string CustomProperties_DisplayName		{		   	get { return "Custom Properties"; 		} 		}

			/// <summary>
			/// Custom Properties is held as one opaque string. This class neither splits nor checks
			/// its contents, so any structure inside it is left to whoever reads it back.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}

			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public static string Display_DisplayName		{		   	get { return "Display"; 		} 		}

			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}

			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Display is validated against Display_Values first. The check and the write use
				// the same value, so what passes is exactly what is stored.
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}

			public static string Float_DisplayName		{		   	get { return "Float"; 		} 		}

			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}

			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Float follows the same validate-then-write order, with Float_Values as the list
				// of choices.
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}

			/// <summary>
			/// The label "Background Color" belongs to the key GridBackgroundColor.
			/// BackgroundColorStyle, just below, is a separate int entry and is not changed by
			/// writing this color.
			/// </summary>
			public static string GridBackgroundColor_DisplayName		{		   	get { return "Background Color"; 		} 		}

			public static ColorType2 GetGridBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(GridBackgroundColor);
			}

			public static void SetGridBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(GridBackgroundColor, value);
			}

			public static string BackgroundColorStyle_DisplayName		{		   	get { return "Background Color Style"; 		} 		}

			/// <summary>
			/// This is the only int entry in the class. The getter asks the bag for int, so writes
			/// under BackgroundColorStyle must keep storing ints for reads to line up.
			/// </summary>
			public static int GetBackgroundColorStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BackgroundColorStyle);
			}

			public static void SetBackgroundColorStyle(IPropertyBag properties, int value)
			{
				// ValueInConstants is called here with an int, where the other validated setters
				// pass strings; BackgroundColorStyle_Values holds the choices it is checked
				// against.
				ValueInConstants(value, typeof(BackgroundColorStyle_Values));
				properties.SetPropertyValue(BackgroundColorStyle, value);
			}

			public static string Horizontal_DisplayName		{		   	get { return "Horizontal"; 		} 		}

			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}

			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				// Horizontal is stored unchecked and is a different key from HorizontalShadow,
				// which follows.
				properties.SetPropertyValue(Horizontal, value);
			}

			public static string HorizontalShadow_DisplayName		{		   	get { return "Horizontal Shadow"; 		} 		}

			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}

			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				// HorizontalShadow is a standalone string. It is not read from or written into the
				// composite BoxShadow value.
				properties.SetPropertyValue(HorizontalShadow, value);
			}

			public static string Height_DisplayName		{		   	get { return "Height"; 		} 		}

			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				// Height is kept as raw text. It is not compared with MinHeight or MaxHeight here,
				// so nothing in this class stops a height outside those bounds.
				properties.SetPropertyValue(Height, value);
			}

			public static string ImeMode_DisplayName		{		   	get { return "ImeMode"; 		} 		}

			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}

			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode is validated against ImeMode_Values before it is written.
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}

			public static string Left_DisplayName		{		   	get { return "Left"; 		} 		}

			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}

			public static void SetLeft(IPropertyBag properties, string value)
			{
				// Left, like Bottom and Right, takes any string; no offset value is parsed or
				// limited in this method.
				properties.SetPropertyValue(Left, value);
			}

			public static string LetterSpacing_DisplayName		{		   	get { return "LetterSpacing"; 		} 		}

			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}

			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				// LetterSpacing is stored unchecked as text.
				properties.SetPropertyValue(LetterSpacing, value);
			}

			/// <summary>
			/// LinesBackColor and LinesBackColorEven, further down, are two independent keys.
			/// Setting one leaves the other as it was.
			/// </summary>
			public static string LinesBackColor_DisplayName		{		   	get { return "Lines back color"; 		} 		}

			public static ColorType2 GetLinesBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesBackColor);
			}

			public static void SetLinesBackColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesBackColor, value);
			}

			public static string LinesColor_DisplayName		{		   	get { return "Lines Color"; 		} 		}

			public static ColorType2 GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesColor);
			}

			public static void SetLinesColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesColor, value);
			}

			public static string LinesFont_DisplayName		{		   	get { return "Lines Font"; 		} 		}

			/// <summary>
			/// LinesFont is a composite ThemeLinesFontType. FontFamily, FontSize, FontStyle,
			/// FontVariant and FontWeight below are separate keys, and this getter does not combine
			/// them.
			/// </summary>
			public static ThemeLinesFontType GetLinesFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeLinesFontType>(LinesFont);
			}

			public static void SetLinesFont(IPropertyBag properties, ThemeLinesFontType value)
			{
				// Writing LinesFont stores only the composite and does not update any of the
				// single font entries.
				properties.SetPropertyValue(LinesFont, value);
			}

			public static string FontFamily_DisplayName		{		   	get { return "FontFamily"; 		} 		}

			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// FontFamily is free text; no family names are checked here.
				properties.SetPropertyValue(FontFamily, value);
			}

			public static string FontSize_DisplayName		{		   	get { return "FontSize"; 		} 		}

			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}

			public static void SetFontSize(IPropertyBag properties, string value)
			{
				// FontSize is free text, so units are whatever the caller puts in the string.
				properties.SetPropertyValue(FontSize, value);
			}

			public static string FontStyle_DisplayName		{		   	get { return "FontStyle"; 		} 		}

			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// FontStyle is checked against FontStyle_Values before it is stored.
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}

			public static string FontVariant_DisplayName		{		   	get { return "FontVariant"; 		} 		}

			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}

			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				// FontVariant is checked against FontVariant_Values before it is stored.
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}

			public static string FontWeight_DisplayName		{		   	get { return "FontWeight"; 		} 		}

			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// FontWeight is checked against FontWeight_Values before it is stored, so a weight
				// is accepted only as one of the listed strings.
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}

			public static string TextDecoration_DisplayName		{		   	get { return "TextDecoration"; 		} 		}

			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}

			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				// TextDecoration uses the same validate-then-write order with
				// TextDecoration_Values.
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}

			public static string LinesBackColorEven_DisplayName		{		   	get { return "Lines back color even"; 		} 		}

			public static ColorType2 GetLinesBackColorEven(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesBackColorEven);
			}

			public static void SetLinesBackColorEven(IPropertyBag properties, ColorType2 value)
			{
				// Stores the even-line background color under its own key, independent of
				// LinesBackColor.
				properties.SetPropertyValue(LinesBackColorEven, value);
			}

			public static string ListStyleImage_DisplayName		{		   	get { return "ListStyleImage"; 		} 		}

			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				// ListStyleImage is read as a LocalizableImageReference, the one image reference
				// type in this class.
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}

			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}

			public static string ListStylePosition_DisplayName		{		   	get { return "ListStylePosition"; 		} 		}

			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}

			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				// ListStylePosition is validated against ListStylePosition_Values first.
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}

			public static string ListStyleType_DisplayName		{		   	get { return "ListStyleType"; 		} 		}

			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}

			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				// ListStyleType is validated against ListStyleType_Values first.
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}

			public static string Margin_DisplayName		{		   	get { return "Margin"; 		} 		}

			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				// Margin is a composite MultipleMarginType kept under its own key. MarginBottom,
				// MarginLeft, MarginRight and MarginTop are four more separate string keys.
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}

			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				// Writing Margin touches only the Margin key; the four side entries are neither
				// read nor updated here, so the composite and the sides can hold different values
				// at once.
				properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName		{		   	get { return "Margin Bottom"; 		} 		}

			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				// Each margin side setter writes only its own key and does no check.
				properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName		{		   	get { return "Margin Left"; 		} 		}

			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}

			public static string MarginRight_DisplayName		{		   	get { return "Margin Right"; 		} 		}

			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}

			public static string MarginTop_DisplayName		{		   	get { return "Margin Top"; 		} 		}

			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}

			/// <summary>
			/// The min and max labels are hyphenated literals. None of the four size setters
			/// compares its value with another, so a MinHeight above MaxHeight can be stored.
			/// </summary>
			public static string MaxHeight_DisplayName		{		   	get { return "Max-Height"; 		} 		}

			public static string GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}

			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}

			public static string MaxWidth_DisplayName		{		   	get { return "Max-Width"; 		} 		}

			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}

			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}

			public static string MinHeight_DisplayName		{		   	get { return "Min-Height"; 		} 		}

			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}

			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}

			public static string MinWidth_DisplayName		{		   	get { return "Min-Width"; 		} 		}

			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}

			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}

			public static string Opacity_DisplayName		{		   	get { return "Opacity"; 		} 		}

			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}

			public static void SetOpacity(IPropertyBag properties, string value)
			{
				// Opacity is a string with no range check, so the bag may hold any text here.
				properties.SetPropertyValue(Opacity, value);
			}

			public static string Overflow_DisplayName		{		   	get { return "Overflow"; 		} 		}

			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}

			public static void SetOverflow(IPropertyBag properties, string value)
			{
				// Overflow is validated against Overflow_Values before it is written.
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}

			public static string Padding_DisplayName		{		   	get { return "Padding"; 		} 		}

			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				// Padding mirrors Margin: a composite MultiplePaddingType under its own key,
				// separate from the four side strings that follow.
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}

			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				// Writing Padding does not update PaddingBottom, PaddingLeft, PaddingRight or
				// PaddingTop.
				properties.SetPropertyValue(Padding, value);
			}

			public static string PaddingBottom_DisplayName		{		   	get { return "PaddingBottom"; 		} 		}

			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				// Padding side setters store their text unchecked and only under their own key.
				properties.SetPropertyValue(PaddingBottom, value);
			}

			public static string PaddingLeft_DisplayName		{		   	get { return "PaddingLeft"; 		} 		}

			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}

			public static string PaddingRight_DisplayName		{		   	get { return "PaddingRight"; 		} 		}

			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}

			public static string PaddingTop_DisplayName		{		   	get { return "PaddingTop"; 		} 		}

			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}

			public static string Position_DisplayName		{		   	get { return "Position"; 		} 		}

			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}

			public static void SetPosition(IPropertyBag properties, string value)
			{
				// Position is checked against Position_Values before it is stored.
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}

			/// <summary>
			/// Unlike every other label, this one returns the key ResponsiveRuleId itself rather
			/// than a literal. Whatever text that key holds is the shown label, and changing the
			/// key changes the label too.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName		{		   	get { return ResponsiveRuleId; 		} 		}

			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				// The rule id is stored as a plain string; this class does not check that it names
				// an existing rule.
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			public static string Right_DisplayName		{		   	get { return "Right"; 		} 		}

			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}

			public static void SetRight(IPropertyBag properties, string value)
			{
				// Right is free text, like Left and Bottom.
				properties.SetPropertyValue(Right, value);
			}

			public static string ShadowColor_DisplayName		{		   	get { return "Shadow Color"; 		} 		}

			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}

			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				// ShadowColor is its own entry and is not written into the BoxShadow or TextShadow
				// composites.
				properties.SetPropertyValue(ShadowColor, value);
			}

			public static string TableLayout_DisplayName		{		   	get { return "TableLayout"; 		} 		}

			public static string GetTableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TableLayout);
			}

			public static void SetTableLayout(IPropertyBag properties, string value)
			{
				// TableLayout is checked against TableLayout_Values before it is stored.
				ValueInConstants(value, typeof(TableLayout_Values));
				properties.SetPropertyValue(TableLayout, value);
			}

			public static string TextAlign_DisplayName		{		   	get { return "TextAlign"; 		} 		}

			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}

			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				// TextAlign is checked against TextAlign_Values before it is stored.
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}

			public static string TextIndent_DisplayName		{		   	get { return "TextIndent"; 		} 		}

			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}

			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				// TextIndent is stored unchecked as text.
				properties.SetPropertyValue(TextIndent, value);
			}

			public static string TextOverflow_DisplayName		{		   	get { return "Text Overflow"; 		} 		}

			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}

			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				// TextOverflow is checked against TextOverflow_Values before it is stored.
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}

			public static string TextShadow_DisplayName		{		   	get { return "Text Shadow"; 		} 		}

			/// <summary>
			/// Text shadows use MultipleShadowType, a different composite from the
			/// MultipleBoxShadowType used by BoxShadow, so the two values are not interchangeable
			/// through these accessors.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}

			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}

			public static string TextTransform_DisplayName		{		   	get { return "TextTransform"; 		} 		}

			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}

			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				// TextTransform is checked against TextTransform_Values before it is stored.
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}

			#region GridClass

			/// <summary>
			/// The members from here on describe the grid's parts rather than plain box styles;
			/// they store nested styles or references to other theme classes.
			/// </summary>
			public static string ColumnClass_DisplayName		{		   	get { return "Column Class"; 		} 		}

			/// <summary>
			/// The CustomTypes qualifier picks which GridColumnClassThemeStyle is meant. Without
			/// it, the name would be looked up from inside this nested class first.
			/// </summary>
			public static CustomTypes.GridColumnClassThemeStyle GetColumnClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.GridColumnClassThemeStyle>(ColumnClass);
			}

			public static void SetColumnClass(IPropertyBag properties, CustomTypes.GridColumnClassThemeStyle value)
			{
				// Stores the column style object as given, with no check, under ColumnClass.
				properties.SetPropertyValue(ColumnClass, value);
			}

			public static string EmptyGridClass_DisplayName		{		   	get { return "EmptyGridClass"; 		} 		}

			/// <summary>
			/// Holds a reference to another grid theme class, not inline style values. Reading it
			/// returns the reference, not the styles it points to.
			/// </summary>
			public static GridThemeClassReference GetEmptyGridClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GridThemeClassReference>(EmptyGridClass);
			}

			public static void SetEmptyGridClass(IPropertyBag properties, GridThemeClassReference value)
			{
				properties.SetPropertyValue(EmptyGridClass, value);
			}

			public static string EmptyGridTextClass_DisplayName		{		   	get { return "EmptyGridTextClass"; 		} 		}

			/// <summary>
			/// The empty-grid text style is a TextBlockThemeClassReference, a reference to a text
			/// block class rather than to another grid class.
			/// </summary>
			public static TextBlockThemeClassReference GetEmptyGridTextClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(EmptyGridTextClass);
			}

			public static void SetEmptyGridTextClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				// Stored as given; this class does not check that the referenced class exists.
				properties.SetPropertyValue(EmptyGridTextClass, value);
			}

			public static string HeaderTextClass_DisplayName		{		   	get { return "Header Text Class"; 		} 		}

			/// <summary>
			/// HeaderTextClass uses the same reference type as EmptyGridTextClass, but under its
			/// own key, so the two can point to different classes.
			/// </summary>
			public static TextBlockThemeClassReference GetHeaderTextClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(HeaderTextClass);
			}

			public static void SetHeaderTextClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(HeaderTextClass, value);
			}

			/// <summary>
			/// Like the other labels, this returns a fixed literal, "Header Class", paired by name
			/// with the HeaderClass key.
			/// </summary>
			public static string HeaderClass_DisplayName		{		   	get { return "Header Class"; 		} 		}

			#endregion
		}
		//EE Theme

		#endregion
	}
}
