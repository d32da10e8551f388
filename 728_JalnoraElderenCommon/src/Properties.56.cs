namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// Properties class holder
    /// </summary>
    public static partial class Properties
    {
        #region ErrorViewerClassThemeStyle
        /// <summary>
        /// Properties class holder
        /// </summary>
        public static partial class ErrorViewerClassThemeStyle
        {
            #region Accessors to: Height
            /// <summary>
            /// The property's display name 'Height'
            /// </summary>
            public static string Height_DisplayName
            {
                // The display name has only a getter, so the text can change only by editing this
                // literal; it is never read back from the bag.
                get
                {
                    return "Height";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Height'
            /// </summary>
            public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the same "height" key that SetHeight writes; the getter and setter
                // literals must stay equal, or a value written by one is not seen by the other.
                return properties.GetPropertyValue<string>("height");
            }
            /// <summary>
            /// This method assigns the value to property 'Height' into the provided properties container
            /// </summary>
            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // No list check runs here, so any string is stored as given; only the settings
                // with a _Values class are checked before writing.
                properties.SetPropertyValue("height", value);
            }
            #endregion

            #region Accessors to: ImeMode
            /// <summary>
            /// The property's display name 'ImeMode'
            /// </summary>
            public static string ImeMode_DisplayName
            {
                get
                {
                    return "ImeMode";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ImeMode'
            /// </summary>
            public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("ime_mode");
            }
            /// <summary>
            /// This method assigns the value to property 'ImeMode' into the provided properties container
            /// </summary>
            public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check against ImeMode_Values runs before the write, so a value it rejects by
                // throwing never reaches the bag and the earlier ime_mode entry stays in place.
                // Swapping these two lines would store the value first and check it afterwards.
                ValueInConstants<string>(value, typeof(ImeMode_Values));
                properties.SetPropertyValue("ime_mode", value);
            }
            #endregion

            #region Accessors to: Left
            /// <summary>
            /// The property's display name 'Left'
            /// </summary>
            public static string Left_DisplayName
            {
                get
                {
                    return "Left";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Left'
            /// </summary>
            public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("left");
            }
            /// <summary>
            /// This method assigns the value to property 'Left' into the provided properties container
            /// </summary>
            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("left", value);
            }
            #endregion

            #region Accessors to: LetterSpacing
            /// <summary>
            /// The property's display name 'LetterSpacing'
            /// </summary>
            public static string LetterSpacing_DisplayName
            {
                get
                {
                    return "LetterSpacing";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'LetterSpacing'
            /// </summary>
            public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("letter_spacing");
            }
            /// <summary>
            /// This method assigns the value to property 'LetterSpacing' into the provided properties container
            /// </summary>
            public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("letter_spacing", value);
            }
            #endregion

            #region Accessors to: ListStyleImage
            /// <summary>
            /// The property's display name 'ListStyleImage'
            /// </summary>
            public static string ListStyleImage_DisplayName
            {
                get
                {
                    return "ListStyleImage";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ListStyleImage'
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The image is typed as LocalizableImageReference rather than string; the type
                // argument here must match the type SetListStyleImage stores under
                // "list_style_image".
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("list_style_image");
            }
            /// <summary>
            /// This method assigns the value to property 'ListStyleImage' into the provided properties container
            /// </summary>
            public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue("list_style_image", value);
            }
            #endregion

            #region Accessors to: ListStylePosition
            /// <summary>
            /// The property's display name 'ListStylePosition'
            /// </summary>
            public static string ListStylePosition_DisplayName
            {
                get
                {
                    return "ListStylePosition";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ListStylePosition'
            /// </summary>
            public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("list_style_position");
            }
            /// <summary>
            /// This method assigns the value to property 'ListStylePosition' into the provided properties container
            /// </summary>
            public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The list check comes first for the same reason as in SetImeMode: if
                // ValueInConstants throws, list_style_position keeps its previous value.
                ValueInConstants<string>(value, typeof(ListStylePosition_Values));
                properties.SetPropertyValue("list_style_position", value);
            }
            #endregion

            #region Accessors to: ListStyleType
            /// <summary>
            /// The property's display name 'ListStyleType'
            /// </summary>
            public static string ListStyleType_DisplayName
            {
                get
                {
                    return "ListStyleType";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ListStyleType'
            /// </summary>
            public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("list_style_type");
            }
            /// <summary>
            /// This method assigns the value to property 'ListStyleType' into the provided properties container
            /// </summary>
            public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against ListStyleType_Values before storing; a value that fails the
                // check by throwing leaves list_style_type untouched.
                ValueInConstants<string>(value, typeof(ListStyleType_Values));
                properties.SetPropertyValue("list_style_type", value);
            }
            #endregion

            #region Accessors to: Margin
            /// <summary>
            /// The property's display name 'Margin'
            /// </summary>
            public static string Margin_DisplayName
            {
                get
                {
                    return "Margin";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Margin'
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The combined margin is a MultipleMarginType under "margin", a separate entry
                // from margin_top, margin_right, margin_bottom and margin_left; setting it here
                // writes only this key and none of the four side keys.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>("margin");
            }
            /// <summary>
            /// This method assigns the value to property 'Margin' into the provided properties container
            /// </summary>
            public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
            {
                properties.SetPropertyValue("margin", value);
            }
            #endregion

            #region Accessors to: MarginBottom
            /// <summary>
            /// The property's display name 'Margin Bottom'
            /// </summary>
            public static string MarginBottom_DisplayName
            {
                get
                {
                    // The shown text "Margin Bottom" is independent of the storage key
                    // "margin_bottom"; editing the display text leaves stored values reachable.
                    return "Margin Bottom";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MarginBottom'
            /// </summary>
            public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("margin_bottom");
            }
            /// <summary>
            /// This method assigns the value to property 'MarginBottom' into the provided properties container
            /// </summary>
            public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("margin_bottom", value);
            }
            #endregion

            #region Accessors to: MarginLeft
            /// <summary>
            /// The property's display name 'Margin Left'
            /// </summary>
            public static string MarginLeft_DisplayName
            {
                get
                {
                    return "Margin Left";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MarginLeft'
            /// </summary>
            public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("margin_left");
            }
            /// <summary>
            /// This method assigns the value to property 'MarginLeft' into the provided properties container
            /// </summary>
            public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("margin_left", value);
            }
            #endregion

            #region Accessors to: MarginRight
            /// <summary>
            /// The property's display name 'Margin Right'
            /// </summary>
            public static string MarginRight_DisplayName
            {
                get
                {
                    return "Margin Right";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MarginRight'
            /// </summary>
            public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("margin_right");
            }
            /// <summary>
            /// This method assigns the value to property 'MarginRight' into the provided properties container
            /// </summary>
            public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("margin_right", value);
            }
            #endregion

            #region Accessors to: MarginTop
            /// <summary>
            /// The property's display name 'Margin Top'
            /// </summary>
            public static string MarginTop_DisplayName
            {
                get
                {
                    return "Margin Top";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MarginTop'
            /// </summary>
            public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("margin_top");
            }
            /// <summary>
            /// This method assigns the value to property 'MarginTop' into the provided properties container
            /// </summary>
            public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("margin_top", value);
            }
            #endregion

            #region Accessors to: MaxHeight
            /// <summary>
            /// The property's display name 'Max-Height'
            /// </summary>
            public static string MaxHeight_DisplayName
            {
                get
                {
                    // Displayed as "Max-Height" with a hyphen while the value is stored under
                    // "max_height", so display text and key do not have to match.
                    return "Max-Height";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MaxHeight'
            /// </summary>
            public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("max_height");
            }
            /// <summary>
            /// This method assigns the value to property 'MaxHeight' into the provided properties container
            /// </summary>
            public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("max_height", value);
            }
            #endregion

            #region Accessors to: MaxWidth
            /// <summary>
            /// The property's display name 'Max-Width'
            /// </summary>
            public static string MaxWidth_DisplayName
            {
                get
                {
                    return "Max-Width";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MaxWidth'
            /// </summary>
            public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("max_width");
            }
            /// <summary>
            /// This method assigns the value to property 'MaxWidth' into the provided properties container
            /// </summary>
            public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("max_width", value);
            }
            #endregion

            #region Accessors to: MinHeight
            /// <summary>
            /// The property's display name 'Min-Height'
            /// </summary>
            public static string MinHeight_DisplayName
            {
                get
                {
                    return "Min-Height";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MinHeight'
            /// </summary>
            public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("min_height");
            }
            /// <summary>
            /// This method assigns the value to property 'MinHeight' into the provided properties container
            /// </summary>
            public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("min_height", value);
            }
            #endregion

            #region Accessors to: MinWidth
            /// <summary>
            /// The property's display name 'Min-Width'
            /// </summary>
            public static string MinWidth_DisplayName
            {
                get
                {
                    return "Min-Width";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'MinWidth'
            /// </summary>
            public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("min_width");
            }
            /// <summary>
            /// This method assigns the value to property 'MinWidth' into the provided properties container
            /// </summary>
            public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("min_width", value);
            }
            #endregion

            #region Accessors to: Opacity
            /// <summary>
            /// The property's display name 'Opacity'
            /// </summary>
            public static string Opacity_DisplayName
            {
                get
                {
                    return "Opacity";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Opacity'
            /// </summary>
            public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("opacity");
            }
            /// <summary>
            /// This method assigns the value to property 'Opacity' into the provided properties container
            /// </summary>
            public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Opacity is stored as a string without any range or list check, so any text
                // passed in is written to "opacity" as is.
                properties.SetPropertyValue("opacity", value);
            }
            #endregion

            #region Accessors to: Overflow
            /// <summary>
            /// The property's display name 'Overflow'
            /// </summary>
            public static string Overflow_DisplayName
            {
                get
                {
                    return "Overflow";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Overflow'
            /// </summary>
            public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("overflow");
            }
            /// <summary>
            /// This method assigns the value to property 'Overflow' into the provided properties container
            /// </summary>
            public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Overflow is one of the few layout settings checked against a list; the check
                // must stay ahead of the write so a rejected value is never stored.
                ValueInConstants<string>(value, typeof(Overflow_Values));
                properties.SetPropertyValue("overflow", value);
            }
            #endregion

            #region Accessors to: Padding
            /// <summary>
            /// The property's display name 'Padding'
            /// </summary>
            public static string Padding_DisplayName
            {
                get
                {
                    return "Padding";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Padding'
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The combined padding is a MultiplePaddingType under "padding", separate from the
                // four padding side keys, and SetPadding touches only this entry.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>("padding");
            }
            /// <summary>
            /// This method assigns the value to property 'Padding' into the provided properties container
            /// </summary>
            public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
            {
                properties.SetPropertyValue("padding", value);
            }
            #endregion

            #region Accessors to: PaddingBottom
            /// <summary>
            /// The property's display name 'PaddingBottom'
            /// </summary>
            public static string PaddingBottom_DisplayName
            {
                get
                {
                    // Displayed without a space as "PaddingBottom", unlike "Margin Bottom"; this
                    // affects only what is shown, not the stored "padding_bottom" key.
                    return "PaddingBottom";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'PaddingBottom'
            /// </summary>
            public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("padding_bottom");
            }
            /// <summary>
            /// This method assigns the value to property 'PaddingBottom' into the provided properties container
            /// </summary>
            public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("padding_bottom", value);
            }
            #endregion

            #region Accessors to: PaddingLeft
            /// <summary>
            /// The property's display name 'PaddingLeft'
            /// </summary>
            public static string PaddingLeft_DisplayName
            {
                get
                {
                    return "PaddingLeft";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'PaddingLeft'
            /// </summary>
            public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("padding_left");
            }
            /// <summary>
            /// This method assigns the value to property 'PaddingLeft' into the provided properties container
            /// </summary>
            public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("padding_left", value);
            }
            #endregion

            #region Accessors to: PaddingRight
            /// <summary>
            /// The property's display name 'PaddingRight'
            /// </summary>
            public static string PaddingRight_DisplayName
            {
                get
                {
                    return "PaddingRight";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'PaddingRight'
            /// </summary>
            public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("padding_right");
            }
            /// <summary>
            /// This method assigns the value to property 'PaddingRight' into the provided properties container
            /// </summary>
            public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("padding_right", value);
            }
            #endregion

            #region Accessors to: PaddingTop
            /// <summary>
            /// The property's display name 'PaddingTop'
            /// </summary>
            public static string PaddingTop_DisplayName
            {
                get
                {
                    return "PaddingTop";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'PaddingTop'
            /// </summary>
            public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("padding_top");
            }
            /// <summary>
            /// This method assigns the value to property 'PaddingTop' into the provided properties container
            /// </summary>
            public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("padding_top", value);
            }
            #endregion

            #region Accessors to: Position
            /// <summary>
            /// The property's display name 'Position'
            /// </summary>
            public static string Position_DisplayName
            {
                get
                {
                    return "Position";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Position'
            /// </summary>
            public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("position");
            }
            /// <summary>
            /// This method assigns the value to property 'Position' into the provided properties container
            /// </summary>
            public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Position is checked against Position_Values before it is stored, while the
                // offsets Top, Right and Left are stored unchecked.
                ValueInConstants<string>(value, typeof(Position_Values));
                properties.SetPropertyValue("position", value);
            }
            #endregion

            #region Accessors to: ResponsiveRuleId
            /// <summary>
            /// The property's display name 'ResponsiveRuleId'
            /// </summary>
            public static string ResponsiveRuleId_DisplayName
            {
                get
                {
                    return ResponsiveRuleId;
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ResponsiveRuleId'
            /// </summary>
            public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The key here is written exactly like the accessor name, unlike the lower-case
                // snake_case keys of the CSS settings, so SetResponsiveRuleId must use the same
                // casing.
                return properties.GetPropertyValue<string>("ResponsiveRuleId");
            }
            /// <summary>
            /// This method assigns the value to property 'ResponsiveRuleId' into the provided properties container
            /// </summary>
            public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("ResponsiveRuleId", value);
            }
            #endregion

            #region Accessors to: Right
            /// <summary>
            /// The property's display name 'Right'
            /// </summary>
            public static string Right_DisplayName
            {
                get
                {
                    return "Right";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Right'
            /// </summary>
            public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("right");
            }
            /// <summary>
            /// This method assigns the value to property 'Right' into the provided properties container
            /// </summary>
            public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("right", value);
            }
            #endregion

            #region Accessors to: ShadowColor
            /// <summary>
            /// The property's display name 'Shadow Color'
            /// </summary>
            public static string ShadowColor_DisplayName
            {
                get
                {
                    return "Shadow Color";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ShadowColor'
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Shadow color is read as ColorType2, the same type SetShadowColor writes, while
                // every other color-free setting in this class is a plain string.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>("shadow_color");
            }
            /// <summary>
            /// This method assigns the value to property 'ShadowColor' into the provided properties container
            /// </summary>
            public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue("shadow_color", value);
            }
            #endregion

            #region Accessors to: TextAlign
            /// <summary>
            /// The property's display name 'TextAlign'
            /// </summary>
            public static string TextAlign_DisplayName
            {
                get
                {
                    return "TextAlign";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextAlign'
            /// </summary>
            public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("text_align");
            }
            /// <summary>
            /// This method assigns the value to property 'TextAlign' into the provided properties container
            /// </summary>
            public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against TextAlign_Values before the write, so a value it rejects by
                // throwing never replaces the stored text_align.
                ValueInConstants<string>(value, typeof(TextAlign_Values));
                properties.SetPropertyValue("text_align", value);
            }
            #endregion

            #region Accessors to: TextDecoration
            /// <summary>
            /// The property's display name 'TextDecoration'
            /// </summary>
            public static string TextDecoration_DisplayName
            {
                get
                {
                    return "TextDecoration";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextDecoration'
            /// </summary>
            public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("text_decoration");
            }
            /// <summary>
            /// This method assigns the value to property 'TextDecoration' into the provided properties container
            /// </summary>
            public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The same check-then-write order applies for text_decoration; if the check
                // throws, the bag is left as it was.
                ValueInConstants<string>(value, typeof(TextDecoration_Values));
                properties.SetPropertyValue("text_decoration", value);
            }
            #endregion

            #region Accessors to: TextIndent
            /// <summary>
            /// The property's display name 'TextIndent'
            /// </summary>
            public static string TextIndent_DisplayName
            {
                get
                {
                    return "TextIndent";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextIndent'
            /// </summary>
            public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("text_indent");
            }
            /// <summary>
            /// This method assigns the value to property 'TextIndent' into the provided properties container
            /// </summary>
            public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("text_indent", value);
            }
            #endregion

            #region Accessors to: TextOverflow
            /// <summary>
            /// The property's display name 'Text Overflow'
            /// </summary>
            public static string TextOverflow_DisplayName
            {
                get
                {
                    return "Text Overflow";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextOverflow'
            /// </summary>
            public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("text_overflow");
            }
            /// <summary>
            /// This method assigns the value to property 'TextOverflow' into the provided properties container
            /// </summary>
            public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Text overflow is checked against TextOverflow_Values ahead of the write, keeping
                // the rejected value out of the bag when the check throws.
                ValueInConstants<string>(value, typeof(TextOverflow_Values));
                properties.SetPropertyValue("text_overflow", value);
            }
            #endregion

            #region Accessors to: TextShadow
            /// <summary>
            /// The property's display name 'Text Shadow'
            /// </summary>
            public static string TextShadow_DisplayName
            {
                get
                {
                    return "Text Shadow";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextShadow'
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Text shadow is a MultipleShadowType under "text_shadow", independent of the
                // "v_shadow" and "v_boxshadow" string entries.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>("text_shadow");
            }
            /// <summary>
            /// This method assigns the value to property 'TextShadow' into the provided properties container
            /// </summary>
            public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
            {
                properties.SetPropertyValue("text_shadow", value);
            }
            #endregion

            #region Accessors to: TextTransform
            /// <summary>
            /// The property's display name 'TextTransform'
            /// </summary>
            public static string TextTransform_DisplayName
            {
                get
                {
                    return "TextTransform";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'TextTransform'
            /// </summary>
            public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("text_transform");
            }
            /// <summary>
            /// This method assigns the value to property 'TextTransform' into the provided properties container
            /// </summary>
            public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against TextTransform_Values before storing, in the same order as the
                // other listed settings.
                ValueInConstants<string>(value, typeof(TextTransform_Values));
                properties.SetPropertyValue("text_transform", value);
            }
            #endregion

            #region Accessors to: ErrorLineClass
            /// <summary>
            /// The property's display name 'Error Line Class'
            /// </summary>
            public static string ErrorLineClass_DisplayName
            {
                get
                {
                    return "Error Line Class";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ErrorLineClass'
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference GetErrorLineClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // This key keeps a "Theme" prefix instead of the snake_case used for the CSS
                // settings; SetErrorLineClass writes the identical literal, and renaming it in one
                // place only would make stored references unreachable through these accessors.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference>("ThemeErrorViewerErrorLineClassReference");
            }
            /// <summary>
            /// This method assigns the value to property 'ErrorLineClass' into the provided properties container
            /// </summary>
            public static void SetErrorLineClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference value)
            {
                properties.SetPropertyValue("ThemeErrorViewerErrorLineClassReference", value);
            }
            #endregion

            #region Accessors to: InfoLineClass
            /// <summary>
            /// The property's display name 'Info Line Class'
            /// </summary>
            public static string InfoLineClass_DisplayName
            {
                get
                {
                    return "Info Line Class";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'InfoLineClass'
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference GetInfoLineClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The key differs from the error-line key only in "Info", and both hold the same
                // reference type, so swapping the two literals would still compile and would
                // silently exchange the error and info line classes.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference>("ThemeErrorViewerInfoLineClassReference");
            }
            /// <summary>
            /// This method assigns the value to property 'InfoLineClass' into the provided properties container
            /// </summary>
            public static void SetInfoLineClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference value)
            {
                properties.SetPropertyValue("ThemeErrorViewerInfoLineClassReference", value);
            }
            #endregion

            #region Accessors to: CanRename
            /// <summary>
            /// The property's display name 'CanRename'
            /// </summary>
            public static string CanRename_DisplayName
            {
                get
                {
                    return "CanRename";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'CanRename'
            /// </summary>
            public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Read as bool under a "ThemeStyle" prefixed key; the type argument must stay bool
                // to match what SetCanRename stores.
                return properties.GetPropertyValue<bool>("ThemeStyleCanRename");
            }
            /// <summary>
            /// This method assigns the value to property 'CanRename' into the provided properties container
            /// </summary>
            public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue("ThemeStyleCanRename", value);
            }
            #endregion

            #region Accessors to: Description
            /// <summary>
            /// The property's display name 'Description'
            /// </summary>
            public static string Description_DisplayName
            {
                get
                {
                    return "Description";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Description'
            /// </summary>
            public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The description sits under "ThemeStyleDescription", not "description", so it
                // cannot collide with a CSS setting key.
                return properties.GetPropertyValue<string>("ThemeStyleDescription");
            }
            /// <summary>
            /// This method assigns the value to property 'Description' into the provided properties container
            /// </summary>
            public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("ThemeStyleDescription", value);
            }
            #endregion

            #region Accessors to: ExternalClass
            /// <summary>
            /// The property's display name 'External class'
            /// </summary>
            public static string ExternalClass_DisplayName
            {
                get
                {
                    return "External class";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ExternalClass'
            /// </summary>
            public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Also read as bool, under "ThemeStyleExternalClass"; SetExternalClass writes the
                // same key with the same type.
                return properties.GetPropertyValue<bool>("ThemeStyleExternalClass");
            }
            /// <summary>
            /// This method assigns the value to property 'ExternalClass' into the provided properties container
            /// </summary>
            public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue("ThemeStyleExternalClass", value);
            }
            #endregion

            #region Accessors to: Name
            /// <summary>
            /// The property's display name 'Name'
            /// </summary>
            public static string Name_DisplayName
            {
                get
                {
                    return "Name";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Name'
            /// </summary>
            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The style's name is stored under "ThemeStyleName"; GetName and SetName must keep
                // this literal identical.
                return properties.GetPropertyValue<string>("ThemeStyleName");
            }
            /// <summary>
            /// This method assigns the value to property 'Name' into the provided properties container
            /// </summary>
            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("ThemeStyleName", value);
            }
            #endregion

            #region Accessors to: Top
            /// <summary>
            /// The property's display name 'Top'
            /// </summary>
            public static string Top_DisplayName
            {
                get
                {
                    return "Top";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Top'
            /// </summary>
            public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Top, like Left and Right, is a plain string offset stored without a check, even
                // though Position itself is checked.
                return properties.GetPropertyValue<string>("top");
            }
            /// <summary>
            /// This method assigns the value to property 'Top' into the provided properties container
            /// </summary>
            public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("top", value);
            }
            #endregion

            #region Accessors to: Vertical
            /// <summary>
            /// The property's display name 'Vertical'
            /// </summary>
            public static string Vertical_DisplayName
            {
                get
                {
                    return "Vertical";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Vertical'
            /// </summary>
            public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The key is "v_boxshadow", not a name built from "Vertical"; SetVertical writes
                // the same literal, and the two must stay equal or values written by one cannot be
                // read by the other.
                return properties.GetPropertyValue<string>("v_boxshadow");
            }
            /// <summary>
            /// This method assigns the value to property 'Vertical' into the provided properties container
            /// </summary>
            public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("v_boxshadow", value);
            }
            #endregion

            #region Accessors to: VerticalShadow
            /// <summary>
            /// The property's display name 'Vertical Shadow'
            /// </summary>
            public static string VerticalShadow_DisplayName
            {
                get
                {
                    return "Vertical Shadow";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'VerticalShadow'
            /// </summary>
            public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // "v_shadow" is a different key from "v_boxshadow" above, so Vertical and
                // VerticalShadow are two separate entries and writing one never changes the other.
                return properties.GetPropertyValue<string>("v_shadow");
            }
            /// <summary>
            /// This method assigns the value to property 'VerticalShadow' into the provided properties container
            /// </summary>
            public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("v_shadow", value);
            }
            #endregion

            #region Accessors to: VerticalAlign
            /// <summary>
            /// The property's display name 'VerticalAlign'
            /// </summary>
            public static string VerticalAlign_DisplayName
            {
                get
                {
                    return "VerticalAlign";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'VerticalAlign'
            /// </summary>
            public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("vertical_align");
            }
            /// <summary>
            /// This method assigns the value to property 'VerticalAlign' into the provided properties container
            /// </summary>
            public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Vertical alignment is checked against VerticalAlign_Values first; moving the
                // write above it would let a rejected value be stored.
                ValueInConstants<string>(value, typeof(VerticalAlign_Values));
                properties.SetPropertyValue("vertical_align", value);
            }
            #endregion

            #region Accessors to: Visibility
            /// <summary>
            /// The property's display name 'Visibility'
            /// </summary>
            public static string Visibility_DisplayName
            {
                get
                {
                    return "Visibility";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Visibility'
            /// </summary>
            public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("visibility");
            }
            /// <summary>
            /// This method assigns the value to property 'Visibility' into the provided properties container
            /// </summary>
            public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against Visibility_Values before the write, so visibility only changes
                // when the check returns normally.
                ValueInConstants<string>(value, typeof(Visibility_Values));
                properties.SetPropertyValue("visibility", value);
            }
            #endregion

            #region Accessors to: WhiteSpace
            /// <summary>
            /// The property's display name 'WhiteSpace'
            /// </summary>
            public static string WhiteSpace_DisplayName
            {
                get
                {
                    return "WhiteSpace";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'WhiteSpace'
            /// </summary>
            public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("white_space");
            }
            /// <summary>
            /// This method assigns the value to property 'WhiteSpace' into the provided properties container
            /// </summary>
            public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against WhiteSpace_Values before the write; a value that fails the check
                // by throwing leaves white_space unchanged.
                ValueInConstants<string>(value, typeof(WhiteSpace_Values));
                properties.SetPropertyValue("white_space", value);
            }
            #endregion

            #region Accessors to: Width
            /// <summary>
            /// The property's display name 'Width'
            /// </summary>
            public static string Width_DisplayName
            {
                get
                {
                    return "Width";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'Width'
            /// </summary>
            public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Width is stored as a plain string, so units stay part of the value, for example
                // "100px" is kept exactly as written.
                return properties.GetPropertyValue<string>("width");
            }
            /// <summary>
            /// This method assigns the value to property 'Width' into the provided properties container
            /// </summary>
            public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("width", value);
            }
            #endregion

            #region Accessors to: WordSpacing
            /// <summary>
            /// The property's display name 'WordSpacing'
            /// </summary>
            public static string WordSpacing_DisplayName
            {
                get
                {
                    return "WordSpacing";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'WordSpacing'
            /// </summary>
            public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("word_spacing");
            }
            /// <summary>
            /// This method assigns the value to property 'WordSpacing' into the provided properties container
            /// </summary>
            public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue("word_spacing", value);
            }
            #endregion

            #region Accessors to: ZIndex
            /// <summary>
            /// The property's display name 'Z-Index'
            /// </summary>
            public static string ZIndex_DisplayName
            {
                get
                {
                    // Shown as "Z-Index" while stored under "z_index".
                    return "Z-Index";
                }
            }
            /// <summary>
            /// This method returns the value of the property 'ZIndex'
            /// </summary>
            public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>("z_index");
            }
            /// <summary>
            /// This method assigns the value to property 'ZIndex' into the provided properties container
            /// </summary>
            public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Z-index is also stored as a plain string with no numeric check, under "z_index".
                properties.SetPropertyValue("z_index", value);
            }
            #endregion


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "fixed", "scroll" }
            /// </summary>
            public enum BackgroundAttachment_Enum
            {
                /// <summary>
                /// Members take implicit numbers in declaration order, so Null is 0, Fixed is 1 and
                /// Scroll is 2, and default(BackgroundAttachment_Enum) is Null; inserting a member
                /// in the middle renumbers every member after it.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("fixed")]
                Fixed,
                /// <summary>
                /// Each attribute string must equal the matching const in
                /// BackgroundAttachment_Values; the consts are compile-time constants, so callers
                /// that use them get the value copied in at build time and see a change only after
                /// they are rebuilt.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("scroll")]
                Scroll,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class BackgroundAttachment_Values
            {
                /// <summary>
                /// Value corresponding to the enum value BackgroundAttachment_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value BackgroundAttachment_Enum.Fixed - equals to "fixed"
                /// </summary>
                public const string Fixed = "fixed";
                /// <summary>
                /// Value corresponding to the enum value BackgroundAttachment_Enum.Scroll - equals to "scroll"
                /// </summary>
                public const string Scroll = "scroll";


            }


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "no-repeat", "repeat", "repeat-x", "repeat-y" }
            /// </summary>
            public enum BackgroundRepeat_Enum
            {
                /// <summary>
                /// Numbered from Null at 0 to RepeatY at 4; the attribute strings and the
                /// BackgroundRepeat_Values consts must be changed together to stay in step.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("no-repeat")]
                NoRepeat,
                [Jalnora.Common.EnumerationValueAttribute("repeat")]
                Repeat,
                [Jalnora.Common.EnumerationValueAttribute("repeat-x")]
                RepeatX,
                [Jalnora.Common.EnumerationValueAttribute("repeat-y")]
                RepeatY,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class BackgroundRepeat_Values
            {
                /// <summary>
                /// Value corresponding to the enum value BackgroundRepeat_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value BackgroundRepeat_Enum.NoRepeat - equals to "no-repeat"
                /// </summary>
                public const string NoRepeat = "no-repeat";
                /// <summary>
                /// Value corresponding to the enum value BackgroundRepeat_Enum.Repeat - equals to "repeat"
                /// </summary>
                public const string Repeat = "repeat";
                /// <summary>
                /// Value corresponding to the enum value BackgroundRepeat_Enum.RepeatX - equals to "repeat-x"
                /// </summary>
                public const string RepeatX = "repeat-x";
                /// <summary>
                /// Value corresponding to the enum value BackgroundRepeat_Enum.RepeatY - equals to "repeat-y"
                /// </summary>
                public const string RepeatY = "repeat-y";


            }


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "dashed", "dotted", "double", "groove", "inset", "none", "outset", "ridge", "solid" }
            /// </summary>
            public enum BorderStyle_Enum
            {
                /// <summary>
                /// Ten members, Null at 0 through Solid at 9, with the strings in alphabetical
                /// order.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("dashed")]
                Dashed,
                [Jalnora.Common.EnumerationValueAttribute("dotted")]
                Dotted,
                [Jalnora.Common.EnumerationValueAttribute("double")]
                Double,
                [Jalnora.Common.EnumerationValueAttribute("groove")]
                Groove,
                [Jalnora.Common.EnumerationValueAttribute("inset")]
                Inset,
                /// <summary>
                /// None (6) is a separate member from Null (0): None carries the string "none"
                /// while Null carries an empty string.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("none")]
                None,
                [Jalnora.Common.EnumerationValueAttribute("outset")]
                Outset,
                [Jalnora.Common.EnumerationValueAttribute("ridge")]
                Ridge,
                [Jalnora.Common.EnumerationValueAttribute("solid")]
                Solid,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class BorderStyle_Values
            {
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Dashed - equals to "dashed"
                /// </summary>
                public const string Dashed = "dashed";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Dotted - equals to "dotted"
                /// </summary>
                public const string Dotted = "dotted";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Double - equals to "double"
                /// </summary>
                public const string Double = "double";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Groove - equals to "groove"
                /// </summary>
                public const string Groove = "groove";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Inset - equals to "inset"
                /// </summary>
                public const string Inset = "inset";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.None - equals to "none"
                /// </summary>
                public const string None = "none";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Outset - equals to "outset"
                /// </summary>
                public const string Outset = "outset";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Ridge - equals to "ridge"
                /// </summary>
                public const string Ridge = "ridge";
                /// <summary>
                /// Value corresponding to the enum value BorderStyle_Enum.Solid - equals to "solid"
                /// </summary>
                public const string Solid = "solid";


            }


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "border-box", "content-box", "inherit" }
            /// </summary>
            public enum BoxSizing_Enum
            {
                /// <summary>
                /// Numbered Null 0, BorderBox 1, ContentBox 2, Inherit 3; the const strings in
                /// BoxSizing_Values repeat these attribute strings one for one.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("border-box")]
                BorderBox,
                [Jalnora.Common.EnumerationValueAttribute("content-box")]
                ContentBox,
                [Jalnora.Common.EnumerationValueAttribute("inherit")]
                Inherit,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class BoxSizing_Values
            {
                /// <summary>
                /// Value corresponding to the enum value BoxSizing_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value BoxSizing_Enum.BorderBox - equals to "border-box"
                /// </summary>
                public const string BorderBox = "border-box";
                /// <summary>
                /// Value corresponding to the enum value BoxSizing_Enum.ContentBox - equals to "content-box"
                /// </summary>
                public const string ContentBox = "content-box";
                /// <summary>
                /// Value corresponding to the enum value BoxSizing_Enum.Inherit - equals to "inherit"
                /// </summary>
                public const string Inherit = "inherit";


            }


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "both", "left", "none", "right" }
            /// </summary>
            public enum Clear_Enum
            {
                /// <summary>
                /// Null at 0, then Both, Left, None and Right at 1 to 4; Clear_Values must list the
                /// same five strings.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("both")]
                Both,
                [Jalnora.Common.EnumerationValueAttribute("left")]
                Left,
                /// <summary>
                /// None here is 3, distinct from Null at 0, and maps to the string "none".
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("none")]
                None,
                [Jalnora.Common.EnumerationValueAttribute("right")]
                Right,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class Clear_Values
            {
                /// <summary>
                /// Value corresponding to the enum value Clear_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value Clear_Enum.Both - equals to "both"
                /// </summary>
                public const string Both = "both";
                /// <summary>
                /// Value corresponding to the enum value Clear_Enum.Left - equals to "left"
                /// </summary>
                public const string Left = "left";
                /// <summary>
                /// Value corresponding to the enum value Clear_Enum.None - equals to "none"
                /// </summary>
                public const string None = "none";
                /// <summary>
                /// Value corresponding to the enum value Clear_Enum.Right - equals to "right"
                /// </summary>
                public const string Right = "right";


            }


            /// <summary>
            /// Enumeration of possible values. Their string values are: {"", "alias", "all-scroll", "auto", "cell", "col-resize", "context-menu", "copy", "crosshair", "default", "e-resize", "ew-resize", "hand", "help", "move", "ne-resize", "nesw-resize", "no-drop", "none", "not-allowed", "n-resize", "ns-resize", "nw-resize", "nwse-resize", "pointer", "progress", "row-resize", "se-resize", "s-resize", "sw-resize", "text", "vertical-text", "wait", "w-resize" }
            /// </summary>
            public enum Cursor_Enum
            {
                /// <summary>
                /// Thirty-four members, Null at 0 through WResize at 33, matching the list in the
                /// summary above and the consts in Cursor_Values.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("")]
                Null,
                [Jalnora.Common.EnumerationValueAttribute("alias")]
                Alias,
                [Jalnora.Common.EnumerationValueAttribute("all-scroll")]
                AllScroll,
                [Jalnora.Common.EnumerationValueAttribute("auto")]
                Auto,
                [Jalnora.Common.EnumerationValueAttribute("cell")]
                Cell,
                [Jalnora.Common.EnumerationValueAttribute("col-resize")]
                ColResize,
                [Jalnora.Common.EnumerationValueAttribute("context-menu")]
                ContextMenu,
                [Jalnora.Common.EnumerationValueAttribute("copy")]
                Copy,
                [Jalnora.Common.EnumerationValueAttribute("crosshair")]
                Crosshair,
                /// <summary>
                /// Default is an ordinary member numbered 9; default(Cursor_Enum) is Null at 0, not
                /// this member.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("default")]
                Default,
                [Jalnora.Common.EnumerationValueAttribute("e-resize")]
                EResize,
                [Jalnora.Common.EnumerationValueAttribute("ew-resize")]
                EwResize,
                [Jalnora.Common.EnumerationValueAttribute("hand")]
                Hand,
                [Jalnora.Common.EnumerationValueAttribute("help")]
                Help,
                [Jalnora.Common.EnumerationValueAttribute("move")]
                Move,
                [Jalnora.Common.EnumerationValueAttribute("ne-resize")]
                NeResize,
                [Jalnora.Common.EnumerationValueAttribute("nesw-resize")]
                NeswResize,
                [Jalnora.Common.EnumerationValueAttribute("no-drop")]
                NoDrop,
                /// <summary>
                /// None is 18 and maps to "none", separate from Null at 0.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("none")]
                None,
                [Jalnora.Common.EnumerationValueAttribute("not-allowed")]
                NotAllowed,
                [Jalnora.Common.EnumerationValueAttribute("n-resize")]
                NResize,
                [Jalnora.Common.EnumerationValueAttribute("ns-resize")]
                NsResize,
                [Jalnora.Common.EnumerationValueAttribute("nw-resize")]
                NwResize,
                [Jalnora.Common.EnumerationValueAttribute("nwse-resize")]
                NwseResize,
                [Jalnora.Common.EnumerationValueAttribute("pointer")]
                Pointer,
                [Jalnora.Common.EnumerationValueAttribute("progress")]
                Progress,
                [Jalnora.Common.EnumerationValueAttribute("row-resize")]
                RowResize,
                [Jalnora.Common.EnumerationValueAttribute("se-resize")]
                SeResize,
                [Jalnora.Common.EnumerationValueAttribute("s-resize")]
                SResize,
                [Jalnora.Common.EnumerationValueAttribute("sw-resize")]
                SwResize,
                [Jalnora.Common.EnumerationValueAttribute("text")]
                Text,
                [Jalnora.Common.EnumerationValueAttribute("vertical-text")]
                VerticalText,
                [Jalnora.Common.EnumerationValueAttribute("wait")]
                Wait,
                /// <summary>
                /// The trailing comma after the last member is allowed in C#, so a new member can
                /// be appended below without editing this line.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("w-resize")]
                WResize,
            }
            /// <summary>
            ///  This class holds all the possible values of its enclosing class
            /// </summary>
            public static class Cursor_Values
            {
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Null - equals to ""
                /// </summary>
                public const string Null = "";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Alias - equals to "alias"
                /// </summary>
                public const string Alias = "alias";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.AllScroll - equals to "all-scroll"
                /// </summary>
                public const string AllScroll = "all-scroll";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Auto - equals to "auto"
                /// </summary>
                public const string Auto = "auto";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Cell - equals to "cell"
                /// </summary>
                public const string Cell = "cell";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.ColResize - equals to "col-resize"
                /// </summary>
                public const string ColResize = "col-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.ContextMenu - equals to "context-menu"
                /// </summary>
                public const string ContextMenu = "context-menu";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Copy - equals to "copy"
                /// </summary>
                public const string Copy = "copy";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Crosshair - equals to "crosshair"
                /// </summary>
                public const string Crosshair = "crosshair";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Default - equals to "default"
                /// </summary>
                public const string Default = "default";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.EResize - equals to "e-resize"
                /// </summary>
                public const string EResize = "e-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.EwResize - equals to "ew-resize"
                /// </summary>
                public const string EwResize = "ew-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Hand - equals to "hand"
                /// </summary>
                public const string Hand = "hand";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Help - equals to "help"
                /// </summary>
                public const string Help = "help";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Move - equals to "move"
                /// </summary>
                public const string Move = "move";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NeResize - equals to "ne-resize"
                /// </summary>
                public const string NeResize = "ne-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NeswResize - equals to "nesw-resize"
                /// </summary>
                public const string NeswResize = "nesw-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NoDrop - equals to "no-drop"
                /// </summary>
                public const string NoDrop = "no-drop";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.None - equals to "none"
                /// </summary>
                public const string None = "none";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NotAllowed - equals to "not-allowed"
                /// </summary>
                public const string NotAllowed = "not-allowed";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NResize - equals to "n-resize"
                /// </summary>
                public const string NResize = "n-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NsResize - equals to "ns-resize"
                /// </summary>
                public const string NsResize = "ns-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NwResize - equals to "nw-resize"
                /// </summary>
                public const string NwResize = "nw-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.NwseResize - equals to "nwse-resize"
                /// </summary>
                public const string NwseResize = "nwse-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Pointer - equals to "pointer"
                /// </summary>
                public const string Pointer = "pointer";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Progress - equals to "progress"
                /// </summary>
                public const string Progress = "progress";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.RowResize - equals to "row-resize"
                /// </summary>
                public const string RowResize = "row-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.SeResize - equals to "se-resize"
                /// </summary>
                public const string SeResize = "se-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.SResize - equals to "s-resize"
                /// </summary>
                public const string SResize = "s-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.SwResize - equals to "sw-resize"
                /// </summary>
                public const string SwResize = "sw-resize";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Text - equals to "text"
                /// </summary>
                public const string Text = "text";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.VerticalText - equals to "vertical-text"
                /// </summary>
                public const string VerticalText = "vertical-text";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.Wait - equals to "wait"
                /// </summary>
                public const string Wait = "wait";
                /// <summary>
                /// Value corresponding to the enum value Cursor_Enum.WResize - equals to "w-resize"
                /// </summary>
                public const string WResize = "w-resize";


            }

        }
        #endregion
    }
}
