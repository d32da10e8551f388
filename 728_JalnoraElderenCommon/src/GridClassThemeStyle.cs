/*
 * Gives typed, named access to the style settings of a grid theme class, which live in an
 * IPropertyBag under string keys. Each key is a constant. Each setting then gets a region with a
 * fixed display label, a getter that reads the value through GetPropertyValue with the setting's
 * type, and usually a setter that writes it back under the same key. Some string setters first
 * pass the value and a _Values type to ValueInConstants before storing; the rest store whatever
 * they are given. The class holds no state, so every call works only on the bag passed in.
 */
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridClassThemeStyle
		{
			#region Constant properties

			/// <summary>
			/// Getters and setters pass the string value, not the constant's name, to the bag.
			/// Renaming a constant changes nothing stored, but editing its string makes get and set
			/// use a different entry. Constants are listed in order of their key strings compared
			/// without regard to case.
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
			/// Constant names and keys do not always line up: BottomLeftRadius maps to
			/// "border_bottom_left_radius". Trace a stored value by its key string rather than by
			/// the constant's name.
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
			public const string Boxblur = "boxblur";
			/// <summary>
			/// Color holds the box-shadow colour key "boxshadow_color". The text colour key "color"
			/// is under Forecolor, and ShadowColor has its own key, so choose by key, not by the
			/// short name.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// This key is camel case and ResponsiveRuleId below is Pascal case. Keys are not all
			/// snake case, so copy them exactly.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string Float = "float";
			public const string GridBackgroundColor = "grid_background_color";
			public const string BackgroundColorStyle = "grid_background_color_style";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are two separate keys,
			/// as are Vertical and VerticalShadow further down.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string LinesBackColor = "lines_background_color";
			public const string LinesColor = "lines_color";
			public const string LinesFont = "lines_font";
			/// <summary>
			/// FontFamily, FontSize, FontStyle, FontVariant, FontWeight and TextDecoration all map
			/// to lines_ keys, not to a general font. The title_ keys further down carry the
			/// matching title settings, and LinesFont has its own "lines_font" key.
			/// </summary>
			public const string FontFamily = "lines_font_family";
			public const string FontSize = "lines_font_size";
			public const string FontStyle = "lines_font_style";
			public const string FontVariant = "lines_font_variant";
			public const string FontWeight = "lines_font_weight";
			public const string TextDecoration = "lines_text_decoration";
			/// <summary>
			/// This key mixes camel case into a snake case name, as "linesEven", so it must be
			/// copied exactly.
			/// </summary>
			public const string LinesBackColorEven = "linesEven_background_color";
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
			public const string TableLayout = "table_layout";
			public const string TextAlign = "text_align";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			/// <summary>
			/// Two mappings here are easy to swap: HeaderTextClass uses
			/// "ThemeGridHeaderClassReference", while HeaderClass uses
			/// "ThemeGridHeaderRowClassReference".
			/// </summary>
			public const string ColumnClass = "ThemeGridColumnClassReference";
			public const string EmptyGridClass = "ThemeGridEmptyClassReference";
			public const string EmptyGridTextClass = "ThemeGridEmptyTextClassReference";
			public const string HeaderTextClass = "ThemeGridHeaderClassReference";
			public const string HeaderClass = "ThemeGridHeaderRowClassReference";
			public const string HoverRowClass = "ThemeGridHoverRowClassReference";
			public const string LoadingTextClass = "ThemeGridLoadingTextClassReference";
			public const string NewRowClass = "ThemeGridNewRowClassReference";
			public const string RowClass = "ThemeGridRowClassReference";
			public const string SelectedRowClass = "ThemeGridSelectedRowClassReference";
			/// <summary>
			/// The ThemeStyle-prefixed keys use Pascal case instead of the snake case of the
			/// CSS-like keys.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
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
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			public const string ZIndex = "z_index";

			#endregion

			#region MozBoxSizing - MozBoxSizing
			/// <summary>
			/// A fixed label for display only. It is never passed to the bag in this class, so
			/// changing it does not affect stored values.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get { return "MozBoxSizing"; }
			}

			/// <summary>
			/// Reads the entry under "_moz_box_sizing". The type argument string must match the
			/// type the setter writes, and it does.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			/// <summary>
			/// ValueInConstants runs before the write, so if it throws, the bag keeps its previous
			/// value. The other checked setters in this class keep the same order.
			/// </summary>
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}
			#endregion

			#region BackgroundAttachment - BackgroundAttachment
			/// <summary>
			/// Labels in this class are written sometimes with spaces and sometimes without, and
			/// they are independent of the keys.
			/// </summary>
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
				// Checked against BackgroundAttachment_Values before the write, in the same order
				// as the MozBoxSizing setter.
				ValueInConstants<string>(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}
			#endregion

			#region BackgroundColor - Background Color
			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}

			/// <summary>
			/// Colour settings use ColorType2 instead of string, and the getter and setter use the
			/// same type argument so the value is read as the type it was written with.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				// Colour setters have no ValueInConstants call, so the value goes straight to the
				// bag.
				properties.SetPropertyValue(BackgroundColor, value);
			}
			#endregion

			#region BackgroundImage - Background Image
			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image"; }
			}

			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				// Reads the background image as a LocalizableImageReference stored under
				// "background_image", not as a plain string.
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			#endregion

			#region BackgroundPosition - Background Position
			public static string BackgroundPosition_DisplayName
			{
				get { return "Background Position"; }
			}

			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}

			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				// Unchecked setter: any string is stored as given, so free-form positions with
				// lengths or percentages reach the bag untouched.
				properties.SetPropertyValue(BackgroundPosition, value);
			}
			#endregion

			#region BackgroundRepeat - BackgroundRepeat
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
				// One of the checked settings: the value is passed with BackgroundRepeat_Values
				// before it is stored.
				ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			#endregion

			#region Blur - Blur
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
				// Blur is stored as a free string with no check, so units and number format are
				// left to the caller.
				properties.SetPropertyValue(Blur, value);
			}
			#endregion

			#region BorderBottom - Border Bottom
			public static string BorderBottom_DisplayName
			{
				get { return "Border Bottom"; }
			}

			public static string GetBorderBottom(IPropertyBag properties)
			{
				// Border side shorthands such as BorderBottom are plain strings. Their colour
				// keys, like "border_bottom_color", are read and written on their own.
				return properties.GetPropertyValue<string>(BorderBottom);
			}

			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}
			#endregion

			#region BorderBottomColor - Border Bottom Color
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
				// Writing a side colour changes only "border_bottom_color", not the BorderBottom
				// shorthand string.
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			#endregion

			#region BottomLeftRadius - Bottom Left Radius
			public static string BottomLeftRadius_DisplayName
			{
				get { return "Bottom Left Radius"; }
			}

			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				// Each corner radius is a plain string under its own key, separate from the
				// combined BorderRadius value. Setting one corner does not touch "border_radius"
				// here.
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
			#endregion

			#region BottomRightRadius - Bottom Right Radius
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
			#endregion

			#region BorderCollapse - BorderCollapse
			public static string BorderCollapse_DisplayName
			{
				get { return "BorderCollapse"; }
			}

			public static string GetBorderCollapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderCollapse);
			}

			public static void SetBorderCollapse(IPropertyBag properties, string value)
			{
				// Checked against BorderCollapse_Values before storing, like the other
				// keyword-valued settings.
				ValueInConstants<string>(value, typeof(BorderCollapse_Values));
				properties.SetPropertyValue(BorderCollapse, value);
			}
			#endregion

			#region BorderColor - BorderColor
			public static string BorderColor_DisplayName
			{
				get { return "BorderColor"; }
			}

			public static MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				// The combined border colour uses MultipleColorType under "border_color", a
				// different type from the single-side ColorType2 colours, which keep their own
				// keys.
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
			#endregion

			#region BorderLeft - Border Left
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
			#endregion

			#region BorderLeftColor - Border Left Color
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
			#endregion

			#region BorderRadius - Border Radius
			public static string BorderRadius_DisplayName
			{
				get { return "Border Radius"; }
			}

			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				// The combined radius uses MultipleBRadiusType while the four corner settings use
				// strings, so the two forms sit under different keys with different types.
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
			}

			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			#endregion

			#region BorderRight - Border Right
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
			#endregion

			#region BorderRightColor - Border Right Color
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
			#endregion

			#region BorderSpacing - BorderSpacing
			public static string BorderSpacing_DisplayName
			{
				get { return "BorderSpacing"; }
			}

			public static string GetBorderSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderSpacing);
			}

			public static void SetBorderSpacing(IPropertyBag properties, string value)
			{
				// Written unchecked, so any string reaches the bag as given.
				properties.SetPropertyValue(BorderSpacing, value);
			}
			#endregion

			#region BorderStyle - Border Style
			public static string BorderStyle_DisplayName
			{
				get { return "Border Style"; }
			}

			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Validated against BorderStyle_Values first. If that call throws, the earlier
				// border style stays in the bag.
				ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			#endregion

			#region BorderTop - Border Top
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
			#endregion

			#region BorderTopColor - Border Top Color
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
			#endregion

			#region TopLeftRadius - Top Left Radius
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
				// Top corners are written the same way as bottom corners, under
				// "border_top_left_radius" and "border_top_right_radius".
				properties.SetPropertyValue(TopLeftRadius, value);
			}
			#endregion

			#region TopRightRadius - Top Right Radius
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
			#endregion

			#region BorderWidth - Border Width
			public static string BorderWidth_DisplayName
			{
				get { return "Border Width"; }
			}

			public static string GetBorderWidth(IPropertyBag properties)
			{
				// Read as a string, so any parsing of lengths or units is up to the caller.
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			#endregion

			#region Bottom - Bottom
			public static string Bottom_DisplayName
			{
				get { return "Bottom"; }
			}

			/// <summary>
			/// Reads the offset stored under "bottom" as a string, with no parsing of units.
			/// </summary>
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
			#endregion
		}
	}
}
