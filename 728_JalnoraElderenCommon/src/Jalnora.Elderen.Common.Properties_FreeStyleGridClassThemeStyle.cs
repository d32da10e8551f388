/*
 * Static accessors that read and write the style settings of a grid theme class held in an
 * IPropertyBag, with one group per setting: a _DisplayName property giving label text, a Get
 * method that reads the bag entry under the setting's key with a fixed type argument, and a Set
 * method that writes under the same key. The class keeps no state of its own; every value lives in
 * the bag the caller passes in, so getters and setters can be called in any order and on any bag.
 * For settings with a fixed set of choices, the setter passes the value and the matching _Values
 * type to ValueInConstants and only then stores it. Composite settings such as Margin, Padding and
 * TextShadow sit under their own keys, apart from the per-side or per-part settings.
 */
namespace Jalnora.Elderen.Common
{
	using System.ComponentModel;
	using System.Drawing;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Udm.Framework;

	public static partial class Properties
	{
		#region FreeStyleGridClassThemeStyle

		public static partial class FreeStyleGridClassThemeStyle
		{
			#region FlexWrap

			/// <summary>
			/// Label text for FlexWrap. The _DisplayName strings are literals for display, and the
			/// shown Get and Set methods never use them as the bag key.
			/// </summary>
			public static string FlexWrap_DisplayName
			{
				get
				{
					return "FlexWrap";
				}
			}

			/// <summary>
			/// Reads the entry under the FlexWrap key as a string. No check runs on read, so a
			/// value written straight into the bag comes back unchanged.
			/// </summary>
			public static string GetFlexWrap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FlexWrap);
			}

			public static void SetFlexWrap(IPropertyBag properties, string value)
			{
				// ValueInConstants runs before the write. If it throws, the bag keeps its previous
				// FlexWrap value. Every validating setter below uses the same order.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.FlexWrap_Values));
				properties.SetPropertyValue(FlexWrap, value);
			}
			#endregion FlexWrap

			#region Float

