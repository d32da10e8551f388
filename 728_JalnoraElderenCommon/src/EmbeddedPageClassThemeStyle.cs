/*
 * Defines the string keys under which a theme style's settings are kept in an IPropertyBag, and
 * for each of many of those keys a display label, a getter and a setter. Every getter and setter
 * is a one-line pass-through that reads or writes a single key in the bag it is given. The class
 * holds no mutable state, so all state lives in the caller's bag and the methods may be called in
 * any order. Some setters first pass the value and a matching _Values type to
 * Properties.ValueInConstants before storing it, while the rest store whatever they receive.
 * Composite settings are stored under their own keys, apart from the per-side or per-part keys,
 * and no method here copies a value from one key to another.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class EmbeddedPageClassThemeStyle
        {
            /// <summary>
            /// These are the literal strings the bag is indexed by, so a getter finds only what a
            /// setter stored under exactly the same text. Because they are const, C# copies each
            /// value into every assembly that references it, and changing one means rebuilding all
            /// callers. Any bag that already holds a value under the old string will no longer be
            /// read by the new key. The constant name does not always match its string: this one is
            /// stored as "_moz_box_sizing", with a leading underscore and no hyphens.
            /// </summary>
            public const string MozBoxSizing = "_moz_box_sizing";
            public const string BackgroundColor = "background_color";
            public const string BackgroundImage = "background_image";
            public const string Blur = "blur";
            public const string BorderBottom = "border_bottom";
            public const string BorderBottomColor = "border_bottom_color";
            /// <summary>
            /// The constant is named for the corner only, but its stored key carries the "border_"
            /// prefix. The same holds for the other three corner radius keys.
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
            /// Despite the plain name, the key is "boxshadow_color". It belongs with the box shadow
            /// parts and is a different entry from the text colour, which Forecolor stores under
            /// "color".
            /// </summary>
            public const string Color = "boxshadow_color";
            public const string Inset = "boxshadow_inset";
            /// <summary>
            /// The stored key "boxspread" does not follow the "boxshadow_" or "_" pattern of its
            /// neighbours, so any code that builds keys from a prefix will not reach it.
            /// </summary>
            public const string Spread = "boxspread";
            public const string Clear = "clear";
            public const string Forecolor = "color";
            public const string Cursor = "cursor";
            /// <summary>
            /// This is one of the few keys that is camel-case instead of lower snake-case. A lookup
            /// that lower-cases its key before searching would miss it.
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
            /// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are two separate
            /// entries. Writing one leaves the other unchanged, and Vertical and VerticalShadow
            /// below follow the same split.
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
            public const string Overflow = "overflow";
            public const string Padding = "padding";
            public const string PaddingBottom = "padding_bottom";
            public const string PaddingLeft = "padding_left";
            public const string PaddingRight = "padding_right";
            public const string PaddingTop = "padding_top";
            public const string Position = "position";
            /// <summary>
            /// The Pascal-case keys from here and from the ThemeStyle group below do not follow the
            /// snake-case form used by most keys. They must be matched exactly as written.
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
            /// These four keys share the "ThemeStyle" prefix in their stored string, while their
            /// constant names drop it, so searching the bag for "Name" would not find the
            /// ThemeStyleName entry.
            /// </summary>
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
            /// Each _DisplayName is a get-only auto-property set once when the class is
            /// initialised. It is a human-readable label, separate from the key: this one reads
            /// "MozBoxSizing" while the key is "_moz_box_sizing". It must never be passed to the
            /// bag in place of the constant.
            /// </summary>
            public static string MozBoxSizing_DisplayName { get; } = "MozBoxSizing";

            /// <summary>
            /// Every getter here works the same way: it asks the bag for the value under one key,
            /// typed by the generic argument. That argument matches the parameter type of the
            /// paired setter, so what SetX stores is what GetX asks for. Changing one of the two
            /// types without the other breaks that pairing.
            /// </summary>
            public static string GetMozBoxSizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MozBoxSizing);
            }

            /// <summary>
            /// In the checked setters, the value is first passed, with the type named
            /// MozBoxSizing_Values, to Properties.ValueInConstants, and only then stored. Inside
            /// this nested class, "Properties" binds to the enclosing partial class, not to the
            /// imported Jalnora.Common.Properties namespace. The call's result is discarded, so it
            /// can stop the store only by throwing, and in that case the bag keeps its previous
            /// value.
            /// </summary>
            public static void SetMozBoxSizing(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(MozBoxSizing_Values));
                properties.SetPropertyValue(MozBoxSizing, value);
            }

            public static string BackgroundColor_DisplayName { get; } = "Background Color";

            /// <summary>
            /// ColorType2 is the single-colour type used for each single-colour key here, such as
            /// background, per-side border, box shadow and fore colour.
            /// </summary>
            public static ColorType2 GetBackgroundColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BackgroundColor);
            }

            /// <summary>
            /// Unchecked setters pass the value straight to the bag with no check, so any
            /// ColorType2 the caller holds is stored as it is.
            /// </summary>
            public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BackgroundColor, value);
            }

            public static string BackgroundImage_DisplayName { get; } = "Background Image";

            /// <summary>
            /// The image is read as a CustomTypes.LocalizableImageReference, the same type
            /// SetBackgroundImage stores. ListStyleImage uses the same type under its own key.
            /// </summary>
            public static CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(BackgroundImage);
            }

            public static void SetBackgroundImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(BackgroundImage, value);
            }

            public static string Blur_DisplayName { get; } = "Blur";

            /// <summary>
            /// "blur" is a different entry from Boxblur's "boxblur", even though both carry the
            /// display name "Blur". Each getter reads only its own key.
            /// </summary>
            public static string GetBlur(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Blur);
            }

            public static void SetBlur(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Blur, value);
            }

            public static string BorderBottom_DisplayName { get; } = "Border Bottom";

            /// <summary>
            /// The per-side border string and the per-side border colour live under separate keys.
            /// SetBorderBottom does not touch "border_bottom_color", and SetBorderBottomColor does
            /// not change this value.
            /// </summary>
            public static string GetBorderBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderBottom);
            }

            public static void SetBorderBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderBottom, value);
            }

            public static string BorderBottomColor_DisplayName { get; } = "Border Bottom Color";

            public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
            }

            public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderBottomColor, value);
            }

            /// <summary>
            /// Corner radii are plain strings, with no type of their own and no check, so the text
            /// is stored as the caller passes it.
            /// </summary>
            public static string BottomLeftRadius_DisplayName { get; } = "Bottom Left Radius";

            public static string GetBottomLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomLeftRadius);
            }

            public static void SetBottomLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomLeftRadius, value);
            }

            public static string BottomRightRadius_DisplayName { get; } = "Bottom Right Radius";

            public static string GetBottomRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomRightRadius);
            }

            public static void SetBottomRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomRightRadius, value);
            }

            public static string BorderColor_DisplayName { get; } = "BorderColor";

            /// <summary>
            /// The combined border colour is a MultipleColorType under "border_color".
            /// SetBorderTopColor and the other per-side setters write only their own ColorType2
            /// keys, so after one of them runs this getter still returns whatever "border_color"
            /// held before.
            /// </summary>
            public static MultipleColorType GetBorderColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MultipleColorType>(BorderColor);
            }

            public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }

            public static string BorderLeft_DisplayName { get; } = "Border Left";

            public static string GetBorderLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderLeft);
            }

            public static void SetBorderLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderLeft, value);
            }

            public static string BorderLeftColor_DisplayName { get; } = "Border Left Color";

            public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
            }

            public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderLeftColor, value);
            }

            public static string BorderRadius_DisplayName { get; } = "Border Radius";

            /// <summary>
            /// The combined radius uses MultipleBRadiusType under "border_radius". The four corner
            /// setters write separate string keys, and neither side updates the other.
            /// </summary>
            public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
            }

            public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
            {
                properties.SetPropertyValue(BorderRadius, value);
            }

            public static string BorderRight_DisplayName { get; } = "Border Right";

            public static string GetBorderRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderRight);
            }

            public static void SetBorderRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderRight, value);
            }

            public static string BorderRightColor_DisplayName { get; } = "Border Right Color";

            public static ColorType2 GetBorderRightColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderRightColor);
            }

            public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderRightColor, value);
            }

            public static string BorderStyle_DisplayName { get; } = "Border Style";

            public static string GetBorderStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderStyle);
            }

            public static void SetBorderStyle(IPropertyBag properties, string value)
            {
                // Border style goes through the same ValueInConstants step, with
                // BorderStyle_Values, before it is stored. Border width and the per-side border
                // strings have no such step.
                Properties.ValueInConstants(value, typeof(BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }

            public static string BorderTop_DisplayName { get; } = "Border Top";

            public static string GetBorderTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderTop);
            }

            public static void SetBorderTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderTop, value);
            }

            public static string BorderTopColor_DisplayName { get; } = "Border Top Color";

            public static ColorType2 GetBorderTopColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderTopColor);
            }

            public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderTopColor, value);
            }

            public static string TopLeftRadius_DisplayName { get; } = "Top Left Radius";

            public static string GetTopLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopLeftRadius);
            }

            public static void SetTopLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopLeftRadius, value);
            }

            public static string TopRightRadius_DisplayName { get; } = "Top Right Radius";

            public static string GetTopRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopRightRadius);
            }

            public static void SetTopRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopRightRadius, value);
            }

            public static string BorderWidth_DisplayName { get; } = "Border Width";

            /// <summary>
            /// Width is a plain string with no check, unlike BorderStyle above, so units and
            /// keywords are stored as the caller writes them.
            /// </summary>
            public static string GetBorderWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderWidth);
            }

            public static void SetBorderWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }

            public static string Bottom_DisplayName { get; } = "Bottom";

            public static string GetBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Bottom);
            }

            public static void SetBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Bottom, value);
            }

            public static string BoxShadow_DisplayName { get; } = "Box Shadow";

            /// <summary>
            /// The whole shadow is a MultipleBoxShadowType under "box_shadow". The separate part
            /// keys (h_boxshadow, v_boxshadow, boxblur, boxspread, boxshadow_color,
            /// boxshadow_inset) are written only by their own setters and are not derived from this
            /// value.
            /// </summary>
            public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
            }

            public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
            {
                properties.SetPropertyValue(BoxShadow, value);
            }

            public static string BoxSizing_DisplayName { get; } = "BoxSizing";

            public static string GetBoxSizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BoxSizing);
            }

            public static void SetBoxSizing(IPropertyBag properties, string value)
            {
                // BoxSizing and MozBoxSizing are two entries, each checked against its own _Values
                // type. Setting one does not set the other, so a caller that wants both must call
                // both setters.
                Properties.ValueInConstants(value, typeof(BoxSizing_Values));
                properties.SetPropertyValue(BoxSizing, value);
            }

            /// <summary>
            /// This label is the same "Blur" text as Blur_DisplayName, so the two settings can be
            /// told apart only by their keys "boxblur" and "blur".
            /// </summary>
            public static string Boxblur_DisplayName { get; } = "Blur";

            public static string GetBoxblur(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Boxblur);
            }

            public static void SetBoxblur(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Boxblur, value);
            }

            public static string Color_DisplayName { get; } = "Color";

            /// <summary>
            /// GetColor reads "boxshadow_color". It does not read the text colour, which
            /// GetForecolor reads from the key "color".
            /// </summary>
            public static ColorType2 GetColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(Color);
            }

            public static void SetColor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(Color, value);
            }

            public static string Inset_DisplayName { get; } = "Inset";

            public static string GetInset(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Inset);
            }

            public static void SetInset(IPropertyBag properties, string value)
            {
                // Inset is kept as a string but checked against Inset_Values before the store, so
                // only the check decides whether a value gets into the bag.
                Properties.ValueInConstants(value, typeof(Inset_Values));
                properties.SetPropertyValue(Inset, value);
            }

            public static string Spread_DisplayName { get; } = "Spread";

            public static string GetSpread(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Spread);
            }

            public static void SetSpread(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Spread, value);
            }

            public static string Clear_DisplayName { get; } = "Clear";

            public static string GetClear(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Clear);
            }

            public static void SetClear(IPropertyBag properties, string value)
            {
                // Clear is one of the checked keys: the value goes to ValueInConstants with
                // Clear_Values first, and is then written under "clear".
                Properties.ValueInConstants(value, typeof(Clear_Values));
                properties.SetPropertyValue(Clear, value);
            }

            public static string Forecolor_DisplayName { get; } = "Forecolor";

            /// <summary>
            /// Forecolor is stored under the bare key "color". The constant named Color maps to
            /// "boxshadow_color", so the two must not be swapped.
            /// </summary>
            public static ColorType2 GetForecolor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(Forecolor);
            }

            public static void SetForecolor(IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(Forecolor, value);
            }

            public static string Cursor_DisplayName { get; } = "Cursor";

            public static string GetCursor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Cursor);
            }

            public static void SetCursor(IPropertyBag properties, string value)
            {
                // Cursor values go through ValueInConstants with Cursor_Values before the store,
                // like Display and Float below.
                Properties.ValueInConstants(value, typeof(Cursor_Values));
                properties.SetPropertyValue(Cursor, value);
            }

            public static string CustomProperties_DisplayName { get; } = "Custom Properties";

            /// <summary>
            /// Custom properties are kept as a single string under "customCssProperties". This
            /// accessor does not parse or split that string.
            /// </summary>
            public static string GetCustomProperties(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CustomProperties);
            }

            public static void SetCustomProperties(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomProperties, value);
            }

            public static string Display_DisplayName { get; } = "Display";

            public static string GetDisplay(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Display);
            }

            public static void SetDisplay(IPropertyBag properties, string value)
            {
                // Display is checked with Display_Values, then stored. If the check throws, the
                // previous "display" value remains in the bag.
                Properties.ValueInConstants(value, typeof(Display_Values));
                properties.SetPropertyValue(Display, value);
            }

            public static string Float_DisplayName { get; } = "Float";

            public static string GetFloat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Float);
            }

            public static void SetFloat(IPropertyBag properties, string value)
            {
                // Float follows the same check-then-store order, with Float_Values, as the other
                // enumerated settings.
                Properties.ValueInConstants(value, typeof(Float_Values));
                properties.SetPropertyValue(Float, value);
            }

            public static string Font_DisplayName { get; } = "Font";

            /// <summary>
            /// The combined font is a ThemeFontType under "font". FontFamily, FontSize, FontStyle,
            /// FontVariant and FontWeight are separate string keys that this value neither fills
            /// nor reads.
            /// </summary>
            public static ThemeFontType GetFont(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeFontType>(Font);
            }

            public static void SetFont(IPropertyBag properties, ThemeFontType value)
            {
                properties.SetPropertyValue(Font, value);
            }

            public static string FontFamily_DisplayName { get; } = "FontFamily";

            public static string GetFontFamily(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontFamily);
            }

            public static void SetFontFamily(IPropertyBag properties, string value)
            {
                // Family and size are stored unchecked, while style, variant and weight below are
                // each checked against their own _Values type first.
                properties.SetPropertyValue(FontFamily, value);
            }

            public static string FontSize_DisplayName { get; } = "FontSize";

            public static string GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontSize);
            }

            public static void SetFontSize(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontSize, value);
            }

            public static string FontStyle_DisplayName { get; } = "FontStyle";

            public static string GetFontStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontStyle);
            }

            public static void SetFontStyle(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(FontStyle_Values));
                properties.SetPropertyValue(FontStyle, value);
            }

            public static string FontVariant_DisplayName { get; } = "FontVariant";

            public static string GetFontVariant(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontVariant);
            }

            public static void SetFontVariant(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(FontVariant_Values));
                properties.SetPropertyValue(FontVariant, value);
            }

            public static string FontWeight_DisplayName { get; } = "FontWeight";

            public static string GetFontWeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontWeight);
            }

            public static void SetFontWeight(IPropertyBag properties, string value)
            {
                // Weight is a string checked with FontWeight_Values. Whatever that check accepts
                // is what GetFontWeight later returns.
                Properties.ValueInConstants(value, typeof(FontWeight_Values));
                properties.SetPropertyValue(FontWeight, value);
            }

            public static string Horizontal_DisplayName { get; } = "Horizontal";

            public static string GetHorizontal(IPropertyBag properties)
            {
                // This reads "h_boxshadow", the box shadow's horizontal offset entry.
                // GetHorizontalShadow below reads the separate "h_shadow" key.
                return properties.GetPropertyValue<string>(Horizontal);
            }

            public static void SetHorizontal(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Horizontal, value);
            }

            public static string HorizontalShadow_DisplayName { get; } = "Horizontal Shadow";

            public static string GetHorizontalShadow(IPropertyBag properties)
            {
                // "h_shadow" sits alongside "v_shadow", "blur" and "shadow_color" as its own group
                // of keys, apart from the box shadow group.
                return properties.GetPropertyValue<string>(HorizontalShadow);
            }

            public static void SetHorizontalShadow(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(HorizontalShadow, value);
            }

            public static string Height_DisplayName { get; } = "Height";

            public static string GetHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Height);
            }

            public static void SetHeight(IPropertyBag properties, string value)
            {
                // Height, like the other size and position strings, is stored without a check.
                properties.SetPropertyValue(Height, value);
            }

            public static string ImeMode_DisplayName { get; } = "ImeMode";

            public static string GetImeMode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ImeMode);
            }

            public static void SetImeMode(IPropertyBag properties, string value)
            {
                // ImeMode is checked against ImeMode_Values before it reaches the bag.
                Properties.ValueInConstants(value, typeof(ImeMode_Values));
                properties.SetPropertyValue(ImeMode, value);
            }

            public static string Left_DisplayName { get; } = "Left";

            public static string GetLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Left);
            }

            public static void SetLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Left, value);
            }

            public static string LetterSpacing_DisplayName { get; } = "LetterSpacing";

            public static string GetLetterSpacing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LetterSpacing);
            }

            public static void SetLetterSpacing(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LetterSpacing, value);
            }

            public static string ListStyleImage_DisplayName { get; } = "ListStyleImage";

            public static CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(ListStyleImage);
            }

            public static void SetListStyleImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
            {
                // The list image uses the same LocalizableImageReference type as BackgroundImage,
                // but under its own key, so the two never share a value.
                properties.SetPropertyValue(ListStyleImage, value);
            }

            public static string ListStylePosition_DisplayName { get; } = "ListStylePosition";

            public static string GetListStylePosition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStylePosition);
            }

            public static void SetListStylePosition(IPropertyBag properties, string value)
            {
                // Both list style position and list style type are checked, each against its own
                // _Values type, before they are stored.
                Properties.ValueInConstants(value, typeof(ListStylePosition_Values));
                properties.SetPropertyValue(ListStylePosition, value);
            }

            public static string ListStyleType_DisplayName { get; } = "ListStyleType";

            public static string GetListStyleType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStyleType);
            }

            public static void SetListStyleType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(ListStyleType_Values));
                properties.SetPropertyValue(ListStyleType, value);
            }

            public static string Margin_DisplayName { get; } = "Margin";

            /// <summary>
            /// The combined margin is a MultipleMarginType under "margin". The four side setters
            /// below write their own string keys and are not derived from this value.
            /// </summary>
            public static MultipleMarginType GetMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MultipleMarginType>(Margin);
            }

            public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
            {
                properties.SetPropertyValue(Margin, value);
            }

            public static string MarginBottom_DisplayName { get; } = "Margin Bottom";

            /// <summary>
            /// Each side margin is a plain string under its own key. Writing "margin_bottom" does
            /// not change the combined "margin" value.
            /// </summary>
            public static string GetMarginBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginBottom);
            }

            public static void SetMarginBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginBottom, value);
            }

            public static string MarginLeft_DisplayName { get; } = "Margin Left";

            public static string GetMarginLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginLeft);
            }

            public static void SetMarginLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginLeft, value);
            }

            public static string MarginRight_DisplayName { get; } = "Margin Right";

            public static string GetMarginRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginRight);
            }

            public static void SetMarginRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginRight, value);
            }

            public static string MarginTop_DisplayName { get; } = "Margin Top";

            public static string GetMarginTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginTop);
            }

            public static void SetMarginTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginTop, value);
            }

            /// <summary>
            /// Max and min size labels use a hyphen ("Max-Height"), unlike the space-separated or
            /// run-together labels elsewhere. Their keys still use underscores.
            /// </summary>
            public static string MaxHeight_DisplayName { get; } = "Max-Height";

            public static string GetMaxHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxHeight);
            }

            public static void SetMaxHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxHeight, value);
            }

            public static string MaxWidth_DisplayName { get; } = "Max-Width";

            public static string GetMaxWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxWidth);
            }

            public static void SetMaxWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxWidth, value);
            }

            public static string MinHeight_DisplayName { get; } = "Min-Height";

            public static string GetMinHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinHeight);
            }

            public static void SetMinHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinHeight, value);
            }

            public static string MinWidth_DisplayName { get; } = "Min-Width";

            /// <summary>
            /// Min width follows the unchecked string pattern: it reads and writes "min_width" with
            /// no conversion.
            /// </summary>
            public static string GetMinWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinWidth);
            }

            public static void SetMinWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinWidth, value);
            }

            /// <summary>
            /// This is the label for the "overflow" key. It is set once at type initialisation,
            /// like the other labels.
            /// </summary>
            public static string Overflow_DisplayName { get; } = "Overflow";
        }
    }
}
