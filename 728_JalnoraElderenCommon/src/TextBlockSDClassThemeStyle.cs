/*
 * Names the style properties of the SD text block class theme style and gives typed access to them
 * over an IPropertyBag. The first block maps each member to the string key used in the bag. The
 * second pairs each key with a display-name property, a getter that calls GetPropertyValue<T> with
 * that key and a fixed type, and a setter that calls SetPropertyValue. No state is held here: each
 * getter or setter works only on the bag passed in. Properties with a fixed set of texts also get
 * an enum whose members carry those texts, and their setters call ValueInConstants with a _Values
 * class before writing.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        #region Property names in the .NET model

        public static partial class TextBlockSDClassThemeStyle
        {
            /// <summary>
            /// These are the keys under which the accessors below read and write the bag. Each Get
            /// and Set passes one of these strings, so editing a string makes both accessors of
            /// that property use a different entry than before. Most keys use underscores where the
            /// trailing comment shows hyphens, e.g. sd_margin_top beside sd-margin-top.
            /// </summary>
            public const string AnimationDuration = "AnimationDuration";
            public const string BackgroundColor = "background_color"; //background-color
            public const string BackgroundImage = "background_image"; //background-image
            /// <summary>
            /// The member name and the key differ here: Forecolor uses the entry named "color", and
            /// CustomProperties below uses "customCssProperties", so a search of stored data by
            /// member name finds neither.
            /// </summary>
            public const string Forecolor = "color";
            public const string CustomProperties = "customCssProperties";
            public const string Elevation = "elevation";
            public const string HighlightedBackgroundColor = "highlighted_background_color"; //highlighted-background-color
            public const string HighlightedForecolor = "highlighted_color"; //highlighted-color
            /// <summary>
            /// This key equals its member name, as AnimationDuration's does, and its display name
            /// below is built from it.
            /// </summary>
            public const string ResponsiveRuleId = "ResponsiveRuleId";
            public const string BottomLeftRadius = "sd_border_bottom_left_radius"; //sd-border-bottom-left-radius
            public const string BottomRightRadius = "sd_border_bottom_right_radius"; //sd-border-bottom-right-radius
            public const string BorderColor = "sd_border_color"; //sd-border-color
            public const string BorderRadius = "sd_border_radius"; //sd-border-radius
            public const string BorderStyle = "sd_border_style"; //sd-border-style
            public const string TopLeftRadius = "sd_border_top_left_radius"; //sd-border-top-left-radius
            public const string TopRightRadius = "sd_border_top_right_radius"; //sd-border-top-right-radius
            public const string BorderWidth = "sd_border_width"; //sd-border-width
            /// <summary>
            /// This key differs from BorderRadius's key only by the s in "borders"; the two are
            /// separate entries with different value types (SDMultipleBRadiusType versus string).
            /// </summary>
            public const string SdBordersRadius = "sd_borders_radius";
            public const string Font = "sd_font"; //sd-font
            public const string FontCategory = "sd_font_category"; //sd-font-category
            public const string FontFamily = "sd_font_family"; //sd-font-family
            public const string FontSize = "sd_font_size"; //sd-font-size
            public const string FontStyle = "sd_font_style"; //sd-font-style
            public const string FontWeight = "sd_font_weight"; //sd-font-weight
            /// <summary>
            /// The key has no "background" in it, so code that derives keys from member names would
            /// miss this entry.
            /// </summary>
            public const string HighlightedBackgroundImage = "sd_highlighted_image"; //sd-highlighted-image
            public const string Margin = "sd_margin"; //sd-margin
            public const string MarginBottom = "sd_margin_bottom"; //sd-margin-bottom
            public const string MarginLeft = "sd_margin_left"; //sd-margin-left
            public const string MarginRight = "sd_margin_right"; //sd-margin-right
            public const string MarginTop = "sd_margin_top"; //sd-margin-top
            public const string Padding = "sd_padding"; //sd-padding
            public const string PaddingBottom = "sd_padding_bottom"; //sd-padding-bottom
            public const string PaddingLeft = "sd_padding_left"; //sd-padding-left
            public const string PaddingRight = "sd_padding_right"; //sd-padding-right
            public const string PaddingTop = "sd_padding_top"; //sd-padding-top
            public const string TextDecoration = "sd_text_decoration"; //sd-text-decoration

            /// <summary>
            /// These four keys hold ThemeClassReferenceList values for the drag states; they are
            /// matched exactly as written, even where the text differs from the member name, as
            /// with AcceptDrag.
            /// </summary>
            public const string AcceptDrag = "SDAccetpDragClassReference";
            public const string DragOver = "SDDragOverClassReference";
            public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
            public const string StartDraggingClass = "SDStartDraggingClassReference";
            /// <summary>
            /// The remaining keys use a Theme prefix instead of the sd_ form; per the accessors
            /// below, Animated and CanRename hold bools, Description and Name hold strings, and
            /// Transformation holds a ThemeTransformationReference.
            /// </summary>
            public const string Animated = "ThemeAnimated";
            public const string CanRename = "ThemeStyleCanRename";
            public const string Description = "ThemeStyleDescription";
            public const string Name = "ThemeStyleName";
            public const string Transformation = "ThemeTransformationReference";
        }

        #endregion

        #region Property accessors

        public static partial class TextBlockSDClassThemeStyle
        {

            #region AnimationDuration

            /// <summary>
            /// Every accessor group below has this shape: a display-name property returning fixed
            /// text, a getter passing the key and a type argument to GetPropertyValue, and a setter
            /// handing the value unchanged to SetPropertyValue. The getter's type argument is the
            /// only place the expected type is stated, so a type change means editing the getter's
            /// argument and the setter's parameter together.
            /// </summary>
            public static string AnimationDuration_DisplayName { get { return "Animation Duration"; } }
            public static string GetAnimationDuration(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AnimationDuration);
            }
            public static void SetAnimationDuration(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AnimationDuration, value);
            }

            #endregion

            #region BackgroundColor

            public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
            /// <summary>
            /// The color properties (this one, Forecolor, both highlighted colors and BorderColor)
            /// are typed as ColorType2 rather than string, so no conversion to text happens in
            /// these accessors.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
            }
            public static void SetBackgroundColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BackgroundColor, value);
            }

            #endregion

            #region BackgroundImage

            public static string BackgroundImage_DisplayName { get { return "Background Image"; } }
            /// <summary>
            /// Image properties use LocalizableImageReference; the highlighted image further down
            /// uses the same type under its own key.
            /// </summary>
            public static Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
            }
            public static void SetBackgroundImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(BackgroundImage, value);
            }

            #endregion

            #region Forecolor

            /// <summary>
            /// The display text is "Forecolor" even though the key is "color"; the label, the
            /// member name and the key are three separate strings.
            /// </summary>
            public static string Forecolor_DisplayName { get { return "Forecolor"; } }
            public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
            }
            public static void SetForecolor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Forecolor, value);
            }

            #endregion

            #region CustomProperties

            public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }
            /// <summary>
            /// The custom CSS properties travel as one string that this accessor neither splits nor
            /// checks, so any syntax checking is up to the caller before SetCustomProperties.
            /// </summary>
            public static string GetCustomProperties(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CustomProperties);
            }
            public static void SetCustomProperties(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomProperties, value);
            }

            #endregion

            #region Elevation

            public static string Elevation_DisplayName { get { return "Elevation"; } }
            /// <summary>
            /// Elevation is kept as free text; unlike the enumerated properties, its setter calls
            /// no ValueInConstants check.
            /// </summary>
            public static string GetElevation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Elevation);
            }
            public static void SetElevation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Elevation, value);
            }

            #endregion

            #region HighlightedBackgroundColor

            public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color"; } }
            /// <summary>
            /// The highlighted colors sit beside the normal ones, not inside them: this setter
            /// writes only its own key, so background_color keeps whatever it held.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
            }
            public static void SetHighlightedBackgroundColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(HighlightedBackgroundColor, value);
            }

            #endregion

            #region HighlightedForecolor

            public static string HighlightedForecolor_DisplayName { get { return "Highlighted Forecolor"; } }
            public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedForecolor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedForecolor);
            }
            public static void SetHighlightedForecolor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(HighlightedForecolor, value);
            }

            #endregion

            #region ResponsiveRuleId

            /// <summary>
            /// Unlike the others, this display name is the key constant itself, so it reads
            /// "ResponsiveRuleId" and changes whenever that key string changes.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
            public static string GetResponsiveRuleId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ResponsiveRuleId);
            }
            public static void SetResponsiveRuleId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ResponsiveRuleId, value);
            }

            #endregion

            #region BottomLeftRadius

            public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }
            /// <summary>
            /// The four corner radii are separate string keys, and none of their setters touches
            /// sd_border_radius or sd_borders_radius, so a caller who wants them consistent must
            /// write each one.
            /// </summary>
            public static string GetBottomLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomLeftRadius);
            }
            public static void SetBottomLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomLeftRadius, value);
            }

            #endregion

            #region BottomRightRadius

            public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }
            public static string GetBottomRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomRightRadius);
            }
            public static void SetBottomRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomRightRadius, value);
            }

            #endregion

            #region BorderColor

            public static string BorderColor_DisplayName { get { return "Border Color"; } }
            /// <summary>
            /// Border color uses the same ColorType2 as the other colors, while border width, style
            /// and radius are strings.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
            }
            public static void SetBorderColor(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }

            #endregion

            #region BorderRadius

            public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
            /// <summary>
            /// This is the single string radius; SdBordersRadius below holds the composite form
            /// under a near-identical key.
            /// </summary>
            public static string GetBorderRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderRadius);
            }
            public static void SetBorderRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderRadius, value);
            }

            #endregion

            #region BorderStyle

            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            /// <summary>
            /// Each member's EnumerationValue text equals the same-named constant in
            /// BorderStyle_Values, e.g. Double and "double", and Null comes first, so it is the
            /// enum's default value.
            /// </summary>
            public enum BorderStyle_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("dashed")]
                Dashed,
                [EnumerationValue("dotted")]
                Dotted,
                [EnumerationValue("double")]
                Double,
                [EnumerationValue("none")]
                None,
                [EnumerationValue("solid")]
                Solid
            }

            public static class BorderStyle_Values
            {
                public const string Null = "";
                public const string Dashed = "dashed"; //dashed
                public const string Dotted = "dotted"; //dotted
                public const string Double = "double"; //double
                public const string None = "none"; //none
                public const string Solid = "solid"; //solid
            }

            #endregion

            public static string BorderStyle_DisplayName { get { return "Border Style"; } }
            public static string GetBorderStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderStyle);
            }
            public static void SetBorderStyle(IPropertyBag properties, string value)
            {
                // The check runs before the write: value and the BorderStyle_Values type go to
                // ValueInConstants, and SetPropertyValue runs only after that call returns. The
                // parameter is a string, not BorderStyle_Enum, so a caller holding an enum member
                // passes its EnumerationValue text, e.g. "solid" for Solid.
                ValueInConstants(value, typeof(BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }

            #endregion

            #region TopLeftRadius

            public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
            public static string GetTopLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopLeftRadius);
            }
            /// <summary>
            /// The corner setters store the text as given; no unit or number format is checked in
            /// these accessors.
            /// </summary>
            public static void SetTopLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopLeftRadius, value);
            }

            #endregion

            #region TopRightRadius

            public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
            public static string GetTopRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopRightRadius);
            }
            public static void SetTopRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopRightRadius, value);
            }

            #endregion

            #region BorderWidth

            public static string BorderWidth_DisplayName { get { return "Border Width"; } }
            /// <summary>
            /// Width is free text like the radii; no unit or range is checked here.
            /// </summary>
            public static string GetBorderWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderWidth);
            }
            public static void SetBorderWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }

            #endregion

            #region SdBordersRadius

            /// <summary>
            /// This returns "Border Radius", the same text as BorderRadius_DisplayName, so the
            /// label alone cannot tell the string radius from this composite one. Code that must
            /// tell them apart uses the key constants.
            /// </summary>
            public static string SdBordersRadius_DisplayName { get { return "Border Radius"; } }
            public static Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(SdBordersRadius);
            }
            public static void SetSdBordersRadius(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
            {
                properties.SetPropertyValue(SdBordersRadius, value);
            }

            #endregion

            #region Font

            public static string Font_DisplayName { get { return "Font"; } }
            /// <summary>
            /// The composite font value sits under sd_font, apart from the family, size, style,
            /// weight and category keys below; setting it updates none of them through these
            /// accessors.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.SDFontType GetFont(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.SDFontType>(Font);
            }
            public static void SetFont(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.SDFontType value)
            {
                properties.SetPropertyValue(Font, value);
            }

            #endregion

            #region FontCategory

            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            /// <summary>
            /// The members follow the alphabetical order of their strings, body through
            /// subheadline, after Null at position 0.
            /// </summary>
            public enum FontCategory_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("body")]
                Body,
                [EnumerationValue("caption1")]
                Caption1,
                [EnumerationValue("caption2")]
                Caption2,
                [EnumerationValue("footnote")]
                Footnote,
                [EnumerationValue("headline")]
                Headline,
                [EnumerationValue("subheadline")]
                Subheadline
            }

            /// <summary>
            /// These texts match FontCategory_Enum's attributes one for one and are the list
            /// SetFontCategory hands to ValueInConstants.
            /// </summary>
            public static class FontCategory_Values
            {
                public const string Null = "";
                public const string Body = "body"; //body
                public const string Caption1 = "caption1"; //caption1
                public const string Caption2 = "caption2"; //caption2
                public const string Footnote = "footnote"; //footnote
                public const string Headline = "headline"; //headline
                public const string Subheadline = "subheadline"; //subheadline
            }

            #endregion

            public static string FontCategory_DisplayName { get { return "Font Category"; } }
            public static string GetFontCategory(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontCategory);
            }
            public static void SetFontCategory(IPropertyBag properties, string value)
            {
                // The check compares against FontCategory_Values, so "caption2" is one of the
                // listed constants while "Caption2" differs in case from every one of them.
                ValueInConstants(value, typeof(FontCategory_Values));
                properties.SetPropertyValue(FontCategory, value);
            }

            #endregion

            #region FontFamily

            public static string FontFamily_DisplayName { get { return "Font Family"; } }
            public static string GetFontFamily(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontFamily);
            }
            public static void SetFontFamily(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontFamily, value);
            }

            #endregion

            #region FontSize

            public static string FontSize_DisplayName { get { return "Font Size"; } }
            /// <summary>
            /// Size is free text as well; the setter does no parsing, so "12px" and "12" are stored
            /// as two different strings.
            /// </summary>
            public static string GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontSize);
            }
            public static void SetFontSize(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontSize, value);
            }

            #endregion

            #region FontStyle

            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            public enum FontStyle_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("italic")]
                Italic,
                [EnumerationValue("normal")]
                Normal
            }

            /// <summary>
            /// Only "italic", "normal" and the Null constant are listed, so these are the texts
            /// SetFontStyle's check is given to compare against.
            /// </summary>
            public static class FontStyle_Values
            {
                public const string Null = "";
                public const string Italic = "italic"; //italic
                public const string Normal = "normal"; //normal
            }

            #endregion

            public static string FontStyle_DisplayName { get { return "Font Style"; } }
            public static string GetFontStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontStyle);
            }
            public static void SetFontStyle(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(FontStyle_Values));
                properties.SetPropertyValue(FontStyle, value);
            }

            #endregion

            #region FontWeight

            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            /// <summary>
            /// The members are ordered by the alphabetical order of their attribute strings, so the
            /// integers (Null 0, V_900Black 1 through V_100Thin 9) do not follow the digits in the
            /// member names. The attribute texts are camelCase, e.g. "extraBold" for
            /// V_800Extrabold, so text built from a member name does not match.
            /// </summary>
            public enum FontWeight_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("black")]
                V_900Black,
                [EnumerationValue("bold")]
                V_700Bold,
                [EnumerationValue("extraBold")]
                V_800Extrabold,
                [EnumerationValue("extraLight")]
                V_200Extralight,
                [EnumerationValue("light")]
                V_300Light,
                [EnumerationValue("medium")]
                V_500Medium,
                [EnumerationValue("normal")]
                V_400Normal,
                [EnumerationValue("semiBold")]
                V_600Semibold,
                [EnumerationValue("thin")]
                V_100Thin
            }

            #endregion

            public static string FontWeight_DisplayName { get { return "Font Weight"; } }
            public static string GetFontWeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontWeight);
            }
            public static void SetFontWeight(IPropertyBag properties, string value)
            {
                // Like the other enumerated setters, this runs the check before the write, here
                // passing FontWeight_Values as the type to compare against.
                ValueInConstants(value, typeof(FontWeight_Values));
                properties.SetPropertyValue(FontWeight, value);
            }

            #endregion

            #region HighlightedBackgroundImage

            public static string HighlightedBackgroundImage_DisplayName { get { return "Highlighted Background Image"; } }
            public static Elderen.Common.CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
            }
            public static void SetHighlightedBackgroundImage(IPropertyBag properties, Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(HighlightedBackgroundImage, value);
            }

            #endregion

            #region Margin

            public static string Margin_DisplayName { get { return "Margin"; } }
            /// <summary>
            /// The composite margin lives under sd_margin, and the four side keys that follow are
            /// separate entries; nothing in these accessors copies values between the composite and
            /// the sides.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Margin);
            }
            public static void SetMargin(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
            {
                properties.SetPropertyValue(Margin, value);
            }

            #endregion

            #region MarginBottom

            public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }
            public static string GetMarginBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginBottom);
            }
            public static void SetMarginBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginBottom, value);
            }

            #endregion

            #region MarginLeft

            public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
            /// <summary>
            /// Each side margin is a plain string under its own key, written as given without
            /// checks.
            /// </summary>
            public static string GetMarginLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginLeft);
            }
            public static void SetMarginLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginLeft, value);
            }

            #endregion

            #region MarginRight

            public static string MarginRight_DisplayName { get { return "Margin Right"; } }
            public static string GetMarginRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginRight);
            }
            public static void SetMarginRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginRight, value);
            }

            #endregion

            #region MarginTop

            public static string MarginTop_DisplayName { get { return "Margin Top"; } }
            public static string GetMarginTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginTop);
            }
            public static void SetMarginTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginTop, value);
            }

            #endregion

            #region Padding

            public static string Padding_DisplayName { get { return "Padding"; } }
            /// <summary>
            /// Padding follows the margin layout: one SDMultiplePaddingType under sd_padding and
            /// four independent string sides.
            /// </summary>
            public static Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType GetPadding(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType>(Padding);
            }
            public static void SetPadding(IPropertyBag properties, Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType value)
            {
                properties.SetPropertyValue(Padding, value);
            }

            #endregion

            #region PaddingBottom

            public static string PaddingBottom_DisplayName { get { return "Padding Bottom"; } }
            public static string GetPaddingBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingBottom);
            }
            public static void SetPaddingBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingBottom, value);
            }

            #endregion

            #region PaddingLeft

            public static string PaddingLeft_DisplayName { get { return "Padding Left"; } }
            public static string GetPaddingLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingLeft);
            }
            public static void SetPaddingLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingLeft, value);
            }

            #endregion

            #region PaddingRight

            public static string PaddingRight_DisplayName { get { return "Padding Right"; } }
            public static string GetPaddingRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingRight);
            }
            public static void SetPaddingRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingRight, value);
            }

            #endregion

            #region PaddingTop

            public static string PaddingTop_DisplayName { get { return "Padding Top"; } }
            public static string GetPaddingTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingTop);
            }
            public static void SetPaddingTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingTop, value);
            }

            #endregion

            #region TextDecoration

            #region Strongly typed constants to set as values for properties of the same type of the corresponding constant

            /// <summary>
            /// Unlike most enums here, the members are not alphabetical: LineThrough comes last
            /// with the hyphenated text "line-through", so its integer value is 4.
            /// </summary>
            public enum TextDecoration_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("none")]
                None,
                [EnumerationValue("overline")]
                Overline,
                [EnumerationValue("underline")]
                Underline,
                [EnumerationValue("line-through")]
                LineThrough
            }

            /// <summary>
            /// The Underline and LineThrough constants keep the hyphen form of CSS values, not the
            /// underscore form of the keys.
            /// </summary>
            public static class TextDecoration_Values
            {
                public const string Null = "";
                public const string None = "none"; //none
                public const string Overline = "overline"; //overline
                public const string Underline = "underline"; //underline
                public const string LineThrough = "line-through";
            }

            #endregion

            public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
            public static string GetTextDecoration(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextDecoration);
            }
            public static void SetTextDecoration(IPropertyBag properties, string value)
            {
                // The check compares against TextDecoration_Values, where LineThrough is
                // "line-through"; a value such as "line_through", with the underscore the key
                // names use, is not among those constants.
                ValueInConstants(value, typeof(TextDecoration_Values));
                properties.SetPropertyValue(TextDecoration, value);
            }

            #endregion

            #region AcceptDrag

            public static string AcceptDrag_DisplayName { get { return "Accept Drag"; } }
            /// <summary>
            /// Each of the four drag-state properties holds a ThemeClassReferenceList that is read
            /// and written whole; these accessors never merge a new list into the existing one.
            /// </summary>
            public static Elderen.Common.CustomTypes.ThemeClassReferenceList GetAcceptDrag(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.ThemeClassReferenceList>(AcceptDrag);
            }
            public static void SetAcceptDrag(IPropertyBag properties, Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(AcceptDrag, value);
            }

            #endregion

            #region DragOver

            public static string DragOver_DisplayName { get { return "DragOver"; } }
            public static Elderen.Common.CustomTypes.ThemeClassReferenceList GetDragOver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.ThemeClassReferenceList>(DragOver);
            }
            public static void SetDragOver(IPropertyBag properties, Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(DragOver, value);
            }

            #endregion

            #region NoAcceptDrag

            public static string NoAcceptDrag_DisplayName { get { return "No Accept Drag"; } }
            /// <summary>
            /// The no-accept list is stored apart from the accept list, so setting one leaves the
            /// other as it was.
            /// </summary>
            public static Elderen.Common.CustomTypes.ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.ThemeClassReferenceList>(NoAcceptDrag);
            }
            public static void SetNoAcceptDrag(IPropertyBag properties, Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(NoAcceptDrag, value);
            }

            #endregion

            #region StartDraggingClass

            public static string StartDraggingClass_DisplayName { get { return "Start Dragging Class"; } }
            public static Elderen.Common.CustomTypes.ThemeClassReferenceList GetStartDraggingClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.ThemeClassReferenceList>(StartDraggingClass);
            }
            public static void SetStartDraggingClass(IPropertyBag properties, Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(StartDraggingClass, value);
            }

            #endregion

            #region Animated

            public static string Animated_DisplayName { get { return "Animated"; } }
            /// <summary>
            /// Animated and CanRename are the only bool properties in this class; their getters ask
            /// the bag for bool directly.
            /// </summary>
            public static bool GetAnimated(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Animated);
            }
            public static void SetAnimated(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Animated, value);
            }

            #endregion

            #region CanRename

            public static string CanRename_DisplayName { get { return "CanRename"; } }
            public static bool GetCanRename(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(CanRename);
            }
            public static void SetCanRename(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(CanRename, value);
            }

            #endregion

            #region Description

            public static string Description_DisplayName { get { return "Description"; } }
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }
            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            #endregion

            #region Name

            public static string Name_DisplayName { get { return "Name"; } }
            /// <summary>
            /// Name is read under the ThemeStyleName key; CanRename sits beside it, but SetName
            /// does not consult GetCanRename, so any rename restriction rests with the caller.
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }

            #endregion

            #region Transformation

            public static string Transformation_DisplayName { get { return "Transformation"; } }
            /// <summary>
            /// This holds a single ThemeTransformationReference, not a list like the drag
            /// references above.
            /// </summary>
            public static Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Elderen.Common.CustomTypes.ThemeTransformationReference>(Transformation);
            }
            public static void SetTransformation(IPropertyBag properties, Elderen.Common.CustomTypes.ThemeTransformationReference value)
            {
                properties.SetPropertyValue(Transformation, value);
            }

            #endregion

        }

        #endregion
    }
}