			public static string Float_DisplayName
			{
				get
				{
					return "Float";
				}
			}

			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}

			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Float_Values is the type given to the check. Each validating setter pairs its
				// key with the _Values type of the same name, so copying a setter means changing
				// both names.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			#endregion Float

			#region GridBackgroundColor

			/// <summary>
			/// The label reads "Background Color" while the key is GridBackgroundColor, so code
			/// that looks this setting up must use the key and not this text.
			/// </summary>
			public static string GridBackgroundColor_DisplayName
			{
				get
				{
					return "Background Color"; 
				}
			}
			
			/// <summary>
			/// The read uses ColorType2 as its type argument, the same type SetGridBackgroundColor
			/// writes, so a stored color comes back with that type.
			/// </summary>
			public static ColorType2 GetGridBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(GridBackgroundColor);
			}

			public static void SetGridBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				// No ValueInConstants call here, so any ColorType2 value is passed straight to the
				// bag.
				properties.SetPropertyValue(GridBackgroundColor, value);
			}
			#endregion GridBackgroundColor

			#region BackgroundColorStyle

			public static string BackgroundColorStyle_DisplayName
			{
				get
				{
					return "Background Color Style"; 
				}
			}

			/// <summary>
			/// Unlike most settings here this one is an int. The getter reads with int as its type
			/// argument to match what the setter stores.
			/// </summary>
			public static int GetBackgroundColorStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BackgroundColorStyle);
			}

			public static void SetBackgroundColorStyle(IPropertyBag properties, int value)
			{
				// The int value goes through ValueInConstants with BackgroundColorStyle_Values, so
				// the check is used for non-string settings too.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.BackgroundColorStyle_Values));
				properties.SetPropertyValue(BackgroundColorStyle, value);
			}
			#endregion BackgroundColorStyle

			#region Horizontal

			public static string Horizontal_DisplayName
			{
				get
				{
					return "Horizontal"; 
				}
			}

			/// <summary>
			/// Horizontal and the other free-text settings are stored as raw strings. These methods
			/// do not check their unit or format.
			/// </summary>
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}

			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			#endregion Horizontal

			#region HorizontalShadow

			public static string HorizontalShadow_DisplayName
			{
				get
				{
					return "Horizontal Shadow"; 
				}
			}

			/// <summary>
			/// HorizontalShadow has its own key. These accessors never combine it with
			/// VerticalShadow or ShadowColor.
			/// </summary>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}

			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HorizontalShadow, value);
			}
			#endregion HorizontalShadow

			#region Height

			public static string Height_DisplayName
			{
				get
				{
					return "Height"; 
				}
			}

			/// <summary>
			/// Height is free text with no check, so both an empty string and any unit string are
			/// stored as given.
			/// </summary>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			#endregion Height

			#region ImeMode

			public static string ImeMode_DisplayName
			{
				get
				{
					return "ImeMode";
				}
			}

			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}

			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode is one of the validated settings and is checked against ImeMode_Values
				// before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}
			#endregion ImeMode

			#region JustifyContent

			public static string JustifyContent_DisplayName
			{
				get
				{
					return "JustifyContent";
				}
			}

			public static string GetJustifyContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JustifyContent);
			}

			public static void SetJustifyContent(IPropertyBag properties, string value)
			{
				// JustifyContent is checked against JustifyContent_Values and only then written
				// under its key.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.JustifyContent_Values));
				properties.SetPropertyValue(JustifyContent, value);
			}
			#endregion JustifyContent

			#region Left

			public static string Left_DisplayName
			{
				get
				{
					return "Left"; 
				}
			}

			/// <summary>
			/// Left, Right and Top are separate keys. Setting one offset leaves the others as they
			/// were.
			/// </summary>
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}

			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}
			#endregion Left

			#region LetterSpacing

			public static string LetterSpacing_DisplayName
			{
				get
				{
					return "LetterSpacing";
				}
			}

			/// <summary>
			/// LetterSpacing is read as a plain string. Its setter runs no check, unlike the font
			/// settings that use ValueInConstants.
			/// </summary>
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}

			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}
			#endregion LetterSpacing

			#region LinesBackColor

			/// <summary>
			/// The label's lowercase "back color" differs in case from "Lines Color". Labels are
			/// fixed literals and are not derived from the key.
			/// </summary>
			public static string LinesBackColor_DisplayName
			{
				get
				{
					return "Lines back color"; 
				}
			}
			
			/// <summary>
			/// LinesBackColor, LinesBackColorEven and LinesColor are three separate ColorType2
			/// entries. Writing one never affects the other two.
			/// </summary>
			public static ColorType2 GetLinesBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesBackColor);
			}

			public static void SetLinesBackColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesBackColor, value);
			}
			#endregion LinesBackColor

			#region LinesColor

			public static string LinesColor_DisplayName
			{
				get
				{
					return "Lines Color"; 
				}
			}
			
			public static ColorType2 GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesColor);
			}

			public static void SetLinesColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesColor, value);
			}
			#endregion LinesColor

			#region LinesFont

			public static string LinesFont_DisplayName
			{
				get
				{
					return "Lines Font"; 
				}
			}

			/// <summary>
			/// LinesFont is held as a single ThemeLinesFontType value, separate from the
			/// FontFamily, FontSize, FontStyle, FontVariant and FontWeight string entries below.
			/// Setting one does not update the others.
			/// </summary>
			public static ThemeLinesFontType GetLinesFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeLinesFontType>(LinesFont);
			}

			public static void SetLinesFont(IPropertyBag properties, ThemeLinesFontType value)
			{
				properties.SetPropertyValue(LinesFont, value);
			}
			#endregion LinesFont

			#region FontFamily

			public static string FontFamily_DisplayName
			{
				get
				{
					return "FontFamily"; 
				}
			}

			/// <summary>
			/// FontFamily and FontSize accept any string. FontStyle, FontVariant and FontWeight are
			/// the font settings whose setters call ValueInConstants.
			/// </summary>
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}
			#endregion FontFamily

			#region FontSize

			public static string FontSize_DisplayName
			{
				get
				{
					return "FontSize"; 
				}
			}

			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}

			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			#endregion FontSize

			#region FontStyle

			public static string FontStyle_DisplayName
			{
				get
				{
					return "FontStyle"; 
				}
			}

			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// FontStyle is checked against FontStyle_Values before it is stored.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			#endregion FontStyle

			#region FontVariant

			public static string FontVariant_DisplayName
			{
				get
				{
					return "FontVariant";
				}
			}

			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}

			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				// FontVariant follows the same check-then-write order, using FontVariant_Values.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			#endregion FontVariant

			#region FontWeight

			public static string FontWeight_DisplayName
			{
				get
				{
					return "FontWeight";
				}
			}

			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// FontWeight is stored as a string and checked against FontWeight_Values, so the
				// check works on the text form of the weight.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			#endregion FontWeight

			#region TextDecoration

			public static string TextDecoration_DisplayName
			{
				get
				{
					return "TextDecoration";
				}
			}

			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}

			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				// TextDecoration is checked against TextDecoration_Values before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			#endregion TextDecoration

			#region LinesBackColorEven

			public static string LinesBackColorEven_DisplayName
			{
				get
				{
					return "Lines back color even"; 
				}
			}
			
			/// <summary>
			/// This entry is stored apart from LinesBackColor. Nothing here falls back from one to
			/// the other when one is unset.
			/// </summary>
			public static ColorType2 GetLinesBackColorEven(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesBackColorEven);
			}

			public static void SetLinesBackColorEven(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesBackColorEven, value);
			}
			#endregion LinesBackColorEven

			#region ListStyleImage

			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}
			
			/// <summary>
			/// ListStyleImage is a LocalizableImageReference rather than a string. These accessors
			/// pass it through without a check or conversion.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}

			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			#endregion ListStyleImage

			#region ListStylePosition

			public static string ListStylePosition_DisplayName
			{
				get
				{
					return "ListStylePosition";
				}
			}

			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}

			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				// ListStylePosition and ListStyleType are each checked against their own _Values
				// type, so a value allowed for one is not thereby allowed for the other.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			#endregion ListStylePosition

			#region ListStyleType

			public static string ListStyleType_DisplayName
			{
				get
				{
					return "ListStyleType";
				}
			}

			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}

			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			#endregion ListStyleType

			#region Margin

			public static string Margin_DisplayName
			{
				get
				{
					return "Margin"; 
				}
			}
			
			/// <summary>
			/// Margin stores a whole MultipleMarginType under one key. MarginBottom, MarginLeft,
			/// MarginRight and MarginTop are separate string keys, and neither side updates the
			/// other, so a caller that changes one must keep the others consistent.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}

			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			#endregion Margin

			#region MarginBottom

			public static string MarginBottom_DisplayName
			{
				get
				{
					return "Margin Bottom"; 
				}
			}

			/// <summary>
			/// Reads only the MarginBottom string entry and does not look inside the Margin value.
			/// </summary>
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			#endregion MarginBottom

			#region MarginLeft

			public static string MarginLeft_DisplayName
			{
				get
				{
					return "Margin Left"; 
				}
			}

			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			#endregion MarginLeft

			#region MarginRight

			public static string MarginRight_DisplayName
			{
				get
				{
					return "Margin Right"; 
				}
			}

			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			#endregion MarginRight

			#region MarginTop

			public static string MarginTop_DisplayName
			{
				get
				{
					return "Margin Top"; 
				}
			}

			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			#endregion MarginTop

			#region MaxHeight

			/// <summary>
			/// The label is written with a hyphen, "Max-Height", while the key name has none. The
			/// same pattern applies to the other Min and Max settings.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get
				{
					return "Max-Height"; 
				}
			}

			public static string GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}

			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			#endregion MaxHeight

			#region MaxWidth

			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width"; 
				}
			}

			/// <summary>
			/// MaxWidth, like MaxHeight, MinHeight and MinWidth, is free text. These accessors do
			/// not compare it with Width or Height.
			/// </summary>
			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}

			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			#endregion MaxWidth

			#region MinHeight

			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height"; 
				}
			}

			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}

			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			#endregion MinHeight

			#region MinWidth

			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width"; 
				}
			}

			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}

			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			#endregion MinWidth

			#region Opacity

			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity"; 
				}
			}

			/// <summary>
			/// Opacity is kept as a string, not a number, so these methods enforce no range.
			/// </summary>
			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}

			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			#endregion Opacity

			#region Overflow

			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow"; 
				}
			}

			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}

			public static void SetOverflow(IPropertyBag properties, string value)
			{
				// Overflow is checked against Overflow_Values before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			#endregion Overflow

			#region Padding

			public static string Padding_DisplayName
			{
				get
				{
					return "Padding"; 
				}
			}
			
			/// <summary>
			/// Padding mirrors Margin. The whole MultiplePaddingType sits under one key, and
			/// PaddingBottom, PaddingLeft, PaddingRight and PaddingTop are independent string keys
			/// that these accessors never sync with it.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}

			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			#endregion Padding

			#region PaddingBottom

			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}

			/// <summary>
			/// Reads only the PaddingBottom string and ignores the Padding value.
			/// </summary>
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			#endregion PaddingBottom

			#region PaddingLeft

			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "PaddingLeft";
				}
			}

			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			#endregion PaddingLeft

			#region PaddingRight

			public static string PaddingRight_DisplayName
			{
				get
				{
					return "PaddingRight";
				}
			}

			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			#endregion PaddingRight

			#region PaddingTop

			public static string PaddingTop_DisplayName
			{
				get
				{
					return "PaddingTop";
				}
			}

			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			#endregion PaddingTop

			#region Position

			public static string Position_DisplayName
			{
				get
				{
					return "Position";
				}
			}

			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}

			public static void SetPosition(IPropertyBag properties, string value)
			{
				// Position is checked against Position_Values. The Left, Right and Top offsets
				// above are stored whatever Position holds.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			#endregion Position

			#region ResponsiveRuleId

			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					// This returns the ResponsiveRuleId key itself rather than a literal, so the
					// label always equals the key's value and changes whenever the key does.
					return ResponsiveRuleId;
				}
			}

			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				// ResponsiveRuleId is stored as free text, with no check against a list.
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			#endregion ResponsiveRuleId

			#region Right

			public static string Right_DisplayName
			{
				get
				{
					return "Right"; 
				}
			}

			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}

			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			#endregion Right

			#region ShadowColor

			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color"; 
				}
			}
			
			/// <summary>
			/// ShadowColor is a ColorType2 under its own key. It is not part of the
			/// MultipleShadowType value that TextShadow stores.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}

			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			#endregion ShadowColor

			#region TableLayout

			public static string TableLayout_DisplayName
			{
				get
				{
					return "TableLayout";
				}
			}

			public static string GetTableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TableLayout);
			}

			public static void SetTableLayout(IPropertyBag properties, string value)
			{
				// TableLayout is checked against TableLayout_Values before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.TableLayout_Values));
				properties.SetPropertyValue(TableLayout, value);
			}
			#endregion TableLayout

			#region TextAlign

			public static string TextAlign_DisplayName
			{
				get
				{
					return "TextAlign";
				}
			}

			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}

			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				// TextAlign is checked against TextAlign_Values, while the VerticalAlign setter
				// below uses its own type.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			#endregion TextAlign

			#region TextIndent

			public static string TextIndent_DisplayName
			{
				get
				{
					return "TextIndent";
				}
			}

			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}

			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				// TextIndent takes any string, with no check.
				properties.SetPropertyValue(TextIndent, value);
			}
			#endregion TextIndent

			#region TextOverflow

			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow"; 
				}
			}

			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}

			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				// TextOverflow is checked against TextOverflow_Values before it is stored.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			#endregion TextOverflow

			#region TextShadow

			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow"; 
				}
			}
			
			/// <summary>
			/// The text shadow is held as one MultipleShadowType value, read and written apart from
			/// the HorizontalShadow, VerticalShadow and ShadowColor entries.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}

			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			#endregion TextShadow

			#region TextTransform

			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}

			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}

			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				// TextTransform is checked against TextTransform_Values before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			#endregion TextTransform

			#region NewRowClass

			public static string NewRowClass_DisplayName
			{
				get
				{
					return "New Row Class"; 
				}
			}

			public static TextBlockThemeClassReference GetNewRowClass(IPropertyBag properties)
			{
				// NewRowClass holds a TextBlockThemeClassReference. These accessors store the
				// reference as given and do not check that the class it names exists.
				return properties.GetPropertyValue<TextBlockThemeClassReference>(NewRowClass);
			}

			public static void SetNewRowClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(NewRowClass, value);
			}
			#endregion NewRowClass

			#region EmptyGridClass

			public static string EmptyGridClass_DisplayName
			{
				get
				{
					return "EmptyGridClass";
				}
			}

			public static GridThemeClassReference GetEmptyGridClass(IPropertyBag properties)
			{
				// Unlike the text-class settings, EmptyGridClass is typed as
				// GridThemeClassReference, so it refers to a grid class rather than a text block
				// class.
				return properties.GetPropertyValue<GridThemeClassReference>(EmptyGridClass);
			}

			public static void SetEmptyGridClass(IPropertyBag properties, GridThemeClassReference value)
			{
				properties.SetPropertyValue(EmptyGridClass, value);
			}
			#endregion EmptyGridClass

			#region EmptyGridTextClass

			public static string EmptyGridTextClass_DisplayName
			{
				get
				{
					return "EmptyGridTextClass";
				}
			}

			public static TextBlockThemeClassReference GetEmptyGridTextClass(IPropertyBag properties)
			{
				// EmptyGridTextClass and LoadingTextClass both use TextBlockThemeClassReference
				// but live under separate keys.
				return properties.GetPropertyValue<TextBlockThemeClassReference>(EmptyGridTextClass);
			}

			public static void SetEmptyGridTextClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(EmptyGridTextClass, value);
			}
			#endregion EmptyGridTextClass

			#region LoadingTextClass

			public static string LoadingTextClass_DisplayName
			{
				get
				{
					return "Loading Text Class"; 
				}
			}

			public static TextBlockThemeClassReference GetLoadingTextClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(LoadingTextClass);
			}

			public static void SetLoadingTextClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(LoadingTextClass, value);
			}
			#endregion LoadingTextClass

			#region CanRename

			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}

			public static bool GetCanRename(IPropertyBag properties)
			{
				// CanRename is read with bool as its type argument, matching what SetCanRename
				// writes.
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			#endregion CanRename

			#region Description

			public static string Description_DisplayName
			{
				get
				{
					return "Description"; 
				}
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				// Description is free text. The setter runs no check on length or content.
				properties.SetPropertyValue(Description, value);
			}
			#endregion Description

			#region ExternalClass

			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class"; 
				}
			}

			public static bool GetExternalClass(IPropertyBag properties)
			{
				// ExternalClass is a bool flag under its own key. The shown accessors do not
				// change other settings based on it.
				return properties.GetPropertyValue<bool>(ExternalClass);
			}

			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			#endregion ExternalClass

			#region Name

			public static string Name_DisplayName
			{
				get
				{
					return "Name"; 
				}
			}

			public static string GetName(IPropertyBag properties)
			{
				// Name is stored as plain text. These accessors do not check for empty values or
				// for duplicate names across classes.
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			#endregion Name

			#region Top

			public static string Top_DisplayName
			{
				get
				{
					return "Top"; 
				}
			}

			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}

			public static void SetTop(IPropertyBag properties, string value)
			{
				// Top is a free-text offset, independent of the Left and Right entries.
				properties.SetPropertyValue(Top, value);
			}
			#endregion Top

			#region Vertical

			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical"; 
				}
			}

			public static string GetVertical(IPropertyBag properties)
			{
				// Vertical is stored as a string without a check, like Horizontal.
				return properties.GetPropertyValue<string>(Vertical);
			}

			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			#endregion Vertical

			#region VerticalShadow

			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow"; 
				}
			}

			public static string GetVerticalShadow(IPropertyBag properties)
			{
				// VerticalShadow is stored apart from HorizontalShadow and TextShadow.
				return properties.GetPropertyValue<string>(VerticalShadow);
			}

			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			#endregion VerticalShadow

			#region VerticalAlign

			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign"; 
				}
			}

			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}

			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				// VerticalAlign is checked against VerticalAlign_Values before it is stored.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			#endregion VerticalAlign

			#region Visibility

			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility"; 
				}
			}

			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}

			public static void SetVisibility(IPropertyBag properties, string value)
			{
				// Visibility is checked against Visibility_Values before the write.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			#endregion Visibility

			#region WhiteSpace

			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace"; 
				}
			}

			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}

			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				// WhiteSpace is checked against WhiteSpace_Values, in the same check-then-write
				// order as the other validated setters.
				ValueInConstants(value, typeof(FreeStyleGridClassThemeStyle.WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			#endregion WhiteSpace

			#region Width

			/// <summary>
			/// Returns the literal "Width". Like the other _DisplayName properties, it is label
			/// text and not the key passed to the bag.
			/// </summary>
			public static string Width_DisplayName
			{
				get
				{
					return "Width"; 
				}
			}
			#endregion Width
		}

		#endregion FreeStyleGridClassThemeStyle
	}
}
