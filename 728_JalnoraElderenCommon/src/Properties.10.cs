/*
 * Lists the property keys of a button class theme style as string constants, and pairs many of
 * them with a display label, a getter and a setter over an IPropertyBag passed in by the caller.
 * Each key is the text stored in the bag, while the identifier is only how code refers to it, so
 * several names differ from their keys, such as Forecolor for "color". Values are typed per
 * property: plain strings, ColorType2 for single colors, MultipleColorType and MultipleBRadiusType
 * for grouped border values, and an image reference. Setters for MozBoxSizing,
 * BackgroundAttachment, BackgroundRepeat and BorderStyle call ValueInConstants before storing; the
 * rest store what they receive.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ButtonClassThemeStyle
		{
			/// <summary>
			/// Every key text here is distinct, which keeps each property in its own bag slot. Some
			/// look alike but are separate: Horizontal is "h_boxshadow" while HorizontalShadow is
			/// "h_shadow", and Color is "boxshadow_color" while ShadowColor is "shadow_color".
			/// Mixed forms such as "ButtonBorderStyle" and "border_style" are also distinct.
			/// Renaming an identifier leaves stored data readable, but changing a key's text means
			/// values saved under the old text no longer match these lookups.
			/// </summary>
			public const string
				MozBoxSizing = "_moz_box_sizing",
				BackgroundAttachment = "background_attachment",
				BackgroundColor = "background_color",
				BackgroundImage = "background_image",
				BackgroundPosition = "background_position",
				BackgroundRepeat = "background_repeat",
				Blur = "blur",
				BorderBottom = "border_bottom",
				BorderBottomColor = "border_bottom_color",
				BottomLeftRadius = "border_bottom_left_radius",
				BottomRightRadius = "border_bottom_right_radius",
				BorderColor = "border_color",
				BorderLeft = "border_left",
				BorderLeftColor = "border_left_color",
				BorderRadius = "border_radius",
				BorderRight = "border_right",
				BorderRightColor = "border_right_color",
				BorderStyle = "border_style",
				BorderTop = "border_top",
				BorderTopColor = "border_top_color",
				TopLeftRadius = "border_top_left_radius",
				TopRightRadius = "border_top_right_radius",
				BorderWidth = "border_width",
				Bottom = "bottom",
				BoxShadow = "box_shadow",
				BoxSizing = "box_sizing",
				Boxblur = "boxblur",
				Color = "boxshadow_color",
				Inset = "boxshadow_inset",
				Spread = "boxspread",
				BackImage = "buttonBackground_background_image",
				Buttonborderstyle = "ButtonBorderStyle",
				CreateImages = "ButtonImagesBuilder",
				LeftImage = "buttonLeft_background_image",
				RightImage = "buttonRight_background_image",
				Clear = "clear",
				Forecolor = "color",
				Cursor = "cursor",
				CustomProperties = "customCssProperties",
				Display = "display",
				Float = "float",
				Font = "font",
				FontFamily = "font_family",
				FontSize = "font_size",
				FontStyle = "font_style",
				FontVariant = "font_variant",
				FontWeight = "font_weight",
				Horizontal = "h_boxshadow",
				HorizontalShadow = "h_shadow",
				Height = "height",
				ImeMode = "ime_mode",
				Left = "left",
				LetterSpacing = "letter_spacing",
				ListStyleImage = "list_style_image",
				ListStylePosition = "list_style_position",
				ListStyleType = "list_style_type",
				Margin = "margin",
				MarginBottom = "margin_bottom",
				MarginLeft = "margin_left",
				MarginRight = "margin_right",
				MarginTop = "margin_top",
				MaxHeight = "max_height",
				MaxWidth = "max_width",
				MinHeight = "min_height",
				MinWidth = "min_width",
				Opacity = "opacity",
				Overflow = "overflow",
				Padding = "padding",
				PaddingBottom = "padding_bottom",
				PaddingLeft = "padding_left",
				PaddingRight = "padding_right",
				PaddingTop = "padding_top",
				Position = "position",
				ResponsiveRuleId = "ResponsiveRuleId",
				Right = "right",
				ShadowColor = "shadow_color",
				TextAlign = "text_align",
				TextDecoration = "text_decoration",
				TextIndent = "text_indent",
				TextOverflow = "text_overflow",
				TextShadow = "text_shadow",
				TextTransform = "text_transform",
				DisabledClass = "ThemeButtonDisabledClassReference",
				FocusedClass = "ThemeButtonFocusedClassReference",
				HighlightedClass = "ThemeButtonHighlightedClassReference",
				HoveredClass = "ThemeButtonHoveredClassReference",
				CanRename = "ThemeStyleCanRename",
				Description = "ThemeStyleDescription",
				ExternalClass = "ThemeStyleExternalClass",
				Name = "ThemeStyleName",
				Top = "top",
				Vertical = "v_boxshadow",
				VerticalShadow = "v_shadow",
				VerticalAlign = "vertical_align",
				Visibility = "visibility",
				WhiteSpace = "white_space",
				Width = "width",
				WordSpacing = "word_spacing",
				ZIndex = "z_index";

			/// <summary>
			/// The label is the identifier itself, "MozBoxSizing", while the key it labels is
			/// "_moz_box_sizing".
			/// </summary>
			public static string MozBoxSizing_DisplayName { get { return "MozBoxSizing"; } }
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
			/// <summary>
			/// Passes the value and MozBoxSizing_Values to ValueInConstants before writing, so
			/// whatever that call does happens before the bag changes.
			/// </summary>
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public static string BackgroundAttachment_DisplayName { get { return "BackgroundAttachment"; } }
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			/// <summary>
			/// Same check-then-store order as SetMozBoxSizing, using BackgroundAttachment_Values as
			/// the list.
			/// </summary>
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
			/// <summary>
			/// Single colors, such as the background and each border side, are ColorType2 values;
			/// read them back with the same type argument the setter uses.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public static string BackgroundImage_DisplayName { get { return "Background Image"; } }
			/// <summary>
			/// Stores an image reference object under "background_image", separate from the
			/// button-specific image keys in the constant list.
			/// </summary>
			public static CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string BackgroundPosition_DisplayName { get { return "Background Position"; } }
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			/// <summary>
			/// BackgroundPosition is stored as free text; no list check is made.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}

			public static string BackgroundRepeat_DisplayName { get { return "BackgroundRepeat"; } }
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			/// <summary>
			/// Checked against BackgroundRepeat_Values before the bag is written.
			/// </summary>
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}

			public static string Blur_DisplayName { get { return "Blur"; } }
			/// <summary>
			/// Blur is kept as text under its own "blur" key, separate from the "boxblur" key used
			/// for the box shadow.
			/// </summary>
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}

			public static string BorderBottom_DisplayName { get { return "Border Bottom"; } }
			/// <summary>
			/// The four per-side border strings (bottom, left, right, top) are separate keys from
			/// BorderWidth, BorderStyle and BorderColor, and these methods neither combine nor
			/// split them.
			/// </summary>
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}

			public static string BorderBottomColor_DisplayName { get { return "Border Bottom Color"; } }
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
			}
			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}

			/// <summary>
			/// Bottom corner radii are strings stored under "border_bottom_left_radius" and
			/// "border_bottom_right_radius", even though the identifiers drop the border prefix.
			/// </summary>
			public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			/// <summary>
			/// The label "BorderColor" has no space, unlike "Border Left Color". BorderColor holds
			/// a MultipleColorType under "border_color", while each side's color is its own
			/// ColorType2 key, and each setter writes only its own key.
			/// </summary>
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public static string BorderLeft_DisplayName { get { return "Border Left"; } }
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}

			public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; } }
			public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
			}
			public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}

			public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
			/// <summary>
			/// Here BorderRadius is a MultipleBRadiusType, whereas BaseSDTextClassThemeStyle reads
			/// and writes a string for its BorderRadius. The type depends on which class's methods
			/// are called.
			/// </summary>
			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public static string BorderRight_DisplayName { get { return "Border Right"; } }
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}

			public static string BorderRightColor_DisplayName { get { return "Border Right Color"; } }
			public static ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderRightColor);
			}
			public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}

			public static string BorderStyle_DisplayName { get { return "Border Style"; } }
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			/// <summary>
			/// Checked against BorderStyle_Values before storing, keeping the same check-then-store
			/// order as the other checked setters.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public static string BorderTop_DisplayName { get { return "Border Top"; } }
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}

			public static string BorderTopColor_DisplayName { get { return "Border Top Color"; } }
			public static ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderTopColor);
			}
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}

			/// <summary>
			/// Top corner radii use the keys "border_top_left_radius" and
			/// "border_top_right_radius", matching the bottom corners' naming.
			/// </summary>
			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			/// <summary>
			/// Label for the "border_width" key, written with a space like most border labels.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "Border Width"; } }
		}
	}
}
