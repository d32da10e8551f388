/*
 * Exposes the style properties of the GridRowClassThemeStyle group as string keys into a
 * Jalnora.Common.Properties.IPropertyBag. The first properties each get a key constant, a
 * DisplayName getter returning fixed text, and a static getter and setter that read or write the
 * bag under that key with a fixed value type. Setters for keyword-valued properties first pass the
 * value and the matching nested _Values constants class to Properties.ValueInConstants, and only
 * then store it. The remaining keys are declared as bare constants. No state is kept here, since
 * every value lives in the bag the caller passes in.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region Properties for ThemeClass 

		public static partial class GridRowClassThemeStyle 
		{
			/// <summary>
			/// The key text "_moz_box_sizing" is what the bag stores under, and it does not follow
			/// from the C# name. Renaming the constant is harmless, but changing its text moves the
			/// property to a different key.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			/// <summary>
			/// Returns fixed text with no spaces. Some other display names here are spaced
			/// ("Background Color") and some are not, so the text is not derived from the name.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get
				{
					return "MozBoxSizing";
				}
			}

			/// <summary>
			/// Reads the stored value as a string under the key. What comes back when the key is
			/// absent depends on the bag's GetPropertyValue.
			/// </summary>
			public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			/// <summary>
			/// The check against MozBoxSizing_Values runs before the write, so whatever
			/// ValueInConstants does with an unlisted value happens before the bag changes. Its
			/// result, if any, is not used.
			/// </summary>
			public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.GridRowClassThemeStyle.MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public const string BackgroundAttachment = "background_attachment";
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
				// Checked against BackgroundAttachment_Values before storing, in the same order as
				// the MozBoxSizing setter.
				Properties.ValueInConstants(value, typeof(Properties.GridRowClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}

			/// <summary>
			/// Typed as ColorType2, so readers and writers of "background_color" must use that type
			/// rather than a string.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				// No constant check is made here: any ColorType2, including null, is passed to the
				// bag unchanged.
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}

			/// <summary>
			/// The value type comes from Jalnora.Elderen.Common.CustomTypes, not the
			/// Objects.Themes.CustomTypes namespace used by the colour types.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public const string BackgroundPosition = "background_position";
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
				// Stored as free text without a ValueInConstants check, unlike BackgroundRepeat
				// below.
				properties.SetPropertyValue(BackgroundPosition, value);
			}

			public const string BackgroundRepeat = "background_repeat";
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
				// Validated against BackgroundRepeat_Values before the write.
				Properties.ValueInConstants(value, typeof(Properties.GridRowClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}

			public const string Blur = "blur";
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
				// Stored as an unchecked string under "blur".
				properties.SetPropertyValue(Blur, value);
			}

			public const string BorderBottom = "border_bottom";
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
				// Shorthand side border stored as unchecked text.
				properties.SetPropertyValue(BorderBottom, value);
			}

			public const string BorderBottomColor = "border_bottom_color";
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
				// Per-side colour uses ColorType2. The all-sides BorderColor below uses
				// MultipleColorType under its own key, and each setter writes only its own key.
				properties.SetPropertyValue(BorderBottomColor, value);
			}

			/// <summary>
			/// The key is "border_bottom_left_radius", but the C# name drops the Border prefix, so
			/// search by key text when tracing storage.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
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

			public const string BottomRightRadius = "border_bottom_right_radius";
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

			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}

			/// <summary>
			/// MultipleColorType is a different type from the per-side ColorType2, and it is stored
			/// under "border_color" separately from the per-side keys.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}

			public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName
			{
				get
				{
					return "Border Left";
				}
			}

			public static string GetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}

			public static void SetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}

			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName
			{
				get
				{
					return "Border Left Color";
				}
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
			}

			public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}

			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}

			/// <summary>
			/// The all-corners radius uses MultipleBRadiusType under "border_radius", separate from
			/// the string-valued corner keys.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
			}

			public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName
			{
				get
				{
					return "Border Right";
				}
			}

			public static string GetBorderRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}

			public static void SetBorderRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}

			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName
			{
				get
				{
					return "Border Right Color";
				}
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
			}

			public static void SetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}

			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}

			public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Border style is checked against BorderStyle_Values before it is written.
				Properties.ValueInConstants(value, typeof(Properties.GridRowClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName
			{
				get
				{
					return "Border Top";
				}
			}

			/// <summary>
			/// Reads "border_top" as a string. From this key on, no setter is declared in this
			/// group.
			/// </summary>
			public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}

			/// <summary>
			/// From here each property is declared only as its key. Code using these keys works
			/// with the bag directly, so it must use the same value type that other code stores
			/// under the key.
			/// </summary>
			public const string BorderTopColor = "border_top_color";
			public const string TopLeftRadius = "border_top_left_radius";
			public const string TopRightRadius = "border_top_right_radius";
			public const string BorderWidth = "border_width";
			public const string Bottom = "bottom";
			public const string BoxShadow = "box_shadow";
			public const string BoxSizing = "box_sizing";
			public const string Boxblur = "boxblur";
			/// <summary>
			/// The C# name Color maps to "boxshadow_color", while Forecolor maps to "color" and
			/// ShadowColor to "shadow_color". These are three separate keys.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			/// <summary>
			/// This key is camel case, unlike the snake_case keys around it.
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
			/// "grid_background_color" is a different key from "background_color" above, so setting
			/// one leaves the other unchanged.
			/// </summary>
			public const string GridBackgroundColor = "grid_background_color";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are distinct keys, as
			/// are Vertical and VerticalShadow further down.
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
			/// The key text equals the constant name, unlike most snake_case keys here.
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
			/// These four keys share the ThemeStyle prefix and are named after the style itself
			/// rather than a CSS-like property.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			/// <summary>
			/// "v_boxshadow" pairs with "h_boxshadow", and "v_shadow" with "h_shadow".
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			/// <summary>
			/// The key uses an underscore ("z_index") where the C# name is ZIndex.
			/// </summary>
			public const string ZIndex = "z_index";
		}
		#endregion
	}
}
