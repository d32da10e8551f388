/*
 * Provides typed get and set helpers that read and write theme style values in an IPropertyBag
 * passed in by the caller, plus a caption string for each property. Each getter passes the
 * property's key and a type argument to GetPropertyValue. Each setter passes the same key and a
 * value of that same type to SetPropertyValue, so a pair agrees on both key and type. The helpers
 * keep no state of their own: every value lives in the bag the caller passes, and call order
 * matters only within one bag. Some string setters first send the value and a matching _Values
 * type to Properties.ValueInConstants; the rest forward the value unchanged, and composite values
 * such as colors, margins, padding, radii, shadows, fonts and images travel as custom types
 * instead of strings.
 */
namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class CallTargetClassThemeStyle
        {
            #region properties
            /// <summary>
            /// Writes the image reference under the BackgroundImage key with no check, so a null or
            /// any reference the caller holds is handed to the bag exactly as given.
            /// </summary>
            public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(BackgroundImage, value);
            }
            #region BackgroundPosition
            /// <summary>
            /// Caption text only: it is a literal and is never used as the storage key, so changing
            /// it does not affect values already saved under BackgroundPosition.
            /// </summary>
            public static string BackgroundPosition_DisplayName
            {
                get
                {
                    return "Background Position";
                }
            }
            /// <summary>
            /// Reads with the string type argument, matching what SetBackgroundPosition writes; a
            /// value stored under this key by other code with a different type is not converted
            /// here.
            /// </summary>
            public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BackgroundPosition);
            }
            /// <summary>
            /// Free-form string: for example "center top" is stored as the exact characters given,
            /// with no parsing or range check in this method.
            /// </summary>
            public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BackgroundPosition, value);
            }
            #endregion
            #region BackgroundRepeat
            /// <summary>
            /// This caption has no space between its words, unlike most others such as "Background
            /// Position"; it is returned as written.
            /// </summary>
            public static string BackgroundRepeat_DisplayName
            {
                get
                {
                    return "BackgroundRepeat";
                }
            }
            /// <summary>
            /// Returns whatever string the bag holds for BackgroundRepeat; the constant check in
            /// the setter does not run on read, so values put into the bag by other means come back
            /// unchecked.
            /// </summary>
            public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BackgroundRepeat);
            }
            /// <summary>
            /// The only path in these helpers that checks a BackgroundRepeat value before it is
            /// written.
            /// </summary>
            public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check runs before the store, so if ValueInConstants throws, the next line
                // never runs and the bag keeps its previous BackgroundRepeat value; if it returns
                // normally, the store always follows, because its result is not inspected.
                Properties.ValueInConstants(value, typeof(BackgroundRepeat_Values));
                properties.SetPropertyValue(BackgroundRepeat, value);
            }
            #endregion
            #region Blur
            /// <summary>
            /// Boxblur_DisplayName further down returns this same "Blur" caption, so the caption
            /// alone does not tell the two properties apart.
            /// </summary>
            public static string Blur_DisplayName
            {
                get
                {
                    return "Blur";
                }
            }
            /// <summary>
            /// Reads the Blur key, which is separate from the Boxblur key even though both share
            /// one caption.
            /// </summary>
            public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Blur);
            }
            /// <summary>
            /// Stored as a raw string with no constant check, so a value such as "4px" is kept
            /// character for character.
            /// </summary>
            public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Blur, value);
            }
            #endregion
            #region BorderBottom
            /// <summary>
            /// Caption for the shorthand bottom border string; the bottom border color is a
            /// separate key with its own typed accessors below.
            /// </summary>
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
            /// <summary>
            /// The shorthand is stored as a single string; nothing here splits it or keeps
            /// BorderBottomColor in step, so setting one does not change the other.
            /// </summary>
            public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderBottom, value);
            }
            #endregion
            #region BorderBottomColor
            /// <summary>
            /// The per-side color properties (bottom, left, right and top) use ColorType2, while
            /// the BorderColor property uses MultipleColorType.
            /// </summary>
            public static string BorderBottomColor_DisplayName
            {
                get
                {
                    return "Border Bottom Color";
                }
            }
            /// <summary>
            /// The type argument must match the ColorType2 that SetBorderBottomColor writes;
            /// reading this key as a string would go through GetPropertyValue with a different type
            /// argument and is not handled here.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
            }
            /// <summary>
            /// Stores the ColorType2 instance as passed; these helpers make no copy, so what a
            /// later change to that instance means depends on the bag.
            /// </summary>
            public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderBottomColor, value);
            }
            #endregion
            #region BorderBottomLeftRadius
            /// <summary>
            /// The region is titled BorderBottomLeftRadius, but the caption, key and accessors drop
            /// the "Border" prefix, so search for BottomLeftRadius when looking up these members.
            /// </summary>
            public static string BottomLeftRadius_DisplayName
            {
                get
                {
                    return "Bottom Left Radius";
                }
            }
            /// <summary>
            /// Radius corners are read as plain strings, while the combined BorderRadius property
            /// uses MultipleBRadiusType.
            /// </summary>
            public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomLeftRadius);
            }
            /// <summary>
            /// Writes one corner only; the combined BorderRadius value under its own key is left as
            /// it was.
            /// </summary>
            public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomLeftRadius, value);
            }
            #endregion
            #region BorderBottomRightRadius
            /// <summary>
            /// Same naming pattern as the bottom-left corner: the region name has the Border prefix
            /// and the member names do not.
            /// </summary>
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
            /// <summary>
            /// Stores the string unchecked, so "8px" and "50%" are both accepted here without
            /// distinction.
            /// </summary>
            public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomRightRadius, value);
            }
            #endregion
            #region BorderColor
            /// <summary>
            /// Caption written without a space, unlike "Border Bottom Color" and the other per-side
            /// color captions.
            /// </summary>
            public static string BorderColor_DisplayName
            {
                get
                {
                    return "BorderColor";
                }
            }
            /// <summary>
            /// Uses MultipleColorType, so this getter and the per-side ColorType2 getters return
            /// different types and cannot be swapped in generic code.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
            }
            /// <summary>
            /// Setting the combined color writes only the BorderColor key; BorderTopColor,
            /// BorderRightColor, BorderBottomColor and BorderLeftColor keep their stored values.
            /// </summary>
            public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }
            #endregion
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
            /// <summary>
            /// Raw shorthand string, stored without checks, in the same way as BorderBottom,
            /// BorderRight and BorderTop.
            /// </summary>
            public static void SetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderLeft, value);
            }
            #endregion
            #region BorderLeftColor
            public static string BorderLeftColor_DisplayName
            {
                get
                {
                    return "Border Left Color";
                }
            }
            /// <summary>
            /// Reads ColorType2 under BorderLeftColor, the key SetBorderLeftColor writes, so each
            /// round trip uses one key and one type.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
            }
            public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(BorderLeftColor, value);
            }
            #endregion
            #region BorderRadius
            /// <summary>
            /// Caption for the combined radius value, which is held as a MultipleBRadiusType rather
            /// than as four corner strings.
            /// </summary>
            public static string BorderRadius_DisplayName
            {
                get
                {
                    return "Border Radius";
                }
            }
            /// <summary>
            /// Returns the composite radius object; the four corner strings under TopLeftRadius,
            /// TopRightRadius, BottomLeftRadius and BottomRightRadius are not merged into it here.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
            }
            /// <summary>
            /// Stores the composite object under BorderRadius without checking it against the
            /// corner keys, so both forms can hold different values in the same bag.
            /// </summary>
            public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
            {
                properties.SetPropertyValue(BorderRadius, value);
            }
            #endregion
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
            #region BorderStyle
            /// <summary>
            /// Caption for the border line style, one of the properties whose setter checks against
            /// a constants type.
            /// </summary>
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
            /// <summary>
            /// This setter checks against BorderStyle_Values before writing, while BorderWidth and
            /// the side shorthands take any string.
            /// </summary>
            public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Runs before the store, so if it throws, the bag is left unchanged for
                // BorderStyle.
                Properties.ValueInConstants(value, typeof(BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }
            #endregion
            #region BorderTop
            public static string BorderTop_DisplayName
            {
                get
                {
                    return "Border Top";
                }
            }
            /// <summary>
            /// Read-only path with no check; it returns the stored string or whatever
            /// GetPropertyValue yields when the key is absent.
            /// </summary>
            public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderTop);
            }
            public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderTop, value);
            }
            #endregion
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
            #region BorderTopLeftRadius
            /// <summary>
            /// Region, caption and member names differ in the same way as for the bottom corners:
            /// the members are called TopLeftRadius.
            /// </summary>
            public static string TopLeftRadius_DisplayName
            {
                get
                {
                    return "Top Left Radius";
                }
            }
            /// <summary>
            /// Reads one corner as a string; the combined BorderRadius value is not consulted.
            /// </summary>
            public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TopLeftRadius);
            }
            public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopLeftRadius, value);
            }
            #endregion
            #region BorderTopRightRadius
            /// <summary>
            /// Caption for the top-right corner; the key name is TopRightRadius even though the
            /// region is called BorderTopRightRadius.
            /// </summary>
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
            #region BorderWidth
            /// <summary>
            /// Width is a single free-form string here, with no per-side variants in this group of
            /// helpers.
            /// </summary>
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
            /// <summary>
            /// Stored unchecked, so a value like "thin" or "2px" passes through as given.
            /// </summary>
            public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }
            #endregion
            #region Bottom
            /// <summary>
            /// Caption for the bottom offset; Left and Right follow the same string pattern further
            /// down.
            /// </summary>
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
            #region BoxShadow
            /// <summary>
            /// Caption for the combined shadow value; its parts, HorizontalShadow, Spread, Inset,
            /// Boxblur and Color, have their own keys.
            /// </summary>
            public static string BoxShadow_DisplayName
            {
                get
                {
                    return "Box Shadow";
                }
            }
            /// <summary>
            /// Returns the MultipleBoxShadowType stored under BoxShadow; it is not built from the
            /// separate part keys.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
            }
            /// <summary>
            /// Writes only the composite shadow; HorizontalShadow, Spread, Inset and the other part
            /// keys keep their current values.
            /// </summary>
            public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
            {
                properties.SetPropertyValue(BoxShadow, value);
            }
            #endregion
            #region BoxSizing
            /// <summary>
            /// Caption written without a space; the setter checks the value against
            /// BoxSizing_Values.
            /// </summary>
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
            public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check comes first, so a value it rejects by throwing never reaches
                // SetPropertyValue.
                Properties.ValueInConstants(value, typeof(BoxSizing_Values));
                properties.SetPropertyValue(BoxSizing, value);
            }
            #endregion
            #region Boxblur
            /// <summary>
            /// Returns "Blur", the same text as Blur_DisplayName, although Boxblur and Blur are
            /// separate keys.
            /// </summary>
            public static string Boxblur_DisplayName
            {
                get
                {
                    return "Blur";
                }
            }
            /// <summary>
            /// Reads the Boxblur key, not Blur, so values written through SetBlur are not seen
            /// here.
            /// </summary>
            public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Boxblur);
            }
            /// <summary>
            /// Unchecked string store under Boxblur, separate from the Blur key.
            /// </summary>
            public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Boxblur, value);
            }
            #endregion
            #region Color
            /// <summary>
            /// Caption "Color" belongs to the Color key; Forecolor below is a separate key with its
            /// own caption, though both hold ColorType2.
            /// </summary>
            public static string Color_DisplayName
            {
                get
                {
                    return "Color";
                }
            }
            /// <summary>
            /// Reads ColorType2 under Color; it is independent of GetForecolor even though the type
            /// is the same.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
            }
            public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Color, value);
            }
            #endregion
            #region Inset
            /// <summary>
            /// Caption for the inset flag, whose setter limits values through Inset_Values.
            /// </summary>
            public static string Inset_DisplayName
            {
                get
                {
                    return "Inset";
                }
            }
            public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Inset);
            }
            public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check runs before the write, so on an exception the previous Inset value
                // stays in the bag.
                Properties.ValueInConstants(value, typeof(Inset_Values));
                properties.SetPropertyValue(Inset, value);
            }
            #endregion
            #region Spread
            /// <summary>
            /// Caption for the shadow spread amount, stored as an unchecked string.
            /// </summary>
            public static string Spread_DisplayName
            {
                get
                {
                    return "Spread";
                }
            }
            public static string GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Spread);
            }
            /// <summary>
            /// Any string is written, for example "3px", with no conversion to a number.
            /// </summary>
            public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Spread, value);
            }
            #endregion
            #region Clear
            public static string Clear_DisplayName
            {
                get
                {
                    return "Clear";
                }
            }
            public static string GetClear(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Clear);
            }
            /// <summary>
            /// One of the checked setters: the value must get past ValueInConstants with
            /// Clear_Values before it is stored.
            /// </summary>
            public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Order matters: the check comes first, so a throw here means the Clear key is
                // never written by this call.
                Properties.ValueInConstants(value, typeof(Clear_Values));
                properties.SetPropertyValue(Clear, value);
            }
            #endregion
            #region Forecolor
            /// <summary>
            /// Caption for a second color key next to Color; both use ColorType2 but are stored
            /// separately.
            /// </summary>
            public static string Forecolor_DisplayName
            {
                get
                {
                    return "Forecolor";
                }
            }
            /// <summary>
            /// Reads the Forecolor key only; it does not fall back to Color when Forecolor is
            /// absent.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
            }
            public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Forecolor, value);
            }
            #endregion
            #region Cursor
            public static string Cursor_DisplayName
            {
                get
                {
                    return "Cursor";
                }
            }
            /// <summary>
            /// Returns the stored string without checking it against Cursor_Values; only the setter
            /// applies that check.
            /// </summary>
            public static string GetCursor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Cursor);
            }
            public static void SetCursor(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check precedes the store, so any exception from it leaves the Cursor key
                // unchanged.
                Properties.ValueInConstants(value, typeof(Cursor_Values));
                properties.SetPropertyValue(Cursor, value);
            }
            #endregion
            #region CustomProperties
            /// <summary>
            /// Caption for a free-form string that holds any extra style text the caller supplies.
            /// </summary>
            public static string CustomProperties_DisplayName
            {
                get
                {
                    return "Custom Properties";
                }
            }
            /// <summary>
            /// Returns the raw string; nothing here splits or parses it into separate properties.
            /// </summary>
            public static string GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CustomProperties);
            }
            /// <summary>
            /// Stored unchecked, so the whole string, whatever it contains, is kept as one value
            /// under CustomProperties.
            /// </summary>
            public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomProperties, value);
            }
            #endregion
            #region Display
            public static string Display_DisplayName
            {
                get
                {
                    return "Display";
                }
            }
            public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Display);
            }
            /// <summary>
            /// Checked setter: the value is tested against Display_Values before the bag is
            /// touched.
            /// </summary>
            public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // If this call throws, SetPropertyValue is skipped and the earlier Display value
                // remains.
                Properties.ValueInConstants(value, typeof(Display_Values));
                properties.SetPropertyValue(Display, value);
            }
            #endregion
            #region Float
            public static string Float_DisplayName
            {
                get
                {
                    return "Float";
                }
            }
            public static string GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Float);
            }
            /// <summary>
            /// Float setter with a constants check; the getter above returns the stored string with
            /// no check.
            /// </summary>
            public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Float_Values));
                properties.SetPropertyValue(Float, value);
            }
            #endregion
            #region Font
            /// <summary>
            /// Caption for the composite font value; the separate FontFamily, FontSize, FontStyle,
            /// FontVariant and FontWeight keys follow.
            /// </summary>
            public static string Font_DisplayName
            {
                get
                {
                    return "Font";
                }
            }
            /// <summary>
            /// Returns the ThemeFontType stored under Font; it is not assembled from the separate
            /// font keys.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);
            }
            /// <summary>
            /// Writing the composite font leaves the individual FontFamily, FontSize, FontStyle,
            /// FontVariant and FontWeight keys as they were.
            /// </summary>
            public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
            {
                properties.SetPropertyValue(Font, value);
            }
            #endregion
            #region FontFamily
            /// <summary>
            /// Caption written without a space, as are the other separate font captions below.
            /// </summary>
            public static string FontFamily_DisplayName
            {
                get
                {
                    return "FontFamily";
                }
            }
            public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontFamily);
            }
            /// <summary>
            /// Unchecked: any family string, including a list such as "Arial, sans-serif", is
            /// stored as given.
            /// </summary>
            public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontFamily, value);
            }
            #endregion
            #region FontSize
            /// <summary>
            /// Caption for the font size string; unlike FontWeight it has no constants check.
            /// </summary>
            public static string FontSize_DisplayName
            {
                get
                {
                    return "FontSize";
                }
            }
            public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontSize);
            }
            /// <summary>
            /// Free-form size string stored as given, for example "12px" or "1.2em".
            /// </summary>
            public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontSize, value);
            }
            #endregion
            #region FontStyle
            public static string FontStyle_DisplayName
            {
                get
                {
                    return "FontStyle";
                }
            }
            public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontStyle);
            }
            /// <summary>
            /// Checked setter: the value is passed with FontStyle_Values to ValueInConstants first.
            /// </summary>
            public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(FontStyle_Values));
                properties.SetPropertyValue(FontStyle, value);
            }
            #endregion
            #region FontVariant
            public static string FontVariant_DisplayName
            {
                get
                {
                    return "FontVariant";
                }
            }
            public static string GetFontVariant(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontVariant);
            }
            /// <summary>
            /// Checked setter for FontVariant; the getter returns the stored string without
            /// rechecking it.
            /// </summary>
            public static void SetFontVariant(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(FontVariant_Values));
                properties.SetPropertyValue(FontVariant, value);
            }
            #endregion
            #region FontWeight
            public static string FontWeight_DisplayName
            {
                get
                {
                    return "FontWeight";
                }
            }
            public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontWeight);
            }
            /// <summary>
            /// FontWeight is checked against FontWeight_Values, while FontSize and FontFamily are
            /// not.
            /// </summary>
            public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Because this call comes first, a weight rejected by throwing is never written to
                // the bag.
                Properties.ValueInConstants(value, typeof(FontWeight_Values));
                properties.SetPropertyValue(FontWeight, value);
            }
            #endregion
            #region Horizontal
            /// <summary>
            /// Caption for a horizontal value held as a plain string; it is a separate key from
            /// HorizontalShadow.
            /// </summary>
            public static string Horizontal_DisplayName
            {
                get
                {
                    return "Horizontal";
                }
            }
            public static string GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Horizontal);
            }
            public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Horizontal, value);
            }
            #endregion
            #region HorizontalShadow
            /// <summary>
            /// Caption for the horizontal shadow offset, one part of a shadow next to Spread,
            /// Boxblur, Inset and Color.
            /// </summary>
            public static string HorizontalShadow_DisplayName
            {
                get
                {
                    return "Horizontal Shadow";
                }
            }
            public static string GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(HorizontalShadow);
            }
            /// <summary>
            /// Stored as an unchecked string; the composite BoxShadow value is not updated by this
            /// call.
            /// </summary>
            public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(HorizontalShadow, value);
            }
            #endregion
            #region Height
            /// <summary>
            /// Height and its Min- and Max- variants are separate keys with no ordering enforced
            /// between them.
            /// </summary>
            public static string Height_DisplayName
            {
                get
                {
                    return "Height";
                }
            }
            public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Height);
            }
            /// <summary>
            /// Any string is stored; nothing here compares it with MinHeight or MaxHeight.
            /// </summary>
            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Height, value);
            }
            #endregion
            #region ImeMode
            public static string ImeMode_DisplayName
            {
                get
                {
                    return "ImeMode";
                }
            }
            /// <summary>
            /// Returns the stored string; the ImeMode_Values check happens only in the setter.
            /// </summary>
            public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ImeMode);
            }
            public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check runs before the store, so an exception from it leaves ImeMode
                // unchanged in the bag.
                Properties.ValueInConstants(value, typeof(ImeMode_Values));
                properties.SetPropertyValue(ImeMode, value);
            }
            #endregion
            #region Left
            public static string Left_DisplayName
            {
                get
                {
                    return "Left";
                }
            }
            /// <summary>
            /// Left offset read as a string; Right, Bottom and the other offsets work the same way.
            /// </summary>
            public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Left);
            }
            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Left, value);
            }
            #endregion
            #region LetterSpacing
            /// <summary>
            /// Caption written without a space; letter spacing is a free-form string with no check.
            /// </summary>
            public static string LetterSpacing_DisplayName
            {
                get
                {
                    return "LetterSpacing";
                }
            }
            public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LetterSpacing);
            }
            /// <summary>
            /// Stored as given, so "0.1em" and "normal" are both accepted without distinction.
            /// </summary>
            public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LetterSpacing, value);
            }
            #endregion
            #region ListStyleImage
            /// <summary>
            /// Caption for the list marker image, which is held as a LocalizableImageReference
            /// rather than a string.
            /// </summary>
            public static string ListStyleImage_DisplayName
            {
                get
                {
                    return "ListStyleImage";
                }
            }
            /// <summary>
            /// The type argument names LocalizableImageReference in full, and SetListStyleImage
            /// writes that same type, so the round trip matches.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
            }
            /// <summary>
            /// Writes the reference as passed, null included; no check runs before the store.
            /// </summary>
            public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(ListStyleImage, value);
            }
            #endregion
            #region ListStylePosition
            public static string ListStylePosition_DisplayName
            {
                get
                {
                    return "ListStylePosition";
                }
            }
            /// <summary>
            /// Returns the stored string; the setter below applies the ListStylePosition_Values
            /// check.
            /// </summary>
            public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStylePosition);
            }
            public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked before the write, so a throw keeps the previous ListStylePosition value.
                Properties.ValueInConstants(value, typeof(ListStylePosition_Values));
                properties.SetPropertyValue(ListStylePosition, value);
            }
            #endregion
            #region ListStyleType
            public static string ListStyleType_DisplayName
            {
                get
                {
                    return "ListStyleType";
                }
            }
            /// <summary>
            /// Reads the list marker type string without validation.
            /// </summary>
            public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListStyleType);
            }
            /// <summary>
            /// Checked setter: ListStyleType_Values bounds what this path accepts.
            /// </summary>
            public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The store follows whenever this call returns normally; its result is not
                // inspected.
                Properties.ValueInConstants(value, typeof(ListStyleType_Values));
                properties.SetPropertyValue(ListStyleType, value);
            }
            #endregion
            #region Margin
            /// <summary>
            /// Caption for the composite margin, held as a MultipleMarginType; the four side
            /// margins are separate keys.
            /// </summary>
            public static string Margin_DisplayName
            {
                get
                {
                    return "Margin";
                }
            }
            /// <summary>
            /// Returns the composite margin object only; MarginTop, MarginRight, MarginBottom and
            /// MarginLeft are not consulted.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
            }
            /// <summary>
            /// Writing the composite margin does not clear or update the four side keys, so both
            /// forms can coexist in one bag.
            /// </summary>
            public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
            {
                properties.SetPropertyValue(Margin, value);
            }
            #endregion
            #region MarginBottom
            public static string MarginBottom_DisplayName
            {
                get
                {
                    return "Margin Bottom";
                }
            }
            /// <summary>
            /// Side margin read as a plain string, independent of the composite Margin value.
            /// </summary>
            public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginBottom);
            }
            public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginBottom, value);
            }
            #endregion
            #region MarginLeft
            public static string MarginLeft_DisplayName
            {
                get
                {
                    return "Margin Left";
                }
            }
            /// <summary>
            /// Reads the left margin string; as with the other sides, no fallback to Margin happens
            /// here.
            /// </summary>
            public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginLeft);
            }
            public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginLeft, value);
            }
            #endregion
            #region MarginRight
            public static string MarginRight_DisplayName
            {
                get
                {
                    return "Margin Right";
                }
            }
            public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginRight);
            }
            public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginRight, value);
            }
            #endregion
            #region MarginTop
            /// <summary>
            /// Caption with a space, unlike the PaddingTop caption, which has none.
            /// </summary>
            public static string MarginTop_DisplayName
            {
                get
                {
                    return "Margin Top";
                }
            }
            public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MarginTop);
            }
            public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginTop, value);
            }
            #endregion
            #region MaxHeight
            /// <summary>
            /// Caption spelled with a hyphen, as are Max-Width, Min-Height and Min-Width.
            /// </summary>
            public static string MaxHeight_DisplayName
            {
                get
                {
                    return "Max-Height";
                }
            }
            /// <summary>
            /// Returns the stored string; no comparison with Height or MinHeight happens here.
            /// </summary>
            public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxHeight);
            }
            public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxHeight, value);
            }
            #endregion
            #region MaxWidth
            public static string MaxWidth_DisplayName
            {
                get
                {
                    return "Max-Width";
                }
            }
            public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaxWidth);
            }
            /// <summary>
            /// Stored unchecked, so a MaxWidth smaller than MinWidth is accepted without complaint.
            /// </summary>
            public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxWidth, value);
            }
            #endregion
            #region MinHeight
            /// <summary>
            /// Caption for the minimum height, stored as a free-form string.
            /// </summary>
            public static string MinHeight_DisplayName
            {
                get
                {
                    return "Min-Height";
                }
            }
            public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinHeight);
            }
            public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinHeight, value);
            }
            #endregion
            #region MinWidth
            /// <summary>
            /// Minimum width caption; the value has no check and no link to Width or MaxWidth.
            /// </summary>
            public static string MinWidth_DisplayName
            {
                get
                {
                    return "Min-Width";
                }
            }
            public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinWidth);
            }
            public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinWidth, value);
            }
            #endregion
            #region Opacity
            /// <summary>
            /// Opacity is kept as a string, not a number, so no range check applies to it.
            /// </summary>
            public static string Opacity_DisplayName
            {
                get
                {
                    return "Opacity";
                }
            }
            /// <summary>
            /// Returns the raw string; callers that need a number must parse it themselves.
            /// </summary>
            public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Opacity);
            }
            /// <summary>
            /// Any string is stored, for example "0.5" or "50%", with no conversion.
            /// </summary>
            public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Opacity, value);
            }
            #endregion
            #region Overflow
            /// <summary>
            /// Caption for the overflow mode, whose setter checks against Overflow_Values.
            /// </summary>
            public static string Overflow_DisplayName
            {
                get
                {
                    return "Overflow";
                }
            }
            public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Overflow);
            }
            public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Runs before the store, so an exception here leaves the Overflow key unchanged.
                Properties.ValueInConstants(value, typeof(Overflow_Values));
                properties.SetPropertyValue(Overflow, value);
            }
            #endregion
            #region Padding
            /// <summary>
            /// Caption for the composite padding, held as a MultiplePaddingType next to four side
            /// keys.
            /// </summary>
            public static string Padding_DisplayName
            {
                get
                {
                    return "Padding";
                }
            }
            /// <summary>
            /// Returns the composite padding object only; PaddingTop, PaddingRight, PaddingBottom
            /// and PaddingLeft are read separately.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
            }
            /// <summary>
            /// Writes only the Padding key; the four side keys keep whatever they held before.
            /// </summary>
            public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
            {
                properties.SetPropertyValue(Padding, value);
            }
            #endregion
            #region PaddingBottom
            /// <summary>
            /// The side padding captions have no space between words, unlike the side margin
            /// captions.
            /// </summary>
            public static string PaddingBottom_DisplayName
            {
                get
                {
                    return "PaddingBottom";
                }
            }
            /// <summary>
            /// Reads the bottom padding string, independent of the composite Padding value.
            /// </summary>
            public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingBottom);
            }
            public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingBottom, value);
            }
            #endregion
            #region PaddingLeft
            /// <summary>
            /// Left padding caption, written without a space like the other padding sides.
            /// </summary>
            public static string PaddingLeft_DisplayName
            {
                get
                {
                    return "PaddingLeft";
                }
            }
            public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingLeft);
            }
            public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingLeft, value);
            }
            #endregion
            #region PaddingRight
            public static string PaddingRight_DisplayName
            {
                get
                {
                    return "PaddingRight";
                }
            }
            public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingRight);
            }
            /// <summary>
            /// Stored unchecked; no constants type is used for padding sides.
            /// </summary>
            public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingRight, value);
            }
            #endregion
            #region PaddingTop
            public static string PaddingTop_DisplayName
            {
                get
                {
                    return "PaddingTop";
                }
            }
            public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingTop);
            }
            /// <summary>
            /// Stored as given, with no link to the composite Padding key.
            /// </summary>
            public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingTop, value);
            }
            #endregion
            #region Position
            /// <summary>
            /// Caption for the positioning mode, one of the checked properties.
            /// </summary>
            public static string Position_DisplayName
            {
                get
                {
                    return "Position";
                }
            }
            public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Position);
            }
            /// <summary>
            /// Checked setter: the value is matched against Position_Values before it is written.
            /// </summary>
            public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // If this check throws, the Position key is never written by this call.
                Properties.ValueInConstants(value, typeof(Position_Values));
                properties.SetPropertyValue(Position, value);
            }
            #endregion
            #region ResponsiveRuleId
            /// <summary>
            /// Unlike every other caption here, this one is not a literal: it returns the
            /// ResponsiveRuleId key's own value.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName
            {
                get
                {
                    // Caption and storage key are the same string, so renaming the key also
                    // changes the text shown for this property.
                    return ResponsiveRuleId;
                }
            }
            /// <summary>
            /// Reads the rule id as a string, using the same key whose value also serves as the
            /// caption.
            /// </summary>
            public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ResponsiveRuleId);
            }
            /// <summary>
            /// Stored without any check; nothing here confirms that a rule with this id exists.
            /// </summary>
            public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ResponsiveRuleId, value);
            }
            #endregion
            #region Right
            /// <summary>
            /// Right offset caption; like Left and Bottom, it is a plain string.
            /// </summary>
            public static string Right_DisplayName
            {
                get
                {
                    return "Right";
                }
            }
            public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Right);
            }
            /// <summary>
            /// Stored unchecked, so values such as "0" and "auto" are both accepted here.
            /// </summary>
            public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Right, value);
            }
            #endregion
            #endregion
        }
    }
}
