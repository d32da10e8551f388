/*
 * Maps a tab page class's theme-style settings onto entries of a caller-supplied IPropertyBag.
 * String constants name the key for each setting, and each *_DisplayName property returns a fixed
 * label for one setting. Each Get/Set pair reads or writes the bag entry under the matching
 * constant. Most getters read a string; a few read color or image-reference types.
 * SetMozBoxSizing, SetBackgroundAttachment and SetBackgroundRepeat first pass the value to
 * ValueInConstants with their *_Values class and then store it. The other setters store whatever
 * they receive, and the bag holds all state.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TabPageClassThemeStyle
		{
			/// <summary>
			/// The string value, not the field name, is the bag key. A setting's getter and setter
			/// both go through the same constant, so editing a string here changes the entry that
			/// both of them read and write.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";

			public const string BackgroundAttachment = "background_attachment";

			public const string BackgroundColor = "background_color";

			public const string BackgroundImage = "background_image";

			public const string BackgroundPosition = "background_position";

			public const string BackgroundRepeat = "background_repeat";

			public const string Blur = "blur";

			public const string BorderBottom = "border_bottom";

			public const string BorderBottomColor = "border_bottom_color";

			/// <summary>
			/// The field name drops the "Border" prefix but the key keeps it. GetBottomLeftRadius
			/// therefore reads the "border_bottom_left_radius" entry.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";

			public const string BottomRightRadius = "border_bottom_right_radius";

			public const string BorderColor = "border_color";

			public const string BorderLeft = "border_left";

			public const string BorderLeftColor = "border_left_color";

			public const string BorderRadius = "border_radius";

			public const string BorderRight = "border_right";

			public const string BorderRightColor = "border_right_color";

			public const string BorderStyle = "border_style";

			public const string BorderTop = "border_top";

			public const string BorderTopColor = "border_top_color";

			public const string TopLeftRadius = "border_top_left_radius";

			public const string TopRightRadius = "border_top_right_radius";

			public const string BorderWidth = "border_width";

			public const string Bottom = "bottom";

			public const string BoxShadow = "box_shadow";

			public const string BoxSizing = "box_sizing";

			public const string Boxblur = "boxblur";

			/// <summary>
			/// Color, Inset and Spread are keyed under box-shadow names ("boxshadow_color",
			/// "boxshadow_inset", "boxspread") rather than the plain words. Search the bag by these
			/// strings, not by the field names.
			/// </summary>
			public const string Color = "boxshadow_color";

			public const string Inset = "boxshadow_inset";

			public const string Spread = "boxspread";

			public const string Clear = "clear";

			/// <summary>
			/// Forecolor is the field stored under the plain key "color". The field named Color
			/// above uses a different key.
			/// </summary>
			public const string Forecolor = "color";

			public const string Cursor = "cursor";

			/// <summary>
			/// This key is camelCase, unlike the lowercase underscore keys around it, and it must
			/// be matched exactly as written.
			/// </summary>
			public const string CustomProperties = "customCssProperties";

			public const string Display = "display";

			public const string Float = "float";

			public const string Font = "font";

			public const string FontFamily = "font_family";

			public const string FontSize = "font_size";

			public const string FontStyle = "font_style";

			public const string FontVariant = "font_variant";

			public const string FontWeight = "font_weight";

			/// <summary>
			/// Horizontal and HorizontalShadow are two separate keys, "h_boxshadow" and "h_shadow",
			/// so a value written under one is not seen under the other.
			/// </summary>
			public const string Horizontal = "h_boxshadow";

			public const string HorizontalShadow = "h_shadow";

			public const string Height = "height";

			public const string ImeMode = "ime_mode";

			public const string Left = "left";

			public const string LetterSpacing = "letter_spacing";

			public const string ListStyleImage = "list_style_image";

			public const string ListStylePosition = "list_style_position";

			public const string ListStyleType = "list_style_type";

			public const string Margin = "margin";

			public const string MarginBottom = "margin_bottom";

			public const string MarginLeft = "margin_left";

			public const string MarginRight = "margin_right";

			public const string MarginTop = "margin_top";

			public const string MaxHeight = "max_height";

			public const string MaxWidth = "max_width";

			public const string MinHeight = "min_height";

			public const string MinWidth = "min_width";

			public const string Opacity = "opacity";

			public const string Overflow = "overflow";

			public const string Padding = "padding";

			public const string PaddingBottom = "padding_bottom";

			public const string PaddingLeft = "padding_left";

			public const string PaddingRight = "padding_right";

			public const string PaddingTop = "padding_top";

			public const string Position = "position";

			/// <summary>
			/// This key keeps the same mixed casing as its field name, unlike the lowercase keys
			/// elsewhere in the list.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			public const string Right = "right";

			public const string ShadowColor = "shadow_color";
			
			public const string TextAlign = "text_align";

			public const string TextDecoration = "text_decoration";
		
			public const string TextIndent = "text_indent";

			public const string TextOverflow = "text_overflow";

			public const string TextShadow = "text_shadow";

			public const string TextTransform = "text_transform";
			
















			/// <summary>
			/// Returns a fixed label with no spaces. Other labels, such as
			/// BackgroundColor_DisplayName, do have spaces, so callers receive each label exactly
			/// as written here.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get
				{
					return "MozBoxSizing";
				}
			}

			/// <summary>
			/// Reads the entry under the MozBoxSizing key as a string. What comes back for a key
			/// that was never set is decided by GetPropertyValue, not here.
			/// </summary>
			public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against MozBoxSizing_Values before it is stored. The result
				// of ValueInConstants is not used, so the value reaches the bag unless that call
				// ends the method.
				ValueInConstants<string>(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public static string BackgroundAttachment_DisplayName
			{
				get
				{
					return "BackgroundAttachment";
				}
			}

			public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}

			public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Same check-then-store order as SetMozBoxSizing, this time against
				// BackgroundAttachment_Values.
				ValueInConstants<string>(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}

			/// <summary>
			/// Reads the entry typed as ColorType2. The matching setter runs no check, so any
			/// ColorType2 a caller passes is what this returns.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				// There is no ValueInConstants step here, because color values are not tied to a
				// constant list.
				properties.SetPropertyValue(BackgroundColor, value);
			}
			
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}

			/// <summary>
			/// Reads the background image as a LocalizableImageReference object rather than as a
			/// path string.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				// Stores the reference as given, with no check.
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string BackgroundPosition_DisplayName
			{
				get
				{
					return "Background Position";
				}
			}

			public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}

			public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// BackgroundPosition is a free string. Unlike BackgroundRepeat, it is stored
				// without any check against a list.
				properties.SetPropertyValue(BackgroundPosition, value);
			}

			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					return "BackgroundRepeat";
				}
			}

			public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}

			public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against BackgroundRepeat_Values first, then written under
				// the BackgroundRepeat key.
				ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}

			public static string Blur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}

			public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}

			public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Blur is stored as a string, so units or format are whatever the caller supplies.
				properties.SetPropertyValue(Blur, value);
			}

			public static string BorderBottom_DisplayName
			{
				get
				{
					return "Border Bottom";
				}
			}

			public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}

			public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}

			public static string BorderBottomColor_DisplayName
			{
				get
				{
					return "Border Bottom Color";
				}
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}

			public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				// Per-side border colors use the same ColorType2 as BackgroundColor, while
				// BorderColor below uses a different type.
				properties.SetPropertyValue(BorderBottomColor, value);
			}

			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}

			public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}

			public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}

			/// <summary>
			/// In this class BorderColor is read as MultipleColorType, whereas
			/// TableSDClassThemeStyle.GetBorderColor reads its BorderColor as ColorType2. Code
			/// moved between the two classes must change the type argument.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}
		}
	}
}
