/*
 * Names the property-bag keys of a grid column class theme style and gives many of them typed
 * accessors over Jalnora.Common.Properties.IPropertyBag. For such a property, a const key holds
 * the stored name and a _DisplayName getter returns a separate label. A Get method reads the value
 * from the bag under that key as a given type, and Set methods write values back, some after
 * calling ValueInConstants with the value and a _Values type. The class holds no state: every read
 * and write goes to the bag the caller passes in. From Spread onward the class lists keys only.
 */
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class GridColumnClassThemeStyle
      {
         #region Properties
         /// <summary>
         /// The key and the display name differ and must not be swapped: MozBoxSizing is stored
         /// under _moz_box_sizing but labelled MozBoxSizing, and renaming one changes only that
         /// side. If a key string changes, reads look up the new key, not the old one.
         /// </summary>
         public const string MozBoxSizing = "_moz_box_sizing";
         #region MozBoxSizing
         /// <summary>
         /// A label only; no method in this class passes it to the bag.
         /// </summary>
         public static string MozBoxSizing_DisplayName
         {
         	get
         	{
         		return "MozBoxSizing";
         	}
         }
         /// <summary>
         /// Reads the value stored under the MozBoxSizing key as a string. What comes back when the
         /// key is absent, or when the stored value has another type, is decided by the bag's
         /// GetPropertyValue, not here.
         /// </summary>
         public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(MozBoxSizing);
         }
         /// <summary>
         /// Takes the value as a plain string. The allowed texts are those of the
         /// MozBoxSizing_Values class in scope for this class.
         /// </summary>
         public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	// The check runs before the write, so if ValueInConstants throws for this value, the
         	// bag is left unchanged. Moving the check after SetPropertyValue would let an
         	// unchecked value be stored first. The value is passed on as it is, null included,
         	// since nothing here tests it.
         	ValueInConstants(value, typeof(MozBoxSizing_Values));
         	properties.SetPropertyValue(MozBoxSizing, value);
         }
         #endregion
         public const string BackgroundAttachment = "background_attachment";
         #region BackgroundAttachment
         public static string BackgroundAttachment_DisplayName
         {
         	get
         	{
         		return "BackgroundAttachment";
         	}
         }
         /// <summary>
         /// Returns the stored string as is. No check against BackgroundAttachment_Values is made
         /// on read, so a value put into the bag by other means comes back unchecked.
         /// </summary>
         public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(BackgroundAttachment);
         }
         public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	// Five setters in this class call ValueInConstants: this one, SetMozBoxSizing,
         	// SetBackgroundRepeat, SetBorderStyle and SetBoxSizing. Every other setter stores its
         	// value without a check.
         	ValueInConstants(value, typeof(BackgroundAttachment_Values));
         	properties.SetPropertyValue(BackgroundAttachment, value);
         }
         #endregion
         /// <summary>
         /// Typed as ColorType2 rather than string, and its setter does no ValueInConstants check.
         /// Whatever ColorType2 instance, or null, is passed goes straight to the bag.
         /// </summary>
         public const string BackgroundColor = "background_color";
         #region BackgroundColor
         public static string BackgroundColor_DisplayName
         {
         	get
         	{
         		return "Background Color";
         	}
         }
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
         }
         public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
         {
         	properties.SetPropertyValue(BackgroundColor, value);
         }
         #endregion
         public const string BackgroundImage = "background_image";
         #region BackgroundImage
         public static string BackgroundImage_DisplayName
         {
         	get
         	{
         		return "Background Image";
         	}
         }
         /// <summary>
         /// Reads the background image as a LocalizableImageReference object rather than as a
         /// string.
         /// </summary>
         public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
         }
         public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
         {
         	properties.SetPropertyValue(BackgroundImage, value);
         }
         #endregion
         /// <summary>
         /// BackgroundPosition takes any string: its setter has no constants check, unlike
         /// BackgroundAttachment and BackgroundRepeat on either side of it.
         /// </summary>
         public const string BackgroundPosition = "background_position";
         #region BackgroundPosition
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
         	properties.SetPropertyValue(BackgroundPosition, value);
         }
         #endregion
         public const string BackgroundRepeat = "background_repeat";
         #region BackgroundRepeat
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
         	ValueInConstants(value, typeof(BackgroundRepeat_Values));
         	properties.SetPropertyValue(BackgroundRepeat, value);
         }
         #endregion
         /// <summary>
         /// Blur and Boxblur (key boxblur) both return the display name Blur. The label alone
         /// cannot tell which key a shown value belongs to, so use the key constant.
         /// </summary>
         public const string Blur = "blur";
         #region Blur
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
         	properties.SetPropertyValue(Blur, value);
         }
         #endregion
         public const string BorderBottom = "border_bottom";
         #region BorderBottom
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
         	properties.SetPropertyValue(BorderBottom, value);
         }
         #endregion
         /// <summary>
         /// Each side has its own ColorType2 key (border_bottom_color, border_left_color,
         /// border_right_color, border_top_color) alongside BorderColor, which holds a
         /// MultipleColorType under border_color. Each setter writes only its own key and leaves
         /// the others as they were.
         /// </summary>
         public const string BorderBottomColor = "border_bottom_color";
         #region BorderBottomColor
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
         	properties.SetPropertyValue(BorderBottomColor, value);
         }
         #endregion
         /// <summary>
         /// The constant drops the Border prefix but the key keeps it: BottomLeftRadius is stored
         /// as border_bottom_left_radius. The four corner radii are strings, while BorderRadius
         /// stores a MultipleBRadiusType under its own key, and no setter keeps the two in step.
         /// </summary>
         public const string BottomLeftRadius = "border_bottom_left_radius";
         #region BottomLeftRadius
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
         #endregion
         public const string BottomRightRadius = "border_bottom_right_radius";
         #region BottomRightRadius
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
         #endregion
         /// <summary>
         /// The display name is BorderColor with no space, while neighbouring labels such as Border
         /// Left are spaced. Labels are free text and follow no fixed format.
         /// </summary>
         public const string BorderColor = "border_color";
         #region BorderColor
         public static string BorderColor_DisplayName
         {
         	get
         	{
         		return "BorderColor";
         	}
         }
         /// <summary>
         /// Reads BorderColor as a MultipleColorType, a different type from the per-side ColorType2
         /// colors.
         /// </summary>
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
         }
         public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
         {
         	properties.SetPropertyValue(BorderColor, value);
         }
         #endregion
         public const string BorderLeft = "border_left";
         #region BorderLeft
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
         #endregion
         public const string BorderLeftColor = "border_left_color";
         #region BorderLeftColor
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
         #endregion
         public const string BorderRadius = "border_radius";
         #region BorderRadius
         public static string BorderRadius_DisplayName
         {
         	get
         	{
         		return "Border Radius";
         	}
         }
         /// <summary>
         /// Read and written as one MultipleBRadiusType under border_radius, separate from the four
         /// corner string keys.
         /// </summary>
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
         }
         public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
         {
         	properties.SetPropertyValue(BorderRadius, value);
         }
         #endregion
         public const string BorderRight = "border_right";
         #region BorderRight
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
         #endregion
         public const string BorderRightColor = "border_right_color";
         #region BorderRightColor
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
         #endregion
         public const string BorderStyle = "border_style";
         #region BorderStyle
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
         	// BorderStyle is checked against BorderStyle_Values, while the other border strings,
         	// such as BorderWidth and BorderTop, are stored unchecked.
         	ValueInConstants(value, typeof(BorderStyle_Values));
         	properties.SetPropertyValue(BorderStyle, value);
         }
         #endregion
         public const string BorderTop = "border_top";
         #region BorderTop
         public static string BorderTop_DisplayName
         {
         	get
         	{
         		return "Border Top";
         	}
         }
         public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(BorderTop);
         }
         public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(BorderTop, value);
         }
         #endregion
         public const string BorderTopColor = "border_top_color";
         #region BorderTopColor
         public static string BorderTopColor_DisplayName
         {
         	get
         	{
         		return "Border Top Color";
         	}
         }
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
         }
         public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
         {
         	properties.SetPropertyValue(BorderTopColor, value);
         }
         #endregion
         public const string TopLeftRadius = "border_top_left_radius";
         #region TopLeftRadius
         public static string TopLeftRadius_DisplayName
         {
         	get
         	{
         		return "Top Left Radius";
         	}
         }
         public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(TopLeftRadius);
         }
         public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(TopLeftRadius, value);
         }
         #endregion
         public const string TopRightRadius = "border_top_right_radius";
         #region TopRightRadius
         public static string TopRightRadius_DisplayName
         {
         	get
         	{
         		return "Top Right Radius";
         	}
         }
         public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(TopRightRadius);
         }
         public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(TopRightRadius, value);
         }
         #endregion
         /// <summary>
         /// BorderWidth and BorderStyle are separate keys from the per-side strings BorderTop,
         /// BorderRight, BorderBottom and BorderLeft; writing one does not change the others.
         /// </summary>
         public const string BorderWidth = "border_width";
         #region BorderWidth
         public static string BorderWidth_DisplayName
         {
         	get
         	{
         		return "Border Width";
         	}
         }
         public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(BorderWidth);
         }
         public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(BorderWidth, value);
         }
         #endregion
         /// <summary>
         /// The key bottom is a lowercase word with no underscore, like left, right and top further
         /// down.
         /// </summary>
         public const string Bottom = "bottom";
         #region Bottom
         public static string Bottom_DisplayName
         {
         	get
         	{
         		return "Bottom";
         	}
         }
         public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(Bottom);
         }
         public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(Bottom, value);
         }
         #endregion
         /// <summary>
         /// Box shadow data has two kinds of key: BoxShadow holds one MultipleBoxShadowType under
         /// box_shadow, and separate keys exist for Boxblur, Color, Inset, Spread, Horizontal and
         /// Vertical. No method here derives one kind from the other.
         /// </summary>
         public const string BoxShadow = "box_shadow";
         #region BoxShadow
         public static string BoxShadow_DisplayName
         {
         	get
         	{
         		return "Box Shadow";
         	}
         }
         /// <summary>
         /// Reads the whole shadow as one MultipleBoxShadowType object.
         /// </summary>
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
         }
         public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
         {
         	properties.SetPropertyValue(BoxShadow, value);
         }
         #endregion
         /// <summary>
         /// BoxSizing (key box_sizing) and MozBoxSizing (key _moz_box_sizing) are separate entries,
         /// so setting one leaves the other as it was. Each setter checks against its own constants
         /// type.
         /// </summary>
         public const string BoxSizing = "box_sizing";
         #region BoxSizing
         public static string BoxSizing_DisplayName
         {
         	get
         	{
         		return "BoxSizing";
         	}
         }
         public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(BoxSizing);
         }
         /// <summary>
         /// Checks the string against BoxSizing_Values before storing, so a value for which the
         /// check throws never reaches the bag.
         /// </summary>
         public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	ValueInConstants(value, typeof(BoxSizing_Values));
         	properties.SetPropertyValue(BoxSizing, value);
         }
         #endregion
         public const string Boxblur = "boxblur";
         #region Boxblur
         public static string Boxblur_DisplayName
         {
         	get
         	{
         		return "Blur";
         	}
         }
         public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(Boxblur);
         }
         public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, string value)
         {
         	properties.SetPropertyValue(Boxblur, value);
         }
         #endregion
         /// <summary>
         /// The constant Color holds the key boxshadow_color, not color; the plain color key
         /// belongs to Forecolor below. GetColor and SetColor therefore read and write the box
         /// shadow color.
         /// </summary>
         public const string Color = "boxshadow_color";
         #region Color
         public static string Color_DisplayName
         {
         	get
         	{
         		return "Color";
         	}
         }
         public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
         }
         public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
         {
         	properties.SetPropertyValue(Color, value);
         }
         #endregion
         public const string Inset = "boxshadow_inset";
         #region Inset
         public static string Inset_DisplayName
         {
         	get
         	{
         		return "Inset";
         	}
         }
         /// <summary>
         /// Inset is typed as string, so a read returns whatever text was stored under
         /// boxshadow_inset rather than a bool.
         /// </summary>
         public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
         {
         	return properties.GetPropertyValue<string>(Inset);
         }
         #endregion
         /// <summary>
         /// From here on each property has only a key constant, with no display name or typed
         /// accessors. Reading or writing one means passing the key to the bag's GetPropertyValue
         /// or SetPropertyValue, as the accessors above do, and no constants check applies. Spread
         /// is stored under boxspread.
         /// </summary>
         public const string Spread = "boxspread";
         public const string Clear = "clear";
         /// <summary>
         /// Forecolor holds the key color, which the constant named Color does not use.
         /// </summary>
         public const string Forecolor = "color";
         /// <summary>
         /// Keys do not share one naming style. customCssProperties is camelCase, ResponsiveRuleId
         /// and the ThemeStyle keys start with capitals, and the CSS keys are lowercase with
         /// underscores. So a key cannot be derived from its constant name by a fixed rule.
         /// </summary>
         public const string CustomProperties = "customCssProperties";
         public const string Display = "display";
         public const string Float = "float";
         /// <summary>
         /// Horizontal (h_boxshadow) and HorizontalShadow (h_shadow) are distinct keys, as are
         /// Vertical (v_boxshadow) and VerticalShadow (v_shadow). Writing one of a pair does not
         /// touch the other.
         /// </summary>
         public const string Horizontal = "h_boxshadow";
         public const string HorizontalShadow = "h_shadow";
         public const string Height = "height";
         public const string ImeMode = "ime_mode";
         public const string Left = "left";
         public const string LetterSpacing = "letter_spacing";
         public const string LinesColor = "lines_color";
         /// <summary>
         /// LinesFont and the six keys after it, FontFamily through TextDecoration, all start with
         /// lines_. The constants drop that prefix, so FontFamily is stored as lines_font_family
         /// and TextDecoration as lines_text_decoration.
         /// </summary>
         public const string LinesFont = "lines_font";
         public const string FontFamily = "lines_font_family";
         public const string FontSize = "lines_font_size";
         public const string FontStyle = "lines_font_style";
         public const string FontVariant = "lines_font_variant";
         public const string FontWeight = "lines_font_weight";
         public const string TextDecoration = "lines_text_decoration";
         public const string ListStyleImage = "list_style_image";
         public const string ListStylePosition = "list_style_position";
         /// <summary>
         /// ListStyleType, Overflow, Position and similar keys have keyword sets in
         /// GridClassThemeStyle's _Values classes, but this class applies no check against them to
         /// values stored here.
         /// </summary>
         public const string ListStyleType = "list_style_type";
         /// <summary>
         /// Margin and Padding are single keys beside their four per-side keys; nothing here keeps
         /// the combined value and the sides in step.
         /// </summary>
         public const string Margin = "margin";
         public const string MarginBottom = "margin_bottom";
         public const string MarginLeft = "margin_left";
         public const string MarginRight = "margin_right";
         public const string MarginTop = "margin_top";
         public const string MaxHeight = "max_height";
         public const string MaxWidth = "max_width";
         public const string MinHeight = "min_height";
         public const string MinWidth = "min_width";
         /// <summary>
         /// Opacity is a key only; the type of its value is whatever the caller stores.
         /// </summary>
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
         /// <summary>
         /// ShadowColor (shadow_color) is a separate key from Color (boxshadow_color).
         /// </summary>
         public const string ShadowColor = "shadow_color";
         public const string TextAlign = "text_align";
         public const string TextIndent = "text_indent";
         /// <summary>
         /// TextShadow (text_shadow) is a single key, unlike the box shadow, which has both a
         /// combined key and per-part keys.
         /// </summary>
         public const string TextOverflow = "text_overflow";
         public const string TextShadow = "text_shadow";
         public const string TextTransform = "text_transform";
         public const string ColumnHeaderClass = "ThemeGridColumnHeaderClassReference";
         public const string CanRename = "ThemeStyleCanRename";
         /// <summary>
         /// The Name, Description, CanRename and ExternalClass keys all start with ThemeStyle,
         /// unlike the CSS keys.
         /// </summary>
         public const string Description = "ThemeStyleDescription";
         public const string ExternalClass = "ThemeStyleExternalClass";
         public const string Name = "ThemeStyleName";
         public const string Top = "top";
         public const string Vertical = "v_boxshadow";
         public const string VerticalShadow = "v_shadow";
         public const string VerticalAlign = "vertical_align";
         public const string Visibility = "visibility";
         public const string WhiteSpace = "white_space";
         /// <summary>
         /// Width and Height sit apart from their MinWidth, MaxWidth, MinHeight and MaxHeight keys;
         /// nothing here orders or relates their values.
         /// </summary>
         public const string Width = "width";
         public const string WordSpacing = "word_spacing";
         /// <summary>
         /// ZIndex is stored under z_index as whatever type the caller writes; no typed accessor
         /// here limits it to a number.
         /// </summary>
         public const string ZIndex = "z_index";
         #endregion
      }
   }
}
