/*
 * Static accessors for a group separator's theme-style settings, kept in an IPropertyBag under the
 * string keys declared at the top of the class. Each setting pairs a fixed display name with a
 * typed getter and setter that go straight to GetPropertyValue and SetPropertyValue. Among the
 * setters shown, only SetBorderStyle passes its value, together with BorderStyle_Values, to
 * ValueInConstants before writing.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GroupSeparatorSDClassThemeStyle
		{

			/// <summary>
			/// These are the bag keys, and their text differs from the member names. For example,
			/// Forecolor is stored as "color" and BorderRadius as "sd_border_radius". Changing a
			/// constant's text changes which entry both its getter and its setter use.
			/// </summary>
			public const string
				BackgroundColor = "background_color",
				BackgroundImage = "background_image",
				Forecolor = "color",
				ResponsiveRuleId = "ResponsiveRuleId",
				BottomLeftRadius = "sd_border_bottom_left_radius",
				BottomRightRadius = "sd_border_bottom_right_radius",
				BorderColor = "sd_border_color",
				BorderRadius = "sd_border_radius",
				BorderStyle = "sd_border_style",
				TopLeftRadius = "sd_border_top_left_radius",
				TopRightRadius = "sd_border_top_right_radius",
				BorderWidth = "sd_border_width",
				SdBordersRadius = "sd_borders_radius",
				Font = "sd_font",
				FontCategory = "sd_font_category",
				FontFamily = "sd_font_family",
				FontSize = "sd_font_size",
				FontStyle = "sd_font_style",
				FontWeight = "sd_font_weight",
				Padding = "sd_padding",
				PaddingBottom = "sd_padding_bottom",
				PaddingLeft = "sd_padding_left",
				PaddingRight = "sd_padding_right",
				PaddingTop = "sd_padding_top",
				CanRename = "ThemeStyleCanRename",
				Description = "ThemeStyleDescription",
				Name = "ThemeStyleName";

			/// <summary>
			/// Returns the fixed literal "Background Color". It is not derived from the
			/// "background_color" key.
			/// </summary>
			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color" ; }
			}
			/// <summary>
			/// Reads the ColorType2 stored under "background_color", the same type that
			/// SetBackgroundColor writes.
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
				get { return "Background Image" ; }
			}
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
					properties.SetPropertyValue(BackgroundImage, value);
			}

			/// <summary>
			/// The label reads "Forecolor" while the key is "color", so the displayed name and the
			/// stored key do not match.
			/// </summary>
			public static string Forecolor_DisplayName
			{
				get { return "Forecolor" ; }
			}
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}

			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
					properties.SetPropertyValue(Forecolor, value);
			}

			/// <summary>
			/// Returns the key constant itself, so the label shown is "ResponsiveRuleId".
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get { return ResponsiveRuleId ; }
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
				get { return "Bottom Left Radius" ; }
			}
			/// <summary>
			/// Corner radii are plain strings under their own "sd_border_*_radius" keys. Setting
			/// one leaves BorderRadius and SdBordersRadius unchanged.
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
				get { return "Bottom Right Radius" ; }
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
				get { return "Border Color" ; }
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
				get { return "Border Radius" ; }
			}
			/// <summary>
			/// Reads the single string under "sd_border_radius". It is separate from the composite
			/// stored under "sd_borders_radius".
			/// </summary>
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
				get { return "Border Style" ; }
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
			// Runs ValueInConstants on the value with BorderStyle_Values before the write. If that
			// call throws, the earlier border style stays stored.
			ValueInConstants<string>(value, typeof(BorderStyle_Values));
					properties.SetPropertyValue(BorderStyle, value);
			}

			public static string TopLeftRadius_DisplayName
			{
				get { return "Top Left Radius" ; }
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
				get { return "Top Right Radius" ; }
			}
		}
	}
}
