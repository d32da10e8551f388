/*
 * Gives a grid column class's style settings typed static accessors over an IPropertyBag, plus
 * paired enum and constant tables for the words some of those settings accept. Each setting has a
 * display-name property for its label, a getter that reads the bag under the setting's key with
 * the matching value type, and a setter that writes back under the same key. Setters for
 * word-valued settings first pass the value and the matching _Values class to ValueInConstants,
 * then write. Free-form settings such as lengths, colors and composite margin, padding and shadow
 * objects are written as given. The class holds no data of its own: the bag passed in is the only
 * state, so any caller using the same bag sees the other's writes.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridColumnClassThemeStyle
		{																						
			/// <summary>
			/// Enum view of the background attachment words. Each member's EnumerationValue text
			/// must match the constant of the same name in BackgroundAttachment_Values, so adding a
			/// word means adding it to both.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				  /// <summary>
				  /// Null carries the same empty text as BackgroundAttachment_Values.Null, so the
				  /// enum and the constants class stay in step on the "no value" case too.
				  /// </summary>
				  [EnumerationValue("")]Null
				, [EnumerationValue("fixed")]Fixed
				, [EnumerationValue("scroll")]Scroll
			}
			/// <summary>
			/// Plain-string view of the same words as BackgroundAttachment_Enum, kept as constants
			/// so they can be used where an enum cannot, such as a switch over a stored string or a
			/// typeof target for a ValueInConstants check.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				  /// <summary>
				  /// Matches the Null enum member's attribute text; the two lists are parallel and
				  /// keep the same member order.
				  /// </summary>
				  public const string Null = "";
					public const string Fixed = "fixed";
					public const string Scroll = "scroll";  
			}

			#region BackgroundRepeat
			/// <summary>
			/// Enum view of the background repeat words, with the hyphenated text ("no-repeat",
			/// "repeat-x") held in the attribute because a C# identifier cannot contain a hyphen.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				  /// <summary>
				  /// As in the other enums here, the first member is Null, and its text equals
				  /// BackgroundRepeat_Values.Null.
				  /// </summary>
				  [EnumerationValue("")]Null
				, [EnumerationValue("no-repeat")]NoRepeat
				, [EnumerationValue("repeat")]Repeat
				, [EnumerationValue("repeat-x")]RepeatX
				, [EnumerationValue("repeat-y")]RepeatY
			}
			/// <summary>
			/// String constants that mirror BackgroundRepeat_Enum one to one; for example RepeatX
			/// here and RepeatX in the enum both carry "repeat-x".
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				  public const string Null = "";
					public const string NoRepeat = "no-repeat";
					public const string Repeat = "repeat";
					public const string RepeatX = "repeat-x";
					public const string RepeatY = "repeat-y";  
			}
			#endregion

			#region BorderStyle
			/// <summary>
			/// Enum view of the border style words; ten members, Null first and then the rest in
			/// alphabetical order, the same order as BorderStyle_Values.
			/// </summary>
			public enum BorderStyle_Enum
			{
				  /// <summary>
				  /// The member names Double and None are plain identifiers here; the attribute
				  /// text ("double", "none") is what gets compared or stored, not the member name.
				  /// </summary>
				  [EnumerationValue("")]Null
				, [EnumerationValue("dashed")]Dashed
				, [EnumerationValue("dotted")]Dotted
				, [EnumerationValue("double")]Double
				, [EnumerationValue("groove")]Groove
				, [EnumerationValue("inset")]Inset
				, [EnumerationValue("none")]None
				, [EnumerationValue("outset")]Outset
				, [EnumerationValue("ridge")]Ridge
				, [EnumerationValue("solid")]Solid
			}
			/// <summary>
			/// String constants mirroring BorderStyle_Enum; keeping both lists in the same order
			/// makes a missing or extra entry easy to spot when one of them changes.
			/// </summary>
			public static class BorderStyle_Values
			{
				  public const string Null = "";
					public const string Dashed = "dashed";
					public const string Dotted = "dotted";
					public const string Double = "double";
					public const string Groove = "groove";
					public const string Inset = "inset";
					public const string None = "none";
					public const string Outset = "outset";
					public const string Ridge = "ridge";
					public const string Solid = "solid";  
			}
			#endregion

			#region Inset
			/// <summary>
			/// Only the setter for Inset sits in this part; the value goes through ValueInConstants
			/// against Inset_Values before it is stored.
			/// </summary>
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Runs before the write, so whatever ValueInConstants does with a word outside
				// Inset_Values happens before the bag is touched; if it throws, the previous Inset
				// value stays in the bag.
				ValueInConstants(value, typeof(Inset_Values));
				// Stores the raw string, not an enum, so readers get back exactly the text that
				// passed the check.
				properties.SetPropertyValue(Inset, value);
			}
			#endregion

			#region Spread
			/// <summary>
			/// Verbatim literal used as the label shown for this setting; it is separate from the
			/// Spread key, so changing the label does not change where the value is stored.
			/// </summary>
			public static string Spread_DisplayName { get { return @"Spread"; } }
			/// <summary>
			/// Reads the bag as string under the Spread key; the type argument must match what was
			/// written, and SetSpread writes a string.
			/// </summary>
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
			/// <summary>
			/// No ValueInConstants call, so any text, including a length with units, is stored as
			/// given.
			/// </summary>
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}
			#endregion

			#region Clear
			public static string Clear_DisplayName { get { return @"Clear"; } }
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
			/// <summary>
			/// Clear accepts a fixed set of words, so the setter checks the value against
			/// Clear_Values before writing.
			/// </summary>
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Validation comes first; swapping these two lines would write an unchecked value
				// even when the check rejects it.
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}
			#endregion

			#region Forecolor
			public static string Forecolor_DisplayName { get { return @"Forecolor"; } }
			/// <summary>
			/// Returns a ColorType2 object rather than a string, so callers get whatever structure
			/// that type holds; the same type must be used in SetForecolor for the read to match.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}
			/// <summary>
			/// Colors are not checked against any constants class; the ColorType2 instance is
			/// handed to the bag as is.
			/// </summary>
			public static void SetForecolor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}
			#endregion

			#region CustomProperties
			/// <summary>
			/// The label has a space ("Custom Properties") while the key member is
			/// CustomProperties; labels in this class are free text and need not match key names.
			/// </summary>
			public static string CustomProperties_DisplayName { get { return @"Custom Properties"; } }
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}
			#endregion

			#region Display
			public static string Display_DisplayName { get { return @"Display"; } }
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
			/// <summary>
			/// Display is one of the word-valued settings, so its setter is the two-step
			/// check-then-write form.
			/// </summary>
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Checked against Display_Values, the constants class for this setting; a word
				// accepted here is the same text that GetDisplay later returns.
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			#endregion

			#region Float
			public static string Float_DisplayName { get { return @"Float"; } }
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
			/// <summary>
			/// Same check-then-write order as SetClear, using Float_Values.
			/// </summary>
			public static void SetFloat(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			#endregion

			#region Horizontal
			public static string Horizontal_DisplayName { get { return @"Horizontal"; } }
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
			/// <summary>
			/// Horizontal and HorizontalShadow are separate keys; writing one leaves the other as
			/// it was.
			/// </summary>
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			#endregion

			#region HorizontalShadow
			/// <summary>
			/// Label with a space; the value itself is free text read and written by the pair
			/// below.
			/// </summary>
			public static string HorizontalShadow_DisplayName { get { return @"Horizontal Shadow"; } }
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HorizontalShadow, value);
			}
			#endregion

			#region Height
			public static string Height_DisplayName { get { return @"Height"; } }
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			#endregion

			#region ImeMode
			/// <summary>
			/// ImeMode has its own constants class, ImeMode_Values, used by the setter below.
			/// </summary>
			public static string ImeMode_DisplayName { get { return @"ImeMode"; } }
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}
			/// <summary>
			/// Word-valued: rejected or accepted by ValueInConstants against ImeMode_Values before
			/// the write.
			/// </summary>
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}
			#endregion

			#region Left
			public static string Left_DisplayName { get { return @"Left"; } }
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}
			#endregion

			#region LetterSpacing
			/// <summary>
			/// Label without spaces, unlike "Lines Color" or "Margin Bottom"; each label here is
			/// written out by hand.
			/// </summary>
			public static string LetterSpacing_DisplayName { get { return @"LetterSpacing"; } }
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}
			#endregion

			#region LinesColor
			public static string LinesColor_DisplayName { get { return @"Lines Color"; } }
			/// <summary>
			/// Reads a ColorType2 under the LinesColor key; ShadowColor and Forecolor use the same
			/// type but distinct keys, so each color is stored on its own.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(LinesColor);
			}
			public static void SetLinesColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(LinesColor, value);
			}
			#endregion

			#region LinesFont
			public static string LinesFont_DisplayName { get { return @"Lines Font"; } }
			/// <summary>
			/// Returns the ThemeLinesFontType object stored for lines; unlike FontFamily or
			/// FontSize, which are plain strings, this setting keeps its parts together in one
			/// value.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType GetLinesFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType>(LinesFont);
			}
			/// <summary>
			/// Written without checks, like the other object-typed settings in this class.
			/// </summary>
			public static void SetLinesFont(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType value)
			{
				properties.SetPropertyValue(LinesFont, value);
			}
			#endregion

			#region FontFamily
			public static string FontFamily_DisplayName { get { return @"FontFamily"; } }
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}
			#endregion

			#region FontSize
			public static string FontSize_DisplayName { get { return @"FontSize"; } }
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			#endregion

			#region FontStyle
			public static string FontStyle_DisplayName { get { return @"FontStyle"; } }
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			/// <summary>
			/// FontStyle, FontVariant and FontWeight each validate against their own _Values class,
			/// while FontFamily and FontSize are free text.
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			#endregion

			#region FontVariant
			public static string FontVariant_DisplayName { get { return @"FontVariant"; } }
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			#endregion

			#region FontWeight
			public static string FontWeight_DisplayName { get { return @"FontWeight"; } }
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// A weight must pass FontWeight_Values before it is stored; a value like "bold" is
				// stored only if that word is one of the FontWeight_Values constants.
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			#endregion

			#region TextDecoration

			public static string TextDecoration_DisplayName { get { return @"TextDecoration"; } }
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				// Validated against TextDecoration_Values, so the accepted words come from that
				// constants class.
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			#endregion

			#region ListStyleImage
			public static string ListStyleImage_DisplayName { get { return @"ListStyleImage"; } }
			/// <summary>
			/// Returns a LocalizableImageReference rather than a path string; the type comes from
			/// the CustomTypes namespace, not from Themes.CustomTypes like the color types.
			/// </summary>
			public static Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
			}
			/// <summary>
			/// Stored as given, with no check on the reference.
			/// </summary>
			public static void SetListStyleImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			#endregion

			#region ListStylePosition
			public static string ListStylePosition_DisplayName { get { return @"ListStylePosition"; } }
			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}
			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				// ListStylePosition accepts only words from ListStylePosition_Values;
				// ListStyleImage, just above, takes an object and is not checked.
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			#endregion

			#region ListStyleType
			public static string ListStyleType_DisplayName { get { return @"ListStyleType"; } }
			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}
			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				// Same check-then-write pattern, against ListStyleType_Values.
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			#endregion
			
			#region Margin
			public static string Margin_DisplayName { get { return @"Margin"; } }
			/// <summary>
			/// The combined Margin setting is a MultipleMarginType object under its own key,
			/// separate from the MarginBottom, MarginLeft, MarginRight and MarginTop string keys
			/// below.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
			}
			/// <summary>
			/// Writing Margin does not update the four single-side margin keys, and setting a side
			/// does not change this object; callers reading both must reconcile them.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			#endregion
			
			#region MarginBottom
			/// <summary>
			/// Single-side margins are plain strings; no unit or number check is made here.
			/// </summary>
			public static string MarginBottom_DisplayName { get { return @"Margin Bottom"; } }
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			#endregion
			
			#region MarginLeft
			public static string MarginLeft_DisplayName { get { return @"Margin Left"; } }
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			#endregion
			
			#region MarginRight
			public static string MarginRight_DisplayName { get { return @"Margin Right"; } }
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			#endregion
			
			#region MarginTop
			public static string MarginTop_DisplayName { get { return @"Margin Top"; } }
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			#endregion

			#region MaxHeight
			/// <summary>
			/// The min and max size labels use a hyphen ("Max-Height"), while the key members are
			/// MaxHeight, MaxWidth, MinHeight and MinWidth.
			/// </summary>
			public static string MaxHeight_DisplayName { get { return @"Max-Height"; } }
			public static string GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			#endregion

			#region MaxWidth
			public static string MaxWidth_DisplayName { get { return @"Max-Width"; } }
			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			#endregion

			#region MinHeight
			public static string MinHeight_DisplayName { get { return @"Min-Height"; } }
			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			#endregion

			#region MinWidth
			public static string MinWidth_DisplayName { get { return @"Min-Width"; } }
			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			#endregion

			#region Opacity
			/// <summary>
			/// Opacity is stored as text, not as a number; "0.5" is kept exactly as the string
			/// "0.5".
			/// </summary>
			public static string Opacity_DisplayName { get { return @"Opacity"; } }
			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}
			/// <summary>
			/// No ValueInConstants call and no parsing, so the setter does not enforce any numeric
			/// range.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			#endregion

			#region Overflow
			public static string Overflow_DisplayName { get { return @"Overflow"; } }
			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			/// <summary>
			/// Overflow is checked against Overflow_Values; TextOverflow, further down, has its own
			/// separate constants class.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			#endregion
			
			#region Padding
			public static string Padding_DisplayName { get { return @"Padding"; } }
			/// <summary>
			/// Like Margin, the combined Padding is a MultiplePaddingType object under its own key,
			/// independent of the four single-side padding strings.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
			}
			public static void SetPadding(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			#endregion
			
			#region PaddingBottom
			/// <summary>
			/// Single-side padding labels have no space ("PaddingBottom"), unlike the margin labels
			/// ("Margin Bottom").
			/// </summary>
			public static string PaddingBottom_DisplayName { get { return @"PaddingBottom"; } }
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			#endregion
			
			#region PaddingLeft
			public static string PaddingLeft_DisplayName { get { return @"PaddingLeft"; } }
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			#endregion
			
			#region PaddingRight
			public static string PaddingRight_DisplayName { get { return @"PaddingRight"; } }
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			#endregion
			
			#region PaddingTop
			public static string PaddingTop_DisplayName { get { return @"PaddingTop"; } }
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			#endregion
			
			#region Position
			public static string Position_DisplayName { get { return @"Position"; } }
			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			public static void SetPosition(IPropertyBag properties, string value)
			{
				// Position uses Position_Values for its check; Top, Left and Right are free-text
				// settings with no check.
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			#endregion
			
			#region ResponsiveRuleId
			/// <summary>
			/// Unlike every other label here, this returns the ResponsiveRuleId key itself rather
			/// than a literal, so the label is whatever text that key holds and changes if the key
			/// does.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			/// <summary>
			/// The rule id is stored as free text; nothing here checks that it refers to an
			/// existing rule.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			#endregion
			
			#region Right
			public static string Right_DisplayName { get { return @"Right"; } }
			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			#endregion
			
			#region ShadowColor
			public static string ShadowColor_DisplayName { get { return @"Shadow Color"; } }
			/// <summary>
			/// ShadowColor goes with HorizontalShadow and VerticalShadow as separate keys; each is
			/// read and written on its own.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
			}
			public static void SetShadowColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			#endregion
			
			#region TextAlign
			public static string TextAlign_DisplayName { get { return @"TextAlign"; } }
			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				// Validated against TextAlign_Values before the write.
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			#endregion
			
			#region TextIndent
			public static string TextIndent_DisplayName { get { return @"TextIndent"; } }
			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			#endregion

			#region TextOverflow
			public static string TextOverflow_DisplayName { get { return @"Text Overflow"; } }
			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				// Checked against TextOverflow_Values, not Overflow_Values; the two settings
				// accept different word lists.
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			#endregion
			
			#region TextShadow
			public static string TextShadow_DisplayName { get { return @"Text Shadow"; } }
			/// <summary>
			/// TextShadow holds a MultipleShadowType object, separate from the individual shadow
			/// color and offset keys in this class.
			/// </summary>
			public static Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
			}
			public static void SetTextShadow(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			#endregion
			
			#region TextTransform
			public static string TextTransform_DisplayName { get { return @"TextTransform"; } }
			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				// Word-valued like the other text settings; TextTransform_Values supplies the
				// accepted words.
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			#endregion
			
			#region ColumnHeaderClass
			public static string ColumnHeaderClass_DisplayName { get { return @"Column Header Class"; } }
			/// <summary>
			/// The fully qualified name resolves to the GridColumnClassThemeStyle type in
			/// CustomTypes, not to this enclosing static class of the same name, which could not be
			/// used as a value type.
			/// </summary>
			public static Elderen.Common.CustomTypes.GridColumnClassThemeStyle GetColumnHeaderClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.GridColumnClassThemeStyle>(ColumnHeaderClass);
			}
			/// <summary>
			/// Stores a nested style object for the column header under the ColumnHeaderClass key;
			/// nothing here copies or checks it before writing.
			/// </summary>
			public static void SetColumnHeaderClass(IPropertyBag properties, Elderen.Common.CustomTypes.GridColumnClassThemeStyle value)
			{
				properties.SetPropertyValue(ColumnHeaderClass, value);
			}
			#endregion
			
			#region CanRename
			public static string CanRename_DisplayName { get { return @"CanRename"; } }
			/// <summary>
			/// Read as bool; the bag is asked for a bool under CanRename, matching the bool that
			/// SetCanRename writes.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			/// <summary>
			/// A bool needs no constants check, so the value is written directly.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			#endregion
			
			#region Description
			public static string Description_DisplayName { get { return @"Description"; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			#endregion
			
			#region ExternalClass
			public static string ExternalClass_DisplayName { get { return @"External class"; } }
			/// <summary>
			/// Read as bool like CanRename; the label text is "External class", with a lowercase
			/// second word.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			/// <summary>
			/// Written directly, with no dependency on the other settings in this class.
			/// </summary>
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			#endregion

			
			#region Name
			/// <summary>
			/// Name is free text; nothing in this setter checks it for uniqueness or format.
			/// </summary>
			public static string Name_DisplayName { get { return @"Name"; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			#endregion
			
			#region Top
			public static string Top_DisplayName { get { return @"Top"; } }
			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
			#endregion
			
			#region Vertical
			public static string Vertical_DisplayName { get { return @"Vertical"; } }
			public static string GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			#endregion
			
			#region VerticalShadow
			public static string VerticalShadow_DisplayName { get { return @"Vertical Shadow"; } }
			public static string GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			#endregion

			#region VerticalAlign
			public static string VerticalAlign_DisplayName { get { return @"VerticalAlign"; } }
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				// VerticalAlign checks against VerticalAlign_Values, while Vertical, above, is
				// stored unchecked.
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			#endregion

			#region Visibility
			public static string Visibility_DisplayName { get { return @"Visibility"; } }
			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				// Validated against Visibility_Values before the write, keeping the stored word
				// within that set.
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			#endregion

			#region WhiteSpace
			public static string WhiteSpace_DisplayName { get { return @"WhiteSpace"; } }
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				// Same check-then-write order, against WhiteSpace_Values.
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			#endregion
			
			#region Width
			public static string Width_DisplayName { get { return @"Width"; } }
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			#endregion
			
			#region WordSpacing
			public static string WordSpacing_DisplayName { get { return @"WordSpacing"; } }
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
			#endregion
			
			#region ZIndex
			/// <summary>
			/// The label is hyphenated ("Z-Index") while the key member is ZIndex.
			/// </summary>
			public static string ZIndex_DisplayName { get { return @"Z-Index"; } }
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// ZIndex is stored as text with no numeric check, so "10" and "auto" are both written
			/// exactly as passed.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
			#endregion
		}
	}
}
