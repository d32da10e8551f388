/*
 * Gives typed, named access to theme style attributes kept in an IPropertyBag. Each attribute has
 * a readable display name, a getter that reads the value under its key with GetPropertyValue<T>,
 * and a setter that writes it with SetPropertyValue. The class holds no state of its own: every
 * value lives in the bag passed to each call, so the same helpers serve any number of bags. Most
 * attributes are plain strings, while composite ones such as border colour, radius, margin,
 * padding, box shadow and font use dedicated custom types. Setters for enumerated attributes first
 * call ValueInConstants with a matching _Values type and only then write.
 */
using System.Drawing;

using Jalnora.Elderen.Common.Parts;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
        public static partial class AttributeClassThemeStyle
        {
            /// <summary>
            /// Display names are fixed labels and are separate from the key BottomLeftRadius that
            /// the getter and setter use. Changing a label therefore does not change where values
            /// are stored, and bags that were already filled keep working.
            /// </summary>
            public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }

            /// <summary>
            /// Reads the bottom-left corner radius as a raw string with no unit parsing, so a value
            /// stored as "4px" comes back as exactly "4px". What an unset key yields is decided by
            /// the IPropertyBag implementation, not here.
            /// </summary>
            public static string GetBottomLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomLeftRadius);
            }
            
            /// <summary>
            /// Writes the string under the BottomLeftRadius key without any check, so any text,
            /// including empty or null, goes straight to the bag. This per-corner key is
            /// independent of the combined BorderRadius value: setting one does not update the
            /// other.
            /// </summary>
            public static void SetBottomLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomLeftRadius, value);
            }
            
            public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }

            /// <summary>
            /// Same pattern as the bottom-left getter: a plain string read under its own corner
            /// key, returned exactly as stored.
            /// </summary>
            public static string GetBottomRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomRightRadius);
            }
            
            /// <summary>
            /// Unchecked write of the bottom-right corner. Like the other corner setters, it leaves
            /// BorderRadius and the other three corners untouched.
            /// </summary>
            public static void SetBottomRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomRightRadius, value);
            }
            
            /// <summary>
            /// The label is "BorderColor" with no space, unlike "Border Left" below. Labels are
            /// shown exactly as written.
            /// </summary>
            public static string BorderColor_DisplayName { get { return "BorderColor"; } }

            /// <summary>
            /// Reads the border colour as a MultipleColorType rather than a string. The type
            /// argument matches the one SetBorderColor writes, so a value set through this pair
            /// reads back as the same type.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
            }
            
            /// <summary>
            /// Stores the composite colour object as given. It sits under its own BorderColor key,
            /// separate from BorderLeftColor, BorderRightColor and BorderTopColor, none of which
            /// this setter changes.
            /// </summary>
            public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }
            
            public static string BorderLeft_DisplayName { get { return "Border Left"; } }

            /// <summary>
            /// Reads the left border as a single unparsed string. Width, style and colour are not
            /// split out here, and the separate BorderLeftColor key is not consulted.
            /// </summary>
            public static string GetBorderLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderLeft);
            }
            
            /// <summary>
            /// Unchecked write. Unlike SetBorderStyle, no ValueInConstants call guards this key, so
            /// any string is accepted.
            /// </summary>
            public static void SetBorderLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderLeft, value);
            }
            
            public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; } }

            /// <summary>
            /// Per-side border colours use ColorType2, a different type from the combined
            /// MultipleColorType used for BorderColor. Code that copies between them must convert
            /// explicitly.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
            }
            
            /// <summary>
            /// Writes only the left side's colour key. BorderColor and the other sides keep their
            /// own values.
            /// </summary>
            public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderLeftColor, value);
            }
            
            public static string BorderRadius_DisplayName { get { return "Border Radius"; } }

            /// <summary>
            /// The combined radius is read as MultipleBRadiusType under the BorderRadius key. The
            /// four corner strings above and below are stored under different keys and are not
            /// derived from this value by any code here.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
            }
            
            /// <summary>
            /// Replaces only the BorderRadius entry. For example, setting it leaves whatever
            /// TopLeftRadius already held in the bag unchanged.
            /// </summary>
            public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
            {
                properties.SetPropertyValue(BorderRadius, value);
            }
            
            public static string BorderRight_DisplayName { get { return "Border Right"; } }

            /// <summary>
            /// Right-side border string, read back unchanged. It mirrors GetBorderLeft under its
            /// own key.
            /// </summary>
            public static string GetBorderRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderRight);
            }
            
            public static void SetBorderRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderRight, value);
            }
            
            public static string BorderRightColor_DisplayName { get { return "Border Right Color"; } }

            /// <summary>
            /// Right-side colour as ColorType2. It follows the same conventions as
            /// GetBorderLeftColor.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
            }
            
            public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderRightColor, value);
            }
            
            public static string BorderStyle_DisplayName { get { return "Border Style"; } }

            /// <summary>
            /// Returns whatever string was last stored. If a value reached the bag by some route
            /// other than SetBorderStyle, this getter does not re-check it against
            /// BorderStyle_Values.
            /// </summary>
            public static string GetBorderStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderStyle);
            }
            
            /// <summary>
            /// Unlike the side and colour setters, this one filters its input. A null value is also
            /// passed to ValueInConstants, so whether null is accepted is decided there.
            /// </summary>
            public static void SetBorderStyle(IPropertyBag properties, string value)
            {
                // The check runs before the write. If ValueInConstants throws for a value,
                // SetPropertyValue is never reached and the bag keeps its earlier value. Any
                // return value of the call is discarded here.
                ValueInConstants<string>(value, typeof(BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }
            
            public static string BorderTop_DisplayName { get { return "Border Top"; } }

            /// <summary>
            /// Top border string, read back unchanged. There is no bottom-side counterpart in this
            /// class; the key Bottom below is a separate attribute.
            /// </summary>
            public static string GetBorderTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderTop);
            }
            
            public static void SetBorderTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderTop, value);
            }
            
            public static string BorderTopColor_DisplayName { get { return "Border Top Color"; } }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
            }
            
            /// <summary>
            /// Writes only the BorderTopColor key, as a ColorType2.
            /// </summary>
            public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderTopColor, value);
            }
            
            /// <summary>
            /// Top-corner labels use spaced wording, matching the bottom-corner labels.
            /// </summary>
            public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }

            public static string GetTopLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopLeftRadius);
            }
            
            /// <summary>
            /// Unchecked write of the top-left corner. It has no effect on BorderRadius.
            /// </summary>
            public static void SetTopLeftRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopLeftRadius, value);
            }
            
            public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }

            public static string GetTopRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopRightRadius);
            }
            
            /// <summary>
            /// Unchecked write of the top-right corner. It completes the four corner keys, each
            /// stored independently.
            /// </summary>
            public static void SetTopRightRadius(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopRightRadius, value);
            }
            
            public static string BorderWidth_DisplayName { get { return "Border Width"; } }

            /// <summary>
            /// A single width string for the border as a whole. It is not split per side, and no
            /// numeric check is made.
            /// </summary>
            public static string GetBorderWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderWidth);
            }
            
            public static void SetBorderWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }
            
            public static string Bottom_DisplayName { get { return "Bottom"; } }

            /// <summary>
            /// Reads the Bottom offset string. It is distinct from any border or margin key despite
            /// the similar name.
            /// </summary>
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
            /// Reads the whole box shadow as a MultipleBoxShadowType. HorizontalShadow, Spread,
            /// Boxblur, Inset and ShadowColor are separate keys read by their own getters; nothing
            /// here combines them with this value.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
            }
            
            /// <summary>
            /// Replaces only the BoxShadow entry. Individually stored shadow parts stay as they
            /// were.
            /// </summary>
            public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
            {
                properties.SetPropertyValue(BoxShadow, value);
            }
            
            /// <summary>
            /// Label without a space, shown as written.
            /// </summary>
            public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }

            public static string GetBoxSizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BoxSizing);
            }
            
            public static void SetBoxSizing(IPropertyBag properties, string value)
            {
                // Validated against BoxSizing_Values before storing, in the same check-then-write
                // order as SetBorderStyle.
                ValueInConstants<string>(value, typeof(BoxSizing_Values));
                properties.SetPropertyValue(BoxSizing, value);
            }
            
            /// <summary>
            /// The member is named Boxblur but its label reads "Blur", so a search for the label
            /// text will not match the member name.
            /// </summary>
            public static string Boxblur_DisplayName { get { return "Blur"; } }

            public static string GetBoxblur(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Boxblur);
            }
            
            public static void SetBoxblur(IPropertyBag properties, string value)
            {
                // Unchecked string write of the blur amount. No unit or range is enforced.
                properties.SetPropertyValue(Boxblur, value);
            }
            
            public static string Color_DisplayName { get { return "Color"; } }

            /// <summary>
            /// Inside this class the simple name Color resolves to the member key Color, not
            /// System.Drawing.Color, because members of the enclosing types are looked up before
            /// names brought in by using directives.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
            }
            
            public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                // Stores a ColorType2 under the Color key. It is independent of the Forecolor key,
                // which has its own pair below.
                properties.SetPropertyValue(Color, value);
            }
            
            public static string Inset_DisplayName { get { return "Inset"; } }

            public static string GetInset(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Inset);
            }
            
            public static void SetInset(IPropertyBag properties, string value)
            {
                // Inset is enumerated: ValueInConstants with Inset_Values runs first, and the
                // write happens only if that call returns normally.
                ValueInConstants<string>(value, typeof(Inset_Values));
                properties.SetPropertyValue(Inset, value);
            }
            
            public static string Spread_DisplayName { get { return "Spread"; } }

            public static string GetSpread(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Spread);
            }
            
            public static void SetSpread(IPropertyBag properties, string value)
            {
                // Unchecked write of the shadow spread string.
                properties.SetPropertyValue(Spread, value);
            }
            
            public static string Clear_DisplayName { get { return "Clear"; } }

            public static string GetClear(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Clear);
            }
            
            public static void SetClear(IPropertyBag properties, string value)
            {
                // Clear is checked against Clear_Values before storing. A rejected value leaves
                // the previous Clear entry in place only if the check throws.
                ValueInConstants<string>(value, typeof(Clear_Values));
                properties.SetPropertyValue(Clear, value);
            }
            
            public static string Forecolor_DisplayName { get { return "Forecolor"; } }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
            {
                // Reads Forecolor as ColorType2 from its own key. It shares the type, but not the
                // key, with Color and the per-side border colours.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
            }
            
            public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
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
                // Cursor values go through ValueInConstants with Cursor_Values before the bag is
                // touched.
                ValueInConstants<string>(value, typeof(Cursor_Values));
                properties.SetPropertyValue(Cursor, value);
            }
            
            public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }

            public static string GetCustomProperties(IPropertyBag properties)
            {
                // Returns the custom properties as one string. Its format is not parsed or checked
                // anywhere in this class.
                return properties.GetPropertyValue<string>(CustomProperties);
            }
            
            public static void SetCustomProperties(IPropertyBag properties, string value)
            {
                // Stores the text exactly as given, with no validation, so malformed content is
                // only detected, if at all, by whatever code later reads it.
                properties.SetPropertyValue(CustomProperties, value);
            }
            
            public static string Display_DisplayName { get { return "Display"; } }

            public static string GetDisplay(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Display);
            }
            
            public static void SetDisplay(IPropertyBag properties, string value)
            {
                // Display is validated against Display_Values and then written.
                ValueInConstants<string>(value, typeof(Display_Values));
                properties.SetPropertyValue(Display, value);
            }
            
            public static string Float_DisplayName { get { return "Float"; } }

            public static string GetFloat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Float);
            }
            
            public static void SetFloat(IPropertyBag properties, string value)
            {
                // Float is validated against Float_Values and then written.
                ValueInConstants<string>(value, typeof(Float_Values));
                properties.SetPropertyValue(Float, value);
            }
            
            public static string Font_DisplayName { get { return "Font"; } }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties)
            {
                // Within this class the simple name Font refers to the member key, not
                // System.Drawing.Font, for the same lookup reason as Color. The return type is
                // spelled out in full as ThemeFontType.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);
            }
            
            public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
            {
                // Writes only the composite Font key. FontFamily, FontSize, FontStyle, FontVariant
                // and FontWeight are separate entries that this setter does not change.
                properties.SetPropertyValue(Font, value);
            }
            
            public static string FontFamily_DisplayName { get { return "FontFamily"; } }

            public static string GetFontFamily(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontFamily);
            }
            
            public static void SetFontFamily(IPropertyBag properties, string value)
            {
                // Family and size are unchecked strings, so any family name or size text is stored
                // as given.
                properties.SetPropertyValue(FontFamily, value);
            }
            
            public static string FontSize_DisplayName { get { return "FontSize"; } }

            public static string GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontSize);
            }
            
            public static void SetFontSize(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontSize, value);
            }
            
            public static string FontStyle_DisplayName { get { return "FontStyle"; } }

            public static string GetFontStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontStyle);
            }
            
            public static void SetFontStyle(IPropertyBag properties, string value)
            {
                // Style, variant and weight are enumerated. Each setter checks its own _Values
                // type before writing, so a valid weight is not validated against the style list.
                ValueInConstants<string>(value, typeof(FontStyle_Values));
                properties.SetPropertyValue(FontStyle, value);
            }
            
            public static string FontVariant_DisplayName { get { return "FontVariant"; } }

            public static string GetFontVariant(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontVariant);
            }
            
            public static void SetFontVariant(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(FontVariant_Values));
                properties.SetPropertyValue(FontVariant, value);
            }
            
            public static string FontWeight_DisplayName { get { return "FontWeight"; } }

            public static string GetFontWeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontWeight);
            }
            
            public static void SetFontWeight(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(FontWeight_Values));
                properties.SetPropertyValue(FontWeight, value);
            }
            
            public static string Horizontal_DisplayName { get { return "Horizontal"; } }

            public static string GetHorizontal(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Horizontal);
            }
            
            public static void SetHorizontal(IPropertyBag properties, string value)
            {
                // Horizontal is an unchecked string, stored separately from HorizontalShadow.
                properties.SetPropertyValue(Horizontal, value);
            }
            
            public static string HorizontalShadow_DisplayName { get { return "Horizontal Shadow"; } }

            public static string GetHorizontalShadow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(HorizontalShadow);
            }
            
            public static void SetHorizontalShadow(IPropertyBag properties, string value)
            {
                // Unchecked write of the shadow's horizontal offset string.
                properties.SetPropertyValue(HorizontalShadow, value);
            }
            
            public static string Height_DisplayName { get { return "Height"; } }

            public static string GetHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Height);
            }
            
            public static void SetHeight(IPropertyBag properties, string value)
            {
                // Height is stored as free text. No unit, range or sign is enforced.
                properties.SetPropertyValue(Height, value);
            }
            
            public static string ImeMode_DisplayName { get { return "ImeMode"; } }

            public static string GetImeMode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ImeMode);
            }
            
            public static void SetImeMode(IPropertyBag properties, string value)
            {
                // ImeMode is checked against ImeMode_Values first, so the bag receives the value
                // only after that call returns.
                ValueInConstants<string>(value, typeof(ImeMode_Values));
                properties.SetPropertyValue(ImeMode, value);
            }
            
            public static string Left_DisplayName { get { return "Left"; } }

            public static string GetLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Left);
            }
            
            public static void SetLeft(IPropertyBag properties, string value)
            {
                // Left offset, unchecked. Right, Bottom and the Top-prefixed keys follow the same
                // pattern.
                properties.SetPropertyValue(Left, value);
            }
            
            public static string LetterSpacing_DisplayName { get { return "LetterSpacing"; } }

            public static string GetLetterSpacing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LetterSpacing);
            }
            
            public static void SetLetterSpacing(IPropertyBag properties, string value)
            {
                // Unchecked letter spacing string.
                properties.SetPropertyValue(LetterSpacing, value);
            }
            
            public static string ListStyleImage_DisplayName { get { return "ListStyleImage"; } }

            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
            {
                // The list image uses LocalizableImageReference from
                // Jalnora.Elderen.Common.CustomTypes, a different namespace from the theme custom
                // types used elsewhere in this class.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
            }
            
            public static void SetListStyleImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                // Stores the image reference object as given, with no check.
                properties.SetPropertyValue(ListStyleImage, value);
            }
            
            public static string ListStylePosition_DisplayName { get { return "ListStylePosition"; } }

            public static string GetListStylePosition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStylePosition);
            }
            
            public static void SetListStylePosition(IPropertyBag properties, string value)
            {
                // List position and list type are each checked against their own constant type
                // before the write.
                ValueInConstants<string>(value, typeof(ListStylePosition_Values));
                properties.SetPropertyValue(ListStylePosition, value);
            }
            
            public static string ListStyleType_DisplayName { get { return "ListStyleType"; } }

            public static string GetListStyleType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStyleType);
            }
            
            public static void SetListStyleType(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(ListStyleType_Values));
                properties.SetPropertyValue(ListStyleType, value);
            }
            
            public static string Margin_DisplayName { get { return "Margin"; } }

            /// <summary>
            /// Margin is read as a composite MultipleMarginType. MarginTop, MarginRight,
            /// MarginBottom and MarginLeft are separate keys and are not computed from it here.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
            }
            
            public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
            {
                // Replaces only the Margin entry. Per-side margins already in the bag are kept.
                properties.SetPropertyValue(Margin, value);
            }
            
            public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }

            public static string GetMarginBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginBottom);
            }
            
            public static void SetMarginBottom(IPropertyBag properties, string value)
            {
                // Per-side margin strings are unchecked. For example, SetMarginBottom(bag, "0")
                // stores "0", and GetMarginBottom(bag) later returns "0" unchanged.
                properties.SetPropertyValue(MarginBottom, value);
            }
            
            public static string MarginLeft_DisplayName { get { return "Margin Left"; } }

            public static string GetMarginLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginLeft);
            }
            
            public static void SetMarginLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginLeft, value);
            }
            
            public static string MarginRight_DisplayName { get { return "Margin Right"; } }

            public static string GetMarginRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginRight);
            }
            
            public static void SetMarginRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginRight, value);
            }
            
            public static string MarginTop_DisplayName { get { return "Margin Top"; } }

            public static string GetMarginTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginTop);
            }
            
            public static void SetMarginTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginTop, value);
            }
            
            /// <summary>
            /// The size-limit labels use hyphens such as "Max-Height", unlike the spaced or
            /// run-together labels elsewhere.
            /// </summary>
            public static string MaxHeight_DisplayName { get { return "Max-Height"; } }

            public static string GetMaxHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxHeight);
            }
            
            public static void SetMaxHeight(IPropertyBag properties, string value)
            {
                // Max and min size setters store strings without checking them against each other,
                // so a minimum larger than the maximum is not rejected here.
                properties.SetPropertyValue(MaxHeight, value);
            }
            
            public static string MaxWidth_DisplayName { get { return "Max-Width"; } }

            public static string GetMaxWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxWidth);
            }
            
            public static void SetMaxWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxWidth, value);
            }
            
            public static string MinHeight_DisplayName { get { return "Min-Height"; } }

            public static string GetMinHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinHeight);
            }
            
            public static void SetMinHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinHeight, value);
            }
            
            public static string MinWidth_DisplayName { get { return "Min-Width"; } }

            public static string GetMinWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinWidth);
            }
            
            public static void SetMinWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinWidth, value);
            }
            
            public static string Opacity_DisplayName { get { return "Opacity"; } }

            public static string GetOpacity(IPropertyBag properties)
            {
                // Opacity is a string. No numeric parsing or 0 to 1 range check is made by this
                // getter or its setter.
                return properties.GetPropertyValue<string>(Opacity);
            }
            
            public static void SetOpacity(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Opacity, value);
            }
            
            public static string Overflow_DisplayName { get { return "Overflow"; } }

            public static string GetOverflow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Overflow);
            }
            
            public static void SetOverflow(IPropertyBag properties, string value)
            {
                // Overflow is checked against Overflow_Values before storing.
                ValueInConstants<string>(value, typeof(Overflow_Values));
                properties.SetPropertyValue(Overflow, value);
            }
            
            public static string Padding_DisplayName { get { return "Padding"; } }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
            {
                // Padding follows the same layout as Margin: a composite MultiplePaddingType under
                // Padding, plus independent per-side string keys.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
            }
            
            public static void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
            {
                properties.SetPropertyValue(Padding, value);
            }
            
            /// <summary>
            /// Padding side labels have no spaces, unlike the spaced margin side labels.
            /// </summary>
            public static string PaddingBottom_DisplayName { get { return "PaddingBottom"; } }

            public static string GetPaddingBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingBottom);
            }
            
            public static void SetPaddingBottom(IPropertyBag properties, string value)
            {
                // Per-side padding writes are unchecked and leave the composite Padding entry
                // unchanged.
                properties.SetPropertyValue(PaddingBottom, value);
            }
            
            public static string PaddingLeft_DisplayName { get { return "PaddingLeft"; } }

            public static string GetPaddingLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingLeft);
            }
            
            public static void SetPaddingLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingLeft, value);
            }
            
            public static string PaddingRight_DisplayName { get { return "PaddingRight"; } }

            public static string GetPaddingRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingRight);
            }
            
            public static void SetPaddingRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingRight, value);
            }
            
            public static string PaddingTop_DisplayName { get { return "PaddingTop"; } }

            public static string GetPaddingTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingTop);
            }
            
            public static void SetPaddingTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingTop, value);
            }
            
            public static string Position_DisplayName { get { return "Position"; } }

            public static string GetPosition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Position);
            }
            
            public static void SetPosition(IPropertyBag properties, string value)
            {
                // Position is validated against Position_Values, then written.
                ValueInConstants<string>(value, typeof(Position_Values));
                properties.SetPropertyValue(Position, value);
            }
            
            /// <summary>
            /// The label returns the key ResponsiveRuleId itself rather than a literal, so label
            /// and key are always the same text and change together.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }

            public static string GetResponsiveRuleId(IPropertyBag properties)
            {
                // Reads the rule id as a plain string. No lookup of the rule it names happens
                // here.
                return properties.GetPropertyValue<string>(ResponsiveRuleId);
            }
            
            public static void SetResponsiveRuleId(IPropertyBag properties, string value)
            {
                // Unchecked write of the rule id string. Any string, including empty, is stored.
                properties.SetPropertyValue(ResponsiveRuleId, value);
            }
            
            public static string Right_DisplayName { get { return "Right"; } }

            public static string GetRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Right);
            }
            
            public static void SetRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Right, value);
            }
            
            public static string ShadowColor_DisplayName { get { return "Shadow Color"; } }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(IPropertyBag properties)
            {
                // Shadow colour is a ColorType2 under its own key, separate from the composite
                // BoxShadow value.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
            }
            
            public static void SetShadowColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(ShadowColor, value);
            }
            
            public static string TextAlign_DisplayName { get { return "TextAlign"; } }

            public static string GetTextAlign(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextAlign);
            }
            
            public static void SetTextAlign(IPropertyBag properties, string value)
            {
                // Text align and text decoration are each validated against their own _Values type
                // before the write.
                ValueInConstants<string>(value, typeof(TextAlign_Values));
                properties.SetPropertyValue(TextAlign, value);
            }
            
            public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }

            public static string GetTextDecoration(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextDecoration);
            }
            
            public static void SetTextDecoration(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(TextDecoration_Values));
                properties.SetPropertyValue(TextDecoration, value);
            }
            
            public static string TextIndent_DisplayName { get { return "TextIndent"; } }

            public static string GetTextIndent(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextIndent);
            }
            
            public static void SetTextIndent(IPropertyBag properties, string value)
            {
                // Text indent is unchecked free text.
                properties.SetPropertyValue(TextIndent, value);
            }
            
            public static string TextOverflow_DisplayName { get { return "Text Overflow"; } }

            public static string GetTextOverflow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextOverflow);
            }
            
            public static void SetTextOverflow(IPropertyBag properties, string value)
            {
                // Text overflow is checked against TextOverflow_Values before storing.
                ValueInConstants<string>(value, typeof(TextOverflow_Values));
                properties.SetPropertyValue(TextOverflow, value);
            }
            
            /// <summary>
            /// The label for the text shadow attribute uses the same spaced form as "Box Shadow".
            /// </summary>
            public static string TextShadow_DisplayName { get { return "Text Shadow"; } }
        }
	}
}
