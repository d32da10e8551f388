/*
 * Key strings for a free-style grid theme style, plus typed get and set helpers that read and
 * write those keys in an IPropertyBag. Many keys follow CSS property names with underscores in
 * place of hyphens. Some carry a prefix that ties them to one part of the grid, such as lines_ for
 * row fonts or boxshadow_ for shadow colour and inset, and a constant's C# name does not always
 * match its key text. A setter whose property has a fixed set of choices passes the value to
 * ValueInConstants with the matching _Values class before SetPropertyValue. Free text, colours and
 * composite values are stored without that step. Display names are fixed labels, separate from the
 * keys.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FreeStyleGridClassThemeStyle
		{
			/// <summary>
			/// The key starts with an underscore, so any code that builds key strings by converting
			/// C# names would not produce it; use this constant.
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
			/// The key keeps the full border_ prefix even though the C# name drops "Border"; the
			/// other three corner radius constants follow the same pattern.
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
			/// Color maps to "boxshadow_color", not to "color"; the plain "color" key belongs to
			/// Forecolor below, so the two must not be swapped.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			/// <summary>
			/// This key is "boxspread", with no underscore and no boxshadow_ prefix, unlike the
			/// other shadow part keys around it.
			/// </summary>
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			/// <summary>
			/// This key is camelCase, unlike the snake_case keys around it.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string FlexDirection = "flex_direction";
			public const string FlexWrap = "flex_wrap";
			public const string Float = "float";
			/// <summary>
			/// GridBackgroundColor ("grid_background_color") and BackgroundColor
			/// ("background_color") are different keys, so setting one leaves the other unchanged.
			/// </summary>
			public const string GridBackgroundColor = "grid_background_color";
			public const string BackgroundColorStyle = "grid_background_color_style";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are distinct keys that
			/// differ only by "box"; Vertical and VerticalShadow below pair up the same way.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string JustifyContent = "justify_content";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string LinesBackColor = "lines_background_color";
			public const string LinesColor = "lines_color";
			/// <summary>
			/// LinesFont and the lines_font_* keys after it share the lines_ prefix, while their C#
			/// names (FontFamily, FontSize and so on) do not show it.
			/// </summary>
			public const string LinesFont = "lines_font";
			public const string FontFamily = "lines_font_family";
			public const string FontSize = "lines_font_size";
			public const string FontStyle = "lines_font_style";
			public const string FontVariant = "lines_font_variant";
			public const string FontWeight = "lines_font_weight";
			public const string TextDecoration = "lines_text_decoration";
			/// <summary>
			/// The key mixes camelCase ("linesEven") with snake_case, so it must be written exactly
			/// as here.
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
			/// <summary>
			/// ResponsiveRuleId and the ThemeStyle and Theme...ClassReference keys below are
			/// PascalCase, not snake_case like the style keys.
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
			/// NewRowClass, EmptyGridClass, EmptyGridTextClass and LoadingTextClass hold keys whose
			/// text ends in "ClassReference", unlike the CSS-style keys.
			/// </summary>
			public const string NewRowClass = "ThemeFreeStyleGridNewRowClassReference";
			public const string EmptyGridClass = "ThemeGridEmptyClassReference";
			public const string EmptyGridTextClass = "ThemeGridEmptyTextClassReference";
			public const string LoadingTextClass = "ThemeGridLoadingTextClassReference";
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
			/// The label is fixed text, not the "_moz_box_sizing" key, so a label and its stored
			/// key can differ.
			/// </summary>
			public static string MozBoxSizing_DisplayName { get { return "MozBoxSizing"; } }

			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// Runs before the write, so a value is checked against MozBoxSizing_Values before
				// the bag changes; the getter does no such check on what it reads.
				ValueInConstants(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public static string AlignContent_DisplayName { get { return "AlignContent"; } }

			public static string GetAlignContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AlignContent);
			}

			public static void SetAlignContent(IPropertyBag properties, string value)
			{
				// Same order as the other constrained setters: ValueInConstants with
				// AlignContent_Values first, then the write under "align_content".
				ValueInConstants(value, typeof(AlignContent_Values));
				properties.SetPropertyValue(AlignContent, value);
			}

			public static string AlignItems_DisplayName { get { return "AlignItems"; } }

			public static string GetAlignItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AlignItems);
			}

			public static void SetAlignItems(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(AlignItems_Values));
				properties.SetPropertyValue(AlignItems, value);
			}

			public static string BackgroundAttachment_DisplayName { get { return "BackgroundAttachment"; } }

			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}

			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			/// <summary>
			/// Labels are not built in one style: this one has a space ("Background Color"), while
			/// BackgroundAttachment's label has none.
			/// </summary>
			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }

			/// <summary>
			/// The value is read as ColorType2, so the type stored under "background_color" must be
			/// ColorType2 for the read to match.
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
			/// The image is stored as a LocalizableImageReference, not as a string.
			/// </summary>
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string BackgroundPosition_DisplayName { get { return "Background Position"; } }

			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}

			/// <summary>
			/// Position is free text and is stored without a ValueInConstants call, unlike
			/// BackgroundRepeat below.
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

			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// SetBackgroundRepeat(bag, value) first passes value to ValueInConstants with
				// BackgroundRepeat_Values, then stores it under "background_repeat";
				// GetBackgroundRepeat reads that same key back as a string.
				ValueInConstants(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}

			public static string Blur_DisplayName { get { return "Blur"; } }

			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}

			/// <summary>
			/// Blur is stored as plain text with no constants check, so units and format are left
			/// to the caller.
			/// </summary>
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}

			public static string BorderBottom_DisplayName { get { return "Border Bottom"; } }

			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}

			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}

			public static string BorderBottomColor_DisplayName { get { return "Border Bottom Color"; } }

			/// <summary>
			/// The per-side colours are separate ColorType2 keys, while BorderColor below holds a
			/// MultipleColorType under its own key, so writing one does not update the other.
			/// </summary>
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
			}

			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}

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

			public static string BorderCollapse_DisplayName { get { return "BorderCollapse"; } }

			public static string GetBorderCollapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderCollapse);
			}

			public static void SetBorderCollapse(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BorderCollapse_Values));
				properties.SetPropertyValue(BorderCollapse, value);
			}

			public static string BorderColor_DisplayName { get { return "BorderColor"; } }

			/// <summary>
			/// BorderColor uses the composite MultipleColorType, unlike the four single-side
			/// colours, which use ColorType2.
			/// </summary>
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
			/// BorderRadius holds a MultipleBRadiusType under "border_radius", while each corner
			/// radius is a separate string key, so the composite and the corners are stored
			/// independently.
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

			public static string BorderSpacing_DisplayName { get { return "BorderSpacing"; } }

			public static string GetBorderSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderSpacing);
			}

			public static void SetBorderSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderSpacing, value);
			}

			public static string BorderStyle_DisplayName { get { return "Border Style"; } }

			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Border style is the only border setter in this file that calls ValueInConstants;
				// the side, width and radius setters store their strings directly.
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

			public static string BorderWidth_DisplayName { get { return "Border Width"; } }

			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			public static string Bottom_DisplayName { get { return "Bottom"; } }

			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}

			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}

			public static string BoxShadow_DisplayName { get { return "Box Shadow"; } }

			/// <summary>
			/// The whole shadow is one MultipleBoxShadowType under "box_shadow"; the separate keys
			/// Boxblur, Color, Inset, Spread, Horizontal and Vertical are stored apart from it.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}

			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}

			public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }

			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}

			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}

			/// <summary>
			/// This label is "Blur", the same text as Blur_DisplayName, so only the key ("boxblur"
			/// versus "blur") tells the two apart.
			/// </summary>
			public static string Boxblur_DisplayName { get { return "Blur"; } }

			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}

			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}

			/// <summary>
			/// The label is "Color", but the key is "boxshadow_color"; the text colour uses the
			/// Forecolor key and label instead.
			/// </summary>
			public static string Color_DisplayName { get { return "Color"; } }

			public static ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}

			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}

			public static string Inset_DisplayName { get { return "Inset"; } }

			/// <summary>
			/// Inset is kept as a string, not a bool, and its setter restricts it to the constants
			/// in Inset_Values.
			/// </summary>
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}

			public static void SetInset(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}

			public static string Spread_DisplayName { get { return "Spread"; } }

			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}

			public static void SetSpread(IPropertyBag properties, string value)
			{
				// Spread is stored as free text under "boxspread" with no constants check.
				properties.SetPropertyValue(Spread, value);
			}

			public static string Clear_DisplayName { get { return "Clear"; } }

			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}

			public static void SetClear(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}

			public static string Forecolor_DisplayName { get { return "Forecolor"; } }

			/// <summary>
			/// Forecolor reads the key "color" as ColorType2; this is the plain text colour, not
			/// the shadow colour.
			/// </summary>
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}

			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			public static string Cursor_DisplayName { get { return "Cursor"; } }

			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}

			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Cursor values go through ValueInConstants with Cursor_Values before being
				// stored.
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}

			public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }

			public static string GetCustomProperties(IPropertyBag properties)
			{
				// All custom properties are held as one string under a single key, and the setter
				// stores it without any check.
				return properties.GetPropertyValue<string>(CustomProperties);
			}

			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public static string Display_DisplayName { get { return "Display"; } }

			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}

			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Display is constrained through Display_Values before the write, like the flex
				// settings that follow.
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}

			public static string FlexDirection_DisplayName { get { return "FlexDirection"; } }

			public static string GetFlexDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FlexDirection);
			}

			public static void SetFlexDirection(IPropertyBag properties, string value)
			{
				// As with the other constrained setters, the check comes first so that a value
				// outside FlexDirection_Values is handled before "flex_direction" is written.
				ValueInConstants(value, typeof(FlexDirection_Values));
				properties.SetPropertyValue(FlexDirection, value);
			}
		}
	}
}
