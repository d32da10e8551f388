
/*
 * Gives typed, static read and write access to the style settings of a grid-row theme class that
 * are held in a Jalnora IPropertyBag. Each setting follows one pattern: a _DisplayName property
 * returns its label, a getter calls GetPropertyValue<T> with the setting's key member and casts
 * the result to T, and a setter calls SetPropertyValue with the same key. Setters for settings
 * that have a nested _Values type first pass the new value and that type to
 * Properties.ValueInConstants, and only then store it. No state lives here, so the bag passed to
 * each call owns every value and callers may invoke the accessors in any order.
 */
using System;
using System.Drawing;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;

using System.ComponentModel;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Common.Controls;
using Jalnora.Common.Framework.Objects;




using Jalnora.Common.Language.Resources;

using Jalnora.Elderen.Common;


using Jalnora.Elderen.Common.Objects;



// begin generated code





using Jalnora.Elderen.Common.Helpers;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridRowClassThemeStyle
		{
			/// <summary>
			/// The string is handed to the bag exactly as given, with no trimming or content check,
			/// so null or empty text meets whatever the bag does with it; a null bag makes this
			/// throw NullReferenceException before anything is stored.
			/// </summary>
			public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.BorderTop, value);
			}

			// BorderTopColor DisplayName
			public static String BorderTopColor_DisplayName
			{
				// The label is a fixed literal, with spaces between words, that is built fresh on
				// each read and not looked up from resources; changing it alters only the visible
				// text, not the key used for storage.
				get
				{
					return ("Border Top Color");
				}
			}
			/// <summary>
			/// The key member picks the bag entry, the type argument tells the bag which type to
			/// produce, and the outer cast fixes ColorType2 as the static type returned to the
			/// caller.
			/// </summary>
			public static ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (ColorType2)(properties.GetPropertyValue<ColorType2>(Properties.GridRowClassThemeStyle.BorderTopColor));
			}
			/// <summary>
			/// Uses the same BorderTopColor key as GetBorderTopColor, so a value set here is
			/// exactly what that getter asks for; changing the key in only one of the pair would
			/// make them read and write different entries.
			/// </summary>
			public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.BorderTopColor, value);
			}

			// TopLeftRadius DisplayName
			public static String TopLeftRadius_DisplayName
			{
				get
				{
					// Returns literal text rather than the member name, so "Top Left Radius" is
					// what a label reader sees, while code still refers to TopLeftRadius.
					return ("Top Left Radius");
				}
			}
			/// <summary>
			/// Corner radii are kept as strings, so a value such as "4px" or "50%" is stored and
			/// returned exactly as written; these accessors do no parsing or unit handling.
			/// </summary>
			public static String GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TopLeftRadius));
			}
			/// <summary>
			/// No nested _Values type is consulted for this setting, so any string, including one
			/// that is not a valid radius, is written straight to the bag.
			/// </summary>
			public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TopLeftRadius, value);
			}

			// TopRightRadius DisplayName
			public static String TopRightRadius_DisplayName
			{
				get
				{
					return ("Top Right Radius");
				}
			}
			public static String GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Mirrors GetTopLeftRadius with its own key; the two corners are separate entries,
				// so setting one never changes the other.
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TopRightRadius));
			}
			public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Writes only the TopRightRadius entry; no other border or radius entry in the bag
				// is touched.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TopRightRadius, value);
			}

			// BorderWidth DisplayName
			public static String BorderWidth_DisplayName
			{
				get
				{
					return ("Border Width");
				}
			}
			public static String GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// BorderWidth is a single string entry, distinct from the BorderTop entry set near
				// the start of this class, and this getter reads only its own key.
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.BorderWidth));
			}
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Unvalidated like the other size settings, so "2px", "thin" or an empty string
				// are all passed on as given.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.BorderWidth, value);
			}

			// Bottom DisplayName
			public static String Bottom_DisplayName
			{
				get
				{
					return ("Bottom");
				}
			}
			public static String GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Bottom holds an offset as text; it is independent of Top, Left and Right, which
				// are stored under their own keys further down.
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Bottom));
			}
			public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Bottom, value);
			}

			// BoxShadow DisplayName
			public static String BoxShadow_DisplayName
			{
				get
				{
					return ("Box Shadow");
				}
			}
			/// <summary>
			/// The type argument is the composite MultipleBoxShadowType rather than a string, so
			/// the bag yields a whole shadow value. The single-part shadow keys below
			/// (HorizontalShadow, VerticalShadow, Spread, Boxblur, ShadowColor, Inset) are separate
			/// entries that this getter does not read.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (MultipleBoxShadowType)(properties.GetPropertyValue<MultipleBoxShadowType>(Properties.GridRowClassThemeStyle.BoxShadow));
			}
			public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleBoxShadowType value)
			{
				// Stores the composite as one entry; this call does not touch the separate
				// single-part shadow keys in this class.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.BoxShadow, value);
			}

			// BoxSizing DisplayName
			public static String BoxSizing_DisplayName
			{
				get
				{
					// The label keeps the member spelling "BoxSizing" with no space, unlike "Box
					// Shadow" just above; editing it changes the visible text for this setting
					// only.
					return ("BoxSizing");
				}
			}
			public static String GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.BoxSizing));
			}
			/// <summary>
			/// This is the first setter in this part of the class with a check before the store;
			/// the getter above reads the entry back without any such check.
			/// </summary>
			public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// The return value of ValueInConstants is discarded, so this call can only affect
				// the outcome by throwing. If it throws, the SetPropertyValue call below never
				// runs and the bag is not written. The constants it is given are those of the
				// nested BoxSizing_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.BoxSizing_Values));
				// The store comes after the check. Swapping these two lines would write the value
				// to the bag before ValueInConstants ever sees it.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.BoxSizing, value);
			}

			// Boxblur DisplayName
			public static String Boxblur_DisplayName
			{
				get
				{
					// The visible label is "Blur", not the member name Boxblur, so searching the
					// interface text for "Boxblur" will not find this setting.
					return ("Blur");
				}
			}
			public static String GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Boxblur));
			}
			/// <summary>
			/// Stores the blur amount as plain text with no check, unlike Inset below, whose setter
			/// does run a check.
			/// </summary>
			public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Boxblur, value);
			}

			// Color DisplayName
			public static String Color_DisplayName
			{
				get
				{
					return ("Color");
				}
			}
			public static ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Inside this class, Properties.GridRowClassThemeStyle.Color names the class's own
				// key member, not System.Drawing.Color, which is imported at the top of the file;
				// the fully qualified form makes that reading certain.
				return (ColorType2)(properties.GetPropertyValue<ColorType2>(Properties.GridRowClassThemeStyle.Color));
			}
			public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				// Writes only the Color entry; Forecolor, ShadowColor, BorderTopColor and
				// GridBackgroundColor are separate ColorType2 keys and keep their values.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Color, value);
			}

			// Inset DisplayName
			public static String Inset_DisplayName
			{
				get
				{
					return ("Inset");
				}
			}
			public static String GetInset(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Inset));
			}
			public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// The check uses Inset_Values in the same way as BoxSizing: if it throws, the
				// Inset entry keeps whatever the bag held before this call.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Inset_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Inset, value);
			}

			// Spread DisplayName
			public static String Spread_DisplayName
			{
				get
				{
					return ("Spread");
				}
			}
			public static String GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Spread));
			}
			/// <summary>
			/// Spread is not checked, so any string reaches the bag, while the Inset setter just
			/// above does check its value.
			/// </summary>
			public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Spread, value);
			}

			// Clear DisplayName
			public static String Clear_DisplayName
			{
				get
				{
					return ("Clear");
				}
			}
			public static String GetClear(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Clear));
			}
			public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Clear goes through the same check-then-store sequence, using the constants of
				// the nested Clear_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Clear_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Clear, value);
			}

			// Forecolor DisplayName
			public static String Forecolor_DisplayName
			{
				get
				{
					return ("Forecolor");
				}
			}
			public static ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Forecolor is a separate ColorType2 entry from Color above. Reading one never
				// falls back to the other, so each must be set on its own.
				return (ColorType2)(properties.GetPropertyValue<ColorType2>(Properties.GridRowClassThemeStyle.Forecolor));
			}
			public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Forecolor, value);
			}

			// CustomProperties DisplayName
			public static String CustomProperties_DisplayName
			{
				get
				{
					return ("Custom Properties");
				}
			}
			public static String GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The whole CustomProperties value is one string read and written as a unit; this
				// accessor does no splitting or merging of its contents.
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.CustomProperties));
			}
			public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Setting this replaces the entire stored string. Callers that add a single entry
				// must first read the current text with GetCustomProperties and combine it
				// themselves.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.CustomProperties, value);
			}

			// Display DisplayName
			public static String Display_DisplayName
			{
				get
				{
					return ("Display");
				}
			}
			public static String GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Display));
			}
			public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Display is checked against Display_Values before the write; a value that fails
				// the check leaves the previous Display entry as it was.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Display_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Display, value);
			}

			// Float DisplayName
			public static String Float_DisplayName
			{
				get
				{
					return ("Float");
				}
			}
			public static String GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Float));
			}
			public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Float follows the same check-then-store sequence, using the constants of the
				// nested Float_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Float_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Float, value);
			}

			// Font DisplayName
			public static String Font_DisplayName
			{
				get
				{
					return ("Font");
				}
			}
			/// <summary>
			/// Font is read as the composite ThemeFontType. FontFamily, FontSize, FontStyle,
			/// FontVariant and FontWeight below are their own keys, and neither these accessors nor
			/// the Font pair keeps them in step.
			/// </summary>
			public static ThemeFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (ThemeFontType)(properties.GetPropertyValue<ThemeFontType>(Properties.GridRowClassThemeStyle.Font));
			}
			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, ThemeFontType value)
			{
				// Writing the composite leaves the individual font keys untouched, so both the
				// composite and the single values can be present in the same bag.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Font, value);
			}

			// FontFamily DisplayName
			public static String FontFamily_DisplayName
			{
				get
				{
					return ("FontFamily");
				}
			}
			public static String GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.FontFamily));
			}
			public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// FontFamily is unvalidated free text, so a list such as "Arial, sans-serif" is
				// stored exactly as written.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.FontFamily, value);
			}

			// FontSize DisplayName
			public static String FontSize_DisplayName
			{
				get
				{
					return ("FontSize");
				}
			}
			public static String GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.FontSize));
			}
			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// FontSize is not checked either; "12px", "1.2em" or "large" all pass straight
				// through to the bag.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.FontSize, value);
			}

			// FontStyle DisplayName
			public static String FontStyle_DisplayName
			{
				get
				{
					return ("FontStyle");
				}
			}
			public static String GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.FontStyle));
			}
			public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// FontStyle, unlike FontFamily and FontSize, is checked against FontStyle_Values
				// before storing.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.FontStyle, value);
			}

			// FontVariant DisplayName
			public static String FontVariant_DisplayName
			{
				get
				{
					return ("FontVariant");
				}
			}
			public static String GetFontVariant(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.FontVariant));
			}
			public static void SetFontVariant(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// FontVariant goes through the same check-then-store sequence, using the constants
				// of the nested FontVariant_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.FontVariant_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.FontVariant, value);
			}

			// FontWeight DisplayName
			public static String FontWeight_DisplayName
			{
				get
				{
					return ("FontWeight");
				}
			}
			public static String GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.FontWeight));
			}
			public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Even a numeric-looking weight such as "700" arrives here as a string and is
				// checked against FontWeight_Values, not parsed as a number.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.FontWeight_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.FontWeight, value);
			}

			// GridBackgroundColor DisplayName
			public static String GridBackgroundColor_DisplayName
			{
				get
				{
					// The label drops the word "Grid", so the visible text is "Background Color"
					// while code uses GridBackgroundColor.
					return ("Background Color");
				}
			}
			public static ColorType2 GetGridBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// This is an ordinary ColorType2 read from its own key, separate from the Color
				// and Forecolor entries.
				return (ColorType2)(properties.GetPropertyValue<ColorType2>(Properties.GridRowClassThemeStyle.GridBackgroundColor));
			}
			public static void SetGridBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.GridBackgroundColor, value);
			}

			// Horizontal DisplayName
			public static String Horizontal_DisplayName
			{
				get
				{
					return ("Horizontal");
				}
			}
			public static String GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Horizontal));
			}
			public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Horizontal is a string entry of its own, separate from HorizontalShadow just
				// below, so setting one does not affect the other.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Horizontal, value);
			}

			// HorizontalShadow DisplayName
			public static String HorizontalShadow_DisplayName
			{
				get
				{
					return ("Horizontal Shadow");
				}
			}
			public static String GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.HorizontalShadow));
			}
			public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Stores the horizontal shadow offset as text; the composite BoxShadow entry is
				// not updated by this call.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.HorizontalShadow, value);
			}

			// Height DisplayName
			public static String Height_DisplayName
			{
				get
				{
					return ("Height");
				}
			}
			public static String GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Height));
			}
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Height is unvalidated text. MinHeight and MaxHeight are separate keys, and this
				// code does not compare the three values.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Height, value);
			}

			// ImeMode DisplayName
			public static String ImeMode_DisplayName
			{
				get
				{
					return ("ImeMode");
				}
			}
			public static String GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.ImeMode));
			}
			public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// ImeMode is checked against ImeMode_Values before being stored, like the other
				// settings that have a _Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.ImeMode_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ImeMode, value);
			}

			// Left DisplayName
			public static String Left_DisplayName
			{
				get
				{
					return ("Left");
				}
			}
			public static String GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Left));
			}
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Left is stored as text with no check, and it is independent of the Right key
				// further down.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Left, value);
			}

			// LetterSpacing DisplayName
			public static String LetterSpacing_DisplayName
			{
				get
				{
					return ("LetterSpacing");
				}
			}
			public static String GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.LetterSpacing));
			}
			public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// LetterSpacing accepts any string, for example "0.1em" or "normal", because no
				// _Values class is consulted here.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.LetterSpacing, value);
			}

			// ListStyleImage DisplayName
			public static String ListStyleImage_DisplayName
			{
				get
				{
					return ("ListStyleImage");
				}
			}
			public static LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The type argument is LocalizableImageReference rather than a string, so the
				// image is read as that reference type and not as a file path.
				return (LocalizableImageReference)(properties.GetPropertyValue<LocalizableImageReference>(Properties.GridRowClassThemeStyle.ListStyleImage));
			}
			public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ListStyleImage, value);
			}

			// ListStylePosition DisplayName
			public static String ListStylePosition_DisplayName
			{
				get
				{
					return ("ListStylePosition");
				}
			}
			public static String GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.ListStylePosition));
			}
			public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// ListStylePosition is checked against ListStylePosition_Values before the write.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.ListStylePosition_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ListStylePosition, value);
			}

			// ListStyleType DisplayName
			public static String ListStyleType_DisplayName
			{
				get
				{
					return ("ListStyleType");
				}
			}
			public static String GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.ListStyleType));
			}
			public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// ListStyleType follows the same check-then-store sequence, using the constants of
				// the nested ListStyleType_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.ListStyleType_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ListStyleType, value);
			}

			// Margin DisplayName
			public static String Margin_DisplayName
			{
				get
				{
					return ("Margin");
				}
			}
			/// <summary>
			/// Margin is read as the composite MultipleMarginType. MarginTop, MarginRight,
			/// MarginBottom and MarginLeft below are separate keys that this getter does not
			/// combine.
			/// </summary>
			public static MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (MultipleMarginType)(properties.GetPropertyValue<MultipleMarginType>(Properties.GridRowClassThemeStyle.Margin));
			}
			public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, MultipleMarginType value)
			{
				// Writing the composite does not clear or rewrite the four per-side margin keys.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Margin, value);
			}

			// MarginBottom DisplayName
			public static String MarginBottom_DisplayName
			{
				get
				{
					return ("Margin Bottom");
				}
			}
			public static String GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MarginBottom));
			}
			public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// MarginBottom is stored as given; the composite Margin entry stays as it was.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MarginBottom, value);
			}

			// MarginLeft DisplayName
			public static String MarginLeft_DisplayName
			{
				get
				{
					return ("Margin Left");
				}
			}
			public static String GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MarginLeft));
			}
			public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MarginLeft, value);
			}

			// MarginRight DisplayName
			public static String MarginRight_DisplayName
			{
				get
				{
					return ("Margin Right");
				}
			}
			public static String GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MarginRight));
			}
			public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MarginRight, value);
			}

			// MarginTop DisplayName
			public static String MarginTop_DisplayName
			{
				get
				{
					return ("Margin Top");
				}
			}
			public static String GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MarginTop));
			}
			public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MarginTop, value);
			}

			// MaxHeight DisplayName
			public static String MaxHeight_DisplayName
			{
				get
				{
					// This label is hyphenated ("Max-Height") and the related width and minimum
					// labels follow the same style, unlike the space-separated margin labels
					// above.
					return ("Max-Height");
				}
			}
			public static String GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MaxHeight));
			}
			public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// MaxHeight is unvalidated text and is never compared with MinHeight here, so a
				// maximum below the minimum is accepted.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MaxHeight, value);
			}

			// MaxWidth DisplayName
			public static String MaxWidth_DisplayName
			{
				get
				{
					return ("Max-Width");
				}
			}
			public static String GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MaxWidth));
			}
			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MaxWidth, value);
			}

			// MinHeight DisplayName
			public static String MinHeight_DisplayName
			{
				get
				{
					return ("Min-Height");
				}
			}
			public static String GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MinHeight));
			}
			public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MinHeight, value);
			}

			// MinWidth DisplayName
			public static String MinWidth_DisplayName
			{
				get
				{
					return ("Min-Width");
				}
			}
			public static String GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.MinWidth));
			}
			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.MinWidth, value);
			}

			// Opacity DisplayName
			public static String Opacity_DisplayName
			{
				get
				{
					return ("Opacity");
				}
			}
			public static String GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Opacity));
			}
			public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Opacity is a string, so "0.5" is stored as text and a value such as "1.5" is
				// accepted too, because there is no range or number check.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Opacity, value);
			}

			// Overflow DisplayName
			public static String Overflow_DisplayName
			{
				get
				{
					return ("Overflow");
				}
			}
			public static String GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Overflow));
			}
			public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Overflow is checked against Overflow_Values before the write; if the check
				// throws, the call ends and nothing is stored.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Overflow_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Overflow, value);
			}

			// Padding DisplayName
			public static String Padding_DisplayName
			{
				get
				{
					return ("Padding");
				}
			}
			/// <summary>
			/// Padding is read as the composite MultiplePaddingType, apart from the four per-side
			/// padding keys that follow.
			/// </summary>
			public static MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (MultiplePaddingType)(properties.GetPropertyValue<MultiplePaddingType>(Properties.GridRowClassThemeStyle.Padding));
			}
			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Padding, value);
			}

			// PaddingBottom DisplayName
			public static String PaddingBottom_DisplayName
			{
				get
				{
					// This label keeps the joined spelling "PaddingBottom", unlike "Margin Bottom"
					// above, so the two families of side settings show their labels differently.
					return ("PaddingBottom");
				}
			}
			public static String GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.PaddingBottom));
			}
			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// PaddingBottom is written on its own; the composite Padding entry is not rebuilt.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.PaddingBottom, value);
			}

			// PaddingLeft DisplayName
			public static String PaddingLeft_DisplayName
			{
				get
				{
					return ("PaddingLeft");
				}
			}
			public static String GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.PaddingLeft));
			}
			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.PaddingLeft, value);
			}

			// PaddingRight DisplayName
			public static String PaddingRight_DisplayName
			{
				get
				{
					return ("PaddingRight");
				}
			}
			public static String GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.PaddingRight));
			}
			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.PaddingRight, value);
			}

			// PaddingTop DisplayName
			public static String PaddingTop_DisplayName
			{
				get
				{
					return ("PaddingTop");
				}
			}
			public static String GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.PaddingTop));
			}
			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.PaddingTop, value);
			}

			// Position DisplayName
			public static String Position_DisplayName
			{
				get
				{
					return ("Position");
				}
			}
			public static String GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Position));
			}
			public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Position is checked against Position_Values before storing; Top, Right, Bottom
				// and Left are separate unvalidated keys.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Position_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Position, value);
			}

			// ResponsiveRuleId DisplayName
			public static String ResponsiveRuleId_DisplayName
			{
				get
				{
					// Unlike the other labels, this returns the ResponsiveRuleId member itself,
					// the same member used as the bag key in the two methods below. The label
					// therefore shows whatever that member holds as a String and changes whenever
					// the member changes.
					return ResponsiveRuleId;
				}
			}
			public static String GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.ResponsiveRuleId));
			}
			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// The rule id is stored as plain text; this setter does not check whether a rule
				// with that id exists.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ResponsiveRuleId, value);
			}

			// Right DisplayName
			public static String Right_DisplayName
			{
				get
				{
					return ("Right");
				}
			}
			public static String GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Right));
			}
			public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Right, value);
			}

			// ShadowColor DisplayName
			public static String ShadowColor_DisplayName
			{
				get
				{
					return ("Shadow Color");
				}
			}
			public static ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// ShadowColor is its own ColorType2 entry. It is not read from, or written into,
				// the composite BoxShadow or TextShadow values.
				return (ColorType2)(properties.GetPropertyValue<ColorType2>(Properties.GridRowClassThemeStyle.ShadowColor));
			}
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ShadowColor, value);
			}

			// TextAlign DisplayName
			public static String TextAlign_DisplayName
			{
				get
				{
					return ("TextAlign");
				}
			}
			public static String GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TextAlign));
			}
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// TextAlign is checked against TextAlign_Values before the write.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.TextAlign_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextAlign, value);
			}

			// TextDecoration DisplayName
			public static String TextDecoration_DisplayName
			{
				get
				{
					return ("TextDecoration");
				}
			}
			public static String GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TextDecoration));
			}
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// TextDecoration follows the same check-then-store sequence, using the constants
				// of the nested TextDecoration_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.TextDecoration_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextDecoration, value);
			}

			// TextIndent DisplayName
			public static String TextIndent_DisplayName
			{
				get
				{
					return ("TextIndent");
				}
			}
			public static String GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TextIndent));
			}
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// TextIndent has no _Values class, so any string is stored.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextIndent, value);
			}

			// TextOverflow DisplayName
			public static String TextOverflow_DisplayName
			{
				get
				{
					return ("Text Overflow");
				}
			}
			public static String GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TextOverflow));
			}
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// TextOverflow is checked against TextOverflow_Values; if that call throws, the
				// bag keeps its previous TextOverflow entry.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.TextOverflow_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextOverflow, value);
			}

			// TextShadow DisplayName
			public static String TextShadow_DisplayName
			{
				get
				{
					return ("Text Shadow");
				}
			}
			public static MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// TextShadow uses MultipleShadowType, a different type from the
				// MultipleBoxShadowType used by BoxShadow, so values of the two cannot be swapped
				// between these keys.
				return (MultipleShadowType)(properties.GetPropertyValue<MultipleShadowType>(Properties.GridRowClassThemeStyle.TextShadow));
			}
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextShadow, value);
			}

			// TextTransform DisplayName
			public static String TextTransform_DisplayName
			{
				get
				{
					return ("TextTransform");
				}
			}
			public static String GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.TextTransform));
			}
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// TextTransform is checked against TextTransform_Values before being stored.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.TextTransform_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.TextTransform, value);
			}

			// CanRename DisplayName
			public static String CanRename_DisplayName
			{
				get
				{
					return ("CanRename");
				}
			}
			public static Boolean GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// CanRename is read as a Boolean, so a caller gets true or false rather than text.
				return (Boolean)(properties.GetPropertyValue<Boolean>(Properties.GridRowClassThemeStyle.CanRename));
			}
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, Boolean value)
			{
				// A Boolean parameter needs no constants check, because the type itself allows
				// only the two values.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.CanRename, value);
			}

			// Description DisplayName
			public static String Description_DisplayName
			{
				get
				{
					return ("Description");
				}
			}
			public static String GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Description));
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Description is free text with no length or content check.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Description, value);
			}

			// ExternalClass DisplayName
			public static String ExternalClass_DisplayName
			{
				get
				{
					// This label reads "External class", with a lower-case second word, unlike the
					// title-case labels used by most of this class.
					return ("External class");
				}
			}
			public static Boolean GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// ExternalClass is a Boolean entry, read in the same way as CanRename above.
				return (Boolean)(properties.GetPropertyValue<Boolean>(Properties.GridRowClassThemeStyle.ExternalClass));
			}
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.ExternalClass, value);
			}

			// Name DisplayName
			public static String Name_DisplayName
			{
				get
				{
					return ("Name");
				}
			}
			public static String GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Name));
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// The name is stored as given; nothing here checks for empty or duplicate names.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Name, value);
			}

			// Top DisplayName
			public static String Top_DisplayName
			{
				get
				{
					return ("Top");
				}
			}
			public static String GetTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Top));
			}
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Top is text with no check, independent of the Position setting and of the other
				// offset keys.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Top, value);
			}

			// Vertical DisplayName
			public static String Vertical_DisplayName
			{
				get
				{
					return ("Vertical");
				}
			}
			public static String GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Vertical));
			}
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Vertical is its own string entry, separate from VerticalShadow and VerticalAlign
				// below.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Vertical, value);
			}

			// VerticalShadow DisplayName
			public static String VerticalShadow_DisplayName
			{
				get
				{
					return ("Vertical Shadow");
				}
			}
			public static String GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.VerticalShadow));
			}
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Stores the vertical shadow offset without updating the composite BoxShadow
				// entry.
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.VerticalShadow, value);
			}

			// VerticalAlign DisplayName
			public static String VerticalAlign_DisplayName
			{
				get
				{
					return ("VerticalAlign");
				}
			}
			public static String GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.VerticalAlign));
			}
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// VerticalAlign, unlike Vertical above, is checked against VerticalAlign_Values
				// before the write.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.VerticalAlign_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.VerticalAlign, value);
			}

			// Visibility DisplayName
			public static String Visibility_DisplayName
			{
				get
				{
					return ("Visibility");
				}
			}
			public static String GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return (String)(properties.GetPropertyValue<String>(Properties.GridRowClassThemeStyle.Visibility));
			}
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, String value)
			{
				// Visibility goes through the check-then-store sequence last among these setters,
				// using the constants of the nested Visibility_Values class.
				Properties.ValueInConstants<String>(value, typeof(Properties.GridRowClassThemeStyle.Visibility_Values));
				properties.SetPropertyValue(Properties.GridRowClassThemeStyle.Visibility, value);
			}

			// WhiteSpace DisplayName
			public static String WhiteSpace_DisplayName
			{
				get
				{
					// The WhiteSpace label keeps the joined member spelling, like most of the
					// text-related labels in this class.
					return ("WhiteSpace");
				}
			}
		}

	}
}
#pragma warning restore
// end generated code
