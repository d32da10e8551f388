/*
 * Maps each button theme-style attribute to the string key it is stored under in an IPropertyBag.
 * For each key it wraps the bag's generic GetPropertyValue and SetPropertyValue calls in one typed
 * getter and one typed setter, and adds a DisplayName property that returns a label. Every
 * accessor is static and holds no state, so all values live in the bag the caller passes in, and
 * two styles share data only if they share a bag. For the four enumerated attributes (border
 * style, font category, font style, font weight), the setter first hands the value and a class of
 * allowed string constants to ValueInConstants and writes only after that call returns. Their
 * getters hand back the raw stored string. Each nested Enum type repeats the strings of its
 * constants class in EnumerationValue attributes, member for member.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region ButtonSDClassThemeStyle
		/// <summary>
		/// A getter and setter reach the same entry only because both use the same constant, since
		/// the bag is addressed by these strings alone. Border, font, margin and padding keys carry
		/// an sd_ prefix, and style bookkeeping keys use Theme-prefixed names.
		/// </summary>
		public static class ButtonSDClassThemeStyle
		{

		    #region Constants

		    /// <summary>
		    /// Keys are listed in alphabetical order of their string values, ignoring case, not of
		    /// the constant names. That is why AnimationDuration and ResponsiveRuleId sit among the
		    /// lower-case keys.
		    /// </summary>
		    public const string AnimationDuration = "AnimationDuration";			// AnimationDuration

		    public const string BackgroundColor = "background_color";			// Background Color

		    public const string BackgroundImage = "background_image";			// Background Image

		    /// <summary>
		    /// Stored under the plain key color, not forecolor; the highlighted variant below uses
		    /// highlighted_color.
		    /// </summary>
		    public const string Forecolor = "color";			// Forecolor

		    public const string Elevation = "elevation";			// Elevation

		    public const string HighlightedBackgroundColor = "highlighted_background_color";			// Highlighted Background Color

		    public const string HighlightedForecolor = "highlighted_color";			// Highlighted Forecolor

		    /// <summary>
		    /// The key string is the same text as the constant name, and
		    /// ResponsiveRuleId_DisplayName returns this key itself rather than a spaced label.
		    /// </summary>
		    public const string ResponsiveRuleId = "ResponsiveRuleId";			// ResponsiveRuleId

		    /// <summary>
		    /// The four per-corner radius keys, BorderRadius and SdBordersRadius are six separate
		    /// keys, and these accessors read and write each one independently of the others.
		    /// </summary>
		    public const string BottomLeftRadius = "sd_border_bottom_left_radius";			// Bottom Left Radius

		    public const string BottomRightRadius = "sd_border_bottom_right_radius";			// Bottom Right Radius

		    public const string BorderColor = "sd_border_color";			// Border Color

		    public const string BorderRadius = "sd_border_radius";			// Border Radius

		    public const string BorderStyle = "sd_border_style";			// Border Style

		    public const string TopLeftRadius = "sd_border_top_left_radius";			// Top Left Radius

		    public const string TopRightRadius = "sd_border_top_right_radius";			// Top Right Radius

		    public const string BorderWidth = "sd_border_width";			// Border Width

		    /// <summary>
		    /// sd_borders_radius differs from sd_border_radius only by the extra s. This key holds
		    /// an SDMultipleBRadiusType while BorderRadius holds a string, yet both display names
		    /// are Border Radius, so the label alone does not tell them apart.
		    /// </summary>
		    public const string SdBordersRadius = "sd_borders_radius";			// Border Radius

		    public const string Font = "sd_font";			// Font

		    public const string FontAllCaps = "sd_font_all_caps";			// Font All Caps

		    public const string FontCategory = "sd_font_category";			// Font Category

		    public const string FontFamily = "sd_font_family";			// Font Family

		    public const string FontSize = "sd_font_size";			// Font Size

		    public const string FontStyle = "sd_font_style";			// Font Style

		    public const string FontWeight = "sd_font_weight";			// Font Weight

		    /// <summary>
		    /// The key is sd_highlighted_image, which does not follow the highlighted_ prefix of
		    /// the two highlighted colour keys.
		    /// </summary>
		    public const string HighlightedBackgroundImage = "sd_highlighted_image";			// Highlighted Background Image

		    /// <summary>
		    /// sd_margin holds a composite SDMultipleMarginType, while the four side keys below
		    /// hold plain strings; padding follows the same split.
		    /// </summary>
		    public const string Margin = "sd_margin";			// Margin

		    public const string MarginBottom = "sd_margin_bottom";			// Margin Bottom

		    public const string MarginLeft = "sd_margin_left";			// Margin Left

		    public const string MarginRight = "sd_margin_right";			// Margin Right

		    public const string MarginTop = "sd_margin_top";			// Margin Top

		    public const string Padding = "sd_padding";			// Padding

		    public const string PaddingBottom = "sd_padding_bottom";			// Padding Bottom

		    public const string PaddingLeft = "sd_padding_left";			// Padding Left

		    public const string PaddingRight = "sd_padding_right";			// Padding Right

		    public const string PaddingTop = "sd_padding_top";			// Padding Top

		    /// <summary>
		    /// These last five keys are style bookkeeping (animation flag, rename flag,
		    /// description, name, transformation reference) and use Theme-prefixed key strings.
		    /// </summary>
		    public const string Animated = "ThemeAnimated";			// Animated

		    public const string CanRename = "ThemeStyleCanRename";			// CanRename

		    public const string Description = "ThemeStyleDescription";			// Description

		    public const string Name = "ThemeStyleName";			// Name

		    public const string Transformation = "ThemeTransformationReference";			// Transformation

		    #endregion

		    #region Static Methods


		    /// <summary>
		    /// Each _DisplayName property returns a fixed label that usually matches the trailing
		    /// comment on its constant. The exceptions are ResponsiveRuleId and CanRename, which
		    /// return unspaced text.
		    /// </summary>
		    public static string AnimationDuration_DisplayName
		    {
		    	get { return "Animation Duration"; }
		    }



		    /// <summary>
		    /// Reads the AnimationDuration entry typed as string. What comes back when the key is
		    /// absent is decided by the bag's GetPropertyValue, not here.
		    /// </summary>
		    public static string GetAnimationDuration(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(AnimationDuration);
		    }


		    /// <summary>
		    /// Writes without any check, unlike the four enumerated setters, so any string is
		    /// stored exactly as given.
		    /// </summary>
		    public static void SetAnimationDuration(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(AnimationDuration, value);
		    }

		    public static string BackgroundColor_DisplayName
		    {
		    	get { return "Background Color"; }
		    }



		    /// <summary>
		    /// Every colour accessor in this class uses ColorType2 as the type argument for both
		    /// read and write, so getter and setter agree on the type for the key.
		    /// </summary>
		    public static ColorType2 GetBackgroundColor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(BackgroundColor);
		    }


		    public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(BackgroundColor, value);
		    }

		    public static string BackgroundImage_DisplayName
		    {
		    	get { return "Background Image"; }
		    }



		    /// <summary>
		    /// Background images are held as LocalizableImageReference objects rather than as plain
		    /// string paths.
		    /// </summary>
		    public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
		    }


		    public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
		    {
		        properties.SetPropertyValue(BackgroundImage, value);
		    }

		    public static string Forecolor_DisplayName
		    {
		    	get { return "Forecolor"; }
		    }



		    public static ColorType2 GetForecolor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(Forecolor);
		    }


		    public static void SetForecolor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(Forecolor, value);
		    }

		    public static string Elevation_DisplayName
		    {
		    	get { return "Elevation"; }
		    }



		    /// <summary>
		    /// Elevation is typed as string, so nothing in these accessors restricts it to a
		    /// number.
		    /// </summary>
		    public static string GetElevation(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(Elevation);
		    }


		    public static void SetElevation(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(Elevation, value);
		    }

		    public static string HighlightedBackgroundColor_DisplayName
		    {
		    	get { return "Highlighted Background Color"; }
		    }



		    public static ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(HighlightedBackgroundColor);
		    }


		    public static void SetHighlightedBackgroundColor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(HighlightedBackgroundColor, value);
		    }

		    public static string HighlightedForecolor_DisplayName
		    {
		    	get { return "Highlighted Forecolor"; }
		    }



		    public static ColorType2 GetHighlightedForecolor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(HighlightedForecolor);
		    }


		    public static void SetHighlightedForecolor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(HighlightedForecolor, value);
		    }

		    public static string ResponsiveRuleId_DisplayName
		    {
		    	// Returns the key constant itself, so the label reads ResponsiveRuleId with no
		    	// space, unlike the other labels.
		    	get { return ResponsiveRuleId; }
		    }



		    public static string GetResponsiveRuleId(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(ResponsiveRuleId);
		    }


		    public static void SetResponsiveRuleId(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(ResponsiveRuleId, value);
		    }

		    public static string BottomLeftRadius_DisplayName
		    {
		    	get { return "Bottom Left Radius"; }
		    }



		    /// <summary>
		    /// Each corner radius is a free-form string and is not derived from BorderRadius or
		    /// SdBordersRadius by these accessors.
		    /// </summary>
		    public static string GetBottomLeftRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BottomLeftRadius);
		    }


		    public static void SetBottomLeftRadius(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(BottomLeftRadius, value);
		    }

		    public static string BottomRightRadius_DisplayName
		    {
		    	get { return "Bottom Right Radius"; }
		    }



		    public static string GetBottomRightRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BottomRightRadius);
		    }


		    public static void SetBottomRightRadius(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(BottomRightRadius, value);
		    }

		    public static string BorderColor_DisplayName
		    {
		    	get { return "Border Color"; }
		    }



		    public static ColorType2 GetBorderColor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(BorderColor);
		    }


		    public static void SetBorderColor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(BorderColor, value);
		    }

		    public static string BorderRadius_DisplayName
		    {
		    	get { return "Border Radius"; }
		    }



		    public static string GetBorderRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BorderRadius);
		    }


		    public static void SetBorderRadius(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(BorderRadius, value);
		    }

		    public static string BorderStyle_DisplayName
		    {
		    	get { return "Border Style"; }
		    }


			/// <summary>
			/// Each member carries, through EnumerationValue, the same string as the like-named
			/// constant in BorderStyle_Values. The integers run from 0 for Null, then 1 to 5 in
			/// alphabetical order of the strings: dashed, dotted, double, none, solid.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("dashed")]
				Dashed = 1,
				[EnumerationValue("dotted")]
				Dotted = 2,
				[EnumerationValue("double")]
				Double = 3,
				[EnumerationValue("none")]
				None = 4,
				[EnumerationValue("solid")]
				Solid = 5,
			}
			/// <summary>
			/// These are the strings that SetBorderStyle passes to ValueInConstants. A new style
			/// belongs both here and in BorderStyle_Enum to keep the two in step.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}


		    /// <summary>
		    /// Returns the stored string, not a BorderStyle_Enum member, so callers compare it
		    /// against the BorderStyle_Values constants.
		    /// </summary>
		    public static string GetBorderStyle(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BorderStyle);
		    }


		    public static void SetBorderStyle(IPropertyBag properties, string value)
		    {
				// ValueInConstants receives the value and the BorderStyle_Values type before
				// anything is written, so the store on the next line runs only once that call has
				// returned.
				ValueInConstants(value, typeof(BorderStyle_Values));
		        properties.SetPropertyValue(BorderStyle, value);
		    }

		    public static string TopLeftRadius_DisplayName
		    {
		    	get { return "Top Left Radius"; }
		    }



		    public static string GetTopLeftRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(TopLeftRadius);
		    }


		    public static void SetTopLeftRadius(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(TopLeftRadius, value);
		    }

		    public static string TopRightRadius_DisplayName
		    {
		    	get { return "Top Right Radius"; }
		    }



		    public static string GetTopRightRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(TopRightRadius);
		    }


		    public static void SetTopRightRadius(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(TopRightRadius, value);
		    }

		    public static string BorderWidth_DisplayName
		    {
		    	get { return "Border Width"; }
		    }



		    public static string GetBorderWidth(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BorderWidth);
		    }


		    public static void SetBorderWidth(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(BorderWidth, value);
		    }

		    public static string SdBordersRadius_DisplayName
		    {
		    	get { return "Border Radius"; }
		    }



		    /// <summary>
		    /// Reads the composite radius under sd_borders_radius, not the string BorderRadius
		    /// entry.
		    /// </summary>
		    public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
		    }


		    public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
		    {
		        properties.SetPropertyValue(SdBordersRadius, value);
		    }

		    public static string Font_DisplayName
		    {
		    	get { return "Font"; }
		    }



		    public static SDFontType GetFont(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<SDFontType>(Font);
		    }


		    public static void SetFont(IPropertyBag properties, SDFontType value)
		    {
		        properties.SetPropertyValue(Font, value);
		    }

		    public static string FontAllCaps_DisplayName
		    {
		    	get { return "Font All Caps"; }
		    }



		    /// <summary>
		    /// Font all-caps is read and written as bool, unlike most font keys, which are strings.
		    /// </summary>
		    public static bool GetFontAllCaps(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<bool>(FontAllCaps);
		    }


		    public static void SetFontAllCaps(IPropertyBag properties, bool value)
		    {
		        properties.SetPropertyValue(FontAllCaps, value);
		    }

		    public static string FontCategory_DisplayName
		    {
		    	get { return "Font Category"; }
		    }


			/// <summary>
			/// Same pattern as BorderStyle_Enum: member strings match FontCategory_Values, and the
			/// integers after Null follow alphabetical order (body 1 through subheadline 6).
			/// </summary>
			public enum FontCategory_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("body")]
				Body = 1,
				[EnumerationValue("caption1")]
				Caption1 = 2,
				[EnumerationValue("caption2")]
				Caption2 = 3,
				[EnumerationValue("footnote")]
				Footnote = 4,
				[EnumerationValue("headline")]
				Headline = 5,
				[EnumerationValue("subheadline")]
				Subheadline = 6,
			}
			/// <summary>
			/// These are the allowed category strings handed to ValueInConstants by
			/// SetFontCategory.
			/// </summary>
			public static class FontCategory_Values
			{
				public const string Null = "";
				public const string Body = "body";
				public const string Caption1 = "caption1";
				public const string Caption2 = "caption2";
				public const string Footnote = "footnote";
				public const string Headline = "headline";
				public const string Subheadline = "subheadline";
			}


		    public static string GetFontCategory(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(FontCategory);
		    }


		    public static void SetFontCategory(IPropertyBag properties, string value)
		    {
				// Checked against FontCategory_Values before the write, in the same order as
				// SetBorderStyle.
				ValueInConstants(value, typeof(FontCategory_Values));
		        properties.SetPropertyValue(FontCategory, value);
		    }

		    public static string FontFamily_DisplayName
		    {
		    	get { return "Font Family"; }
		    }



		    /// <summary>
		    /// Font family is free text; only category, style and weight go through
		    /// ValueInConstants.
		    /// </summary>
		    public static string GetFontFamily(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(FontFamily);
		    }


		    public static void SetFontFamily(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(FontFamily, value);
		    }

		    public static string FontSize_DisplayName
		    {
		    	get { return "Font Size"; }
		    }



		    /// <summary>
		    /// Font size is a string, so units or format are whatever the caller stores.
		    /// </summary>
		    public static string GetFontSize(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(FontSize);
		    }


		    public static void SetFontSize(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(FontSize, value);
		    }

		    public static string FontStyle_DisplayName
		    {
		    	get { return "Font Style"; }
		    }


			/// <summary>
			/// Two non-Null styles, italic as 1 and normal as 2, in alphabetical order of their
			/// strings.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("italic")]
				Italic = 1,
				[EnumerationValue("normal")]
				Normal = 2,
			}
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
			}


		    public static string GetFontStyle(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(FontStyle);
		    }


		    public static void SetFontStyle(IPropertyBag properties, string value)
		    {
				// Validated against FontStyle_Values before the value reaches the bag.
				ValueInConstants(value, typeof(FontStyle_Values));
		        properties.SetPropertyValue(FontStyle, value);
		    }

		    public static string FontWeight_DisplayName
		    {
		    	get { return "Font Weight"; }
		    }


			/// <summary>
			/// The integers follow alphabetical order of the stored strings (black, bold,
			/// extraBold, extraLight, light, ...), not the number in the member names. For example,
			/// V_900Black is 1 and V_100Thin is 9, so ordering by the integer does not follow those
			/// names.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("black")]
				V_900Black = 1,
				[EnumerationValue("bold")]
				V_700Bold = 2,
				[EnumerationValue("extraBold")]
				V_800Extrabold = 3,
				[EnumerationValue("extraLight")]
				V_200Extralight = 4,
				[EnumerationValue("light")]
				V_300Light = 5,
				[EnumerationValue("medium")]
				V_500Medium = 6,
				[EnumerationValue("normal")]
				V_400Normal = 7,
				[EnumerationValue("semiBold")]
				V_600Semibold = 8,
				[EnumerationValue("thin")]
				V_100Thin = 9,
			}
			/// <summary>
			/// The stored strings are camelCase, such as extraBold and semiBold, and differ in
			/// spelling and case from the member names.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
			}


		    public static string GetFontWeight(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(FontWeight);
		    }


		    public static void SetFontWeight(IPropertyBag properties, string value)
		    {
				// Validated against FontWeight_Values before writing, like the other three
				// enumerated setters.
				ValueInConstants(value, typeof(FontWeight_Values));
		        properties.SetPropertyValue(FontWeight, value);
		    }

		    public static string HighlightedBackgroundImage_DisplayName
		    {
		    	get { return "Highlighted Background Image"; }
		    }



		    /// <summary>
		    /// Reads the sd_highlighted_image entry, which is separate from background_image.
		    /// </summary>
		    public static LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<LocalizableImageReference>(HighlightedBackgroundImage);
		    }


		    public static void SetHighlightedBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
		    {
		        properties.SetPropertyValue(HighlightedBackgroundImage, value);
		    }

		    public static string Margin_DisplayName
		    {
		    	get { return "Margin"; }
		    }



		    /// <summary>
		    /// Returns the composite margin; the four side getters below read their own keys and
		    /// are not computed from this value here.
		    /// </summary>
		    public static SDMultipleMarginType GetMargin(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<SDMultipleMarginType>(Margin);
		    }


		    public static void SetMargin(IPropertyBag properties, SDMultipleMarginType value)
		    {
		        properties.SetPropertyValue(Margin, value);
		    }

		    public static string MarginBottom_DisplayName
		    {
		    	get { return "Margin Bottom"; }
		    }



		    public static string GetMarginBottom(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(MarginBottom);
		    }


		    public static void SetMarginBottom(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(MarginBottom, value);
		    }

		    public static string MarginLeft_DisplayName
		    {
		    	get { return "Margin Left"; }
		    }



		    public static string GetMarginLeft(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(MarginLeft);
		    }


		    public static void SetMarginLeft(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(MarginLeft, value);
		    }

		    public static string MarginRight_DisplayName
		    {
		    	get { return "Margin Right"; }
		    }



		    public static string GetMarginRight(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(MarginRight);
		    }


		    public static void SetMarginRight(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(MarginRight, value);
		    }

		    public static string MarginTop_DisplayName
		    {
		    	get { return "Margin Top"; }
		    }



		    public static string GetMarginTop(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(MarginTop);
		    }


		    public static void SetMarginTop(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(MarginTop, value);
		    }

		    public static string Padding_DisplayName
		    {
		    	get { return "Padding"; }
		    }



		    /// <summary>
		    /// Same split as margin: this accessor handles the composite SDMultiplePaddingType, and
		    /// each side has its own string key below.
		    /// </summary>
		    public static SDMultiplePaddingType GetPadding(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<SDMultiplePaddingType>(Padding);
		    }


		    public static void SetPadding(IPropertyBag properties, SDMultiplePaddingType value)
		    {
		        properties.SetPropertyValue(Padding, value);
		    }

		    public static string PaddingBottom_DisplayName
		    {
		    	get { return "Padding Bottom"; }
		    }



		    public static string GetPaddingBottom(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(PaddingBottom);
		    }


		    public static void SetPaddingBottom(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(PaddingBottom, value);
		    }

		    public static string PaddingLeft_DisplayName
		    {
		    	get { return "Padding Left"; }
		    }



		    public static string GetPaddingLeft(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(PaddingLeft);
		    }


		    public static void SetPaddingLeft(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(PaddingLeft, value);
		    }

		    public static string PaddingRight_DisplayName
		    {
		    	get { return "Padding Right"; }
		    }



		    public static string GetPaddingRight(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(PaddingRight);
		    }


		    public static void SetPaddingRight(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(PaddingRight, value);
		    }

		    public static string PaddingTop_DisplayName
		    {
		    	get { return "Padding Top"; }
		    }



		    public static string GetPaddingTop(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(PaddingTop);
		    }


		    public static void SetPaddingTop(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(PaddingTop, value);
		    }

		    public static string Animated_DisplayName
		    {
		    	get { return "Animated"; }
		    }



		    /// <summary>
		    /// Key ThemeAnimated; AnimationDuration is a separate string entry, and nothing here
		    /// ties the two together.
		    /// </summary>
		    public static bool GetAnimated(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<bool>(Animated);
		    }


		    public static void SetAnimated(IPropertyBag properties, bool value)
		    {
		        properties.SetPropertyValue(Animated, value);
		    }

		    public static string CanRename_DisplayName
		    {
		    	get { return "CanRename"; }
		    }



		    /// <summary>
		    /// Key ThemeStyleCanRename; the flag is only stored and returned, and SetName in this
		    /// class does not consult it.
		    /// </summary>
		    public static bool GetCanRename(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<bool>(CanRename);
		    }


		    public static void SetCanRename(IPropertyBag properties, bool value)
		    {
		        properties.SetPropertyValue(CanRename, value);
		    }

		    public static string Description_DisplayName
		    {
		    	get { return "Description"; }
		    }



		    public static string GetDescription(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(Description);
		    }


		    public static void SetDescription(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(Description, value);
		    }

		    public static string Name_DisplayName
		    {
		    	get { return "Name"; }
		    }



		    public static string GetName(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(Name);
		    }


		    /// <summary>
		    /// Writes the ThemeStyleName entry without checking CanRename.
		    /// </summary>
		    public static void SetName(IPropertyBag properties, string value)
		    {
		        properties.SetPropertyValue(Name, value);
		    }

		    public static string Transformation_DisplayName
		    {
		    	get { return "Transformation"; }
		    }



		    public static ThemeTransformationReference GetTransformation(IPropertyBag properties)
		    {
		        // Reads the ThemeTransformationReference key typed as
		        // ThemeTransformationReference.
		        return properties.GetPropertyValue<ThemeTransformationReference>(Transformation);
		    }


		    public static void SetTransformation(IPropertyBag properties, ThemeTransformationReference value)
		    {
		        properties.SetPropertyValue(Transformation, value);
		    }


		    #endregion
		}
		#endregion
	}
}
