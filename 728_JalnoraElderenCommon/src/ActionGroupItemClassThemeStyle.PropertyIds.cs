/*
 * Defines the string keys under which a theme style's CSS-like settings are kept in an
 * IPropertyBag, and wraps each key in static accessors so callers never pass raw strings. Each
 * property follows one shape: a const key, a _DisplayName property returning a fixed label, a Get
 * method that reads the bag with GetPropertyValue<T> under that key, and a Set method that writes
 * it with SetPropertyValue. For enumerated string properties, the setter first hands the value and
 * a matching *_Values type to Properties.ValueInConstants, then stores it. The class holds no
 * state of its own; all state lives in the bag the caller passes in.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class ActionGroupItemClassThemeStyle
        {
			/// <summary>
			/// Each constant is the literal key stored in the bag, not the display label; because
			/// these are const, their values are compiled into every caller, so changing one needs
			/// callers rebuilt, and values already saved under the old key are no longer found
			/// through these accessors.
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
			/// The C# name drops the Border prefix but the key keeps it: use BottomLeftRadius in
			/// code and expect border_bottom_left_radius in the stored data; the three other corner
			/// constants follow the same rule.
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
			/// <summary>
			/// Boxblur and Blur are separate keys (boxblur and blur); writing one through these
			/// accessors leaves the other untouched, even though both display as Blur.
			/// </summary>
			public const string Boxblur = "boxblur";
			/// <summary>
			/// Color here is the box shadow colour, key boxshadow_color; the element's text colour
			/// is Forecolor, whose key is the plain color. Mixing the two names up reads or writes
			/// the wrong entry.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			/// <summary>
			/// Spread's key is boxspread, without the boxshadow_ prefix that the Color and Inset
			/// keys use, so code that builds keys by pattern would not arrive at it.
			/// </summary>
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// Unlike the snake_case keys around it, this key is camelCase, so its spelling must be
			/// copied exactly rather than derived from the other keys' pattern.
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
			/// Horizontal (h_boxshadow) and HorizontalShadow (h_shadow) are two different keys with
			/// two accessor pairs; Vertical and VerticalShadow split the same way. Pick the one
			/// whose key the reader of the bag expects.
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
			/// This key and the ThemeStyle and hovered-class keys below keep a PascalCase form
			/// instead of the CSS-derived snake_case used elsewhere; they are still plain bag keys
			/// and must be matched exactly.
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
			public const string HoveredClass = "ThemeActionGroupItemHoveredClassReference";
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
			/// <summary>
			/// Keys use underscores where the CSS property names use hyphens, so z_index stands for
			/// z-index and _moz_box_sizing for the prefixed box-sizing; any code mapping keys to
			/// CSS has to convert them.
			/// </summary>
			public const string ZIndex = "z_index";

			/// <summary>
			/// Display labels are literals returned by a getter, with no lookup or formatting;
			/// spacing is not uniform (MozBoxSizing, Background Color), so code must not derive a
			/// label from the key or a key from a label.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get { return "MozBoxSizing"; }
			}
			/// <summary>
			/// Reads the entry under the MozBoxSizing key as a string; what comes back for a
			/// missing entry or a value of another type is decided by the IPropertyBag
			/// implementation, not here.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			/// <summary>
			/// Writes the key after first handing the value to ValueInConstants together with the
			/// MozBoxSizing_Values type.
			/// </summary>
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// ValueInConstants runs before SetPropertyValue and its return value is ignored,
				// so its only effect is through the call itself; if it throws for a value, the bag
				// is not modified. Keep this order when editing any validated setter.
				Properties.ValueInConstants<string>(value, typeof(MozBoxSizing_Values));

				properties.SetPropertyValue(MozBoxSizing, value);
			}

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

			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}
			/// <summary>
			/// The type argument given to GetPropertyValue must match the type the setter below
			/// stores, ColorType2 here, so a value of another type written under background_color
			/// is not what this getter asks for.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			/// <summary>
			/// Colour values are stored without a ValueInConstants call; any checking of the
			/// ColorType2 contents is left to that type or to the bag.
			/// </summary>
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image"; }
			}
			/// <summary>
			/// Background images are stored as LocalizableImageReference objects rather than
			/// strings, the same type ListStyleImage uses.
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
				get { return "Background Position"; }
			}
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}

			/// <summary>
			/// BackgroundPosition is free text: unlike BackgroundRepeat and BackgroundAttachment,
			/// its setter makes no ValueInConstants call, so any string, including null or empty,
			/// goes straight to the bag.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}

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
				// Checked against BackgroundRepeat_Values before writing, as
				// SetBackgroundAttachment does with its own constant type.
				Properties.ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));

				properties.SetPropertyValue(BackgroundRepeat, value);
			}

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

			public static string BorderBottom_DisplayName
			{
				get { return "Border Bottom"; }
			}
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}

			/// <summary>
			/// Each side's border shorthand is its own string key with no link in code to
			/// BorderWidth, BorderStyle or BorderColor; setting border_bottom does not clear or
			/// update those entries.
			/// </summary>
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}

			public static string BorderBottomColor_DisplayName
			{
				get { return "Border Bottom Color"; }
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

			public static string BorderColor_DisplayName
			{
				get { return "BorderColor"; }
			}
			/// <summary>
			/// BorderColor uses MultipleColorType while the per-side colour keys use ColorType2;
			/// each accessor writes only its own key, so nothing here keeps the combined value and
			/// the four sides in step.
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

			public static string BorderLeftColor_DisplayName
			{
				get { return "Border Left Color"; }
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
				get { return "Border Radius"; }
			}
			/// <summary>
			/// Radius works the same way: one MultipleBRadiusType under border_radius beside four
			/// corner strings, each set independently.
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

			public static string BorderRightColor_DisplayName
			{
				get { return "Border Right Color"; }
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
				get { return "Border Style"; }
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			/// <summary>
			/// BorderStyle is the only border entry passed to ValueInConstants; widths, sides,
			/// colours and radii are stored as given.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BorderStyle_Values));

				properties.SetPropertyValue(BorderStyle, value);
			}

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

			public static string BorderTopColor_DisplayName
			{
				get { return "Border Top Color"; }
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
				// BorderWidth is a single string, unlike BorderColor and BorderRadius, which use
				// composite types.
				properties.SetPropertyValue(BorderWidth, value);
			}

			public static string Bottom_DisplayName
			{
				get { return "Bottom"; }
			}
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}

			/// <summary>
			/// The Top, Right, Bottom and Left offsets are unchecked strings, so their units and
			/// format are whatever the caller passes.
			/// </summary>
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}

			public static string BoxShadow_DisplayName
			{
				get { return "Box Shadow"; }
			}
			/// <summary>
			/// BoxShadow holds a MultipleBoxShadowType under box_shadow; the separate Color, Inset,
			/// Spread, Boxblur, Horizontal and Vertical keys sit beside it, and these accessors
			/// neither combine them into it nor split it into them.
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
				get { return "BoxSizing"; }
			}
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}

			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// BoxSizing and MozBoxSizing are separate keys, each checked against its own
				// constant type; setting one does not set the other.
				Properties.ValueInConstants<string>(value, typeof(BoxSizing_Values));

				properties.SetPropertyValue(BoxSizing, value);
			}

			/// <summary>
			/// Shares the label Blur with Blur_DisplayName, so two rows can show the same text;
			/// identify the property by its key, not by this label.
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

			public static string Color_DisplayName
			{
				get { return "Color"; }
			}
			/// <summary>
			/// Reads boxshadow_color, the shadow colour, despite the short name; the text colour
			/// comes from GetForecolor.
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
				get { return "Inset"; }
			}
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}

			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is stored as a string, not a bool, and is passed to ValueInConstants with
				// Inset_Values before it is written.
				Properties.ValueInConstants<string>(value, typeof(Inset_Values));

				properties.SetPropertyValue(Inset, value);
			}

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

			public static string Clear_DisplayName
			{
				get { return "Clear"; }
			}
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}

			public static void SetClear(IPropertyBag properties, string value)
			{
				// Clear, Cursor, Display and Float are all checked the same way, each against its
				// own *_Values type.
				Properties.ValueInConstants<string>(value, typeof(Clear_Values));

				properties.SetPropertyValue(Clear, value);
			}

			public static string Forecolor_DisplayName
			{
				get { return "Forecolor"; }
			}
			/// <summary>
			/// Reads the color key; the C# name and the label say Forecolor while the key is the
			/// CSS name.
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
				get { return "Cursor"; }
			}
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}

			public static void SetCursor(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Cursor_Values));

				properties.SetPropertyValue(Cursor, value);
			}

			public static string CustomProperties_DisplayName
			{
				get { return "Custom Properties"; }
			}
			/// <summary>
			/// CustomProperties is one free-form string under customCssProperties with no check;
			/// how it is parsed is up to whoever reads the bag.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}

			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public static string Display_DisplayName
			{
				get { return "Display"; }
			}
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}

			public static void SetDisplay(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Display_Values));

				properties.SetPropertyValue(Display, value);
			}

			public static string Float_DisplayName
			{
				get { return "Float"; }
			}
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}

			public static void SetFloat(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Float_Values));

				properties.SetPropertyValue(Float, value);
			}

			public static string Font_DisplayName
			{
				get { return "Font"; }
			}
			/// <summary>
			/// Font is stored as ThemeFontType under font, beside the separate font_family,
			/// font_size, font_style, font_variant and font_weight strings; these accessors keep no
			/// link between them.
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
				get { return "FontFamily"; }
			}
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}

			public static string FontSize_DisplayName
			{
				get { return "FontSize"; }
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
				get { return "FontStyle"; }
			}
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// FontStyle, FontVariant and FontWeight are each checked against their own
				// *_Values type, while FontFamily and FontSize take any string.
				Properties.ValueInConstants<string>(value, typeof(FontStyle_Values));

				properties.SetPropertyValue(FontStyle, value);
			}

			public static string FontVariant_DisplayName
			{
				get { return "FontVariant"; }
			}
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}

			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(FontVariant_Values));

				properties.SetPropertyValue(FontVariant, value);
			}

			public static string FontWeight_DisplayName
			{
				get { return "FontWeight"; }
			}
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(FontWeight_Values));

				properties.SetPropertyValue(FontWeight, value);
			}

			public static string Horizontal_DisplayName
			{
				get { return "Horizontal"; }
			}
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
				get { return "Horizontal Shadow"; }
			}
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}

			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				// Writes h_shadow, not h_boxshadow; the box shadow offset is the Horizontal entry.
				properties.SetPropertyValue(HorizontalShadow, value);
			}

			public static string Height_DisplayName
			{
				get { return "Height"; }
			}
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public static string ImeMode_DisplayName
			{
				get { return "ImeMode"; }
			}
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}

			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode is checked against ImeMode_Values before it is written, like the other
				// enumerated entries.
				Properties.ValueInConstants<string>(value, typeof(ImeMode_Values));

				properties.SetPropertyValue(ImeMode, value);
			}

			public static string Left_DisplayName
			{
				get { return "Left"; }
			}
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}

			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}

			public static string LetterSpacing_DisplayName
			{
				get { return "LetterSpacing"; }
			}
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}

			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}

			public static string ListStyleImage_DisplayName
			{
				get { return "ListStyleImage"; }
			}
			/// <summary>
			/// Uses the same LocalizableImageReference type as BackgroundImage, stored under its
			/// own key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
			}

			public static void SetListStyleImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}

			public static string ListStylePosition_DisplayName
			{
				get { return "ListStylePosition"; }
			}
			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}

			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				// Both list-style strings are checked against their own constant types;
				// ListStyleImage, being an object, is stored without that check.
				Properties.ValueInConstants<string>(value, typeof(ListStylePosition_Values));

				properties.SetPropertyValue(ListStylePosition, value);
			}

			public static string ListStyleType_DisplayName
			{
				get { return "ListStyleType"; }
			}
			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}

			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ListStyleType_Values));

				properties.SetPropertyValue(ListStyleType, value);
			}

			public static string Margin_DisplayName
			{
				get { return "Margin"; }
			}
			/// <summary>
			/// Margin holds a MultipleMarginType under margin; the four side keys below are plain
			/// strings written separately, and the accessors keep no link between them.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
			}

			public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName
			{
				get { return "Margin Bottom"; }
			}
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				// The side margins are unchecked strings written under their own keys.
				properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName
			{
				get { return "Margin Left"; }
			}
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}

			public static string MarginRight_DisplayName
			{
				get { return "Margin Right"; }
			}
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}

			public static string MarginTop_DisplayName
			{
				get { return "Margin Top"; }
			}
			/// <summary>
			/// Reads margin_top as a string, under the same type-match rule as the other getters.
			/// </summary>
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
		}
    }
}
