/*
 * Defines property-bag keys for a group theme-class style, together with typed get/set accessors
 * for the CSS-like settings that come first. Each key is a const string, mostly a CSS property
 * name in snake_case. An accessor pair reads or writes that key on an IPropertyBag. Setters for
 * enumerated settings (MozBoxSizing, BackgroundAttachment, BackgroundRepeat, BorderStyle,
 * BoxSizing, Inset, Clear) first pass the value to Properties.ValueInConstants with the matching
 * _Values type. Other setters store the value unchecked. Colours use ColorType2. Combined border
 * colour, border radius and box shadow use multi-value types. The C# names and the key strings
 * often differ, so code that reads stored data must go by the key.
 */
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GroupClassThemeStyle
		{
			/// <summary>
			/// The key keeps a leading underscore, "_moz_box_sizing", which sets it apart from the
			/// plain "box_sizing" key further down. The two are separate settings.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			public static string MozBoxSizing_DisplayName
			{
				get { return "MozBoxSizing"; }
			}
			
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
			
			/// <summary>
			/// ValueInConstants runs before the store, so if it throws, the bag keeps its previous
			/// value.
			/// </summary>
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}
			
			/// <summary>
			/// Background attachment and background repeat are validated against value lists.
			/// Background position is stored as free text.
			/// </summary>
			public const string BackgroundAttachment = "background_attachment";
			public static string BackgroundAttachment_DisplayName
			{
				get { return "BackgroundAttachment"; }
			}
			
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}
			
			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}
			
			/// <summary>
			/// The value is read back as ColorType2, so it must have been written with that type
			/// under "background_color".
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			
			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image"; }
			}
			
			/// <summary>
			/// The image is a LocalizableImageReference rather than a path string, and it is stored
			/// as given.
			/// </summary>
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}
			
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			
			public const string BackgroundPosition = "background_position";
			public static string BackgroundPosition_DisplayName
			{
				get { return "Background Position"; }
			}
			
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			
			/// <summary>
			/// No ValueInConstants check here, so any position string the caller passes is stored.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}
			
			public const string BackgroundRepeat = "background_repeat";
			public static string BackgroundRepeat_DisplayName
			{
				get { return "BackgroundRepeat"; }
			}
			
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			
			/// <summary>
			/// This is the "blur" key. Boxblur further down uses the separate key "boxblur" but has
			/// the same display label.
			/// </summary>
			public const string Blur = "blur";
			public static string Blur_DisplayName
			{
				get { return "Blur"; }
			}
			
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
			
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}
			
			/// <summary>
			/// The per-side shorthand, for example "border_bottom", is a free string. Its colour is
			/// kept under its own ColorType2 key. Writing one does not change the other.
			/// </summary>
			public const string BorderBottom = "border_bottom";
			public static string BorderBottom_DisplayName
			{
				get { return "Border Bottom"; }
			}
			
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
			
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}
			
			public const string BorderBottomColor = "border_bottom_color";
			public static string BorderBottomColor_DisplayName
			{
				get { return "Border Bottom Color"; }
			}
			
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
			}
			
			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			
			/// <summary>
			/// The C# name drops "Border", but the key keeps it: BottomLeftRadius maps to
			/// "border_bottom_left_radius". The same applies to the other three corner keys.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName
			{
				get { return "Bottom Left Radius"; }
			}
			
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
			
			public const string BottomRightRadius = "border_bottom_right_radius";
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
			
			/// <summary>
			/// The combined border colour uses MultipleColorType under "border_color". It is a
			/// separate entry from the four per-side ColorType2 keys, and this code does not sync
			/// them.
			/// </summary>
			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName
			{
				get { return "BorderColor"; }
			}
			
			public static MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
			}
			
			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
			
			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName
			{
				get { return "Border Left"; }
			}
			
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}
			
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}
			
			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName
			{
				get { return "Border Left Color"; }
			}
			
			public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
			}
			
			public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}
			
			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName
			{
				get { return "Border Radius"; }
			}
			
			/// <summary>
			/// MultipleBRadiusType holds the combined radius under "border_radius". The four corner
			/// keys are stored apart from it as plain strings.
			/// </summary>
			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
			}
			
			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			
			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName
			{
				get { return "Border Right"; }
			}
			
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}
			
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}
			
			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName
			{
				get { return "Border Right Color"; }
			}
			
			public static ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderRightColor);
			}
			
			public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}
			
			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName
			{
				get { return "Border Style"; }
			}
			
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			
			/// <summary>
			/// BorderStyle is the only border setting whose setter validates its value, against
			/// BorderStyle_Values.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			
			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName
			{
				get { return "Border Top"; }
			}
			
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}
			
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}
			
			public const string BorderTopColor = "border_top_color";
			public static string BorderTopColor_DisplayName
			{
				get { return "Border Top Color"; }
			}
			
			public static ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderTopColor);
			}
			
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}
			
			/// <summary>
			/// The corner radius keys follow the pattern
			/// border_&lt;vertical&gt;_&lt;horizontal&gt;_radius; for example, TopLeftRadius maps
			/// to "border_top_left_radius".
			/// </summary>
			public const string TopLeftRadius = "border_top_left_radius";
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
			
			public const string TopRightRadius = "border_top_right_radius";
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
			
			/// <summary>
			/// The width is a single free string. The shown code does not split it into per-side
			/// values.
			/// </summary>
			public const string BorderWidth = "border_width";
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
			
			public const string Bottom = "bottom";
			public static string Bottom_DisplayName
			{
				get { return "Bottom"; }
			}
			
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
			
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}
			
			/// <summary>
			/// The whole shadow is a MultipleBoxShadowType under "box_shadow". The shadow parts
			/// that follow (boxblur, boxshadow_color, boxshadow_inset, boxspread, h_boxshadow,
			/// v_boxshadow) have keys of their own.
			/// </summary>
			public const string BoxShadow = "box_shadow";
			public static string BoxShadow_DisplayName
			{
				get { return "Box Shadow"; }
			}
			
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}
			
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
			
			public const string BoxSizing = "box_sizing";
			public static string BoxSizing_DisplayName
			{
				get { return "BoxSizing"; }
			}
			
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
			
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}
			
			public const string Boxblur = "boxblur";
			/// <summary>
			/// The label "Blur" is the same as Blur_DisplayName, so the UI label cannot tell the
			/// two apart. The keys differ: "boxblur" here, "blur" for Blur.
			/// </summary>
			public static string Boxblur_DisplayName
			{
				get { return "Blur"; }
			}
			
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
			
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}
			
			/// <summary>
			/// This Color is the shadow colour under "boxshadow_color". Text colour is Forecolor,
			/// stored under "color".
			/// </summary>
			public const string Color = "boxshadow_color";
			public static string Color_DisplayName
			{
				get { return "Color"; }
			}
			
			public static ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}
			
			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}
			
			public const string Inset = "boxshadow_inset";
			public static string Inset_DisplayName
			{
				get { return "Inset"; }
			}
			
			/// <summary>
			/// Inset is stored as a string, not a bool, and the setter validates it against
			/// Inset_Values.
			/// </summary>
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
			
			public static void SetInset(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}
			
			/// <summary>
			/// The spread key is "boxspread", with no "shadow" in it.
			/// </summary>
			public const string Spread = "boxspread";
			public static string Spread_DisplayName
			{
				get { return "Spread"; }
			}
			
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
			
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}
			
			public const string Clear = "clear";
			public static string Clear_DisplayName
			{
				get { return "Clear"; }
			}
			
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
			
			/// <summary>
			/// Clear is validated against Clear_Values before the store.
			/// </summary>
			public static void SetClear(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}
			
			/// <summary>
			/// The plain CSS-style key "color" belongs to Forecolor, not to the property named
			/// Color.
			/// </summary>
			public const string Forecolor = "color";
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
			
			public const string Cursor = "cursor";
			public static string Cursor_DisplayName
			{
				get { return "Cursor"; }
			}
			
			/// <summary>
			/// Returns the string stored under "cursor", with the same read path as the other
			/// string getters.
			/// </summary>
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}
			
			/// <summary>
			/// Unlike most keys, this one is camelCase, "customCssProperties". A snake_case guess
			/// would not match it.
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
			/// Horizontal maps to "h_boxshadow", a box-shadow part. HorizontalShadow maps to
			/// "h_shadow", which pairs with VerticalShadow ("v_shadow") and ShadowColor
			/// ("shadow_color").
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
			/// The key is the PascalCase string "ResponsiveRuleId", identical to the constant name.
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
			/// The style metadata keys carry a "ThemeStyle" prefix. CanRename, Description,
			/// ExternalClass and Name are stored as "ThemeStyleCanRename" and so on, not as the
			/// bare names.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			/// <summary>
			/// The title keys repeat the body text keys with a "title_" prefix. TitleForeColor
			/// follows Forecolor's key, so it is "title_color", and TitleBackColor is
			/// "title_background_color".
			/// </summary>
			public const string TitleBackColor = "title_background_color";
			public const string TitleForeColor = "title_color";
			public const string TitleFont = "title_font";
			public const string TitleFontFamily = "title_font_family";
			public const string TitleFontSize = "title_font_size";
			public const string TitleFontStyle = "title_font_style";
			public const string TitleFontVariant = "title_font_variant";
			public const string TitleFontWeight = "title_font_weight";
			public const string TitleTextDecoration = "title_text_decoration";
			public const string Top = "top";
			/// <summary>
			/// Vertical maps to "v_boxshadow" and VerticalShadow maps to "v_shadow". These match
			/// the Horizontal and HorizontalShadow pair above.
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			/// <summary>
			/// ZIndex maps to "z_index", in the same snake_case form as the other CSS-derived keys.
			/// </summary>
			public const string ZIndex = "z_index";
		}
	}
}
