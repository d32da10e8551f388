namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class MessagesClassThemeStyle
        {
            public const string MozBoxSizing = "_moz_box_sizing";
            public const string BackgroundAttachment = "background_attachment";
            public const string BackgroundColor = "background_color";
            public const string BackgroundImage = "background_image";
            public const string BackgroundPosition = "background_position";
            public const string BackgroundRepeat = "background_repeat";
            public const string Blur = "blur";
            public const string BorderBottom = "border_bottom";
            public const string BorderBottomColor = "border_bottom_color";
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
            public const string Color = "boxshadow_color";
            public const string Inset = "boxshadow_inset";
            public const string Spread = "boxspread";
            public const string Clear = "clear";
            public const string Forecolor = "color";
            public const string Cursor = "cursor";
            public const string CustomProperties = "customCssProperties";
            public const string Display = "display";
            public const string Float = "float";
            public const string Font = "font";
            public const string FontFamily = "font_family";
            public const string FontSize = "font_size";
            public const string FontStyle = "font_style";
            public const string FontVariant = "font_variant";
            public const string FontWeight = "font_weight";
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

            public static string MozBoxSizing_DisplayName
            {
                get
                {
                    return "MozBoxSizing";
                }
            }

            public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.MozBoxSizing);
            }
            public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.MozBoxSizing_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.MozBoxSizing, value);
            }

            public static string BackgroundAttachment_DisplayName
            {
                get
                {
                    return "BackgroundAttachment";
                }
            }

            public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BackgroundAttachment);
            }
            public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.BackgroundAttachment_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.BackgroundAttachment, value);
            }

            public static string BackgroundColor_DisplayName
            {
                get
                {
                    return "Background Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.BackgroundColor);
            }
            public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BackgroundColor, value);
            }

            public static string BackgroundImage_DisplayName
            {
                get
                {
                    return "Background Image";
                }
            }

            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(MessagesClassThemeStyle.BackgroundImage);
            }
            public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BackgroundImage, value);
            }

            public static string BackgroundPosition_DisplayName
            {
                get
                {
                    return "Background Position";
                }
            }

            public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BackgroundPosition);
            }
            public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BackgroundPosition, value);
            }

            public static string BackgroundRepeat_DisplayName
            {
                get
                {
                    return "BackgroundRepeat";
                }
            }

            public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BackgroundRepeat);
            }
            public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.BackgroundRepeat_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.BackgroundRepeat, value);
            }

            public static string Blur_DisplayName
            {
                get
                {
                    return "Blur";
                }
            }

            public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Blur);
            }
            public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Blur, value);
            }

            public static string BorderBottom_DisplayName
            {
                get
                {
                    return "Border Bottom";
                }
            }

            public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderBottom);
            }
            public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderBottom, value);
            }

            public static string BorderBottomColor_DisplayName
            {
                get
                {
                    return "Border Bottom Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.BorderBottomColor);
            }
            public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderBottomColor, value);
            }

            public static string BottomLeftRadius_DisplayName
            {
                get
                {
                    return "Bottom Left Radius";
                }
            }

            public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BottomLeftRadius);
            }
            public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BottomLeftRadius, value);
            }

            public static string BottomRightRadius_DisplayName
            {
                get
                {
                    return "Bottom Right Radius";
                }
            }

            public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BottomRightRadius);
            }
            public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BottomRightRadius, value);
            }

            public static string BorderColor_DisplayName
            {
                get
                {
                    return "BorderColor";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(MessagesClassThemeStyle.BorderColor);
            }
            public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderColor, value);
            }

            public static string BorderLeft_DisplayName
            {
                get
                {
                    return "Border Left";
                }
            }

            public static string GetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderLeft);
            }
            public static void SetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderLeft, value);
            }

            public static string BorderLeftColor_DisplayName
            {
                get
                {
                    return "Border Left Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.BorderLeftColor);
            }
            public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderLeftColor, value);
            }

            public static string BorderRadius_DisplayName
            {
                get
                {
                    return "Border Radius";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(MessagesClassThemeStyle.BorderRadius);
            }
            public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderRadius, value);
            }

            public static string BorderRight_DisplayName
            {
                get
                {
                    return "Border Right";
                }
            }

            public static string GetBorderRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderRight);
            }
            public static void SetBorderRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderRight, value);
            }

            public static string BorderRightColor_DisplayName
            {
                get
                {
                    return "Border Right Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.BorderRightColor);
            }
            public static void SetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderRightColor, value);
            }

            public static string BorderStyle_DisplayName
            {
                get
                {
                    return "Border Style";
                }
            }

            public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderStyle);
            }
            public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.BorderStyle_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderStyle, value);
            }

            public static string BorderTop_DisplayName
            {
                get
                {
                    return "Border Top";
                }
            }

            public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderTop);
            }
            public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderTop, value);
            }

            public static string BorderTopColor_DisplayName
            {
                get
                {
                    return "Border Top Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.BorderTopColor);
            }
            public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderTopColor, value);
            }

            public static string TopLeftRadius_DisplayName
            {
                get
                {
                    return "Top Left Radius";
                }
            }

            public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.TopLeftRadius);
            }
            public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.TopLeftRadius, value);
            }

            public static string TopRightRadius_DisplayName
            {
                get
                {
                    return "Top Right Radius";
                }
            }

            public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.TopRightRadius);
            }
            public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.TopRightRadius, value);
            }

            public static string BorderWidth_DisplayName
            {
                get
                {
                    return "Border Width";
                }
            }

            public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BorderWidth);
            }
            public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BorderWidth, value);
            }

            public static string Bottom_DisplayName
            {
                get
                {
                    return "Bottom";
                }
            }

            public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Bottom);
            }
            public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Bottom, value);
            }

            public static string BoxShadow_DisplayName
            {
                get
                {
                    return "Box Shadow";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(MessagesClassThemeStyle.BoxShadow);
            }
            public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.BoxShadow, value);
            }

            public static string BoxSizing_DisplayName
            {
                get
                {
                    return "BoxSizing";
                }
            }

            public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.BoxSizing);
            }
            public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.BoxSizing_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.BoxSizing, value);
            }

            public static string Boxblur_DisplayName
            {
                get
                {
                    return "Blur";
                }
            }

            public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Boxblur);
            }
            public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Boxblur, value);
            }

            public static string Color_DisplayName
            {
                get
                {
                    return "Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.Color);
            }
            public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Color, value);
            }

            public static string Inset_DisplayName
            {
                get
                {
                    return "Inset";
                }
            }

            public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Inset);
            }
            public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.Inset_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.Inset, value);
            }

            public static string Spread_DisplayName
            {
                get
                {
                    return "Spread";
                }
            }

            public static string GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Spread);
            }
            public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Spread, value);
            }

            public static string Clear_DisplayName
            {
                get
                {
                    return "Clear";
                }
            }

            public static string GetClear(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Clear);
            }
            public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.Clear_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.Clear, value);
            }

            public static string Forecolor_DisplayName
            {
                get
                {
                    return "Forecolor";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(MessagesClassThemeStyle.Forecolor);
            }
            public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Forecolor, value);
            }

            public static string Cursor_DisplayName
            {
                get
                {
                    return "Cursor";
                }
            }

            public static string GetCursor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Cursor);
            }
            public static void SetCursor(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.Cursor_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.Cursor, value);
            }

            public static string CustomProperties_DisplayName
            {
                get
                {
                    return "Custom Properties";
                }
            }

            public static string GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.CustomProperties);
            }
            public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.CustomProperties, value);
            }

            public static string Display_DisplayName
            {
                get
                {
                    return "Display";
                }
            }

            public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Display);
            }
            public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.Display_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.Display, value);
            }

            public static string Float_DisplayName
            {
                get
                {
                    return "Float";
                }
            }

            public static string GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Float);
            }
            public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.Float_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.Float, value);
            }

            public static string Font_DisplayName
            {
                get
                {
                    return "Font";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(MessagesClassThemeStyle.Font);
            }
            public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Font, value);
            }

            public static string FontFamily_DisplayName
            {
                get
                {
                    return "FontFamily";
                }
            }

            public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.FontFamily);
            }
            public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.FontFamily, value);
            }

            public static string FontSize_DisplayName
            {
                get
                {
                    return "FontSize";
                }
            }

            public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.FontSize);
            }
            public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.FontSize, value);
            }

            public static string FontStyle_DisplayName
            {
                get
                {
                    return "FontStyle";
                }
            }

            public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.FontStyle);
            }
            public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.FontStyle_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.FontStyle, value);
            }

            public static string FontVariant_DisplayName
            {
                get
                {
                    return "FontVariant";
                }
            }

            public static string GetFontVariant(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.FontVariant);
            }
            public static void SetFontVariant(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.FontVariant_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.FontVariant, value);
            }

            public static string FontWeight_DisplayName
            {
                get
                {
                    return "FontWeight";
                }
            }

            public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.FontWeight);
            }
            public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.FontWeight_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.FontWeight, value);
            }

            public static string Horizontal_DisplayName
            {
                get
                {
                    return "Horizontal";
                }
            }

            public static string GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Horizontal);
            }
            public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Horizontal, value);
            }

            public static string HorizontalShadow_DisplayName
            {
                get
                {
                    return "Horizontal Shadow";
                }
            }

            public static string GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.HorizontalShadow);
            }
            public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.HorizontalShadow, value);
            }

            public static string Height_DisplayName
            {
                get
                {
                    return "Height";
                }
            }

            public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Height);
            }
            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Height, value);
            }

            public static string ImeMode_DisplayName
            {
                get
                {
                    return "ImeMode";
                }
            }

            public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.ImeMode);
            }
            public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.ImeMode_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.ImeMode, value);
            }

            public static string Left_DisplayName
            {
                get
                {
                    return "Left";
                }
            }

            public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.Left);
            }
            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Left, value);
            }

            public static string LetterSpacing_DisplayName
            {
                get
                {
                    return "LetterSpacing";
                }
            }

            public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.LetterSpacing);
            }
            public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.LetterSpacing, value);
            }

            public static string ListStyleImage_DisplayName
            {
                get
                {
                    return "ListStyleImage";
                }
            }

            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(MessagesClassThemeStyle.ListStyleImage);
            }
            public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.ListStyleImage, value);
            }

            public static string ListStylePosition_DisplayName
            {
                get
                {
                    return "ListStylePosition";
                }
            }

            public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.ListStylePosition);
            }
            public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.ListStylePosition_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.ListStylePosition, value);
            }

            public static string ListStyleType_DisplayName
            {
                get
                {
                    return "ListStyleType";
                }
            }

            public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.ListStyleType);
            }
            public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(MessagesClassThemeStyle.ListStyleType_Values));
                properties.SetPropertyValue(MessagesClassThemeStyle.ListStyleType, value);
            }

            public static string Margin_DisplayName
            {
                get
                {
                    return "Margin";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(MessagesClassThemeStyle.Margin);
            }
            public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.Margin, value);
            }

            public static string MarginBottom_DisplayName
            {
                get
                {
                    return "Margin Bottom";
                }
            }

            public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.MarginBottom);
            }
            public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.MarginBottom, value);
            }

            public static string MarginLeft_DisplayName
            {
                get
                {
                    return "Margin Left";
                }
            }

            public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.MarginLeft);
            }
            public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.MarginLeft, value);
            }

            public static string MarginRight_DisplayName
            {
                get
                {
                    return "Margin Right";
                }
            }

            public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.MarginRight);
            }
            public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.MarginRight, value);
            }

            public static string MarginTop_DisplayName
            {
                get
                {
                    return "Margin Top";
                }
            }

            public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MessagesClassThemeStyle.MarginTop);
            }
            public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MessagesClassThemeStyle.MarginTop, value);
            }

            public static string MaxHeight_DisplayName
            {
                get
                {
                    return "Max-Height";
                }
            }
        }
    }
}
