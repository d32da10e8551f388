/*
 * Gives typed, named access to the style properties of ErrorViewerClassThemeStyle, which are
 * stored in an IPropertyBag under fixed string keys. Each property has a key constant, a
 * display-name property returning a fixed label, a getter that reads the bag with
 * GetPropertyValue<T>, and a setter that writes it with SetPropertyValue. The getter and setter
 * use the same key, so the value set is the one read back. Setters for properties with a fixed
 * list of texts first pass the value and the matching _Values class to ValueInConstants before
 * writing. No state is held here; all data lives in the bag the caller passes in.
 */
using System.Drawing;
using System.ComponentModel;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Structure;

using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ErrorViewerClassThemeStyle
		{
			/// <summary>
			/// The bag is indexed by the key strings, not the C# names. Renaming a constant changes
			/// nothing stored, but changing its string means values already stored under the old
			/// key are no longer found by these accessors. Most keys are lowercase with
			/// underscores, for example "background_color".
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
			/// The constant name drops the Border prefix but the key keeps it, so BottomLeftRadius
			/// reads "border_bottom_left_radius".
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
			/// Color and Forecolor are easy to swap. Color is keyed "boxshadow_color", while the
			/// plain key "color" belongs to Forecolor.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			/// <summary>
			/// This key has no underscore ("boxspread"), unlike the neighbouring "boxshadow_color"
			/// and "boxshadow_inset".
			/// </summary>
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// This key and the ResponsiveRuleId and ThemeStyle keys break the lowercase-underscore
			/// pattern, using camel or Pascal case. They must be used exactly as written.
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
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are separate bag
			/// entries, as are Vertical and VerticalShadow. Setting one of a pair leaves the other
			/// unchanged.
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
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			public const string ShadowColor = "shadow_color";
			public const string TextAlign = "text_align";
			public const string TextDecoration = "text_decoration";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			public const string ErrorLineClass = "ThemeErrorViewerErrorLineClassReference";
			public const string InfoLineClass = "ThemeErrorViewerInfoLineClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			public const string ZIndex = "z_index";
			
			/// <summary>
			/// Display names are fixed labels, returned unchanged on every call, and neither the
			/// getter nor the setter uses them. Their spacing varies: "MozBoxSizing" has no space,
			/// while "Background Color" has one.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get 
				{
					return "MozBoxSizing";
				}
			}
		
			/// <summary>
			/// Reads the entry under "_moz_box_sizing" as a string and returns whatever
			/// GetPropertyValue gives for that key, including when nothing has been set.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
		
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// Runs before the write, so anything ValueInConstants raises happens while the bag
				// still holds the old value.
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
		
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
		
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Same check-then-write order as the other list-bound setters, using
				// BackgroundAttachment_Values as the list.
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
			/// Typed as ColorType2 rather than string, so the entry is read as that type.
			/// SetBackgroundColor writes the same type under the same key, which keeps the two in
			/// step.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
		
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				// Color setters have no constants list, so the value goes to the bag with no check
				// in this method.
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
			/// The image type comes from Jalnora.Elderen.Common.CustomTypes, not from the
			/// Themes.CustomTypes namespace used by the color and shadow accessors.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
		
			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			
			
			public static string BackgroundPosition_DisplayName
			{
				get 
				{
					return "Background Position";
				}
			}
		
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
		
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				// Free text: unlike BackgroundAttachment and BackgroundRepeat, this setter applies
				// no list check.
				properties.SetPropertyValue(BackgroundPosition, value);
			}
			
			
			public static string BackgroundRepeat_DisplayName
			{
				get 
				{
					return "BackgroundRepeat";
				}
			}
		
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
		
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Checked against BackgroundRepeat_Values before the value is stored.
				ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			
			
			/// <summary>
			/// Boxblur_DisplayName uses the same label "Blur", but the two read different keys
			/// ("blur" and "boxblur"), so a label alone cannot identify the property.
			/// </summary>
			public static string Blur_DisplayName
			{
				get 
				{
					return "Blur";
				}
			}
		
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
		
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}
			
			
			public static string BorderBottom_DisplayName
			{
				get 
				{
					return "Border Bottom";
				}
			}
		
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
		
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				// Side borders are plain strings written unchecked. Each side's color has its own
				// ColorType2 accessor under a separate key.
				properties.SetPropertyValue(BorderBottom, value);
			}
			
			
			public static string BorderBottomColor_DisplayName
			{
				get 
				{
					return "Border Bottom Color";
				}
			}
		
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}
		
			public static void SetBorderBottomColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			
			
			public static string BottomLeftRadius_DisplayName
			{
				get 
				{
					return "Bottom Left Radius";
				}
			}
		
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
				get 
				{
					return "Bottom Right Radius";
				}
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
				get 
				{
					return "BorderColor";
				}
			}
		
			/// <summary>
			/// The all-sides border color uses MultipleColorType, not the per-side ColorType2. It
			/// is a separate bag entry, so setting it through these methods does not change the
			/// per-side colors, and setting a side does not change it.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}
		
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
			
			
			public static string BorderLeft_DisplayName
			{
				get 
				{
					return "Border Left";
				}
			}
		
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}
		
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}
			
			
			public static string BorderLeftColor_DisplayName
			{
				get 
				{
					return "Border Left Color";
				}
			}
		
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
			}
		
			public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}
			
			
			public static string BorderRadius_DisplayName
			{
				get 
				{
					return "Border Radius";
				}
			}
		
			/// <summary>
			/// The all-corners radius is a MultipleBRadiusType under "border_radius", kept apart
			/// from the four per-corner string radii.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
			}
		
			public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			
			
			public static string BorderRight_DisplayName
			{
				get 
				{
					return "Border Right";
				}
			}
		
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}
		
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}
			
			
			public static string BorderRightColor_DisplayName
			{
				get 
				{
					return "Border Right Color";
				}
			}
		
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
			}
		
			public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}
			
			
			public static string BorderStyle_DisplayName
			{
				get 
				{
					return "Border Style";
				}
			}
		
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
		
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Border style is the one border property checked against a list
				// (BorderStyle_Values) before storing.
				ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			
			
			public static string BorderTop_DisplayName
			{
				get 
				{
					return "Border Top";
				}
			}
		
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}
		
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}
			
			
			public static string BorderTopColor_DisplayName
			{
				get 
				{
					return "Border Top Color";
				}
			}
		
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
			}
		
			public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}
			
			
			public static string TopLeftRadius_DisplayName
			{
				get 
				{
					return "Top Left Radius";
				}
			}
		
			/// <summary>
			/// Reads "border_top_left_radius". As with the bottom corners, the Border prefix
			/// appears in the key but not in the name.
			/// </summary>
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
				get 
				{
					return "Top Right Radius";
				}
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
				get 
				{
					return "Border Width";
				}
			}
		
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
		
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				// Width is free text, stored without a list check.
				properties.SetPropertyValue(BorderWidth, value);
			}
			
			
			public static string Bottom_DisplayName
			{
				get 
				{
					return "Bottom";
				}
			}
		
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
		
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}
			
			
			public static string BoxShadow_DisplayName
			{
				get 
				{
					return "Box Shadow";
				}
			}
		
			/// <summary>
			/// The whole shadow is one MultipleBoxShadowType. The separate keys for shadow color,
			/// inset, spread, blur and offsets have their own accessors, and this method does not
			/// derive them from this value.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
			}
		
			public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
			
			
			public static string BoxSizing_DisplayName
			{
				get 
				{
					return "BoxSizing";
				}
			}
		
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
		
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// Checked against BoxSizing_Values. MozBoxSizing has its own list and key, so the
				// two setters are independent.
				ValueInConstants<string>(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}
			
			
			public static string Boxblur_DisplayName
			{
				get 
				{
					return "Blur";
				}
			}
		
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
		
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}
			
			
			public static string Color_DisplayName
			{
				get 
				{
					return "Color";
				}
			}
		
			/// <summary>
			/// Reads "boxshadow_color", not "color". For the text color, use GetForecolor.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
			}
		
			public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}
			
			
			public static string Inset_DisplayName
			{
				get 
				{
					return "Inset";
				}
			}
		
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
		
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is stored as a string checked against Inset_Values, not as a boolean.
				ValueInConstants<string>(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}
			
			
			public static string Spread_DisplayName
			{
				get 
				{
					return "Spread";
				}
			}
		
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
		
			public static void SetSpread(IPropertyBag properties, string value)
			{
				// Stored unchecked under "boxspread".
				properties.SetPropertyValue(Spread, value);
			}
			
			
			public static string Clear_DisplayName
			{
				get 
				{
					return "Clear";
				}
			}
		
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
		
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Checked against Clear_Values before the value is stored.
				ValueInConstants<string>(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}
			
			
			public static string Forecolor_DisplayName
			{
				get 
				{
					return "Forecolor";
				}
			}
		
			/// <summary>
			/// Reads the plain "color" key as ColorType2. Its label is "Forecolor".
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}
		
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}
			
			
			public static string Cursor_DisplayName
			{
				get 
				{
					return "Cursor";
				}
			}
		
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}
		
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Checked against Cursor_Values before the value is stored.
				ValueInConstants<string>(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}
			
			
			public static string CustomProperties_DisplayName
			{
				get 
				{
					return "Custom Properties";
				}
			}
		
			/// <summary>
			/// Returned as a single string under "customCssProperties". Nothing here splits, parses
			/// or validates it.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
		
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				// Written as given, with no list check.
				properties.SetPropertyValue(CustomProperties, value);
			}
			
			
			public static string Display_DisplayName
			{
				get 
				{
					return "Display";
				}
			}
		
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
		
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Checked against Display_Values before the value is stored.
				ValueInConstants<string>(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			
			
			public static string Float_DisplayName
			{
				get 
				{
					return "Float";
				}
			}
		
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
		
			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Checked against Float_Values before the value is stored.
				ValueInConstants<string>(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			
			
			public static string Font_DisplayName
			{
				get 
				{
					return "Font";
				}
			}
		
			/// <summary>
			/// The whole font is a ThemeFontType under "font". FontFamily, FontSize, FontStyle,
			/// FontVariant and FontWeight are separate string entries, and setting Font here does
			/// not change them.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);
			}
		
			public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}
			
			
			public static string FontFamily_DisplayName
			{
				get 
				{
					return "FontFamily";
				}
			}
		
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
		
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// Family and size are free text stored as given.
				properties.SetPropertyValue(FontFamily, value);
			}
			
			
			public static string FontSize_DisplayName
			{
				get 
				{
					return "FontSize";
				}
			}
		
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
				get 
				{
					return "FontStyle";
				}
			}
		
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
		
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Of the font parts, only style, variant and weight pass through ValueInConstants,
				// each with its own _Values list.
				ValueInConstants<string>(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			
			
			public static string FontVariant_DisplayName
			{
				get 
				{
					return "FontVariant";
				}
			}
		
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
		
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			
			
			public static string FontWeight_DisplayName
			{
				get 
				{
					return "FontWeight";
				}
			}
		
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
		
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Checked against FontWeight_Values before the value is stored.
				ValueInConstants<string>(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			
			
			public static string Horizontal_DisplayName
			{
				get 
				{
					return "Horizontal";
				}
			}
		
			/// <summary>
			/// Reads "h_boxshadow", not "h_shadow", which GetHorizontalShadow reads.
			/// </summary>
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
		
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			
			
			public static string HorizontalShadow_DisplayName
			{
				get 
				{
					return "Horizontal Shadow";
				}
			}
		
			/// <summary>
			/// Reads "h_shadow" under the label "Horizontal Shadow".
			/// </summary>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
		
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				// Unchecked write, like the other offset, spread and blur setters.
				properties.SetPropertyValue(HorizontalShadow, value);
			}
		}
	}
}
