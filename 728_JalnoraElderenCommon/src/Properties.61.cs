using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FlexClassThemeStyle
		{
			/// <summary>
			/// These strings are the keys the helpers below read and write in the property bag. A
			/// member can be renamed freely, but changing a string moves the value to a new key,
			/// and a value already stored under the old key is no longer read here. Keep each
			/// string exactly as written, including its case and the leading underscore in
			/// "_moz_box_sizing".
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			public const string AlignContent = "align_content";
			public const string AlignItems = "align_items";
			public const string BackgroundAttachment = "background_attachment";
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string BackgroundPosition = "background_position";
			public const string BackgroundRepeat = "background_repeat";
			public const string Blur = "blur";
			public const string BorderBottom = "border_bottom";
			public const string BorderBottomColor = "border_bottom_color";
			/// <summary>
			/// The corner radius keys carry a "border_" prefix that the member names drop. For
			/// example, BottomLeftRadius is "border_bottom_left_radius".
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public const string BottomRightRadius = "border_bottom_right_radius";
			public const string BorderCollapse = "border_collapse";
			public const string BorderColor = "border_color";
			public const string BorderLeft = "border_left";
			public const string BorderLeftColor = "border_left_color";
			public const string BorderRadius = "border_radius";
			public const string BorderRight = "border_right";
			public const string BorderRightColor = "border_right_color";
			public const string BorderSpacing = "border_spacing";
			public const string BorderStyle = "border_style";
			public const string BorderTop = "border_top";
			public const string BorderTopColor = "border_top_color";
			public const string TopLeftRadius = "border_top_left_radius";
			public const string TopRightRadius = "border_top_right_radius";
			public const string BorderWidth = "border_width";
			public const string Bottom = "bottom";
			public const string BoxShadow = "box_shadow";
			public const string BoxSizing = "box_sizing";
			/// <summary>
			/// Boxblur ("boxblur") and Blur ("blur") are separate keys, even though both show the
			/// display name "Blur".
			/// </summary>
			public const string Boxblur = "boxblur";
			/// <summary>
			/// This key holds the box-shadow color, not the text color. The text color is
			/// Forecolor, stored under the plain "color" key, so pick by key rather than by member
			/// name.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			/// <summary>
			/// The key string "boxspread" does not follow the member name. The string, not the
			/// name, is what the bag stores.
			/// </summary>
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			/// <summary>
			/// Stored under "color", while the member named Color maps to "boxshadow_color". The
			/// two are separate values.
			/// </summary>
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// The key is in camel case ("customCssProperties") rather than the underscore form
			/// used by the other style keys.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string FlexDirection = "flex_direction";
			public const string FlexWrap = "flex_wrap";
			public const string Float = "float";
			/// <summary>
			/// "h_boxshadow" here and "h_shadow" on the next line are separate keys, so Horizontal
			/// and HorizontalShadow read and write different values.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string JustifyContent = "justify_content";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string LinesColor = "lines_color";
			public const string LinesFont = "lines_font";
			/// <summary>
			/// The font keys share the "lines_" prefix with LinesFont, although the member names
			/// drop it. FontFamily, for example, is "lines_font_family".
			/// </summary>
			public const string FontFamily = "lines_font_family";
			public const string FontSize = "lines_font_size";
			public const string FontStyle = "lines_font_style";
			public const string FontVariant = "lines_font_variant";
			public const string FontWeight = "lines_font_weight";
			public const string TextDecoration = "lines_text_decoration";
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
			/// This key is in Pascal case, unlike the lower-case style keys around it.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			public const string ShadowColor = "shadow_color";
			public const string TableLayout = "table_layout";
			public const string TextAlign = "text_align";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			/// <summary>
			/// These four keys use a "ThemeStyle" prefix and Pascal case, unlike the style keys, so
			/// they cannot be derived from the member names by the style-key pattern.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			/// <summary>
			/// "v_boxshadow" here and "v_shadow" on the next line are separate keys, so Vertical
			/// and VerticalShadow never share a value.
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			public const string ZIndex = "z_index";
			#region MozBoxSizing

			/// <summary>
			/// Gets the display name of the MozBoxSizing property in the en-US locale
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get
				{
					
					// Display names are fixed en-US literals returned exactly as written. Some are
					// split into words ("Background Color") and some are not ("MozBoxSizing").
					return "MozBoxSizing";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's MozBoxSizing property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.MozBoxSizing);
			}

			/// <summary>
			/// Sets the value of the theme class's MozBoxSizing property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new MozBoxSizing property value</param>
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// The check runs before the write, so if it throws, this call leaves the bag's
				// MozBoxSizing value unchanged. Its result is not used, so only an exception stops
				// the write.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.MozBoxSizing_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.MozBoxSizing, value);
			}
			#endregion
			#region AlignContent

			/// <summary>
			/// Gets the display name of the AlignContent property in the en-US locale
			/// </summary>
			public static string AlignContent_DisplayName
			{
				get
				{
					
					return "AlignContent";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's AlignContent property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetAlignContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.AlignContent);
			}

			/// <summary>
			/// Sets the value of the theme class's AlignContent property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new AlignContent property value</param>
			public static void SetAlignContent(IPropertyBag properties, string value)
			{
				// Checked against AlignContent_Values before the write; as in SetMozBoxSizing,
				// only an exception from the check prevents the write.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.AlignContent_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.AlignContent, value);
			}
			#endregion
			#region AlignItems

			/// <summary>
			/// Gets the display name of the AlignItems property in the en-US locale
			/// </summary>
			public static string AlignItems_DisplayName
			{
				get
				{
					
					return "AlignItems";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's AlignItems property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetAlignItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.AlignItems);
			}

			/// <summary>
			/// Sets the value of the theme class's AlignItems property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new AlignItems property value</param>
			public static void SetAlignItems(IPropertyBag properties, string value)
			{
				// Checked against AlignItems_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.AlignItems_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.AlignItems, value);
			}
			#endregion
			#region BackgroundAttachment

			/// <summary>
			/// Gets the display name of the BackgroundAttachment property in the en-US locale
			/// </summary>
			public static string BackgroundAttachment_DisplayName
			{
				get
				{
					
					return "BackgroundAttachment";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BackgroundAttachment property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BackgroundAttachment);
			}

			/// <summary>
			/// Sets the value of the theme class's BackgroundAttachment property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BackgroundAttachment property value</param>
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Checked against BackgroundAttachment_Values before the write; an exception here
				// leaves the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BackgroundAttachment, value);
			}
			#endregion
			#region BackgroundColor

			/// <summary>
			/// Gets the display name of the BackgroundColor property in the en-US locale
			/// </summary>
			public static string BackgroundColor_DisplayName
			{
				get
				{
					
					return "Background Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BackgroundColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				// The type argument matches the one SetBackgroundColor stores under this key. Keep
				// the getter and setter in step if the type changes.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.BackgroundColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BackgroundColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BackgroundColor property value</param>
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				// No check runs on a typed value. Whatever ColorType2 the caller passes, null
				// included, is handed to the bag.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BackgroundColor, value);
			}
			#endregion
			#region BackgroundImage

			/// <summary>
			/// Gets the display name of the BackgroundImage property in the en-US locale
			/// </summary>
			public static string BackgroundImage_DisplayName
			{
				get
				{
					
					return "Background Image";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BackgroundImage property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.FlexClassThemeStyle.BackgroundImage);
			}

			/// <summary>
			/// Sets the value of the theme class's BackgroundImage property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BackgroundImage property value</param>
			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BackgroundImage, value);
			}
			#endregion
			#region BackgroundPosition

			/// <summary>
			/// Gets the display name of the BackgroundPosition property in the en-US locale
			/// </summary>
			public static string BackgroundPosition_DisplayName
			{
				get
				{
					
					return "Background Position";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BackgroundPosition property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BackgroundPosition);
			}

			/// <summary>
			/// Sets the value of the theme class's BackgroundPosition property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BackgroundPosition property value</param>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				// This is free text with no allowed-value check, so any string, including null or
				// empty, is passed to the bag.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BackgroundPosition, value);
			}
			#endregion
			#region BackgroundRepeat

			/// <summary>
			/// Gets the display name of the BackgroundRepeat property in the en-US locale
			/// </summary>
			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					
					return "BackgroundRepeat";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BackgroundRepeat property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BackgroundRepeat);
			}

			/// <summary>
			/// Sets the value of the theme class's BackgroundRepeat property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BackgroundRepeat property value</param>
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Checked against BackgroundRepeat_Values before the write; an exception here
				// leaves the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BackgroundRepeat, value);
			}
			#endregion
			#region Blur

			/// <summary>
			/// Gets the display name of the Blur property in the en-US locale
			/// </summary>
			public static string Blur_DisplayName
			{
				get
				{
					
					return "Blur";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Blur property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Blur);
			}

			/// <summary>
			/// Sets the value of the theme class's Blur property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Blur property value</param>
			public static void SetBlur(IPropertyBag properties, string value)
			{
				// No allowed-value check runs here, so any string, including null or empty, is
				// passed to the bag.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Blur, value);
			}
			#endregion
			#region BorderBottom

			/// <summary>
			/// Gets the display name of the BorderBottom property in the en-US locale
			/// </summary>
			public static string BorderBottom_DisplayName
			{
				get
				{
					
					return "Border Bottom";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderBottom property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderBottom);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderBottom property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderBottom property value</param>
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderBottom, value);
			}
			#endregion
			#region BorderBottomColor

			/// <summary>
			/// Gets the display name of the BorderBottomColor property in the en-US locale
			/// </summary>
			public static string BorderBottomColor_DisplayName
			{
				get
				{
					
					return "Border Bottom Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderBottomColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.BorderBottomColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderBottomColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderBottomColor property value</param>
			public static void SetBorderBottomColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderBottomColor, value);
			}
			#endregion
			#region BottomLeftRadius

			/// <summary>
			/// Gets the display name of the BottomLeftRadius property in the en-US locale
			/// </summary>
			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					
					return "Bottom Left Radius";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BottomLeftRadius property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BottomLeftRadius);
			}

			/// <summary>
			/// Sets the value of the theme class's BottomLeftRadius property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BottomLeftRadius property value</param>
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BottomLeftRadius, value);
			}
			#endregion
			#region BottomRightRadius

			/// <summary>
			/// Gets the display name of the BottomRightRadius property in the en-US locale
			/// </summary>
			public static string BottomRightRadius_DisplayName
			{
				get
				{
					
					return "Bottom Right Radius";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BottomRightRadius property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BottomRightRadius);
			}

			/// <summary>
			/// Sets the value of the theme class's BottomRightRadius property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BottomRightRadius property value</param>
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BottomRightRadius, value);
			}
			#endregion
			#region BorderCollapse

			/// <summary>
			/// Gets the display name of the BorderCollapse property in the en-US locale
			/// </summary>
			public static string BorderCollapse_DisplayName
			{
				get
				{
					
					return "BorderCollapse";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderCollapse property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderCollapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderCollapse);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderCollapse property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderCollapse property value</param>
			public static void SetBorderCollapse(IPropertyBag properties, string value)
			{
				// Checked against BorderCollapse_Values before the write; an exception here leaves
				// the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.BorderCollapse_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderCollapse, value);
			}
			#endregion
			#region BorderColor

			/// <summary>
			/// Gets the display name of the BorderColor property in the en-US locale
			/// </summary>
			public static string BorderColor_DisplayName
			{
				get
				{
					
					return "BorderColor";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				// BorderColor is read as MultipleColorType, while the per-side color keys use
				// ColorType2. Keep each getter's type argument matching its own setter.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(Properties.FlexClassThemeStyle.BorderColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderColor property value</param>
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderColor, value);
			}
			#endregion
			#region BorderLeft

			/// <summary>
			/// Gets the display name of the BorderLeft property in the en-US locale
			/// </summary>
			public static string BorderLeft_DisplayName
			{
				get
				{
					
					return "Border Left";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderLeft property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderLeft);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderLeft property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderLeft property value</param>
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderLeft, value);
			}
			#endregion
			#region BorderLeftColor

			/// <summary>
			/// Gets the display name of the BorderLeftColor property in the en-US locale
			/// </summary>
			public static string BorderLeftColor_DisplayName
			{
				get
				{
					
					return "Border Left Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderLeftColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.BorderLeftColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderLeftColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderLeftColor property value</param>
			public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderLeftColor, value);
			}
			#endregion
			#region BorderRadius

			/// <summary>
			/// Gets the display name of the BorderRadius property in the en-US locale
			/// </summary>
			public static string BorderRadius_DisplayName
			{
				get
				{
					
					return "Border Radius";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderRadius property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(Properties.FlexClassThemeStyle.BorderRadius);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderRadius property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderRadius property value</param>
			public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				// BorderRadius has its own key beside the four corner keys. Each setter writes
				// only its own key, so setting this one leaves the corner values as they were.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderRadius, value);
			}
			#endregion
			#region BorderRight

			/// <summary>
			/// Gets the display name of the BorderRight property in the en-US locale
			/// </summary>
			public static string BorderRight_DisplayName
			{
				get
				{
					
					return "Border Right";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderRight property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderRight);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderRight property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderRight property value</param>
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderRight, value);
			}
			#endregion
			#region BorderRightColor

			/// <summary>
			/// Gets the display name of the BorderRightColor property in the en-US locale
			/// </summary>
			public static string BorderRightColor_DisplayName
			{
				get
				{
					
					return "Border Right Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderRightColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.BorderRightColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderRightColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderRightColor property value</param>
			public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderRightColor, value);
			}
			#endregion
			#region BorderSpacing

			/// <summary>
			/// Gets the display name of the BorderSpacing property in the en-US locale
			/// </summary>
			public static string BorderSpacing_DisplayName
			{
				get
				{
					
					return "BorderSpacing";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderSpacing property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderSpacing);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderSpacing property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderSpacing property value</param>
			public static void SetBorderSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderSpacing, value);
			}
			#endregion
			#region BorderStyle

			/// <summary>
			/// Gets the display name of the BorderStyle property in the en-US locale
			/// </summary>
			public static string BorderStyle_DisplayName
			{
				get
				{
					
					return "Border Style";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderStyle property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderStyle);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderStyle property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderStyle property value</param>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Checked against BorderStyle_Values before the write; an exception here leaves
				// the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderStyle, value);
			}
			#endregion
			#region BorderTop

			/// <summary>
			/// Gets the display name of the BorderTop property in the en-US locale
			/// </summary>
			public static string BorderTop_DisplayName
			{
				get
				{
					
					return "Border Top";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderTop property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderTop);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderTop property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderTop property value</param>
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderTop, value);
			}
			#endregion
			#region BorderTopColor

			/// <summary>
			/// Gets the display name of the BorderTopColor property in the en-US locale
			/// </summary>
			public static string BorderTopColor_DisplayName
			{
				get
				{
					
					return "Border Top Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderTopColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.BorderTopColor);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderTopColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderTopColor property value</param>
			public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderTopColor, value);
			}
			#endregion
			#region TopLeftRadius

			/// <summary>
			/// Gets the display name of the TopLeftRadius property in the en-US locale
			/// </summary>
			public static string TopLeftRadius_DisplayName
			{
				get
				{
					
					return "Top Left Radius";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's TopLeftRadius property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.TopLeftRadius);
			}

			/// <summary>
			/// Sets the value of the theme class's TopLeftRadius property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new TopLeftRadius property value</param>
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.TopLeftRadius, value);
			}
			#endregion
			#region TopRightRadius

			/// <summary>
			/// Gets the display name of the TopRightRadius property in the en-US locale
			/// </summary>
			public static string TopRightRadius_DisplayName
			{
				get
				{
					
					return "Top Right Radius";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's TopRightRadius property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.TopRightRadius);
			}

			/// <summary>
			/// Sets the value of the theme class's TopRightRadius property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new TopRightRadius property value</param>
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.TopRightRadius, value);
			}
			#endregion
			#region BorderWidth

			/// <summary>
			/// Gets the display name of the BorderWidth property in the en-US locale
			/// </summary>
			public static string BorderWidth_DisplayName
			{
				get
				{
					
					return "Border Width";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BorderWidth property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BorderWidth);
			}

			/// <summary>
			/// Sets the value of the theme class's BorderWidth property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BorderWidth property value</param>
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				// BorderWidth, BorderStyle and the per-side border keys are stored independently.
				// No setter here writes more than one of them.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BorderWidth, value);
			}
			#endregion
			#region Bottom

			/// <summary>
			/// Gets the display name of the Bottom property in the en-US locale
			/// </summary>
			public static string Bottom_DisplayName
			{
				get
				{
					
					return "Bottom";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Bottom property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Bottom);
			}

			/// <summary>
			/// Sets the value of the theme class's Bottom property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Bottom property value</param>
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Bottom, value);
			}
			#endregion
			#region BoxShadow

			/// <summary>
			/// Gets the display name of the BoxShadow property in the en-US locale
			/// </summary>
			public static string BoxShadow_DisplayName
			{
				get
				{
					
					return "Box Shadow";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BoxShadow property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(Properties.FlexClassThemeStyle.BoxShadow);
			}

			/// <summary>
			/// Sets the value of the theme class's BoxShadow property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BoxShadow property value</param>
			public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{
				// The whole shadow is stored under "box_shadow", while its parts (Color, Inset,
				// Spread, Horizontal, Vertical, Boxblur) have keys of their own. Writing one does
				// not update the others here.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BoxShadow, value);
			}
			#endregion
			#region BoxSizing

			/// <summary>
			/// Gets the display name of the BoxSizing property in the en-US locale
			/// </summary>
			public static string BoxSizing_DisplayName
			{
				get
				{
					
					return "BoxSizing";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's BoxSizing property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.BoxSizing);
			}

			/// <summary>
			/// Sets the value of the theme class's BoxSizing property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new BoxSizing property value</param>
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// Checked against BoxSizing_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.BoxSizing_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.BoxSizing, value);
			}
			#endregion
			#region Boxblur

			/// <summary>
			/// Gets the display name of the Boxblur property in the en-US locale
			/// </summary>
			public static string Boxblur_DisplayName
			{
				get
				{
					
					// This returns the same text as Blur_DisplayName, so a list of display names
					// shows "Blur" twice. Only the key tells Boxblur from Blur.
					return "Blur";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Boxblur property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Boxblur);
			}

			/// <summary>
			/// Sets the value of the theme class's Boxblur property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Boxblur property value</param>
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Boxblur, value);
			}
			#endregion
			#region Color

			/// <summary>
			/// Gets the display name of the Color property in the en-US locale
			/// </summary>
			public static string Color_DisplayName
			{
				get
				{
					
					// "Color" here names the box-shadow color key, while the text color shows as
					// "Forecolor".
					return "Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Color property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.Color);
			}

			/// <summary>
			/// Sets the value of the theme class's Color property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Color property value</param>
			public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Color, value);
			}
			#endregion
			#region Inset

			/// <summary>
			/// Gets the display name of the Inset property in the en-US locale
			/// </summary>
			public static string Inset_DisplayName
			{
				get
				{
					
					return "Inset";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Inset property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Inset);
			}

			/// <summary>
			/// Sets the value of the theme class's Inset property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Inset property value</param>
			public static void SetInset(IPropertyBag properties, string value)
			{
				// The value is a string, but unlike most string keys it is checked against
				// Inset_Values before the write.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.Inset_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Inset, value);
			}
			#endregion
			#region Spread

			/// <summary>
			/// Gets the display name of the Spread property in the en-US locale
			/// </summary>
			public static string Spread_DisplayName
			{
				get
				{
					
					return "Spread";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Spread property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Spread);
			}

			/// <summary>
			/// Sets the value of the theme class's Spread property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Spread property value</param>
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Spread, value);
			}
			#endregion
			#region Clear

			/// <summary>
			/// Gets the display name of the Clear property in the en-US locale
			/// </summary>
			public static string Clear_DisplayName
			{
				get
				{
					
					return "Clear";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Clear property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Clear);
			}

			/// <summary>
			/// Sets the value of the theme class's Clear property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Clear property value</param>
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Checked against Clear_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.Clear_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Clear, value);
			}
			#endregion
			#region Forecolor

			/// <summary>
			/// Gets the display name of the Forecolor property in the en-US locale
			/// </summary>
			public static string Forecolor_DisplayName
			{
				get
				{
					
					return "Forecolor";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Forecolor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.Forecolor);
			}

			/// <summary>
			/// Sets the value of the theme class's Forecolor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Forecolor property value</param>
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Forecolor, value);
			}
			#endregion
			#region Cursor

			/// <summary>
			/// Gets the display name of the Cursor property in the en-US locale
			/// </summary>
			public static string Cursor_DisplayName
			{
				get
				{
					
					return "Cursor";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Cursor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Cursor);
			}

			/// <summary>
			/// Sets the value of the theme class's Cursor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Cursor property value</param>
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Checked against Cursor_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.Cursor_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Cursor, value);
			}
			#endregion
			#region CustomProperties

			/// <summary>
			/// Gets the display name of the CustomProperties property in the en-US locale
			/// </summary>
			public static string CustomProperties_DisplayName
			{
				get
				{
					
					return "Custom Properties";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's CustomProperties property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.CustomProperties);
			}

			/// <summary>
			/// Sets the value of the theme class's CustomProperties property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new CustomProperties property value</param>
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				// This is free text with no allowed-value check, so whatever string the caller
				// builds is passed to the bag unchanged by this method.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.CustomProperties, value);
			}
			#endregion
			#region Display

			/// <summary>
			/// Gets the display name of the Display property in the en-US locale
			/// </summary>
			public static string Display_DisplayName
			{
				get
				{
					
					return "Display";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Display property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Display);
			}

			/// <summary>
			/// Sets the value of the theme class's Display property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Display property value</param>
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Checked against Display_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.Display_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Display, value);
			}
			#endregion
			#region FlexDirection

			/// <summary>
			/// Gets the display name of the FlexDirection property in the en-US locale
			/// </summary>
			public static string FlexDirection_DisplayName
			{
				get
				{
					
					return "FlexDirection";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FlexDirection property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFlexDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FlexDirection);
			}

			/// <summary>
			/// Sets the value of the theme class's FlexDirection property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new FlexDirection property value</param>
			public static void SetFlexDirection(IPropertyBag properties, string value)
			{
				// Checked against FlexDirection_Values before the write; an exception here leaves
				// the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.FlexDirection_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.FlexDirection, value);
			}
			#endregion
			#region FlexWrap

			/// <summary>
			/// Gets the display name of the FlexWrap property in the en-US locale
			/// </summary>
			public static string FlexWrap_DisplayName
			{
				get
				{
					
					return "FlexWrap";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FlexWrap property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFlexWrap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FlexWrap);
			}

			/// <summary>
			/// Sets the value of the theme class's FlexWrap property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new FlexWrap property value</param>
			public static void SetFlexWrap(IPropertyBag properties, string value)
			{
				// Checked against FlexWrap_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.FlexWrap_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.FlexWrap, value);
			}
			#endregion
			#region Float

			/// <summary>
			/// Gets the display name of the Float property in the en-US locale
			/// </summary>
			public static string Float_DisplayName
			{
				get
				{
					
					return "Float";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Float property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Float);
			}

			/// <summary>
			/// Sets the value of the theme class's Float property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Float property value</param>
			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Checked against Float_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.Float_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Float, value);
			}
			#endregion
			#region Horizontal

			/// <summary>
			/// Gets the display name of the Horizontal property in the en-US locale
			/// </summary>
			public static string Horizontal_DisplayName
			{
				get
				{
					
					return "Horizontal";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Horizontal property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Horizontal);
			}

			/// <summary>
			/// Sets the value of the theme class's Horizontal property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Horizontal property value</param>
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Horizontal, value);
			}
			#endregion
			#region HorizontalShadow

			/// <summary>
			/// Gets the display name of the HorizontalShadow property in the en-US locale
			/// </summary>
			public static string HorizontalShadow_DisplayName
			{
				get
				{
					
					return "Horizontal Shadow";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's HorizontalShadow property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.HorizontalShadow);
			}

			/// <summary>
			/// Sets the value of the theme class's HorizontalShadow property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new HorizontalShadow property value</param>
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.HorizontalShadow, value);
			}
			#endregion
			#region Height

			/// <summary>
			/// Gets the display name of the Height property in the en-US locale
			/// </summary>
			public static string Height_DisplayName
			{
				get
				{
					
					return "Height";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Height property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Height);
			}

			/// <summary>
			/// Sets the value of the theme class's Height property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Height property value</param>
			public static void SetHeight(IPropertyBag properties, string value)
			{
				// No allowed-value check runs here, so any string, including null or empty, is
				// passed to the bag.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Height, value);
			}
			#endregion
			#region ImeMode

			/// <summary>
			/// Gets the display name of the ImeMode property in the en-US locale
			/// </summary>
			public static string ImeMode_DisplayName
			{
				get
				{
					
					return "ImeMode";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's ImeMode property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.ImeMode);
			}

			/// <summary>
			/// Sets the value of the theme class's ImeMode property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new ImeMode property value</param>
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// Checked against ImeMode_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.ImeMode_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.ImeMode, value);
			}
			#endregion
			#region JustifyContent

			/// <summary>
			/// Gets the display name of the JustifyContent property in the en-US locale
			/// </summary>
			public static string JustifyContent_DisplayName
			{
				get
				{
					
					return "JustifyContent";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's JustifyContent property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetJustifyContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.JustifyContent);
			}

			/// <summary>
			/// Sets the value of the theme class's JustifyContent property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new JustifyContent property value</param>
			public static void SetJustifyContent(IPropertyBag properties, string value)
			{
				// Checked against JustifyContent_Values before the write; an exception here leaves
				// the stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.JustifyContent_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.JustifyContent, value);
			}
			#endregion
			#region Left

			/// <summary>
			/// Gets the display name of the Left property in the en-US locale
			/// </summary>
			public static string Left_DisplayName
			{
				get
				{
					
					return "Left";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's Left property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.Left);
			}

			/// <summary>
			/// Sets the value of the theme class's Left property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new Left property value</param>
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.Left, value);
			}
			#endregion
			#region LetterSpacing

			/// <summary>
			/// Gets the display name of the LetterSpacing property in the en-US locale
			/// </summary>
			public static string LetterSpacing_DisplayName
			{
				get
				{
					
					return "LetterSpacing";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's LetterSpacing property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.LetterSpacing);
			}

			/// <summary>
			/// Sets the value of the theme class's LetterSpacing property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new LetterSpacing property value</param>
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.LetterSpacing, value);
			}
			#endregion
			#region LinesColor

			/// <summary>
			/// Gets the display name of the LinesColor property in the en-US locale
			/// </summary>
			public static string LinesColor_DisplayName
			{
				get
				{
					
					return "Lines Color";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's LinesColor property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.FlexClassThemeStyle.LinesColor);
			}

			/// <summary>
			/// Sets the value of the theme class's LinesColor property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new LinesColor property value</param>
			public static void SetLinesColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.LinesColor, value);
			}
			#endregion
			#region LinesFont

			/// <summary>
			/// Gets the display name of the LinesFont property in the en-US locale
			/// </summary>
			public static string LinesFont_DisplayName
			{
				get
				{
					
					return "Lines Font";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's LinesFont property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType GetLinesFont(IPropertyBag properties)
			{
				// LinesFont is stored as one ThemeLinesFontType under "lines_font". The separate
				// font keys below are not updated when it is set.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType>(Properties.FlexClassThemeStyle.LinesFont);
			}

			/// <summary>
			/// Sets the value of the theme class's LinesFont property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new LinesFont property value</param>
			public static void SetLinesFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.LinesFont, value);
			}
			#endregion
			#region FontFamily

			/// <summary>
			/// Gets the display name of the FontFamily property in the en-US locale
			/// </summary>
			public static string FontFamily_DisplayName
			{
				get
				{
					
					return "FontFamily";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FontFamily property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FontFamily);
			}

			/// <summary>
			/// Sets the value of the theme class's FontFamily property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new FontFamily property value</param>
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// Any string, including null or empty, is passed to the bag with no check here.
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.FontFamily, value);
			}
			#endregion
			#region FontSize

			/// <summary>
			/// Gets the display name of the FontSize property in the en-US locale
			/// </summary>
			public static string FontSize_DisplayName
			{
				get
				{
					
					return "FontSize";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FontSize property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FontSize);
			}

			/// <summary>
			/// Sets the value of the theme class's FontSize property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new FontSize property value</param>
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.FontSize, value);
			}
			#endregion
			#region FontStyle

			/// <summary>
			/// Gets the display name of the FontStyle property in the en-US locale
			/// </summary>
			public static string FontStyle_DisplayName
			{
				get
				{
					
					return "FontStyle";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FontStyle property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FontStyle);
			}

			/// <summary>
			/// Sets the value of the theme class's FontStyle property
			/// </summary>
			/// <param name="properties">The object property bag</param>
			/// <param name="value">The new FontStyle property value</param>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Checked against FontStyle_Values before the write; an exception here leaves the
				// stored value unchanged.
				ValueInConstants(value, typeof(Properties.FlexClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(Properties.FlexClassThemeStyle.FontStyle, value);
			}
			#endregion
			#region FontVariant

			/// <summary>
			/// Gets the display name of the FontVariant property in the en-US locale
			/// </summary>
			public static string FontVariant_DisplayName
			{
				get
				{
					
					return "FontVariant";
				}
			}

			/// <summary>
			/// Returns the value of the theme class's FontVariant property in the form of the type expected by the GeneXus API
			/// </summary>
			/// <param name="properties">The object property bag</param>
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.FlexClassThemeStyle.FontVariant);
			}
			#endregion
		}
	}
}
