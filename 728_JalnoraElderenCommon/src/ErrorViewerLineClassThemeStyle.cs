/*
 * Provides static, typed read and write helpers for a set of style settings, each helper passing a
 * fixed key to a caller-supplied IPropertyBag. The class keeps no state of its own. Every getter
 * makes one GetPropertyValue call and every setter ends in one SetPropertyValue call on the bag it
 * is given, so the same helpers work for any object that exposes a bag. Most settings also have a
 * _DisplayName property that returns a label, which is separate from the storage key. Setters for
 * enumerated settings first call ValueInConstants with a matching *_Values type. Values of other
 * types, such as colors, fonts, shadows, margins, padding, image and button-class references and
 * flags, are passed through without any check here.
 */
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
	#pragma warning disable CA1801 // Review unused parameters
		public static partial class ErrorViewerLineClassThemeStyle
		{
			#region Border width

			/// <summary>
			/// Border width is kept as free-form text, so a value such as "1px" comes back exactly
			/// as it was stored, with no unit parsing or range check.
			/// </summary>
			public static string GetBorderWidth( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( BorderWidth );
			}

			/// <summary>
			/// No allowed-value check is made here, unlike the setters that call ValueInConstants.
			/// Whatever the caller passes, including null or an empty string, goes straight to the
			/// bag under the BorderWidth key.
			/// </summary>
			public static void SetBorderWidth( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( BorderWidth, value );
			}

			#endregion

			#region Bottom

			/// <summary>
			/// This is label text only. The accessors below read and write under the Bottom key, so
			/// changing this label does not move where the value is stored.
			/// </summary>
			public static string Bottom_DisplayName => "Bottom";

			/// <summary>
			/// The bottom offset is read as a string, so both lengths like "10px" and keywords are
			/// returned unparsed.
			/// </summary>
			public static string GetBottom( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( Bottom );
			}

			public static void SetBottom( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Bottom, value );
			}

			#endregion

		#region Box Shadow

		/// <summary>
		/// The label carries a space, "Box Shadow", while storage uses the BoxShadow key. In this
		/// class labels and keys are independent values.
		/// </summary>
		public static string BoxShadow_DisplayName => "Box Shadow";

		/// <summary>
		/// Box shadow is held as a MultipleBoxShadowType object rather than text, so the bag is
		/// asked for that type instead of string.
		/// </summary>
		public static MultipleBoxShadowType GetBoxShadow( IPropertyBag properties )
		{
			return properties.GetPropertyValue<MultipleBoxShadowType>( BoxShadow );
		}

		/// <summary>
		/// The object is handed to the bag as given; what the bag does with the instance is up to
		/// IPropertyBag.
		/// </summary>
		public static void SetBoxShadow( IPropertyBag properties, MultipleBoxShadowType value )
		{
			properties.SetPropertyValue( BoxShadow, value );
		}

		#endregion

		#region BoxSizing

		public static string BoxSizing_DisplayName => "BoxSizing";

		public static string GetBoxSizing( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( BoxSizing );
		}

		public static void SetBoxSizing( IPropertyBag properties, string value )
		{
			// The value is checked against the constants type BoxSizing_Values before the write.
			// The call's result is discarded, so it can only block the store by throwing, and in
			// that case the SetPropertyValue below never runs and the bag keeps its previous
			// value.
			ValueInConstants( value, typeof( BoxSizing_Values ) );

			properties.SetPropertyValue( BoxSizing, value );
		}

		#endregion

		#region Blur

		/// <summary>
		/// The Boxblur key is labelled "Blur", so search for Boxblur, not Blur, when tracing where
		/// this value is read or written.
		/// </summary>
		public static string Boxblur_DisplayName => "Blur";

		public static string GetBoxblur( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Boxblur );
		}

		public static void SetBoxblur( IPropertyBag properties, string value )
		{
			// Blur is free text with no allowed-value check, so units and format are left to the
			// caller.
			properties.SetPropertyValue( Boxblur, value );
		}

		#endregion

		#region Color

		public static string Color_DisplayName => "Color";

		/// <summary>
		/// Color is read as ColorType2, the same type that Forecolor and ShadowColor use, so all
		/// three accept the same kind of value.
		/// </summary>
		public static ColorType2 GetColor( IPropertyBag properties )
		{
			return properties.GetPropertyValue<ColorType2>( Color );
		}

		public static void SetColor( IPropertyBag properties, ColorType2 value )
		{
			properties.SetPropertyValue( Color, value );
		}

		#endregion

		#region Inset

		public static string Inset_DisplayName => "Inset";

		public static string GetInset( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Inset );
		}

		public static void SetInset( IPropertyBag properties, string value )
		{
			// Inset is limited by the Inset_Values type in the same way as BoxSizing. Because the
			// allowed set is passed as a Type, this setter itself holds no literal values.
			ValueInConstants( value, typeof( Inset_Values ) );

			properties.SetPropertyValue( Inset, value );
		}

		#endregion

		#region Spread

		public static string Spread_DisplayName => "Spread";

		public static string GetSpread( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Spread );
		}

		public static void SetSpread( IPropertyBag properties, string value )
		{
			// Spread is stored under its own key. Nothing in this class links it to the
			// MultipleBoxShadowType held under BoxShadow, so setting one leaves the other
			// unchanged.
			properties.SetPropertyValue( Spread, value );
		}

		#endregion

		#region Clear

		public static string Clear_DisplayName => "Clear";

		public static string GetClear( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Clear );
		}

		public static void SetClear( IPropertyBag properties, string value )
		{
			// The Clear_Values check runs first, so a value rejected by a throw never reaches the
			// bag.
			ValueInConstants( value, typeof( Clear_Values ) );

			properties.SetPropertyValue( Clear, value );
		}

		#endregion

		#region Forecolor

		public static string Forecolor_DisplayName => "Forecolor";

		public static ColorType2 GetForecolor( IPropertyBag properties )
		{
			// Forecolor is a separate ColorType2 entry from Color. Each has its own key and
			// setting one does not touch the other.
			return properties.GetPropertyValue<ColorType2>( Forecolor );
		}

		public static void SetForecolor( IPropertyBag properties, ColorType2 value )
		{
			properties.SetPropertyValue( Forecolor, value );
		}

		#endregion

		#region Cursor

		public static string Cursor_DisplayName => "Cursor";

		public static string GetCursor( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Cursor );
		}

		public static void SetCursor( IPropertyBag properties, string value )
		{
			// Cursor strings go through ValueInConstants with Cursor_Values before they are
			// stored.
			ValueInConstants( value, typeof( Cursor_Values ) );

			properties.SetPropertyValue( Cursor, value );
		}

		#endregion

		#region Custom Properties

		public static string CustomProperties_DisplayName => "Custom Properties";

		/// <summary>
		/// All custom properties share one string entry. This class does not split, parse or
		/// validate it, so its format is whatever the readers of that string expect.
		/// </summary>
		public static string GetCustomProperties( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( CustomProperties );
		}

		public static void SetCustomProperties( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( CustomProperties, value );
		}

		#endregion

		#region Display

		public static string Display_DisplayName => "Display";

		public static string GetDisplay( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Display );
		}

		public static void SetDisplay( IPropertyBag properties, string value )
		{
			// Display is an enumerated setting, checked against Display_Values ahead of the store.
			ValueInConstants( value, typeof( Display_Values ) );

			properties.SetPropertyValue( Display, value );
		}

		#endregion

		#region Float

		public static string Float_DisplayName => "Float";

		public static string GetFloat( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Float );
		}

		public static void SetFloat( IPropertyBag properties, string value )
		{
			// Float is checked against Float_Values; the order matters, because the store on the
			// next line is skipped only if the check throws.
			ValueInConstants( value, typeof( Float_Values ) );

			properties.SetPropertyValue( Float, value );
		}

		#endregion

		#region Font

		public static string Font_DisplayName => "Font";

		/// <summary>
		/// The Font object and the separate FontFamily, FontSize, FontStyle, FontVariant and
		/// FontWeight entries use different keys, and no code here copies values between them.
		/// </summary>
		public static ThemeFontType GetFont( IPropertyBag properties )
		{
			return properties.GetPropertyValue<ThemeFontType>( Font );
		}

		public static void SetFont( IPropertyBag properties, ThemeFontType value )
		{
			properties.SetPropertyValue( Font, value );
		}

		#endregion

		#region FontFamily

		public static string FontFamily_DisplayName => "FontFamily";

		public static string GetFontFamily( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( FontFamily );
		}

		public static void SetFontFamily( IPropertyBag properties, string value )
		{
			// The font family is free text, so a comma-separated list of families is stored
			// unchanged.
			properties.SetPropertyValue( FontFamily, value );
		}

		#endregion

		#region FontSize

		public static string FontSize_DisplayName => "FontSize";

		public static string GetFontSize( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( FontSize );
		}

		public static void SetFontSize( IPropertyBag properties, string value )
		{
			// Font size is not checked, so any string, including one with no unit, is accepted.
			properties.SetPropertyValue( FontSize, value );
		}

		#endregion

		#region FontStyle

		public static string FontStyle_DisplayName => "FontStyle";

		public static string GetFontStyle( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( FontStyle );
		}

		public static void SetFontStyle( IPropertyBag properties, string value )
		{
			// Font style is one of the enumerated settings and is checked against
			// FontStyle_Values.
			ValueInConstants( value, typeof( FontStyle_Values ) );

			properties.SetPropertyValue( FontStyle, value );
		}

		#endregion

		#region FontVariant

		public static string FontVariant_DisplayName => "FontVariant";

		public static string GetFontVariant( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( FontVariant );
		}

		public static void SetFontVariant( IPropertyBag properties, string value )
		{
			// Font variant is checked against FontVariant_Values before it is written.
			ValueInConstants( value, typeof( FontVariant_Values ) );

			properties.SetPropertyValue( FontVariant, value );
		}

		#endregion

		#region FontWeight

		public static string FontWeight_DisplayName => "FontWeight";

		public static string GetFontWeight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( FontWeight );
		}

		public static void SetFontWeight( IPropertyBag properties, string value )
		{
			// Font weight is restricted by FontWeight_Values, whereas font size and family above
			// take any string.
			ValueInConstants( value, typeof( FontWeight_Values ) );

			properties.SetPropertyValue( FontWeight, value );
		}

		#endregion

		#region Horizontal

		public static string Horizontal_DisplayName => "Horizontal";

		public static string GetHorizontal( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Horizontal );
		}

		public static void SetHorizontal( IPropertyBag properties, string value )
		{
			// Horizontal is a plain string entry with no check, separate from HorizontalShadow.
			properties.SetPropertyValue( Horizontal, value );
		}

		#endregion

		#region HorizontalShadow

		public static string HorizontalShadow_DisplayName => "Horizontal Shadow";

		public static string GetHorizontalShadow( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( HorizontalShadow );
		}

		public static void SetHorizontalShadow( IPropertyBag properties, string value )
		{
			// The horizontal shadow offset is stored on its own, independent of the BoxShadow and
			// TextShadow objects.
			properties.SetPropertyValue( HorizontalShadow, value );
		}

		#endregion

		#region Height

		public static string Height_DisplayName => "Height";

		public static string GetHeight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Height );
		}

		public static void SetHeight( IPropertyBag properties, string value )
		{
			// Height accepts any string, so "auto", "50%" or "120px" are all stored as given.
			properties.SetPropertyValue( Height, value );
		}

		#endregion

		#region ImeMode

		public static string ImeMode_DisplayName => "ImeMode";

		public static string GetImeMode( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( ImeMode );
		}

		public static void SetImeMode( IPropertyBag properties, string value )
		{
			// IME mode values are checked against ImeMode_Values before storage.
			ValueInConstants( value, typeof( ImeMode_Values ) );

			properties.SetPropertyValue( ImeMode, value );
		}

		#endregion

		#region Left

		public static string Left_DisplayName => "Left";

		public static string GetLeft( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Left );
		}

		public static void SetLeft( IPropertyBag properties, string value )
		{
			// Left, like Top, Right and Bottom, is an unchecked string offset.
			properties.SetPropertyValue( Left, value );
		}

		#endregion

		#region LetterSpacing

		public static string LetterSpacing_DisplayName => "LetterSpacing";

		public static string GetLetterSpacing( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( LetterSpacing );
		}

		public static void SetLetterSpacing( IPropertyBag properties, string value )
		{
			// Letter spacing is free text with no allowed-value list.
			properties.SetPropertyValue( LetterSpacing, value );
		}

		#endregion

		#region ListStyleImage

		public static string ListStyleImage_DisplayName => "ListStyleImage";

		public static LocalizableImageReference GetListStyleImage( IPropertyBag properties )
		{
			// The list-style image is a LocalizableImageReference object, not a path string, so
			// the bag is queried for that type.
			return properties.GetPropertyValue<LocalizableImageReference>( ListStyleImage );
		}

		public static void SetListStyleImage( IPropertyBag properties, LocalizableImageReference value )
		{
			properties.SetPropertyValue( ListStyleImage, value );
		}

		#endregion

		#region ListStylePosition

		public static string ListStylePosition_DisplayName => "ListStylePosition";

		public static string GetListStylePosition( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( ListStylePosition );
		}

		public static void SetListStylePosition( IPropertyBag properties, string value )
		{
			// List-style position is limited to ListStylePosition_Values.
			ValueInConstants( value, typeof( ListStylePosition_Values ) );

			properties.SetPropertyValue( ListStylePosition, value );
		}

		#endregion

		#region ListStyleType

		public static string ListStyleType_DisplayName => "ListStyleType";

		public static string GetListStyleType( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( ListStyleType );
		}

		public static void SetListStyleType( IPropertyBag properties, string value )
		{
			// List-style type is limited to ListStyleType_Values and is checked before the write.
			ValueInConstants( value, typeof( ListStyleType_Values ) );

			properties.SetPropertyValue( ListStyleType, value );
		}

		#endregion

		#region Margin

		public static string Margin_DisplayName => "Margin";

		public static MultipleMarginType GetMargin( IPropertyBag properties )
		{
			// Margin as a whole is a MultipleMarginType under the Margin key. MarginTop,
			// MarginRight, MarginBottom and MarginLeft are separate string entries, and nothing
			// here keeps them in step with it.
			return properties.GetPropertyValue<MultipleMarginType>( Margin );
		}

		public static void SetMargin( IPropertyBag properties, MultipleMarginType value )
		{
			properties.SetPropertyValue( Margin, value );
		}

		#endregion

		#region MarginBottom

		public static string MarginBottom_DisplayName => "Margin Bottom";

		public static string GetMarginBottom( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MarginBottom );
		}

		public static void SetMarginBottom( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MarginBottom, value );
		}

		#endregion

		#region margin-left

		/// <summary>
		/// The region is titled margin-left and the label reads "Margin Left", but storage uses the
		/// MarginLeft key.
		/// </summary>
		public static string MarginLeft_DisplayName => "Margin Left";

		public static string GetMarginLeft( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MarginLeft );
		}

		public static void SetMarginLeft( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MarginLeft, value );
		}

		#endregion

		#region MarginRight

		public static string MarginRight_DisplayName => "Margin Right";

		public static string GetMarginRight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MarginRight );
		}

		public static void SetMarginRight( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MarginRight, value );
		}

		#endregion

		#region MarginTop

		public static string MarginTop_DisplayName => "Margin Top";

		public static string GetMarginTop( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MarginTop );
		}

		public static void SetMarginTop( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MarginTop, value );
		}

		#endregion

		#region Max-Height

		/// <summary>
		/// The label uses a hyphen, "Max-Height", while the key it stands for is MaxHeight.
		/// </summary>
		public static string MaxHeight_DisplayName => "Max-Height";

		public static string GetMaxHeight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MaxHeight );
		}

		public static void SetMaxHeight( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MaxHeight, value );
		}

		#endregion

		#region Max-Width

		public static string MaxWidth_DisplayName => "Max-Width";

		public static string GetMaxWidth( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MaxWidth );
		}

		public static void SetMaxWidth( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MaxWidth, value );
		}

		#endregion

		#region Min-Height

		public static string MinHeight_DisplayName => "Min-Height";

		public static string GetMinHeight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MinHeight );
		}

		public static void SetMinHeight( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MinHeight, value );
		}

		#endregion

		#region Min-Width

		public static string MinWidth_DisplayName => "Min-Width";

		public static string GetMinWidth( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( MinWidth );
		}

		public static void SetMinWidth( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( MinWidth, value );
		}

		#endregion

		#region Opacity

		public static string Opacity_DisplayName => "Opacity";

		public static string GetOpacity( IPropertyBag properties )
		{
			// Opacity is stored as a string, not a number, so "0.5" or "2" are kept as written
			// without any range check.
			return properties.GetPropertyValue<string>( Opacity );
		}

		public static void SetOpacity( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( Opacity, value );
		}

		#endregion

		#region Overflow

		public static string Overflow_DisplayName => "Overflow";

		public static string GetOverflow( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Overflow );
		}

		public static void SetOverflow( IPropertyBag properties, string value )
		{
			// Overflow values must pass the Overflow_Values check to be stored.
			ValueInConstants( value, typeof( Overflow_Values ) );

			properties.SetPropertyValue( Overflow, value );
		}

		#endregion

		#region Padding

		public static string Padding_DisplayName => "Padding";

		public static MultiplePaddingType GetPadding( IPropertyBag properties )
		{
			// Padding as a whole is a MultiplePaddingType, held apart from the four per-side
			// string entries below.
			return properties.GetPropertyValue<MultiplePaddingType>( Padding );
		}

		public static void SetPadding( IPropertyBag properties, MultiplePaddingType value )
		{
			properties.SetPropertyValue( Padding, value );
		}

		#endregion

		#region PaddingBottom

		/// <summary>
		/// The padding side labels have no spaces, unlike the margin side labels such as "Margin
		/// Bottom".
		/// </summary>
		public static string PaddingBottom_DisplayName => "PaddingBottom";

		public static string GetPaddingBottom( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( PaddingBottom );
		}

		public static void SetPaddingBottom( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( PaddingBottom, value );
		}

		#endregion

		#region PaddingLeft

		public static string PaddingLeft_DisplayName => "PaddingLeft";

		public static string GetPaddingLeft( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( PaddingLeft );
		}

		public static void SetPaddingLeft( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( PaddingLeft, value );
		}

		#endregion

		#region PaddingRight

		public static string PaddingRight_DisplayName => "PaddingRight";

		public static string GetPaddingRight( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( PaddingRight );
		}

		public static void SetPaddingRight( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( PaddingRight, value );
		}

		#endregion

		#region PaddingTop

		public static string PaddingTop_DisplayName => "PaddingTop";

		public static string GetPaddingTop( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( PaddingTop );
		}

		public static void SetPaddingTop( IPropertyBag properties, string value )
		{
			properties.SetPropertyValue( PaddingTop, value );
		}

		#endregion

		#region Position

		public static string Position_DisplayName => "Position";

		public static string GetPosition( IPropertyBag properties )
		{
			return properties.GetPropertyValue<string>( Position );
		}

		public static void SetPosition( IPropertyBag properties, string value )
		{
			// Position is checked against Position_Values before the store.
			ValueInConstants( value, typeof( Position_Values ) );

			properties.SetPropertyValue( Position, value );
		}

		#endregion

		#region ResponsiveRuleId

		/// <summary>
		/// This label returns the ResponsiveRuleId key itself rather than a literal, so the text
		/// shown equals the storage key string.
		/// </summary>
		public static string ResponsiveRuleId_DisplayName => ResponsiveRuleId;

		public static string GetResponsiveRuleId( IPropertyBag properties )
			{
				// The responsive rule id is read as a plain string; this class does not resolve it
				// to any rule.
				return properties.GetPropertyValue<string>( ResponsiveRuleId );
			}

			public static void SetResponsiveRuleId( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( ResponsiveRuleId, value );
			}

			#endregion

			#region Right

			public static string Right_DisplayName => "Right";

			public static string GetRight( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( Right );
			}

			public static void SetRight( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Right, value );
			}

			#endregion

			#region ShadowColor

			/// <summary>
			/// Shadow color is labelled "Shadow Color" and is stored as ColorType2, matching Color
			/// and Forecolor.
			/// </summary>
			public static string ShadowColor_DisplayName => "Shadow Color";

			public static ColorType2 GetShadowColor( IPropertyBag properties )
			{
				return properties.GetPropertyValue<ColorType2>( ShadowColor );
			}

			public static void SetShadowColor( IPropertyBag properties, ColorType2 value )
			{
				properties.SetPropertyValue( ShadowColor, value );
			}

			#endregion

			#region TextAlign

			public static string TextAlign_DisplayName => "TextAlign";

			public static string GetTextAlign( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( TextAlign );
			}

			public static void SetTextAlign( IPropertyBag properties, string value )
			{
				// Text alignment values are checked against TextAlign_Values.
				ValueInConstants( value, typeof( TextAlign_Values ) );

				properties.SetPropertyValue( TextAlign, value );
			}

			#endregion

			#region TextDecoration

			public static string TextDecoration_DisplayName => "TextDecoration";

			public static string GetTextDecoration( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( TextDecoration );
			}

			public static void SetTextDecoration( IPropertyBag properties, string value )
			{
				// Text decoration is limited to TextDecoration_Values before being written.
				ValueInConstants( value, typeof( TextDecoration_Values ) );

				properties.SetPropertyValue( TextDecoration, value );
			}

			#endregion

			#region TextIndent

			public static string TextIndent_DisplayName => "TextIndent";

			public static string GetTextIndent( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( TextIndent );
			}

			public static void SetTextIndent( IPropertyBag properties, string value )
			{
				// Text indent is an unchecked string.
				properties.SetPropertyValue( TextIndent, value );
			}

			#endregion

			#region TextOverflow

			public static string TextOverflow_DisplayName => "Text Overflow";

			public static string GetTextOverflow( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( TextOverflow );
			}

			public static void SetTextOverflow( IPropertyBag properties, string value )
			{
				// Text overflow goes through the TextOverflow_Values check first.
				ValueInConstants( value, typeof( TextOverflow_Values ) );

				properties.SetPropertyValue( TextOverflow, value );
			}

			#endregion

			#region Text Shadow

			public static string TextShadow_DisplayName => "Text Shadow";

			/// <summary>
			/// Text shadow uses MultipleShadowType, a different type from the MultipleBoxShadowType
			/// used for BoxShadow, so a value of one cannot be stored through the other's
			/// accessors.
			/// </summary>
			public static MultipleShadowType GetTextShadow( IPropertyBag properties )
			{
				return properties.GetPropertyValue<MultipleShadowType>( TextShadow );
			}

			public static void SetTextShadow( IPropertyBag properties, MultipleShadowType value )
			{
				properties.SetPropertyValue( TextShadow, value );
			}

			#endregion

			#region TextTransform

			public static string TextTransform_DisplayName => "TextTransform";

			public static string GetTextTransform( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( TextTransform );
			}

			public static void SetTextTransform( IPropertyBag properties, string value )
			{
				// Text transform is restricted by TextTransform_Values.
				ValueInConstants( value, typeof( TextTransform_Values ) );

				properties.SetPropertyValue( TextTransform, value );
			}

			#endregion

			#region CloseButtonClass

			public static string CloseButtonClass_DisplayName => "Close Button Class";

			/// <summary>
			/// The close button setting is a ButtonThemeClassReference, a reference to a button
			/// theme class rather than inline style values.
			/// </summary>
			public static ButtonThemeClassReference GetCloseButtonClass( IPropertyBag properties )
			{
				return properties.GetPropertyValue<ButtonThemeClassReference>( CloseButtonClass );
			}

			public static void SetCloseButtonClass( IPropertyBag properties, ButtonThemeClassReference value )
			{
				properties.SetPropertyValue( CloseButtonClass, value );
			}

			#endregion

			#region CanRename

			public static string CanRename_DisplayName => "CanRename";

			/// <summary>
			/// CanRename is read as bool. Since the return type is a value type, callers never get
			/// null here.
			/// </summary>
			public static bool GetCanRename( IPropertyBag properties )
			{
				return properties.GetPropertyValue<bool>( CanRename );
			}

			public static void SetCanRename( IPropertyBag properties, bool value )
			{
				properties.SetPropertyValue( CanRename, value );
			}

			#endregion

			#region Description

			public static string Description_DisplayName => "Description";

			public static string GetDescription( IPropertyBag properties )
			{
				// The description is an unchecked string.
				return properties.GetPropertyValue<string>( Description );
			}

			public static void SetDescription( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Description, value );
			}

			#endregion

			#region ExternalClass

			public static string ExternalClass_DisplayName => "External class";

			public static bool GetExternalClass( IPropertyBag properties )
			{
				// The external class flag is stored and read as bool, like CanRename.
				return properties.GetPropertyValue<bool>( ExternalClass );
			}

			public static void SetExternalClass( IPropertyBag properties, bool value )
			{
				properties.SetPropertyValue( ExternalClass, value );
			}

			#endregion

			#region Name

			public static string Name_DisplayName => "Name";

			public static string GetName( IPropertyBag properties )
			{
				// Name here is the storage key. GetName returns whatever string the bag holds
				// under it.
				return properties.GetPropertyValue<string>( Name );
			}

			public static void SetName( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Name, value );
			}

			#endregion

			#region Top

			public static string Top_DisplayName => "Top";

			public static string GetTop( IPropertyBag properties )
			{
				// Top is an unchecked string offset.
				return properties.GetPropertyValue<string>( Top );
			}

			public static void SetTop( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Top, value );
			}

			#endregion

			#region Vertical

			public static string Vertical_DisplayName => "Vertical";

			public static string GetVertical( IPropertyBag properties )
			{
				// Vertical is a plain string entry, separate from VerticalShadow and
				// VerticalAlign.
				return properties.GetPropertyValue<string>( Vertical );
			}

			public static void SetVertical( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Vertical, value );
			}

			#endregion

			#region VerticalShadow

			public static string VerticalShadow_DisplayName => "Vertical Shadow";

			public static string GetVerticalShadow( IPropertyBag properties )
			{
				// The vertical shadow offset is stored independently of the shadow objects.
				return properties.GetPropertyValue<string>( VerticalShadow );
			}

			public static void SetVerticalShadow( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( VerticalShadow, value );
			}

			#endregion

			#region VerticalAlign

			public static string VerticalAlign_DisplayName => "VerticalAlign";

			public static string GetVerticalAlign( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( VerticalAlign );
			}

			public static void SetVerticalAlign( IPropertyBag properties, string value )
			{
				// Vertical alignment values are checked against VerticalAlign_Values.
				ValueInConstants( value, typeof( VerticalAlign_Values ) );

				properties.SetPropertyValue( VerticalAlign, value );
			}

			#endregion

			#region Visibility

			public static string Visibility_DisplayName => "Visibility";

			public static string GetVisibility( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( Visibility );
			}

			public static void SetVisibility( IPropertyBag properties, string value )
			{
				// Visibility is restricted by Visibility_Values, and the store follows the check.
				ValueInConstants( value, typeof( Visibility_Values ) );

				properties.SetPropertyValue( Visibility, value );
			}

			#endregion

			#region WhiteSpace

			public static string WhiteSpace_DisplayName => "WhiteSpace";

			public static string GetWhiteSpace( IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>( WhiteSpace );
			}

			public static void SetWhiteSpace( IPropertyBag properties, string value )
			{
				// White-space handling values are checked against WhiteSpace_Values.
				ValueInConstants( value, typeof( WhiteSpace_Values ) );

				properties.SetPropertyValue( WhiteSpace, value );
			}

			#endregion

			#region Width

			public static string Width_DisplayName => "Width";

			public static string GetWidth( IPropertyBag properties )
			{
				// Width accepts any string, like Height.
				return properties.GetPropertyValue<string>( Width );
			}

			public static void SetWidth( IPropertyBag properties, string value )
			{
				properties.SetPropertyValue( Width, value );
			}

			#endregion

			#region WordSpacing

			public static string WordSpacing_DisplayName => "WordSpacing";

			public static string GetWordSpacing( IPropertyBag properties )
			{
				// Word spacing is read as a string, returned exactly as it was stored.
				return properties.GetPropertyValue<string>( WordSpacing );
			}
			#endregion
		}
	#pragma warning restore CA1801
	}
}
