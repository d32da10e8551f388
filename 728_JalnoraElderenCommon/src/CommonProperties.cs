/*
 * Provides typed static get and set helpers for image-class theme style values held in an
 * IPropertyBag. Each property has three parts: a fixed display-name string, a getter that reads
 * the bag by key with a type argument, and a setter that writes the same key. The class keeps no
 * state of its own, so every read and write goes to the bag passed in by the caller. Some setters
 * first pass the value, with a nested _Values type, to ValueInConstants and write only if that
 * call returns. Plain-text, color, image, font and composite values all go through the same
 * key-based calls.
 */
using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{

	public static partial class Properties
	{

	public static partial class ImageClassThemeStyle
	{

		/// <summary>
		/// Writes only the MozBoxSizing key, which is separate from the BoxSizing key further down,
		/// so a caller that wants both set must call both setters. The bag is changed only after
		/// ValueInConstants has run with the value and the MozBoxSizing_Values type.
		/// </summary>
		public static void SetMozBoxSizing(IPropertyBag properties, string value)
		{
			// This call comes before the write, so if ValueInConstants throws, the bag keeps
			// whatever MozBoxSizing value it had before. The nested _Values class is passed as a
			// Type object, and no instance of it is created here.
			ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.MozBoxSizing_Values));
			properties.SetPropertyValue(Properties.ImageClassThemeStyle.MozBoxSizing, value);
		}

		#region BackgroundAttachment

			/// <summary>
			/// The display text is a fixed literal and is not built from the key name. This one has
			/// no space, while most others such as "Background Color" do, so code that shows or
			/// matches these names should not assume one format.
			/// </summary>
			public static string BackgroundAttachment_DisplayName
			{
				get
				{
					return "BackgroundAttachment";
				}
			}

			/// <summary>
			/// Reads through the bag's generic getter with string as the type argument. The method
			/// adds no default, conversion or check, so the caller receives exactly what the bag
			/// returns for this key.
			/// </summary>
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BackgroundAttachment);
			}
			/// <summary>
			/// This is one of the setters that runs ValueInConstants first, here with
			/// BackgroundAttachment_Values. BackgroundPosition, a neighbour, writes without any
			/// such call.
			/// </summary>
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Because the check runs before the write, a value that makes ValueInConstants
				// throw never reaches the BackgroundAttachment key.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BackgroundAttachment, value);
			}

		#endregion BackgroundAttachment

		#region BackgroundColor

			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}

			/// <summary>
			/// Reads as ColorType2, not string. The type argument must stay the same as
			/// SetBackgroundColor's parameter type; if one is changed without the other, reads and
			/// writes of this key use different types.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.BackgroundColor);
			}
			/// <summary>
			/// No ValueInConstants call appears in this setter, so the ColorType2 is handed to the
			/// bag exactly as received.
			/// </summary>
			public static void SetBackgroundColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BackgroundColor, value);
			}

		#endregion BackgroundColor

		#region BackgroundImage

			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}

			/// <summary>
			/// The image reference type comes from Elderen.Common.CustomTypes, not from the
			/// Themes.CustomTypes namespace that the color and composite types use. ListStyleImage
			/// uses the same type under its own key.
			/// </summary>
			public static Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.ImageClassThemeStyle.BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BackgroundImage, value);
			}

		#endregion BackgroundImage

		#region BackgroundPosition

			public static string BackgroundPosition_DisplayName
			{
				get
				{
					return "Background Position";
				}
			}

			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BackgroundPosition);
			}
			/// <summary>
			/// The position is free text. Unlike BackgroundRepeat just below, no constant list is
			/// checked, so any string, including an empty one, is written as given.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BackgroundPosition, value);
			}

		#endregion BackgroundPosition

		#region BackgroundRepeat

			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					return "BackgroundRepeat";
				}
			}

			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BackgroundRepeat);
			}
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// The value is checked against BackgroundRepeat_Values before it is stored.
				// Failure handling is left to ValueInConstants, and nothing is caught here.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BackgroundRepeat, value);
			}

		#endregion BackgroundRepeat

		#region Blur

			/// <summary>
			/// Blur and Boxblur both return the display text "Blur", so the two properties cannot
			/// be told apart by display name; use their keys instead.
			/// </summary>
			public static string Blur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}

			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Blur);
			}
			/// <summary>
			/// The string is stored without any format or range check in this code.
			/// </summary>
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Blur, value);
			}

		#endregion Blur

		#region BorderBottom

			public static string BorderBottom_DisplayName
			{
				get
				{
					return "Border Bottom";
				}
			}

			/// <summary>
			/// BorderBottom is its own key. Nothing here keeps it in step with BorderWidth,
			/// BorderStyle or BorderBottomColor, so each must be set on its own.
			/// </summary>
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderBottom);
			}
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderBottom, value);
			}

		#endregion BorderBottom

		#region BorderBottomColor

			public static string BorderBottomColor_DisplayName
			{
				get
				{
					return "Border Bottom Color";
				}
			}

			/// <summary>
			/// Reads one side's color as a single ColorType2. The composite BorderColor below uses
			/// MultipleColorType under a different key, and neither accessor reads or updates the
			/// other.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.BorderBottomColor);
			}
			public static void SetBorderBottomColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderBottomColor, value);
			}

		#endregion BorderBottomColor

		#region BottomLeftRadius

			/// <summary>
			/// One corner stored as a string. BorderRadius keeps a MultipleBRadiusType under its
			/// own key, and setting a corner here leaves that composite value untouched.
			/// </summary>
			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}

			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BottomLeftRadius);
			}
			/// <summary>
			/// The value is written with no check. A value like "4px" or any other string is stored
			/// as given.
			/// </summary>
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BottomLeftRadius, value);
			}

		#endregion BottomLeftRadius

		#region BottomRightRadius

			/// <summary>
			/// Display text "Bottom Right Radius" uses spaces, while the key member is
			/// BottomRightRadius. The two strings are independent literals.
			/// </summary>
			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}

			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BottomRightRadius, value);
			}

		#endregion BottomRightRadius

		#region BorderColor

			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}

			/// <summary>
			/// Returns the composite MultipleColorType rather than ColorType2. A caller that reads
			/// BorderColor sees nothing written through SetBorderTopColor or the other side
			/// setters, because those write separate keys.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(Properties.ImageClassThemeStyle.BorderColor);
			}
			/// <summary>
			/// The whole composite object is stored as one value under BorderColor. Per-side color
			/// keys are not written or cleared by this call.
			/// </summary>
			public static void SetBorderColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderColor, value);
			}

		#endregion BorderColor

		#region BorderLeft

			public static string BorderLeft_DisplayName
			{
				get
				{
					return "Border Left";
				}
			}

			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderLeft);
			}
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderLeft, value);
			}

		#endregion BorderLeft

		#region BorderLeftColor

			public static string BorderLeftColor_DisplayName
			{
				get
				{
					return "Border Left Color";
				}
			}

			/// <summary>
			/// Same ColorType2 pattern as the other side colors, stored under BorderLeftColor
			/// alone.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.BorderLeftColor);
			}
			public static void SetBorderLeftColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderLeftColor, value);
			}

		#endregion BorderLeftColor

		#region BorderRadius

			public static string BorderRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}

			/// <summary>
			/// The composite radius type is read as one value. The four corner accessors keep
			/// strings under their own keys, so a caller needing a full picture must read both
			/// forms.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(Properties.ImageClassThemeStyle.BorderRadius);
			}
			/// <summary>
			/// Replaces the whole MultipleBRadiusType under BorderRadius. TopLeftRadius,
			/// TopRightRadius, BottomLeftRadius and BottomRightRadius keep whatever they held.
			/// </summary>
			public static void SetBorderRadius(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderRadius, value);
			}

		#endregion BorderRadius

		#region BorderRight

			public static string BorderRight_DisplayName
			{
				get
				{
					return "Border Right";
				}
			}

			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderRight);
			}
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderRight, value);
			}

		#endregion BorderRight

		#region BorderRightColor

			public static string BorderRightColor_DisplayName
			{
				get
				{
					return "Border Right Color";
				}
			}

			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.BorderRightColor);
			}
			public static void SetBorderRightColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderRightColor, value);
			}

		#endregion BorderRightColor

		#region BorderStyle

			/// <summary>
			/// The display text has a space, while BorderColor's display text just above does not.
			/// These literals are not normalised anywhere in this code.
			/// </summary>
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}

			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderStyle);
			}
			/// <summary>
			/// Border style is one of the values held to the BorderStyle_Values constants through
			/// ValueInConstants. Border width and the per-side border strings are not.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// The check comes first so that a rejected style does not overwrite a previously
				// stored one.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderStyle, value);
			}

		#endregion BorderStyle

		#region BorderTop

			public static string BorderTop_DisplayName
			{
				get
				{
					return "Border Top";
				}
			}

			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderTop);
			}
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderTop, value);
			}

		#endregion BorderTop

		#region BorderTopColor

			public static string BorderTopColor_DisplayName
			{
				get
				{
					return "Border Top Color";
				}
			}

			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.BorderTopColor);
			}
			public static void SetBorderTopColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderTopColor, value);
			}

		#endregion BorderTopColor

		#region TopLeftRadius

			/// <summary>
			/// Top-left corner stored as plain text under its own key, in the same way as the
			/// bottom corners.
			/// </summary>
			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
			}

			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.TopLeftRadius, value);
			}

		#endregion TopLeftRadius

		#region TopRightRadius

			public static string TopRightRadius_DisplayName
			{
				get
				{
					return "Top Right Radius";
				}
			}

			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.TopRightRadius, value);
			}

		#endregion TopRightRadius

		#region BorderWidth

			/// <summary>
			/// Display name for the overall width, which is a separate key from the per-side border
			/// strings.
			/// </summary>
			public static string BorderWidth_DisplayName
			{
				get
				{
					return "Border Width";
				}
			}

			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BorderWidth);
			}
			/// <summary>
			/// Width is free text with no numeric or unit check here, so "thin", "2px" or an empty
			/// string are all written the same way.
			/// </summary>
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BorderWidth, value);
			}

		#endregion BorderWidth

		#region Bottom

			public static string Bottom_DisplayName
			{
				get
				{
					return "Bottom";
				}
			}

			/// <summary>
			/// Position offset read as a string. Bottom, Left and the other offsets are independent
			/// keys.
			/// </summary>
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Bottom);
			}
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Bottom, value);
			}

		#endregion Bottom

		#region BoxShadow

			public static string BoxShadow_DisplayName
			{
				get
				{
					return "Box Shadow";
				}
			}

			/// <summary>
			/// The whole shadow list is read as MultipleBoxShadowType. Inset, Spread,
			/// HorizontalShadow and Color also have their own keys in this class, and this getter
			/// does not combine them.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(Properties.ImageClassThemeStyle.BoxShadow);
			}
			/// <summary>
			/// Stores the composite shadow as given. The individual shadow-part keys are not
			/// changed by this call.
			/// </summary>
			public static void SetBoxShadow(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BoxShadow, value);
			}

		#endregion BoxShadow

		#region BoxSizing

			public static string BoxSizing_DisplayName
			{
				get
				{
					return "BoxSizing";
				}
			}

			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.BoxSizing);
			}
			/// <summary>
			/// BoxSizing is checked against BoxSizing_Values, while SetMozBoxSizing checks against
			/// MozBoxSizing_Values. The two keys are written independently.
			/// </summary>
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// If ValueInConstants throws here, the BoxSizing key keeps its old value.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.BoxSizing_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.BoxSizing, value);
			}

		#endregion BoxSizing

		#region Boxblur

			/// <summary>
			/// Returns the same "Blur" text as Blur_DisplayName above, though the getter and setter
			/// below use the separate Boxblur key.
			/// </summary>
			public static string Boxblur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}

			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Boxblur);
			}
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				// Stored without a check, as with Blur. Setting Boxblur never changes the Blur key
				// or the reverse.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Boxblur, value);
			}

		#endregion Boxblur

		#region Color

			public static string Color_DisplayName
			{
				get
				{
					return "Color";
				}
			}

			/// <summary>
			/// Color is ColorType2, the same type as Forecolor further down, but the two use
			/// different keys. A value set in one is not seen through the other.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.Color);
			}
			public static void SetColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Color, value);
			}

		#endregion Color

		#region Inset

			public static string Inset_DisplayName
			{
				get
				{
					return "Inset";
				}
			}

			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Inset);
			}
			/// <summary>
			/// Inset is one of the shadow-part properties held to a constant list, here
			/// Inset_Values. Spread and HorizontalShadow are not checked.
			/// </summary>
			public static void SetInset(IPropertyBag properties, string value)
			{
				// The check runs before the write, so a rejected Inset leaves the previous Inset
				// value stored.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Inset_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Inset, value);
			}

		#endregion Inset

		#region Spread

			public static string Spread_DisplayName
			{
				get
				{
					return "Spread";
				}
			}

			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Spread);
			}
			/// <summary>
			/// Spread is free text, and this method passes it to the bag unchanged.
			/// </summary>
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Spread, value);
			}

		#endregion Spread

		#region Clear

			public static string Clear_DisplayName
			{
				get
				{
					return "Clear";
				}
			}

			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Clear);
			}
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Clear_Values bounds the accepted values through ValueInConstants before the key
				// is written.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Clear_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Clear, value);
			}

		#endregion Clear

		#region Forecolor

			public static string Forecolor_DisplayName
			{
				get
				{
					return "Forecolor";
				}
			}

			/// <summary>
			/// Another ColorType2 read, under the Forecolor key, kept apart from the Color key.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.ImageClassThemeStyle.Forecolor);
			}
			public static void SetForecolor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Forecolor, value);
			}

		#endregion Forecolor

		#region ScaleType

			public static string ScaleType_DisplayName
			{
				get
				{
					return "Scale Type";
				}
			}

			public static string GetScaleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.ScaleType);
			}
			public static void SetScaleType(IPropertyBag properties, string value)
			{
				// ScaleType is limited by ScaleType_Values through ValueInConstants, and the write
				// happens only after that call returns.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.ScaleType_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.ScaleType, value);
			}

		#endregion ScaleType

		#region Cursor

			public static string Cursor_DisplayName
			{
				get
				{
					return "Cursor";
				}
			}

			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Cursor);
			}
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// The cursor value goes through ValueInConstants with Cursor_Values before
				// storage, so it follows the same check-then-write order as the other
				// constant-bound setters.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Cursor_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Cursor, value);
			}

		#endregion Cursor

		#region CustomProperties

			public static string CustomProperties_DisplayName
			{
				get
				{
					return "Custom Properties";
				}
			}

			/// <summary>
			/// The whole custom property text is read back as a single string. Nothing here splits
			/// or parses it.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.CustomProperties);
			}
			/// <summary>
			/// The value is stored in one piece with no check, so its internal format is left
			/// entirely to the code that reads it.
			/// </summary>
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.CustomProperties, value);
			}

		#endregion CustomProperties

		#region Display

			public static string Display_DisplayName
			{
				get
				{
					return "Display";
				}
			}

			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Display);
			}
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Display_Values bounds the display value. The order is check first, then write.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Display_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Display, value);
			}

		#endregion Display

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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Float);
			}
			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Float is checked with ValueInConstants against Float_Values before being stored.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Float_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Float, value);
			}

		#endregion Float

		#region Font

			public static string Font_DisplayName
			{
				get
				{
					return "Font";
				}
			}

			/// <summary>
			/// The composite font is read as ThemeFontType under the Font key. FontFamily,
			/// FontSize, FontStyle, FontVariant and FontWeight are separate keys that this getter
			/// does not read.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Properties.ImageClassThemeStyle.Font);
			}
			/// <summary>
			/// The whole ThemeFontType is stored under Font. The individual font keys below are not
			/// written or cleared.
			/// </summary>
			public static void SetFont(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Font, value);
			}

		#endregion Font

		#region FontFamily

			public static string FontFamily_DisplayName
			{
				get
				{
					return "FontFamily";
				}
			}

			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.FontFamily);
			}
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// Family names are free text and are written without any check.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.FontFamily, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				// Font size is stored as text with no unit or range check, unlike the style,
				// variant and weight setters that follow.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.FontSize, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.FontStyle);
			}
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Font style is one of three font parts held to constant lists, here
				// FontStyle_Values.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.FontStyle, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.FontVariant);
			}
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				// The variant is checked against FontVariant_Values before the write.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.FontVariant_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.FontVariant, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.FontWeight);
			}
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Weight is also constant-bound, so a value outside what ValueInConstants accepts
				// for FontWeight_Values is never stored.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.FontWeight_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.FontWeight, value);
			}

		#endregion FontWeight

		#region Horizontal

			public static string Horizontal_DisplayName
			{
				get
				{
					return "Horizontal";
				}
			}

			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Horizontal);
			}
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				// Horizontal is stored as plain text with no check, under a key separate from
				// HorizontalShadow.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Horizontal, value);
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
			/// The horizontal shadow offset is kept as a string of its own, apart from the
			/// BoxShadow composite.
			/// </summary>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.HorizontalShadow, value);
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

			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Height);
			}
			/// <summary>
			/// Height is free text. MinHeight and MaxHeight use other keys, and nothing here checks
			/// that the three agree.
			/// </summary>
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Height, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.ImeMode);
			}
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode_Values bounds the mode through ValueInConstants before the write.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.ImeMode_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.ImeMode, value);
			}

		#endregion ImeMode

		#region Left

			public static string Left_DisplayName
			{
				get
				{
					return "Left";
				}
			}

			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Left);
			}
			public static void SetLeft(IPropertyBag properties, string value)
			{
				// Left offset stored as given, with no check.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Left, value);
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

			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				// Letter spacing is free text with no unit check.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.LetterSpacing, value);
			}

		#endregion LetterSpacing

		#region ListStyleImage

			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}

			/// <summary>
			/// Same LocalizableImageReference type as BackgroundImage, but a different key, so the
			/// two images are stored and read apart.
			/// </summary>
			public static Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.ImageClassThemeStyle.ListStyleImage);
			}
			public static void SetListStyleImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.ListStyleImage, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.ListStylePosition);
			}
			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				// The marker position is checked against ListStylePosition_Values before it is
				// stored.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.ListStylePosition_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.ListStylePosition, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.ListStyleType);
			}
			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				// The marker type is checked against ListStyleType_Values. A rejected value leaves
				// the earlier one in the bag.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.ListStyleType_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.ListStyleType, value);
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
			/// The full margin is read as MultipleMarginType. MarginTop, MarginRight, MarginBottom
			/// and MarginLeft are stored as strings under their own keys and are not part of this
			/// value.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Properties.ImageClassThemeStyle.Margin);
			}
			/// <summary>
			/// Replaces only the composite Margin value. The per-side margin keys keep what they
			/// held.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Margin, value);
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

			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MarginBottom);
			}
			/// <summary>
			/// One side's margin as text. Setting it does not update the composite Margin.
			/// </summary>
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MarginBottom, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MarginLeft, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MarginRight, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MarginTop, value);
			}

		#endregion MarginTop

		#region MaxHeight

			/// <summary>
			/// The display text uses a hyphen, "Max-Height", unlike the spaced names elsewhere.
			/// Min-Height, Max-Width and Min-Width follow the same hyphen style.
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MaxHeight);
			}
			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				// Stored as text. Nothing here compares MaxHeight with MinHeight or Height.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MaxHeight, value);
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

			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				// Max width is free text with no check against MinWidth or Width.
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MaxWidth, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MinHeight, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.MinWidth, value);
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

			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Opacity);
			}
			/// <summary>
			/// Opacity is a string with no range check in this code. Both "0.5" and "1.5" would be
			/// written unchanged.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Opacity, value);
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
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.Overflow);
			}
			public static void SetOverflow(IPropertyBag properties, string value)
			{
				// Overflow is held to Overflow_Values through ValueInConstants, so a rejected
				// value never overwrites the stored one.
				ValueInConstants(value, typeof(Properties.ImageClassThemeStyle.Overflow_Values));
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Overflow, value);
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
			/// The composite padding is read as MultiplePaddingType. It is separate from the
			/// per-side padding strings, like the Margin pair above.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Properties.ImageClassThemeStyle.Padding);
			}
			/// <summary>
			/// Stores the whole MultiplePaddingType under Padding only. PaddingBottom and
			/// PaddingLeft are left unchanged.
			/// </summary>
			public static void SetPadding(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.Padding, value);
			}

		#endregion Padding

		#region PaddingBottom

			/// <summary>
			/// This display text has no space, unlike the spaced "Margin Bottom" for the matching
			/// margin side.
			/// </summary>
			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}

			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.PaddingBottom);
			}
			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.ImageClassThemeStyle.PaddingBottom, value);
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

			/// <summary>
			/// Reads the left padding as a string with no default or conversion, using the same
			/// generic-getter pattern as every other string accessor in this class.
			/// </summary>
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.ImageClassThemeStyle.PaddingLeft);
			}
		#endregion PaddingLeft

	}
	}
}
