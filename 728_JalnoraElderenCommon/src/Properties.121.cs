/*
 * Static helpers that read and write table-row theme style values in an IPropertyBag, each under a
 * key of the TableRowClassThemeStyle nested class. For most keys there are three members: a label
 * getter, a typed reader and a writer. The reader and the writer pass the same key to the bag, so
 * a value stored with SetX is read back with GetX using the same type argument. Writers for
 * enumerated settings first pass the value, together with a companion *_Values type, to
 * Properties.ValueInConstants before storing it. The class keeps no state of its own: every value
 * lives in the bag the caller passes in, so results depend only on that bag.
 */
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class TableRowClassThemeStyle
        {
			/// <summary>
			/// Reads the value under the BackgroundColor key as ColorType2. SetBackgroundColor
			/// stores it under the same key and type, so the two methods round-trip; reading with
			/// another type argument would not match that write.
			/// </summary>
			public static ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// All of the bag's lookup behaviour, including what comes back when nothing was
				// stored, belongs to GetPropertyValue. This wrapper only fixes the key and the
				// type.
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}

            /// <summary>
            /// Stores the colour as given, with no validation of its own. Any ColorType2 the caller
            /// passes reaches the bag unchanged.
            /// </summary>
            public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BackgroundColor, value);
            }

			/// <summary>
			/// A fixed label for the BackgroundImage key. It does not read any bag, so it is the
			/// same for every property set.
			/// </summary>
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}

			/// <summary>
			/// Returns the image reference stored by SetBackgroundImage. ListStyleImage uses the
			/// same LocalizableImageReference type but its own key, so the two values stay
			/// independent.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

            /// <summary>
            /// Writes straight to the bag with no check. Replacing the reference here leaves
            /// ListStyleImage and every other key untouched.
            /// </summary>
            public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(BackgroundImage, value);
            }

			/// <summary>
			/// The label comes from this literal, not from the key name. Renaming the key does not
			/// change what callers display.
			/// </summary>
			public static string BackgroundPosition_DisplayName
			{
				get
				{
					return "Background Position";
				}
			}

			/// <summary>
			/// The background position is read as a plain string. The bag does no parsing, so the
			/// caller gets back exactly the text that was stored.
			/// </summary>
			public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BackgroundPosition);
			}

            /// <summary>
            /// Unlike SetBackgroundRepeat, this writer does not check the value against a constants
            /// class. Any string, including one with no meaning to a renderer, is stored.
            /// </summary>
            public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BackgroundPosition, value);
            }

			/// <summary>
			/// This label has no space between its words while many others here do. Callers that
			/// match on labels must use the exact text returned.
			/// </summary>
			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					return "BackgroundRepeat";
				}
			}

			/// <summary>
			/// Reads the repeat mode as a string. Nothing is converted on the way back, so the
			/// value is whatever SetBackgroundRepeat or another writer of this key stored.
			/// </summary>
			public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BackgroundRepeat);
			}

            /// <summary>
            /// Checks the value first and stores it second. Because the check runs before
            /// SetPropertyValue, an exception raised by ValueInConstants leaves the bag holding its
            /// previous value.
            /// </summary>
            public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check takes the string type and the nested BackgroundRepeat_Values type. The
                // other enumerated writers here repeat this exact pattern with their own *_Values
                // type, and a new enumerated property should do the same.
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.BackgroundRepeat_Values));
                properties.SetPropertyValue(BackgroundRepeat, value);
            }

			public static string Blur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}

			/// <summary>
			/// Reads the Blur key. Boxblur, further down, is a separate key, so a value written to
			/// one is not seen through the other.
			/// </summary>
			public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Blur);
			}

            /// <summary>
            /// Stores the blur text without validation.
            /// </summary>
            public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Blur, value);
            }

			/// <summary>
			/// Label for the BorderBottom string. The bottom border's colour is kept separately
			/// under BorderBottomColor.
			/// </summary>
			public static string BorderBottom_DisplayName
			{
				get
				{
					return "Border Bottom";
				}
			}

			/// <summary>
			/// Returns the bottom-border shorthand as a string. Setting BorderBottomColor does not
			/// change this value, since this code keeps the two keys apart.
			/// </summary>
			public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderBottom);
			}

            /// <summary>
            /// A plain write. This code does not split the string into width, style or colour or
            /// copy it into the other border keys.
            /// </summary>
            public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderBottom, value);
            }

            public static string BorderBottomColor_DisplayName
            {
                get
                {
                    return "Border Bottom Color";
                }
            }

            /// <summary>
            /// The per-side colours BorderBottom, BorderLeft, BorderRight and BorderTop each use
            /// ColorType2. BorderColor uses MultipleColorType instead, so the two groups need
            /// different value types.
            /// </summary>
            public static ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
            }

            /// <summary>
            /// Writing the bottom colour does not update the MultipleColorType under BorderColor.
            /// </summary>
            public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderBottomColor, value);
            }

			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}

			/// <summary>
			/// Reads one corner radius as a string. The combined radius under BorderRadius is a
			/// different key and type, so this getter does not derive its result from it.
			/// </summary>
			public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BottomLeftRadius);
			}

            /// <summary>
            /// Writing one corner leaves the other three corners and the BorderRadius composite as
            /// they were.
            /// </summary>
            public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomLeftRadius, value);
            }

			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}

			/// <summary>
			/// Same pattern as GetBottomLeftRadius, for the bottom-right corner key.
			/// </summary>
			public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BottomRightRadius);
			}

            public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BottomRightRadius, value);
            }

			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}

			/// <summary>
			/// Returns the multi-side colour value. Each of the four side colours is stored under
			/// its own key, so this value and those may disagree unless callers keep them in step.
			/// </summary>
			public static MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
			}

            /// <summary>
            /// Stores the composite colour with no validation.
            /// </summary>
            public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, MultipleColorType value)
            {
                properties.SetPropertyValue(BorderColor, value);
            }

			public static string BorderLeft_DisplayName
			{
				get
				{
					return "Border Left";
				}
			}

			/// <summary>
			/// Reads the left-border shorthand string.
			/// </summary>
			public static string GetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderLeft);
			}

            public static void SetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderLeft, value);
            }

            public static string BorderLeftColor_DisplayName
            {
                get
                {
                    return "Border Left Color";
                }
            }

            /// <summary>
            /// Reads the left-border colour. It is the same ColorType2 type as the other side
            /// colours but uses its own key.
            /// </summary>
            public static ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
            }

            public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderLeftColor, value);
            }

			public static string BorderRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}

			/// <summary>
			/// The combined radius is typed as MultipleBRadiusType. The four corner keys are plain
			/// strings, so a caller moving a value between the two forms must convert it itself.
			/// </summary>
			public static MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
			}

            /// <summary>
            /// Stores the combined radius. This code does not push it into TopLeftRadius,
            /// TopRightRadius, BottomLeftRadius or BottomRightRadius.
            /// </summary>
            public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, MultipleBRadiusType value)
            {
                properties.SetPropertyValue(BorderRadius, value);
            }

			public static string BorderRight_DisplayName
			{
				get
				{
					return "Border Right";
				}
			}

			/// <summary>
			/// Reads the right-border shorthand string.
			/// </summary>
			public static string GetBorderRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderRight);
			}

            public static void SetBorderRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderRight, value);
            }

            public static string BorderRightColor_DisplayName
            {
                get
                {
                    return "Border Right Color";
                }
            }

            /// <summary>
            /// Reads the right-border colour.
            /// </summary>
            public static ColorType2 GetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderRightColor);
            }

            public static void SetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderRightColor, value);
            }

			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}

			/// <summary>
			/// Reads the border style string. A value reaches this key through SetBorderStyle,
			/// which checks it, or through any direct bag write that bypasses that check.
			/// </summary>
			public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderStyle);
			}

            /// <summary>
            /// Border style is one of the enumerated settings. The value goes through
            /// ValueInConstants with BorderStyle_Values before it is stored.
            /// </summary>
            public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.BorderStyle_Values));
                properties.SetPropertyValue(BorderStyle, value);
            }

			public static string BorderTop_DisplayName
			{
				get
				{
					return "Border Top";
				}
			}

			/// <summary>
			/// Reads the top-border shorthand string.
			/// </summary>
			public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderTop);
			}

            public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderTop, value);
            }

            public static string BorderTopColor_DisplayName
            {
                get
                {
                    return "Border Top Color";
                }
            }

            /// <summary>
            /// Reads the top-border colour.
            /// </summary>
            public static ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(BorderTopColor);
            }

            public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(BorderTopColor, value);
            }

			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
			}

			/// <summary>
			/// Reads the top-left corner radius as a string.
			/// </summary>
			public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TopLeftRadius);
			}

            public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopLeftRadius, value);
            }

			public static string TopRightRadius_DisplayName
			{
				get
				{
					return "Top Right Radius";
				}
			}

			/// <summary>
			/// Reads the top-right corner radius as a string.
			/// </summary>
			public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TopRightRadius);
			}

            public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TopRightRadius, value);
            }

			public static string BorderWidth_DisplayName
			{
				get
				{
					return "Border Width";
				}
			}

			/// <summary>
			/// Border width is a single free-form string. No unit or number format is enforced
			/// here, so a value like "2px" is stored and returned as written.
			/// </summary>
			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderWidth);
			}

            public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(BorderWidth, value);
            }

			public static string Bottom_DisplayName
			{
				get
				{
					return "Bottom";
				}
			}

			/// <summary>
			/// Reads the Bottom offset string.
			/// </summary>
			public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Bottom);
			}

            public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Bottom, value);
            }

			public static string BoxShadow_DisplayName
			{
				get
				{
					return "Box Shadow";
				}
			}

			/// <summary>
			/// Returns the whole shadow as MultipleBoxShadowType. The separate keys
			/// HorizontalShadow, Spread, Inset, ShadowColor and Boxblur are read and written on
			/// their own, and this code does not combine them into this value.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}

            /// <summary>
            /// Stores the composite shadow without changing the single-part shadow keys.
            /// </summary>
            public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleBoxShadowType value)
            {
                properties.SetPropertyValue(BoxShadow, value);
            }

			public static string BoxSizing_DisplayName
			{
				get
				{
					return "BoxSizing";
				}
			}

			/// <summary>
			/// Reads the box-sizing string. Its setter checks the value against BoxSizing_Values.
			/// </summary>
			public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BoxSizing);
			}

            /// <summary>
            /// Stores only after ValueInConstants has been called with BoxSizing_Values, following
            /// the same check-then-write order as the other enumerated setters.
            /// </summary>
            public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.BoxSizing_Values));
                properties.SetPropertyValue(BoxSizing, value);
            }

            /// <summary>
            /// This label is the same text as Blur_DisplayName even though Boxblur and Blur are
            /// different keys. Code that must tell the two apart has to use the keys, not the
            /// labels.
            /// </summary>
            public static string Boxblur_DisplayName
            {
                get
                {
                    return "Blur";
                }
            }
            /// <summary>
            /// Reads the Boxblur key, which is separate from Blur.
            /// </summary>
            public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(Boxblur);
            }

            public static void SetBoxblur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Boxblur, value);
            }

			public static string Color_DisplayName
			{
				get
				{
					return "Color";
				}
			}

			/// <summary>
			/// Color and Forecolor are both ColorType2 but sit under different keys. Writing one
			/// does not change the other.
			/// </summary>
			public static ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Color);
			}

            public static void SetColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(Color, value);
            }

			public static string Inset_DisplayName
			{
				get
				{
					return "Inset";
				}
			}

			/// <summary>
			/// Reads the inset flag as a string rather than a bool. Its writer limits it to the
			/// members of Inset_Values.
			/// </summary>
			public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Inset);
			}

            /// <summary>
            /// Checks the value against Inset_Values before storing it, so this shadow part follows
            /// the enumerated pattern even though the other single-part shadow values do not.
            /// </summary>
            public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Inset_Values));
                properties.SetPropertyValue(Inset, value);
            }

			public static string Spread_DisplayName
			{
				get
				{
					return "Spread";
				}
			}

			/// <summary>
			/// Reads the shadow spread string. No numeric parsing happens here.
			/// </summary>
			public static string GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Spread);
			}

            public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Spread, value);
            }

			public static string Clear_DisplayName
			{
				get
				{
					return "Clear";
				}
			}

			/// <summary>
			/// Reads the clear setting.
			/// </summary>
			public static string GetClear(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Clear);
			}

            /// <summary>
            /// Checks the value against Clear_Values and then stores it.
            /// </summary>
            public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Clear_Values));
                properties.SetPropertyValue(Clear, value);
            }

			public static string Forecolor_DisplayName
			{
				get
				{
					return "Forecolor";
				}
			}

			/// <summary>
			/// Reads the foreground colour, which is stored apart from Color.
			/// </summary>
			public static ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}

            public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(Forecolor, value);
            }

			public static string CustomProperties_DisplayName
			{
				get
				{
					return "Custom Properties";
				}
			}

			/// <summary>
			/// Custom properties are kept as one string under a single key. This code does not
			/// parse or merge it, so a call to SetCustomProperties replaces the whole text.
			/// </summary>
			public static string GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CustomProperties);
			}

            public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomProperties, value);
            }

			public static string Display_DisplayName
			{
				get
				{
					return "Display";
				}
			}

			/// <summary>
			/// Reads the display mode string.
			/// </summary>
			public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Display);
			}

            /// <summary>
            /// Checks the value against Display_Values before the write.
            /// </summary>
            public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Display_Values));
                properties.SetPropertyValue(Display, value);
            }

			public static string Float_DisplayName
			{
				get
				{
					return "Float";
				}
			}

			/// <summary>
			/// Reads the float setting.
			/// </summary>
			public static string GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Float);
			}

            /// <summary>
            /// Checks the value against Float_Values and then stores it.
            /// </summary>
            public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Float_Values));
                properties.SetPropertyValue(Float, value);
            }

            /// <summary>
            /// The label reads "Background Color" while the key is GridBackgroundColor. The label
            /// text is a fixed literal and is not derived from the key.
            /// </summary>
            public static string GridBackgroundColor_DisplayName
            {
                get
                {
                    return "Background Color";
                }
            }

            /// <summary>
            /// Reads a second background colour stored under its own key, independent of
            /// BackgroundColor.
            /// </summary>
            public static ColorType2 GetGridBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColorType2>(GridBackgroundColor);
            }

            public static void SetGridBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(GridBackgroundColor, value);
            }

			public static string Horizontal_DisplayName
			{
				get
				{
					return "Horizontal";
				}
			}

			/// <summary>
			/// Reads the Horizontal string. HorizontalShadow is a different key.
			/// </summary>
			public static string GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Horizontal);
			}

            public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Horizontal, value);
            }

			public static string HorizontalShadow_DisplayName
			{
				get
				{
					return "Horizontal Shadow";
				}
			}

			/// <summary>
			/// Reads the horizontal shadow offset. It is not taken from the BoxShadow composite.
			/// </summary>
			public static string GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(HorizontalShadow);
			}

            public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(HorizontalShadow, value);
            }

			public static string Height_DisplayName
			{
				get
				{
					return "Height";
				}
			}

			/// <summary>
			/// Reads the height string. Unlike the hyphenated Max- and Min- labels below, this
			/// label is a single word.
			/// </summary>
			public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Height);
			}

            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Height, value);
            }

			public static string ImeMode_DisplayName
			{
				get
				{
					return "ImeMode";
				}
			}

			/// <summary>
			/// Reads the IME mode string.
			/// </summary>
			public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ImeMode);
			}

            /// <summary>
            /// Checks the value against ImeMode_Values before storing it.
            /// </summary>
            public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.ImeMode_Values));
                properties.SetPropertyValue(ImeMode, value);
            }

			public static string Left_DisplayName
			{
				get
				{
					return "Left";
				}
			}

			/// <summary>
			/// Reads the Left offset string.
			/// </summary>
			public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Left);
			}

            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Left, value);
            }

			public static string LetterSpacing_DisplayName
			{
				get
				{
					return "LetterSpacing";
				}
			}

			/// <summary>
			/// Letter spacing is free text with no check in its setter.
			/// </summary>
			public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(LetterSpacing);
			}

            public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LetterSpacing, value);
            }

			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}

			/// <summary>
			/// Returns the list marker image. It uses the same reference type as BackgroundImage
			/// but is stored under a different key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
			}

            public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(ListStyleImage, value);
            }

			public static string ListStylePosition_DisplayName
			{
				get
				{
					return "ListStylePosition";
				}
			}

			/// <summary>
			/// Reads the list-style position.
			/// </summary>
			public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ListStylePosition);
			}

            /// <summary>
            /// Checks the value against ListStylePosition_Values before the write.
            /// </summary>
            public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.ListStylePosition_Values));
                properties.SetPropertyValue(ListStylePosition, value);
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
				return properties.GetPropertyValue<System.String>(ListStyleType);
			}

            /// <summary>
            /// Checks the value against ListStyleType_Values, then stores it under ListStyleType.
            /// </summary>
            public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.ListStyleType_Values));
                properties.SetPropertyValue(ListStyleType, value);
            }

			public static string Margin_DisplayName
			{
				get
				{
					return "Margin";
				}
			}

			/// <summary>
			/// Returns the composite margin. MarginTop, MarginRight, MarginBottom and MarginLeft
			/// are separate string keys that this code neither reads nor updates from the
			/// composite.
			/// </summary>
			public static MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}

            /// <summary>
            /// Stores the composite margin only. The four side keys keep whatever they held.
            /// </summary>
            public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, MultipleMarginType value)
            {
                properties.SetPropertyValue(Margin, value);
            }

			public static string MarginBottom_DisplayName
			{
				get
				{
					return "Margin Bottom";
				}
			}

			/// <summary>
			/// Reads one margin side as a string, independent of the Margin composite.
			/// </summary>
			public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginBottom);
			}

            public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginBottom, value);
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
				return properties.GetPropertyValue<System.String>(MarginLeft);
			}

            public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginLeft, value);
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
				return properties.GetPropertyValue<System.String>(MarginRight);
			}

            public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginRight, value);
            }

			public static string MarginTop_DisplayName
			{
				get
				{
					return "Margin Top";
				}
			}

			/// <summary>
			/// Reads the top margin string.
			/// </summary>
			public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginTop);
			}

            public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MarginTop, value);
            }

			public static string MaxHeight_DisplayName
			{
				get
				{
					// The Max- and Min- size labels are hyphenated literals. Callers comparing
					// labels must match that exact text.
					return "Max-Height";
				}
			}

			public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MaxHeight);
			}

            public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxHeight, value);
            }

			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width";
				}
			}

			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MaxWidth);
			}

            public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MaxWidth, value);
            }

			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height";
				}
			}

			public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MinHeight);
			}

            public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinHeight, value);
            }

			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width";
				}
			}

			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MinWidth);
			}

            public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(MinWidth, value);
            }

			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity";
				}
			}

			/// <summary>
			/// Opacity is stored and returned as a string. Nothing here parses it or limits it to a
			/// numeric range, so any text written is read back unchanged.
			/// </summary>
			public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Opacity);
			}

            public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Opacity, value);
            }

			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow";
				}
			}

			public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Overflow);
			}

            /// <summary>
            /// Checks the value against Overflow_Values before storing it.
            /// </summary>
            public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Overflow_Values));
                properties.SetPropertyValue(Overflow, value);
            }

			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}

			/// <summary>
			/// Returns the composite padding. As with Margin, the per-side Padding* keys are
			/// separate and are not kept in step by this code.
			/// </summary>
			public static MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}

            public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, MultiplePaddingType value)
            {
                properties.SetPropertyValue(Padding, value);
            }

			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}

			/// <summary>
			/// Reads the bottom padding string. Its label has no space, unlike the Margin side
			/// labels.
			/// </summary>
			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingBottom);
			}

            public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingBottom, value);
            }

			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "PaddingLeft";
				}
			}

			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingLeft);
			}

            public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingLeft, value);
            }

			public static string PaddingRight_DisplayName
			{
				get
				{
					return "PaddingRight";
				}
			}

			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingRight);
			}

            public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingRight, value);
            }

			public static string PaddingTop_DisplayName
			{
				get
				{
					return "PaddingTop";
				}
			}

			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingTop);
			}

            public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingTop, value);
            }

			public static string Position_DisplayName
			{
				get
				{
					return "Position";
				}
			}

			public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Position);
			}

            /// <summary>
            /// Position is an enumerated setting checked against Position_Values before the write,
            /// unlike BackgroundPosition, which is stored without a check.
            /// </summary>
            public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.Position_Values));
                properties.SetPropertyValue(Position, value);
            }

			/// <summary>
			/// Returns the ResponsiveRuleId key itself rather than a literal, so the label shown to
			/// callers is whatever string that key holds.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return ResponsiveRuleId;
				}
			}

			/// <summary>
			/// Reads the responsive rule id string stored under the same key that the label getter
			/// returns.
			/// </summary>
			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ResponsiveRuleId);
			}

            public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ResponsiveRuleId, value);
            }

			public static string Right_DisplayName
			{
				get
				{
					return "Right";
				}
			}

			/// <summary>
			/// Reads the Right offset string.
			/// </summary>
			public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Right);
			}

            public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Right, value);
            }

			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color";
				}
			}

			/// <summary>
			/// Reads the shadow colour as ColorType2. It is stored apart from the BoxShadow
			/// composite.
			/// </summary>
			public static ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}

            public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
            {
                properties.SetPropertyValue(ShadowColor, value);
            }

			public static string TextAlign_DisplayName
			{
				get
				{
					return "TextAlign";
				}
			}

			/// <summary>
			/// Reads the text alignment string.
			/// </summary>
			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextAlign);
			}

            /// <summary>
            /// Checks the value against TextAlign_Values before storing it.
            /// </summary>
            public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Jalnora.Elderen.Common.Properties.ValueInConstants<System.String>(value, typeof(Jalnora.Elderen.Common.Properties.TableRowClassThemeStyle.TextAlign_Values));
                properties.SetPropertyValue(TextAlign, value);
            }

			public static string TextIndent_DisplayName
			{
				get
				{
					return "TextIndent";
				}
			}

			/// <summary>
			/// Reads the text indent string. Its setter does no validation.
			/// </summary>
			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextIndent);
			}

            public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TextIndent, value);
            }

			/// <summary>
			/// Label for the TextOverflow key, written with a space, unlike the neighbouring
			/// TextAlign and TextIndent labels.
			/// </summary>
			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow";
				}
			}

			/// <summary>
			/// Reads the text-overflow value as a string under the TextOverflow key, in the same
			/// way as the other string getters.
			/// </summary>
			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextOverflow);
			}
        }
    }
}
