/*
 * Provides typed, static get and set accessors for style and descriptive settings (text, box,
 * font, shadow, title and positioning values), each reading or writing one keyed entry of an
 * IPropertyBag passed in by the caller. No state lives in the class itself; every method takes the
 * bag as its first argument and uses the GroupClassThemeStyle member of the same name, such as
 * Display or Margin, as the key. Setters for enumerated settings first hand the value and the
 * matching _Values type to ValueInConstants and only then store it. All other setters store
 * whatever they receive. Each setting also has a _DisplayName label, and a closing enum and
 * constants class give the background-attachment keywords in two parallel forms.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Properties ;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
		#region Property Definition

		public static partial class GroupClassThemeStyle
		{
		
			/// <summary>
			/// Hands value and typeof(Cursor_Values) to ValueInConstants before writing the Cursor
			/// key. Because the check comes first, a check that throws leaves the bag's earlier
			/// Cursor entry untouched.
			/// </summary>
			public static void SetCursor(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue( Cursor, value ) ;
			}
		
			#region CustomProperties
		
			/// <summary>
			/// Label shown for this setting, held apart from the storage key CustomProperties.
			/// Changing this text does not move where the value is stored.
			/// </summary>
			public static string CustomProperties_DisplayName { get { return "Custom Properties" ; } }
			/// <summary>
			/// Reads the entry with GetPropertyValue&lt;string&gt;, and SetCustomProperties stores
			/// a string. Keep the type argument the same as the stored type.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(CustomProperties); 
			}
			/// <summary>
			/// Stores the text as given, with no ValueInConstants check.
			/// </summary>
			public static void SetCustomProperties(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( CustomProperties, value) ; 
			}
			#endregion
						
			#region Display
			public static string Display_DisplayName { get { return "Display" ; } }
			/// <summary>
			/// Returns the Display entry as text. The getter does no checking; only the setter
			/// checks the value.
			/// </summary>
			public static string GetDisplay(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Display); 
			}
			/// <summary>
			/// Trace: SetDisplay(bag, v) calls ValueInConstants(v, typeof(Display_Values)) and then
			/// bag.SetPropertyValue(Display, v). If the first call throws, the second never runs.
			/// </summary>
			public static void SetDisplay(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue( Display, value) ; 
			}
			#endregion
						
			#region Float
			public static string Float_DisplayName { get { return "Float" ; } }
			public static string GetFloat(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Float); 
			}
			/// <summary>
			/// Same check-then-store order as SetDisplay, but the value is checked against
			/// Float_Values. Each enumerated setter names its own _Values type, so a new one must
			/// be paired with the right type.
			/// </summary>
			public static void SetFloat(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue( Float, value) ; 
			}
			#endregion
						
			#region Font
			/// <summary>
			/// Unlike the single-value font settings that follow, Font is read and written as a
			/// ThemeFontType object rather than text.
			/// </summary>
			public static string Font_DisplayName { get { return "Font" ; } }
			public static ThemeFontType GetFont(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ThemeFontType>(Font); 
			}
			/// <summary>
			/// Writes only the Font key. This setter does not update the separate FontFamily,
			/// FontSize, FontStyle, FontVariant and FontWeight entries, and setting those does not
			/// change this one.
			/// </summary>
			public static void SetFont(IPropertyBag properties, ThemeFontType value) 
			{ 
				properties.SetPropertyValue( Font, value) ; 
			}
			#endregion
						
			#region FontFamily
			public static string FontFamily_DisplayName { get { return "FontFamily" ; } }
			public static string GetFontFamily(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(FontFamily); 
			}
			/// <summary>
			/// Family text is stored unchecked, so any string is kept as given.
			/// </summary>
			public static void SetFontFamily(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( FontFamily, value) ; 
			}
			#endregion
						
			#region FontSize
			public static string FontSize_DisplayName { get { return "FontSize" ; } }
			public static string GetFontSize(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(FontSize); 
			}
			/// <summary>
			/// The size is kept as plain text with no parsing, so "12px" and "large" are both
			/// stored exactly as passed.
			/// </summary>
			public static void SetFontSize(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( FontSize, value) ; 
			}
			#endregion
						
			#region FontStyle
			public static string FontStyle_DisplayName { get { return "FontStyle" ; } }
			public static string GetFontStyle(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(FontStyle); 
			}
			/// <summary>
			/// Checked against FontStyle_Values before being stored.
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue( FontStyle, value) ; 
			}
			#endregion
						
			#region FontVariant
			public static string FontVariant_DisplayName { get { return "FontVariant" ; } }
			public static string GetFontVariant(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(FontVariant); 
			}
			/// <summary>
			/// Checked against FontVariant_Values before being stored.
			/// </summary>
			public static void SetFontVariant(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue( FontVariant, value) ; 
			}
			#endregion
						
			#region FontWeight
			public static string FontWeight_DisplayName { get { return "FontWeight" ; } }
			public static string GetFontWeight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(FontWeight); 
			}
			/// <summary>
			/// Checked against FontWeight_Values before being stored. This is a different constants
			/// type from the TitleFontWeight_Values used by SetTitleFontWeight.
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue( FontWeight, value) ; 
			}
			#endregion
						
			#region Horizontal
			public static string Horizontal_DisplayName { get { return "Horizontal" ; } }
			public static string GetHorizontal(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Horizontal); 
			}
			/// <summary>
			/// Stored unchecked; any text passes.
			/// </summary>
			public static void SetHorizontal(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Horizontal, value) ; 
			}
			#endregion
						
			#region HorizontalShadow
			/// <summary>
			/// Label uses spaced words ("Horizontal Shadow"), while others such as "FontFamily" do
			/// not. Labels are display text only and are never used as keys here.
			/// </summary>
			public static string HorizontalShadow_DisplayName { get { return "Horizontal Shadow" ; } }
			public static string GetHorizontalShadow(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(HorizontalShadow); 
			}
			/// <summary>
			/// Writes one shadow offset as text under HorizontalShadow. The composite TextShadow
			/// entry further down uses its own key, and neither setter updates the other.
			/// </summary>
			public static void SetHorizontalShadow(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( HorizontalShadow, value) ; 
			}
			#endregion
						
			#region Height
			public static string Height_DisplayName { get { return "Height" ; } }
			public static string GetHeight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Height); 
			}
			/// <summary>
			/// Height is free text with no unit or range check.
			/// </summary>
			public static void SetHeight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Height, value) ; 
			}
			#endregion
						
			#region ImeMode
			/// <summary>
			/// The label keeps the unspaced form "ImeMode".
			/// </summary>
			public static string ImeMode_DisplayName { get { return "ImeMode" ; } }
			public static string GetImeMode(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(ImeMode); 
			}
			/// <summary>
			/// Checked against ImeMode_Values before being stored.
			/// </summary>
			public static void SetImeMode(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue( ImeMode, value) ; 
			}
			#endregion
						
			#region Left
			public static string Left_DisplayName { get { return "Left" ; } }
			public static string GetLeft(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Left); 
			}
			/// <summary>
			/// Stored unchecked as text.
			/// </summary>
			public static void SetLeft(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Left, value) ; 
			}
			#endregion
						
			#region LetterSpacing
			public static string LetterSpacing_DisplayName { get { return "LetterSpacing" ; } }
			public static string GetLetterSpacing(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(LetterSpacing); 
			}
			/// <summary>
			/// Stored unchecked as text.
			/// </summary>
			public static void SetLetterSpacing(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( LetterSpacing, value) ; 
			}
			#endregion
						
			#region ListStyleImage
			public static string ListStyleImage_DisplayName { get { return "ListStyleImage" ; } }
			/// <summary>
			/// Returned as a LocalizableImageReference object, not as text.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage); 
			}
			/// <summary>
			/// Stores the reference object itself under ListStyleImage. This setter does not check
			/// it against any constants type.
			/// </summary>
			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value) 
			{ 
				properties.SetPropertyValue( ListStyleImage, value) ; 
			}
			#endregion
						
			#region ListStylePosition
			public static string ListStylePosition_DisplayName { get { return "ListStylePosition" ; } }
			public static string GetListStylePosition(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(ListStylePosition); 
			}
			/// <summary>
			/// Checked against ListStylePosition_Values before being stored.
			/// </summary>
			public static void SetListStylePosition(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue( ListStylePosition, value) ; 
			}
			#endregion
						
			#region ListStyleType
			public static string ListStyleType_DisplayName { get { return "ListStyleType" ; } }
			public static string GetListStyleType(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(ListStyleType); 
			}
			/// <summary>
			/// Checked against ListStyleType_Values before being stored.
			/// </summary>
			public static void SetListStyleType(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue( ListStyleType, value) ; 
			}
			#endregion
						
			#region Margin
			public static string Margin_DisplayName { get { return "Margin" ; } }
			/// <summary>
			/// Margin is a composite MultipleMarginType held under its own key.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<MultipleMarginType>(Margin); 
			}
			/// <summary>
			/// Writes only the Margin key. MarginBottom, MarginLeft, MarginRight and MarginTop are
			/// separate entries, so setting the composite leaves them as they were, and the reverse
			/// also holds.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, MultipleMarginType value) 
			{ 
				properties.SetPropertyValue( Margin, value) ; 
			}
			#endregion
						
			#region MarginBottom
			/// <summary>
			/// Label has a space ("Margin Bottom"), unlike the padding labels such as
			/// "PaddingBottom".
			/// </summary>
			public static string MarginBottom_DisplayName { get { return "Margin Bottom" ; } }
			public static string GetMarginBottom(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MarginBottom); 
			}
			/// <summary>
			/// Each side setter writes one text entry with no check.
			/// </summary>
			public static void SetMarginBottom(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MarginBottom, value) ; 
			}
			#endregion
						
			#region MarginLeft
			public static string MarginLeft_DisplayName { get { return "Margin Left" ; } }
			public static string GetMarginLeft(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MarginLeft); 
			}
			public static void SetMarginLeft(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MarginLeft, value) ; 
			}
			#endregion
						
			#region MarginRight
			public static string MarginRight_DisplayName { get { return "Margin Right" ; } }
			public static string GetMarginRight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MarginRight); 
			}
			public static void SetMarginRight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MarginRight, value) ; 
			}
			#endregion
						
			#region MarginTop
			public static string MarginTop_DisplayName { get { return "Margin Top" ; } }
			public static string GetMarginTop(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MarginTop); 
			}
			public static void SetMarginTop(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MarginTop, value) ; 
			}
			#endregion
						
			#region MaxHeight
			/// <summary>
			/// Label uses a hyphen ("Max-Height"), as do "Max-Width", "Min-Height", "Min-Width" and
			/// "Z-Index".
			/// </summary>
			public static string MaxHeight_DisplayName { get { return "Max-Height" ; } }
			public static string GetMaxHeight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MaxHeight); 
			}
			/// <summary>
			/// Stored unchecked as text. Nothing here compares it with MinHeight.
			/// </summary>
			public static void SetMaxHeight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MaxHeight, value) ; 
			}
			#endregion
						
			#region MaxWidth
			public static string MaxWidth_DisplayName { get { return "Max-Width" ; } }
			public static string GetMaxWidth(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MaxWidth); 
			}
			public static void SetMaxWidth(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MaxWidth, value) ; 
			}
			#endregion
						
			#region MinHeight
			public static string MinHeight_DisplayName { get { return "Min-Height" ; } }
			public static string GetMinHeight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MinHeight); 
			}
			/// <summary>
			/// Stored unchecked as text. Nothing here compares it with MaxHeight.
			/// </summary>
			public static void SetMinHeight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MinHeight, value) ; 
			}
			#endregion
						
			#region MinWidth
			public static string MinWidth_DisplayName { get { return "Min-Width" ; } }
			public static string GetMinWidth(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(MinWidth); 
			}
			public static void SetMinWidth(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( MinWidth, value) ; 
			}
			#endregion
						
			#region Opacity
			public static string Opacity_DisplayName { get { return "Opacity" ; } }
			/// <summary>
			/// Opacity is read back as text, not as a number.
			/// </summary>
			public static string GetOpacity(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Opacity); 
			}
			/// <summary>
			/// No numeric parsing or range check, so "0.5" and "2" are both stored unchanged.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Opacity, value) ; 
			}
			#endregion
						
			#region Overflow
			public static string Overflow_DisplayName { get { return "Overflow" ; } }
			public static string GetOverflow(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Overflow); 
			}
			/// <summary>
			/// Checked against Overflow_Values before being stored. TextOverflow further down uses
			/// its own constants type and key.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue( Overflow, value) ; 
			}
			#endregion
						
			#region Padding
			public static string Padding_DisplayName { get { return "Padding" ; } }
			/// <summary>
			/// Padding is a composite MultiplePaddingType, parallel to Margin.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<MultiplePaddingType>(Padding); 
			}
			/// <summary>
			/// Writes only the Padding key. The four PaddingBottom/Left/Right/Top entries are
			/// independent of it.
			/// </summary>
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value) 
			{ 
				properties.SetPropertyValue( Padding, value) ; 
			}
			#endregion
						
			#region PaddingBottom
			public static string PaddingBottom_DisplayName { get { return "PaddingBottom" ; } }
			public static string GetPaddingBottom(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(PaddingBottom); 
			}
			/// <summary>
			/// Each padding side is a separate text entry stored with no check.
			/// </summary>
			public static void SetPaddingBottom(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( PaddingBottom, value) ; 
			}
			#endregion
						
			#region PaddingLeft
			public static string PaddingLeft_DisplayName { get { return "PaddingLeft" ; } }
			public static string GetPaddingLeft(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(PaddingLeft); 
			}
			public static void SetPaddingLeft(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( PaddingLeft, value) ; 
			}
			#endregion
						
			#region PaddingRight
			public static string PaddingRight_DisplayName { get { return "PaddingRight" ; } }
			public static string GetPaddingRight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(PaddingRight); 
			}
			public static void SetPaddingRight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( PaddingRight, value) ; 
			}
			#endregion
						
			#region PaddingTop
			public static string PaddingTop_DisplayName { get { return "PaddingTop" ; } }
			public static string GetPaddingTop(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(PaddingTop); 
			}
			public static void SetPaddingTop(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( PaddingTop, value) ; 
			}
			#endregion
						
			#region Position
			public static string Position_DisplayName { get { return "Position" ; } }
			public static string GetPosition(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Position); 
			}
			/// <summary>
			/// Checked against Position_Values before being stored.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue( Position, value) ; 
			}
			#endregion
						
			#region ResponsiveRuleId
			/// <summary>
			/// Unlike every other label here, this returns the key ResponsiveRuleId itself rather
			/// than a literal. The label therefore always equals the key text.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId ; } }
			public static string GetResponsiveRuleId(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(ResponsiveRuleId); 
			}
			/// <summary>
			/// The id is stored as plain text. Nothing here checks that it refers to an existing
			/// rule.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( ResponsiveRuleId, value) ; 
			}
			#endregion
						
			#region Right
			public static string Right_DisplayName { get { return "Right" ; } }
			public static string GetRight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Right); 
			}
			public static void SetRight(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Right, value) ; 
			}
			#endregion
						
			#region ShadowColor
			public static string ShadowColor_DisplayName { get { return "Shadow Color" ; } }
			/// <summary>
			/// Colours are typed as ColorType2, here and for TitleBackColor and TitleForeColor.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ColorType2>(ShadowColor); 
			}
			/// <summary>
			/// Stores the ColorType2 value with no check.
			/// </summary>
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value) 
			{ 
				properties.SetPropertyValue( ShadowColor, value) ; 
			}
			#endregion
						
			#region TextAlign
			public static string TextAlign_DisplayName { get { return "TextAlign" ; } }
			public static string GetTextAlign(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TextAlign); 
			}
			/// <summary>
			/// Checked against TextAlign_Values before being stored.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue( TextAlign, value) ; 
			}
			#endregion
						
			#region TextDecoration
			public static string TextDecoration_DisplayName { get { return "TextDecoration" ; } }
			public static string GetTextDecoration(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TextDecoration); 
			}
			/// <summary>
			/// Checked against TextDecoration_Values, not the TitleTextDecoration_Values used for
			/// the title.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue( TextDecoration, value) ; 
			}
			#endregion
						
			#region TextIndent
			public static string TextIndent_DisplayName { get { return "TextIndent" ; } }
			public static string GetTextIndent(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TextIndent); 
			}
			public static void SetTextIndent(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( TextIndent, value) ; 
			}
			#endregion
						
			#region TextOverflow
			public static string TextOverflow_DisplayName { get { return "Text Overflow" ; } }
			public static string GetTextOverflow(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TextOverflow); 
			}
			/// <summary>
			/// Checked against TextOverflow_Values before being stored.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue( TextOverflow, value) ; 
			}
			#endregion
						
			#region TextShadow
			public static string TextShadow_DisplayName { get { return "Text Shadow" ; } }
			/// <summary>
			/// Read as a MultipleShadowType, a composite that is separate from the
			/// HorizontalShadow, VerticalShadow and ShadowColor entries.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow); 
			}
			/// <summary>
			/// Writes only TextShadow. The single shadow entries are not derived from it or updated
			/// by it.
			/// </summary>
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value) 
			{ 
				properties.SetPropertyValue( TextShadow, value) ; 
			}
			#endregion
						
			#region TextTransform
			public static string TextTransform_DisplayName { get { return "TextTransform" ; } }
			public static string GetTextTransform(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TextTransform); 
			}
			/// <summary>
			/// Checked against TextTransform_Values before being stored.
			/// </summary>
			public static void SetTextTransform(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue( TextTransform, value) ; 
			}
			#endregion
						
			#region Properties
						
			#region CanRename
			public static string CanRename_DisplayName { get { return "CanRename" ; } }
			/// <summary>
			/// Read as bool. What a missing entry yields is decided by GetPropertyValue, not by
			/// this method.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(CanRename); 
			}
			/// <summary>
			/// Stores the flag only. No setter in this class reads it.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue( CanRename, value) ; 
			}
			#endregion
						
			#region Description
			public static string Description_DisplayName { get { return "Description" ; } }
			public static string GetDescription(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Description); 
			}
			/// <summary>
			/// Description is free text stored with no check.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Description, value) ; 
			}
			#endregion
						
			#region ExternalClass
			/// <summary>
			/// Label is "External class", with a lowercase second word, unlike most labels here.
			/// </summary>
			public static string ExternalClass_DisplayName { get { return "External class" ; } }
			public static bool GetExternalClass(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(ExternalClass); 
			}
			/// <summary>
			/// Stores the flag with no effect on any other entry.
			/// </summary>
			public static void SetExternalClass(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue( ExternalClass, value) ; 
			}
			#endregion
						
			#region Name
			public static string Name_DisplayName { get { return "Name" ; } }
			public static string GetName(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Name); 
			}
			/// <summary>
			/// SetName does not consult CanRename. Any rule that a name may only change when
			/// CanRename is true must be enforced by the caller.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Name, value) ; 
			}
			#endregion
			
			#region TitleBackColor
			public static string TitleBackColor_DisplayName { get { return "Title Back Color" ; } }
			/// <summary>
			/// Title colours use ColorType2, like ShadowColor, and live under their own keys.
			/// </summary>
			public static ColorType2 GetTitleBackColor(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ColorType2>(TitleBackColor); 
			}
			/// <summary>
			/// Stores the title background colour with no check.
			/// </summary>
			public static void SetTitleBackColor(IPropertyBag properties, ColorType2 value) 
			{ 
				properties.SetPropertyValue( TitleBackColor, value) ; 
			}
			#endregion
						
			#region TitleForeColor
			public static string TitleForeColor_DisplayName { get { return "Title Fore Color" ; } }
			public static ColorType2 GetTitleForeColor(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ColorType2>(TitleForeColor); 
			}
			/// <summary>
			/// Stores the title text colour with no check.
			/// </summary>
			public static void SetTitleForeColor(IPropertyBag properties, ColorType2 value) 
			{ 
				properties.SetPropertyValue( TitleForeColor, value) ; 
			}
			#endregion
						
			#region TitleFont
			public static string TitleFont_DisplayName { get { return "Title Font" ; } }
			/// <summary>
			/// Read as ThemeTitleFontType, a different type from the ThemeFontType used by Font.
			/// The two are stored under separate keys.
			/// </summary>
			public static ThemeTitleFontType GetTitleFont(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ThemeTitleFontType>(TitleFont); 
			}
			/// <summary>
			/// Writes only TitleFont. The TitleFontFamily, TitleFontSize, TitleFontStyle,
			/// TitleFontVariant and TitleFontWeight entries are independent of it.
			/// </summary>
			public static void SetTitleFont(IPropertyBag properties, ThemeTitleFontType value) 
			{ 
				properties.SetPropertyValue( TitleFont, value) ; 
			}
			#endregion
						
			#region TitleFontFamily
			/// <summary>
			/// Returns "FontFamily", the same text as FontFamily_DisplayName. A list built from
			/// labels shows two identical entries that only the keys TitleFontFamily and FontFamily
			/// tell apart.
			/// </summary>
			public static string TitleFontFamily_DisplayName { get { return "FontFamily" ; } }
			public static string GetTitleFontFamily(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleFontFamily); 
			}
			public static void SetTitleFontFamily(IPropertyBag properties, string value) 
			{ 
				// Stored unchecked as text.
				properties.SetPropertyValue( TitleFontFamily, value) ; 
			}
			#endregion
						
			#region TitleFontSize
			/// <summary>
			/// Same label as FontSize_DisplayName; only the key TitleFontSize distinguishes the
			/// two.
			/// </summary>
			public static string TitleFontSize_DisplayName { get { return "FontSize" ; } }
			public static string GetTitleFontSize(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleFontSize); 
			}
			public static void SetTitleFontSize(IPropertyBag properties, string value) 
			{ 
				// Stored unchecked as text.
				properties.SetPropertyValue( TitleFontSize, value) ; 
			}
			#endregion
						
			#region TitleFontStyle
			/// <summary>
			/// Same label as FontStyle_DisplayName; the key TitleFontStyle keeps the values apart.
			/// </summary>
			public static string TitleFontStyle_DisplayName { get { return "FontStyle" ; } }
			public static string GetTitleFontStyle(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleFontStyle); 
			}
			/// <summary>
			/// Checked against TitleFontStyle_Values, not FontStyle_Values. The allowed sets for
			/// the title and the body are named separately.
			/// </summary>
			public static void SetTitleFontStyle(IPropertyBag properties, string value) 
			{ 
				ValueInConstants(value, typeof(TitleFontStyle_Values));
				properties.SetPropertyValue( TitleFontStyle, value) ; 
			}
			#endregion
						
			#region TitleFontVariant
			/// <summary>
			/// Same label as FontVariant_DisplayName.
			/// </summary>
			public static string TitleFontVariant_DisplayName { get { return "FontVariant" ; } }
			public static string GetTitleFontVariant(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleFontVariant); 
			}
			public static void SetTitleFontVariant(IPropertyBag properties, string value) 
			{ 
				// Checked against TitleFontVariant_Values before being stored.
				ValueInConstants(value, typeof(TitleFontVariant_Values));
				properties.SetPropertyValue( TitleFontVariant, value) ; 
			}
			#endregion
						
			#region TitleFontWeight
			/// <summary>
			/// Same label as FontWeight_DisplayName.
			/// </summary>
			public static string TitleFontWeight_DisplayName { get { return "FontWeight" ; } }
			public static string GetTitleFontWeight(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleFontWeight); 
			}
			public static void SetTitleFontWeight(IPropertyBag properties, string value) 
			{ 
				// Checked against TitleFontWeight_Values before being stored.
				ValueInConstants(value, typeof(TitleFontWeight_Values));
				properties.SetPropertyValue( TitleFontWeight, value) ; 
			}
			#endregion
						
			#region TitleTextDecoration
			/// <summary>
			/// Shares the label "TextDecoration" with TextDecoration_DisplayName even though the
			/// key differs.
			/// </summary>
			public static string TitleTextDecoration_DisplayName { get { return "TextDecoration" ; } }
			public static string GetTitleTextDecoration(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(TitleTextDecoration); 
			}
			public static void SetTitleTextDecoration(IPropertyBag properties, string value) 
			{ 
				// Checked against TitleTextDecoration_Values before being stored.
				ValueInConstants(value, typeof(TitleTextDecoration_Values));
				properties.SetPropertyValue( TitleTextDecoration, value) ; 
			}
			#endregion
						
			#region Top
			public static string Top_DisplayName { get { return "Top" ; } }
			public static string GetTop(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Top); 
			}
			/// <summary>
			/// Stored unchecked as text.
			/// </summary>
			public static void SetTop(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( Top, value) ; 
			}
			#endregion
						
			#region Vertical
			public static string Vertical_DisplayName { get { return "Vertical" ; } }
			public static string GetVertical(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Vertical); 
			}
			public static void SetVertical(IPropertyBag properties, string value) 
			{ 
				// Stored unchecked, in contrast to VerticalAlign just below, which is checked.
				properties.SetPropertyValue( Vertical, value) ; 
			}
			#endregion
						
			#region VerticalShadow
			public static string VerticalShadow_DisplayName { get { return "Vertical Shadow" ; } }
			public static string GetVerticalShadow(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(VerticalShadow); 
			}
			public static void SetVerticalShadow(IPropertyBag properties, string value) 
			{ 
				// Writes one shadow offset as text, independent of TextShadow.
				properties.SetPropertyValue( VerticalShadow, value) ; 
			}
			#endregion
						
			#region VerticalAlign
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign" ; } }
			public static string GetVerticalAlign(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(VerticalAlign); 
			}
			public static void SetVerticalAlign(IPropertyBag properties, string value) 
			{ 
				// Checked against VerticalAlign_Values before being stored.
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue( VerticalAlign, value) ; 
			}
			#endregion
						
			#region Visibility
			public static string Visibility_DisplayName { get { return "Visibility" ; } }
			public static string GetVisibility(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Visibility); 
			}
			public static void SetVisibility(IPropertyBag properties, string value) 
			{ 
				// Checked against Visibility_Values before being stored.
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue( Visibility, value) ; 
			}
			#endregion
						
			#region WhiteSpace
			public static string WhiteSpace_DisplayName { get { return "WhiteSpace" ; } }
			public static string GetWhiteSpace(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(WhiteSpace); 
			}
			public static void SetWhiteSpace(IPropertyBag properties, string value) 
			{ 
				// Checked against WhiteSpace_Values before being stored.
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue( WhiteSpace, value) ; 
			}
			#endregion
						
			#region Width
			public static string Width_DisplayName { get { return "Width" ; } }
			public static string GetWidth(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Width); 
			}
			public static void SetWidth(IPropertyBag properties, string value) 
			{ 
				// Width is free text with no unit or range check.
				properties.SetPropertyValue( Width, value) ; 
			}
			#endregion
						
			#region WordSpacing
			public static string WordSpacing_DisplayName { get { return "WordSpacing" ; } }
			public static string GetWordSpacing(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(WordSpacing); 
			}
			public static void SetWordSpacing(IPropertyBag properties, string value) 
			{ 
				// Stored unchecked as text.
				properties.SetPropertyValue( WordSpacing, value) ; 
			}
			#endregion
						
			#region ZIndex
			/// <summary>
			/// Label is hyphenated ("Z-Index"), while the key and methods use ZIndex.
			/// </summary>
			public static string ZIndex_DisplayName { get { return "Z-Index" ; } }
			public static string GetZIndex(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(ZIndex); 
			}
			/// <summary>
			/// The value stays text, so "auto" and "10" are both stored as given and nothing here
			/// parses it into a number.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue( ZIndex, value) ; 
			}
			#endregion
									
			#region BackgroundAttachment
			/// <summary>
			/// Gives the background-attachment keywords as enum members. Each member's
			/// EnumerationValue text equals the constant of the same name in
			/// BackgroundAttachment_Values.
			/// </summary>
			public enum BackgroundAttachment_Enum 
			{
			  /// <summary>
			  /// Null is member 0, the enum's default value, and maps to the same empty text as
			  /// BackgroundAttachment_Values.Null.
			  /// </summary>
			  [EnumerationValue("")]
  Null = 0,
			  [EnumerationValue("fixed")]
  Fixed = 1,
			  [EnumerationValue("scroll")]
  Scroll = 2,
			}
			
			/// <summary>
			/// Constant-string mirror of the enum above. Nothing in code links the two, so an added
			/// keyword must be added in both places with the same text.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
			  public const string Null = "";
			  public const string Fixed = "fixed";
			  public const string Scroll = "scroll";
			}
			#endregion
			#endregion
		}
		
#endregion
    }
}
