/*
 * Gives typed, named access to a tab control style's settings kept in an IPropertyBag: background
 * and highlight, borders and corner radii, margin and padding, and the tab strip's colours,
 * height, elevation and position. Keys are string constants; most have a DisplayName label and
 * static accessors that pass the caller's bag straight to GetPropertyValue<T> or SetPropertyValue
 * under that key. Composite settings (Margin, Padding, SdBordersRadius) and their per-side string
 * keys are separate bag entries, and no accessor here copies between them. The BorderStyle and
 * TabsPosition setters run ValueInConstants on the value before writing. The class keeps no state;
 * all values live in the bag passed in.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TabSDClassThemeStyle
		{
		/// <summary>
		/// Keys are ordered by their string value ignoring case: AnimationDuration sorts before
		/// background_color, and TabStripSeparatorColor sits where its key line_color falls.
		/// </summary>
		public const string AnimationDuration = "AnimationDuration";
		public const string BackgroundColor = "background_color";
		public const string BackgroundImage = "background_image";
		/// <summary>
		/// Elevation of the tab control as a whole; the tab strip has its own key,
		/// tab_strip_elevation.
		/// </summary>
		public const string Elevation = "elevation";
		public const string HighlightedBackgroundColor = "highlighted_background_color";
		/// <summary>
		/// The constant's name differs from its key: data written by SetTabStripSeparatorColor is
		/// found in the bag under line_color.
		/// </summary>
		public const string TabStripSeparatorColor = "line_color";
		public const string ResponsiveRuleId = "ResponsiveRuleId";
		/// <summary>
		/// Corner radius can be stored three ways: the four per-corner keys, the single
		/// sd_border_radius, and the composite sd_borders_radius. Each is its own bag entry.
		/// </summary>
		public const string BottomLeftRadius = "sd_border_bottom_left_radius";
		public const string BottomRightRadius = "sd_border_bottom_right_radius";
		public const string BorderColor = "sd_border_color";
		public const string BorderRadius = "sd_border_radius";
		public const string BorderStyle = "sd_border_style";
		public const string TopLeftRadius = "sd_border_top_left_radius";
		public const string TopRightRadius = "sd_border_top_right_radius";
		public const string BorderWidth = "sd_border_width";
		public const string SdBordersRadius = "sd_borders_radius";
		public const string HighlightedBackgroundImage = "sd_highlighted_image";
		/// <summary>
		/// Margin exists as the composite sd_margin and as four sd_margin_* side keys; the same
		/// split applies to padding below.
		/// </summary>
		public const string Margin = "sd_margin";
		public const string MarginBottom = "sd_margin_bottom";
		public const string MarginLeft = "sd_margin_left";
		public const string MarginRight = "sd_margin_right";
		public const string MarginTop = "sd_margin_top";
		public const string Padding = "sd_padding";
		public const string PaddingBottom = "sd_padding_bottom";
		public const string PaddingLeft = "sd_padding_left";
		public const string PaddingRight = "sd_padding_right";
		public const string PaddingTop = "sd_padding_top";
		public const string TabsPosition = "sd_tabs_position";
		public const string TabStripBackgroundColor = "tab_strip_background_color";
		public const string TabStripElevation = "tab_strip_elevation";
		public const string TabStripHeight = "tab_strip_height";
		public const string TabStripIndicatorColor = "tab_strip_indicator_color";
		/// <summary>
		/// From here down the key strings begin with Theme and use PascalCase. CanRename,
		/// Description and Name repeat the strings TabPageSDClassThemeStyle uses, so both classes
		/// share those entries in one bag.
		/// </summary>
		public const string Animated = "ThemeAnimated";
		/// <summary>
		/// SelectedTabPageClass and UnselectedTabPageClass have separate keys, so selected and
		/// unselected tab pages can point to different tab page styles.
		/// </summary>
		public const string SelectedTabPageClass = "ThemeSelectedTabPageClassReference";
		public const string CanRename = "ThemeStyleCanRename";
		public const string Description = "ThemeStyleDescription";
		public const string Name = "ThemeStyleName";
		public const string Transformation = "ThemeTransformationReference";
		public const string UnselectedTabPageClass = "ThemeUnselectedTabPageClassReference";


		 public static string AnimationDuration_DisplayName { get { return "Animation Duration"; } }


			/// <summary>
			/// The duration is kept as text, so any parsing of a number or unit is left to the code
			/// that reads it.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(AnimationDuration);
			}

			public static  void SetAnimationDuration(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(AnimationDuration, value);
			}



		 public static string BackgroundColor_DisplayName { get { return "Background Color"; } }

			/// <summary>
			/// Reads background_color, the same key TabPageSDClassThemeStyle uses for a tab page's
			/// background.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static  void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(BackgroundColor, value);
			}



		 public static string BackgroundImage_DisplayName { get { return "Background Image"; } }

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static  void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
			properties.SetPropertyValue(BackgroundImage, value);
			}



		 public static string Elevation_DisplayName { get { return "Elevation"; } }


			/// <summary>
			/// Returned as the stored string; no numeric conversion is done here.
			/// </summary>
			public static string GetElevation(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(Elevation);
			}

			public static  void SetElevation(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(Elevation, value);
			}



		 public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
			}

			public static  void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}



		 public static string TabStripSeparatorColor_DisplayName { get { return "Tab Strip Separator Color"; } }

			/// <summary>
			/// Reads line_color, the key behind TabStripSeparatorColor, as a ColorType2.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetTabStripSeparatorColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(TabStripSeparatorColor);
			}

			/// <summary>
			/// Writes under line_color with no check on the value.
			/// </summary>
			public static  void SetTabStripSeparatorColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(TabStripSeparatorColor, value);
			}



		 /// <summary>
		 /// As in TabPageSDClassThemeStyle, the label is the key string itself rather than spaced
		 /// words.
		 /// </summary>
		 public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }


			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static  void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(ResponsiveRuleId, value);
			}



		 public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }


			/// <summary>
			/// The per-corner radii are plain strings, each read and written on its own; setting
			/// one leaves BorderRadius and SdBordersRadius unchanged.
			/// </summary>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static  void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(BottomLeftRadius, value);
			}



		 public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }


			public static string GetBottomRightRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static  void SetBottomRightRadius(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(BottomRightRadius, value);
			}



		 public static string BorderColor_DisplayName { get { return "Border Color"; } }

			/// <summary>
			/// Border colour uses the same ColorType2 as the background colours, under
			/// sd_border_color.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
			}

			public static  void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(BorderColor, value);
			}



		 public static string BorderRadius_DisplayName { get { return "Border Radius"; } }


			/// <summary>
			/// A single radius string under sd_border_radius, separate from the composite under
			/// sd_borders_radius.
			/// </summary>
			public static string GetBorderRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static  void SetBorderRadius(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(BorderRadius, value);
			}



		 public static string BorderStyle_DisplayName { get { return "Border Style"; } }

			public static string GetBorderStyle(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(BorderStyle);
			}

			/// <summary>
			/// Only this setter and SetTabsPosition validate here; the other string setters store
			/// any text, including null.
			/// </summary>
			public static  void SetBorderStyle(IPropertyBag properties, string value)
			{
			// Checked against BorderStyle_Values before the write, so if ValueInConstants throws,
			// the bag is left unchanged.
			ValueInConstants(value, typeof(BorderStyle_Values));

			 properties.SetPropertyValue(BorderStyle, value);
			}



		 public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }


			public static string GetTopLeftRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static  void SetTopLeftRadius(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(TopLeftRadius, value);
			}



		 public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }


			public static string GetTopRightRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static  void SetTopRightRadius(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(TopRightRadius, value);
			}



		 public static string BorderWidth_DisplayName { get { return "Border Width"; } }


			/// <summary>
			/// Width is stored as text as given; units, if any, are part of the string.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static  void SetBorderWidth(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(BorderWidth, value);
			}



		 /// <summary>
		 /// Gives the same label as BorderRadius_DisplayName; the two settings differ only by key
		 /// (sd_borders_radius versus sd_border_radius) and by value type.
		 /// </summary>
		 public static string SdBordersRadius_DisplayName { get { return "Border Radius"; } }

			/// <summary>
			/// Reads the composite radius as SDMultipleBRadiusType; how that type relates to the
			/// per-corner strings is not handled here.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(SdBordersRadius);
			}

			public static  void SetSdBordersRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
			{
			properties.SetPropertyValue(SdBordersRadius, value);
			}



		 public static string HighlightedBackgroundImage_DisplayName { get { return "Highlighted Background Image"; } }

			/// <summary>
			/// Uses sd_highlighted_image, the key TabPageSDClassThemeStyle also uses for its
			/// highlighted image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static  void SetHighlightedBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
			properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}



		 public static string Margin_DisplayName { get { return "Margin"; } }

			/// <summary>
			/// Reads the composite margin as SDMultipleMarginType under sd_margin.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Margin);
			}

			/// <summary>
			/// Passes only the sd_margin key to the bag; the sd_margin_* side keys are not written
			/// by this call.
			/// </summary>
			public static  void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
			{
			properties.SetPropertyValue(Margin, value);
			}



		 public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }


			/// <summary>
			/// One side of the margin as a string, separate from the composite returned by
			/// GetMargin.
			/// </summary>
			public static string GetMarginBottom(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static  void SetMarginBottom(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(MarginBottom, value);
			}



		 public static string MarginLeft_DisplayName { get { return "Margin Left"; } }


			public static string GetMarginLeft(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static  void SetMarginLeft(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(MarginLeft, value);
			}



		 public static string MarginRight_DisplayName { get { return "Margin Right"; } }


			public static string GetMarginRight(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(MarginRight);
			}

			public static  void SetMarginRight(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(MarginRight, value);
			}



		 public static string MarginTop_DisplayName { get { return "Margin Top"; } }


			public static string GetMarginTop(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(MarginTop);
			}

			public static  void SetMarginTop(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(MarginTop, value);
			}



		 public static string Padding_DisplayName { get { return "Padding"; } }

			/// <summary>
			/// Composite padding as SDMultiplePaddingType, kept apart from the four sd_padding_*
			/// strings that follow.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType GetPadding(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType>(Padding);
			}

			/// <summary>
			/// Writes only the sd_padding key; the side values are not changed by this call.
			/// </summary>
			public static  void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType value)
			{
			properties.SetPropertyValue(Padding, value);
			}



		 public static string PaddingBottom_DisplayName { get { return "Padding Bottom"; } }


			/// <summary>
			/// One side of the padding as a string; an update here does not touch the composite
			/// under sd_padding.
			/// </summary>
			public static string GetPaddingBottom(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static  void SetPaddingBottom(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(PaddingBottom, value);
			}



		 public static string PaddingLeft_DisplayName { get { return "Padding Left"; } }


			public static string GetPaddingLeft(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static  void SetPaddingLeft(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(PaddingLeft, value);
			}



		 public static string PaddingRight_DisplayName { get { return "Padding Right"; } }


			public static string GetPaddingRight(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static  void SetPaddingRight(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(PaddingRight, value);
			}



		 public static string PaddingTop_DisplayName { get { return "Padding Top"; } }


			public static string GetPaddingTop(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static  void SetPaddingTop(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(PaddingTop, value);
			}



		 public static string TabsPosition_DisplayName { get { return "Tabs Position"; } }

			/// <summary>
			/// Returns the raw string; compare it with TabsPosition_Values constants, which
			/// SetTabsPosition checks against.
			/// </summary>
			public static string GetTabsPosition(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(TabsPosition);
			}

			public static  void SetTabsPosition(IPropertyBag properties, string value)
			{
			// The check comes before the write, so a value that makes ValueInConstants throw is
			// never stored.
			ValueInConstants(value, typeof(TabsPosition_Values));

			 properties.SetPropertyValue(TabsPosition, value);
			}



		 public static string TabStripBackgroundColor_DisplayName { get { return "Tab Strip Background Color"; } }

			/// <summary>
			/// Colour of the strip holding the tabs, separate from the control's background_color.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetTabStripBackgroundColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(TabStripBackgroundColor);
			}

			public static  void SetTabStripBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(TabStripBackgroundColor, value);
			}



		 public static string TabStripElevation_DisplayName { get { return "Tab Strip Elevation"; } }


			/// <summary>
			/// Tab strip elevation as a string, stored apart from the control's own elevation key.
			/// </summary>
			public static string GetTabStripElevation(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(TabStripElevation);
			}

			public static  void SetTabStripElevation(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(TabStripElevation, value);
			}



		 public static string TabStripHeight_DisplayName { get { return "Tab Strip Height"; } }


			/// <summary>
			/// Height is kept as text as given, with no parsing here.
			/// </summary>
			public static string GetTabStripHeight(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(TabStripHeight);
			}

			public static  void SetTabStripHeight(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(TabStripHeight, value);
			}



		 public static string TabStripIndicatorColor_DisplayName { get { return "Tab Strip Indicator Color"; } }

			/// <summary>
			/// Reads tab_strip_indicator_color as a ColorType2, in the same way as the other tab
			/// strip colours.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetTabStripIndicatorColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(TabStripIndicatorColor);
			}
		}
	}
}
