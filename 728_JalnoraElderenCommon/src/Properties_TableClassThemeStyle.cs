/*
 * Gives a table theme class one string key per style property in an IPropertyBag, and typed static
 * Get/Set helpers for part of them. Each helped property has a key constant, a fixed DisplayName
 * string, a getter that reads the bag with GetPropertyValue<T>, and a setter that writes it with
 * SetPropertyValue. Setters for enumerated properties first pass the value and a
 * TableClassThemeStyle *_Values constants class to Properties.ValueInConstants. No state is held
 * here; every read and write goes to the bag the caller passes in. Keys further down are declared
 * as constants only.
 */
using System.ComponentModel;
using System.Drawing;

using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
public static partial class TableClassThemeStyle
    	{
		#region Properties 
		
		/// <summary>
		/// The stored key begins with an underscore ("_moz_box_sizing"), unlike the other keys.
		/// Lookups must use this exact text, not the member name.
		/// </summary>
		public const string MozBoxSizing = "_moz_box_sizing";
		/// <summary>
		/// Display names are literal strings that are not derived from the key, and the accessors
		/// never use them. Some have spaces ("Background Color") and some do not ("MozBoxSizing").
		/// </summary>
		public static string MozBoxSizing_DisplayName { get { return "MozBoxSizing"; } }
		/// <summary>
		/// The type argument decides the result type. A getter and its setter use the same type
		/// (string here), so what SetMozBoxSizing writes is what this reads back.
		/// </summary>
		public static string GetMozBoxSizing(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.MozBoxSizing);
        }
        /// <summary>
        /// ValueInConstants is called with the value and the MozBoxSizing_Values class before the
        /// write. If that call throws, SetPropertyValue is never reached and the bag keeps its old
        /// value. Nothing is taken from the call's result, so the write goes ahead whenever it
        /// returns normally.
        /// </summary>
        public static void SetMozBoxSizing(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.MozBoxSizing_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.MozBoxSizing, value);
		}
		
		public const string BackgroundAttachment = "background_attachment";
		public static string BackgroundAttachment_DisplayName { get { return "BackgroundAttachment"; } }
		public static string GetBackgroundAttachment(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BackgroundAttachment);
        }
        /// <summary>
        /// The same check-then-write order as SetMozBoxSizing, against BackgroundAttachment_Values.
        /// </summary>
        public static void SetBackgroundAttachment(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.BackgroundAttachment_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BackgroundAttachment, value);
		}
		
		public const string BackgroundColor = "background_color";
		public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
		/// <summary>
		/// Colours are read and written as ColorType2 rather than as string.
		/// </summary>
		public static ColorType2 GetBackgroundColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.BackgroundColor);
        }
        /// <summary>
        /// No constants check is made for colour values; whatever ColorType2 value is passed is
        /// stored under "background_color".
        /// </summary>
        public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BackgroundColor, value);
		}
		
		public const string BackgroundImage = "background_image";
		public static string BackgroundImage_DisplayName { get { return "Background Image"; } }
		/// <summary>
		/// The image is held as a LocalizableImageReference, and this getter and setter both use
		/// that type.
		/// </summary>
		public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties) {
		    return properties.GetPropertyValue<LocalizableImageReference>(Properties.TableClassThemeStyle.BackgroundImage);
        }
        public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BackgroundImage, value);
		}
		
		public const string BackgroundPosition = "background_position";
		public static string BackgroundPosition_DisplayName { get { return "Background Position"; } }
		public static string GetBackgroundPosition(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BackgroundPosition);
        }
        /// <summary>
        /// The position is a free-form string and is written without any constants check, unlike
        /// the attachment and repeat setters beside it.
        /// </summary>
        public static void SetBackgroundPosition(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BackgroundPosition, value);
		}
		
		public const string BackgroundRepeat = "background_repeat";
		public static string BackgroundRepeat_DisplayName { get { return "BackgroundRepeat"; } }
		public static string GetBackgroundRepeat(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BackgroundRepeat);
        }
        /// <summary>
        /// The value is checked against BackgroundRepeat_Values before it is stored under
        /// "background_repeat".
        /// </summary>
        public static void SetBackgroundRepeat(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.BackgroundRepeat_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BackgroundRepeat, value);
		}
		
		public const string Blur = "blur";
		public static string Blur_DisplayName { get { return "Blur"; } }
		public static string GetBlur(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Blur);
        }
        /// <summary>
        /// The string is stored as given, with no check.
        /// </summary>
        public static void SetBlur(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Blur, value);
		}
		
		public const string BorderBottom = "border_bottom";
		public static string BorderBottom_DisplayName { get { return "Border Bottom"; } }
		public static string GetBorderBottom(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderBottom);
        }
        public static void SetBorderBottom(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderBottom, value);
		}
		
		public const string BorderBottomColor = "border_bottom_color";
		public static string BorderBottomColor_DisplayName { get { return "Border Bottom Color"; } }
		public static ColorType2 GetBorderBottomColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.BorderBottomColor);
        }
        public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderBottomColor, value);
		}
		
		/// <summary>
		/// The member name leaves out "Border", but the key is "border_bottom_left_radius". The
		/// same pattern holds for BottomRightRadius, TopLeftRadius and TopRightRadius.
		/// </summary>
		public const string BottomLeftRadius = "border_bottom_left_radius";
		public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }
		public static string GetBottomLeftRadius(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BottomLeftRadius);
        }
        public static void SetBottomLeftRadius(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BottomLeftRadius, value);
		}
		
		public const string BottomRightRadius = "border_bottom_right_radius";
		public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }
		public static string GetBottomRightRadius(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BottomRightRadius);
        }
        public static void SetBottomRightRadius(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BottomRightRadius, value);
		}
		
		public const string BorderCollapse = "border_collapse";
		public static string BorderCollapse_DisplayName { get { return "BorderCollapse"; } }
		public static string GetBorderCollapse(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderCollapse);
        }
        /// <summary>
        /// The value is checked against BorderCollapse_Values, then stored under "border_collapse".
        /// </summary>
        public static void SetBorderCollapse(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.BorderCollapse_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderCollapse, value);
		}
		
		public const string BorderColor = "border_color";
		public static string BorderColor_DisplayName { get { return "BorderColor"; } }
		/// <summary>
		/// One MultipleColorType is stored under "border_color". The per-side colours are
		/// ColorType2 values under their own keys. Each setter writes only its own key, so setting
		/// this leaves "border_left_color" and the other sides unchanged.
		/// </summary>
		public static MultipleColorType GetBorderColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<MultipleColorType>(Properties.TableClassThemeStyle.BorderColor);
        }
        public static void SetBorderColor(IPropertyBag properties, MultipleColorType value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderColor, value);
		}
		
		public const string BorderLeft = "border_left";
		public static string BorderLeft_DisplayName { get { return "Border Left"; } }
		public static string GetBorderLeft(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderLeft);
        }
        public static void SetBorderLeft(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderLeft, value);
		}
		
		public const string BorderLeftColor = "border_left_color";
		public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; } }
		public static ColorType2 GetBorderLeftColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.BorderLeftColor);
        }
        public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderLeftColor, value);
		}
		
		public const string BorderRadius = "border_radius";
		public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
		/// <summary>
		/// All corners are held as a single MultipleBRadiusType under "border_radius". The four
		/// per-corner radii are separate string keys, and setting one does not update the others.
		/// </summary>
		public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties) {
		    return properties.GetPropertyValue<MultipleBRadiusType>(Properties.TableClassThemeStyle.BorderRadius);
        }
        public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderRadius, value);
		}
		
		public const string BorderRight = "border_right";
		public static string BorderRight_DisplayName { get { return "Border Right"; } }
		public static string GetBorderRight(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderRight);
        }
        public static void SetBorderRight(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderRight, value);
		}
		
		public const string BorderRightColor = "border_right_color";
		public static string BorderRightColor_DisplayName { get { return "Border Right Color"; } }
		public static ColorType2 GetBorderRightColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.BorderRightColor);
        }
        public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderRightColor, value);
		}
		
		public const string BorderSpacing = "border_spacing";
		public static string BorderSpacing_DisplayName { get { return "BorderSpacing"; } }
		public static string GetBorderSpacing(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderSpacing);
        }
        public static void SetBorderSpacing(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderSpacing, value);
		}
		
		public const string BorderStyle = "border_style";
		public static string BorderStyle_DisplayName { get { return "Border Style"; } }
		public static string GetBorderStyle(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderStyle);
        }
        /// <summary>
        /// The value is checked against BorderStyle_Values. This is the only border setter here
        /// that makes a constants check.
        /// </summary>
        public static void SetBorderStyle(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.BorderStyle_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderStyle, value);
		}
		
		public const string BorderTop = "border_top";
		public static string BorderTop_DisplayName { get { return "Border Top"; } }
		public static string GetBorderTop(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderTop);
        }
        public static void SetBorderTop(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderTop, value);
		}
		
		public const string BorderTopColor = "border_top_color";
		public static string BorderTopColor_DisplayName { get { return "Border Top Color"; } }
		public static ColorType2 GetBorderTopColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.BorderTopColor);
        }
        public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderTopColor, value);
		}
		
		public const string TopLeftRadius = "border_top_left_radius";
		public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
		public static string GetTopLeftRadius(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.TopLeftRadius);
        }
        public static void SetTopLeftRadius(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.TopLeftRadius, value);
		}
		
		public const string TopRightRadius = "border_top_right_radius";
		public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
		public static string GetTopRightRadius(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.TopRightRadius);
        }
        public static void SetTopRightRadius(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.TopRightRadius, value);
		}
		
		public const string BorderWidth = "border_width";
		public static string BorderWidth_DisplayName { get { return "Border Width"; } }
		public static string GetBorderWidth(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BorderWidth);
        }
        public static void SetBorderWidth(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BorderWidth, value);
		}
		
		public const string Bottom = "bottom";
		public static string Bottom_DisplayName { get { return "Bottom"; } }
		public static string GetBottom(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Bottom);
        }
        public static void SetBottom(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Bottom, value);
		}
		
		public const string BoxShadow = "box_shadow";
		public static string BoxShadow_DisplayName { get { return "Box Shadow"; } }
		/// <summary>
		/// The whole shadow is held as a MultipleBoxShadowType under "box_shadow". Its parts also
		/// have their own keys ("boxblur", "boxshadow_color", "boxshadow_inset", "boxspread",
		/// "h_boxshadow", "v_boxshadow"), each read and written on its own.
		/// </summary>
		public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties) {
		    return properties.GetPropertyValue<MultipleBoxShadowType>(Properties.TableClassThemeStyle.BoxShadow);
        }
        public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BoxShadow, value);
		}
		
		public const string BoxSizing = "box_sizing";
		public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }
		public static string GetBoxSizing(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.BoxSizing);
        }
        /// <summary>
        /// The value is checked against BoxSizing_Values, which is separate from
        /// MozBoxSizing_Values even though both properties concern box sizing.
        /// </summary>
        public static void SetBoxSizing(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.BoxSizing_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.BoxSizing, value);
		}
		
		public const string Boxblur = "boxblur";
		/// <summary>
		/// Returns "Blur", the same text Blur_DisplayName returns. The keys still differ: "boxblur"
		/// here and "blur" for Blur.
		/// </summary>
		public static string Boxblur_DisplayName { get { return "Blur"; } }
		public static string GetBoxblur(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Boxblur);
        }
        public static void SetBoxblur(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Boxblur, value);
		}
		
		/// <summary>
		/// Despite the name, the key is "boxshadow_color". The key "color" belongs to Forecolor.
		/// For example, SetColor(bag, c) writes c under "boxshadow_color" and leaves "color"
		/// unchanged.
		/// </summary>
		public const string Color = "boxshadow_color";
		public static string Color_DisplayName { get { return "Color"; } }
		public static ColorType2 GetColor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.Color);
        }
        public static void SetColor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Color, value);
		}
		
		public const string Inset = "boxshadow_inset";
		public static string Inset_DisplayName { get { return "Inset"; } }
		public static string GetInset(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Inset);
        }
        /// <summary>
        /// The check uses TableClassThemeStyle.Inset_Values, the class nested in this type, not the
        /// Inset_Values declared under TableCellClassThemeStyle.
        /// </summary>
        public static void SetInset(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.Inset_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Inset, value);
		}
		
		/// <summary>
		/// The key is "boxspread", with no "shadow" in it, unlike "boxshadow_color" and
		/// "boxshadow_inset".
		/// </summary>
		public const string Spread = "boxspread";
		public static string Spread_DisplayName { get { return "Spread"; } }
		public static string GetSpread(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Spread);
        }
        public static void SetSpread(IPropertyBag properties, string value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Spread, value);
		}
		
		public const string Clear = "clear";
		public static string Clear_DisplayName { get { return "Clear"; } }
		public static string GetClear(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Clear);
        }
        /// <summary>
        /// The value is checked against Clear_Values before it is written under "clear".
        /// </summary>
        public static void SetClear(IPropertyBag properties, string value) { 
            Properties.ValueInConstants(value, typeof(Properties.TableClassThemeStyle.Clear_Values));
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Clear, value);
		}
		
		/// <summary>
		/// This key holds the plain "color" property, read and written as ColorType2.
		/// </summary>
		public const string Forecolor = "color";
		public static string Forecolor_DisplayName { get { return "Forecolor"; } }
		public static ColorType2 GetForecolor(IPropertyBag properties) {
		    return properties.GetPropertyValue<ColorType2>(Properties.TableClassThemeStyle.Forecolor);
        }
        public static void SetForecolor(IPropertyBag properties, ColorType2 value) { 
            properties.SetPropertyValue(Properties.TableClassThemeStyle.Forecolor, value);
		}
		
		public const string Cursor = "cursor";
		public static string Cursor_DisplayName { get { return "Cursor"; } }
		/// <summary>
		/// The cursor value is read as a plain string under "cursor".
		/// </summary>
		public static string GetCursor(IPropertyBag properties) {
		    return properties.GetPropertyValue<string>(Properties.TableClassThemeStyle.Cursor);
        }
		
		/// <summary>
		/// From here to the end, the class declares key strings only, with no typed accessors or
		/// display names. Code using these keys calls GetPropertyValue and SetPropertyValue itself
		/// and picks the value type. This key is camelCase ("customCssProperties"), unlike the
		/// snake_case style keys.
		/// </summary>
		public const string CustomProperties = "customCssProperties";
		
		public const string Display = "display";
		
		public const string Float = "float";
		
		/// <summary>
		/// "h_boxshadow" and the next key, "h_shadow", are two distinct entries in the bag.
		/// </summary>
		public const string Horizontal = "h_boxshadow";
		
		public const string HorizontalShadow = "h_shadow";
		
		public const string Height = "height";
		
		public const string ImeMode = "ime_mode";
		
		public const string Left = "left";
		
		public const string LetterSpacing = "letter_spacing";
		
		public const string LinesColor = "lines_color";
		
		/// <summary>
		/// The font keys below all carry the "lines_" prefix. For example, FontFamily is
		/// "lines_font_family", and no bare "font_family" key is declared.
		/// </summary>
		public const string LinesFont = "lines_font";
		
		public const string FontFamily = "lines_font_family";
		
		public const string FontSize = "lines_font_size";
		
		public const string FontStyle = "lines_font_style";
		
		public const string FontVariant = "lines_font_variant";
		
		public const string FontWeight = "lines_font_weight";
		
		/// <summary>
		/// TextDecoration also uses the "lines_" prefix ("lines_text_decoration").
		/// </summary>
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
		/// This key text matches the member name exactly, in PascalCase.
		/// </summary>
		public const string ResponsiveRuleId = "ResponsiveRuleId";
		
		public const string Right = "right";
		
		/// <summary>
		/// "shadow_color" is separate from Color's "boxshadow_color".
		/// </summary>
		public const string ShadowColor = "shadow_color";
		
		public const string TableLayout = "table_layout";
		
		public const string TextAlign = "text_align";
		
		public const string TextIndent = "text_indent";
		
		public const string TextOverflow = "text_overflow";
		
		public const string TextShadow = "text_shadow";
		
		public const string TextTransform = "text_transform";
		
		/// <summary>
		/// The key text says "Grid" ("ThemeGridHeaderClassReference") while the neighbouring row
		/// keys say "ThemeTable…".
		/// </summary>
		public const string HeaderTextClass = "ThemeGridHeaderClassReference";
		
		/// <summary>
		/// The four ThemeStyle… keys (CanRename, Description, ExternalClass, Name) use PascalCase
		/// text prefixed with "ThemeStyle", not the member name alone.
		/// </summary>
		public const string CanRename = "ThemeStyleCanRename";
		
		public const string Description = "ThemeStyleDescription";
		
		public const string ExternalClass = "ThemeStyleExternalClass";
		
		public const string Name = "ThemeStyleName";
		
		/// <summary>
		/// The row-class reference keys from here through RowClass share the
		/// "ThemeTable…ClassReference" form. Only the middle word differs: EvenRow, FirstRow,
		/// Highlighted, Hovered, LastRow, OddRow, Row.
		/// </summary>
		public const string EvenRowClass = "ThemeTableEvenRowClassReference";
		
		public const string FirstRowClass = "ThemeTableFirstRowClassReference";
		
		public const string HighlightedClass = "ThemeTableHighlightedClassReference";
		
		public const string HoveredClass = "ThemeTableHoveredClassReference";
		
		public const string LastRowClass = "ThemeTableLastRowClassReference";
		
		public const string OddRowClass = "ThemeTableOddRowClassReference";
		
		public const string RowClass = "ThemeTableRowClassReference";
		
		public const string Top = "top";
		
		/// <summary>
		/// "v_boxshadow" and the next key, "v_shadow", are distinct entries, mirroring the
		/// Horizontal and HorizontalShadow pair.
		/// </summary>
		public const string Vertical = "v_boxshadow";
		
		public const string VerticalShadow = "v_shadow";
		
		/// <summary>
		/// VerticalAlign, Visibility and WhiteSpace share their names with enums declared under
		/// TableCellClassThemeStyle, but those enums live in that other nested class.
		/// </summary>
		public const string VerticalAlign = "vertical_align";
		
		public const string Visibility = "visibility";
		
		public const string WhiteSpace = "white_space";
		
		public const string Width = "width";
		
		public const string WordSpacing = "word_spacing";
		
		/// <summary>
		/// The key is "z_index", with an underscore between the two parts.
		/// </summary>
		public const string ZIndex = "z_index";
		
		#endregion
		}
	}
}
