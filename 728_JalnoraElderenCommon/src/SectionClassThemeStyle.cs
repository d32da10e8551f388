/*
 * Names the style properties of a theme section class and reads and writes many of them in an
 * IPropertyBag. Most properties follow one pattern: a string constant is the key in the bag, a
 * _DisplayName getter returns label text, and a static Get/Set pair reads or stores the value
 * under that key. The bag holds all state, and the methods keep none. Setters for properties with
 * a fixed list of allowed values first pass the value to Properties.ValueInConstants with the
 * matching _Values type and only then store it. Colors, combined borders, radii, shadows, fonts
 * and images are handled as their own custom types rather than strings.
 */
namespace Jalnora.Elderen.Common
{
	using Jalnora.Common.Properties;
	using Jalnora.Common;
	
	public static partial class Properties
	{
		public static partial class SectionClassThemeStyle
		{
			#region Properties
			/// <summary>
			/// Bag key for this property. The getter and setter below address the bag only through
			/// this constant, so changing its text changes which stored entry both of them reach.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			/// <summary>
			/// Label text for the property, kept apart from the key: here "MozBoxSizing" is shown
			/// while "_moz_box_sizing" is stored.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get
				{
					return "MozBoxSizing";
				}
			}
			/// <summary>
			/// Reads the entry through the bag's generic GetPropertyValue with string as the type
			/// argument. Each getter in this class picks its type argument the same way, to match
			/// what its setter stores.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// The value and the MozBoxSizing_Values type go to Properties.ValueInConstants
				// before SetPropertyValue runs, so whatever that check does happens ahead of the
				// store.
				Properties.ValueInConstants(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public const string BackgroundAttachment = "background_attachment";
			public static string BackgroundAttachment_DisplayName
			{
				get
				{
					return "BackgroundAttachment";
				}
			}
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Same check-then-store order as the other constrained setters, here against
				// BackgroundAttachment_Values.
				Properties.ValueInConstants(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			/// <summary>
			/// Unlike the constrained properties, this setter has no ValueInConstants call, because
			/// the value is a ColorType2 object rather than one of a fixed set of strings.
			/// </summary>
			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}
			/// <summary>
			/// Reads the entry as ColorType2, so it must have been stored as that type by
			/// SetBackgroundColor for the typed read to match.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}
			/// <summary>
			/// Image values are read and written as LocalizableImageReference, not as a file name
			/// string.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public const string BackgroundPosition = "background_position";
			public static string BackgroundPosition_DisplayName
			{
				get
				{
					return "Background Position";
				}
			}
			public static string GetBackgroundPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			/// <summary>
			/// Stores any string without a list check, so positions are free-form text.
			/// </summary>
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}

			public const string BackgroundRepeat = "background_repeat";
			public static string BackgroundRepeat_DisplayName
			{
				get
				{
					return "BackgroundRepeat";
				}
			}
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Checked against BackgroundRepeat_Values before the store, like
				// BackgroundAttachment.
				Properties.ValueInConstants(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			public const string Blur = "blur";
			/// <summary>
			/// Returns the same label "Blur" as Boxblur_DisplayName, so the label alone does not
			/// tell the keys "blur" and "boxblur" apart.
			/// </summary>
			public static string Blur_DisplayName
			{
				get
				{
					return "Blur";
				}
			}
			public static string GetBlur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}

			public const string BorderBottom = "border_bottom";
			public static string BorderBottom_DisplayName
			{
				get
				{
					return "Border Bottom";
				}
			}
			public static string GetBorderBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				// A free-form string with no list check, like the other single-side border
				// settings.
				properties.SetPropertyValue(BorderBottom, value);
			}

			public const string BorderBottomColor = "border_bottom_color";
			public static string BorderBottomColor_DisplayName
			{
				get
				{
					return "Border Bottom Color";
				}
			}
			/// <summary>
			/// Each side's border color is a single ColorType2. BorderColor further down uses
			/// MultipleColorType for all sides at once.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}
			public static void SetBorderBottomColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}

			/// <summary>
			/// The member name drops the "Border" word that the key carries: BottomLeftRadius maps
			/// to "border_bottom_left_radius". TopLeftRadius and the other corners follow the same
			/// pattern.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
			public const string BottomRightRadius = "border_bottom_right_radius";
			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			/// <summary>
			/// Corner radii are stored as plain strings, while the combined BorderRadius uses its
			/// own type.
			/// </summary>
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}
			/// <summary>
			/// Reads the combined border color as MultipleColorType, a different type from the
			/// per-side ColorType2 getters.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName
			{
				get
				{
					return "Border Left";
				}
			}
			public static string GetBorderLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}

			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName
			{
				get
				{
					return "Border Left Color";
				}
			}
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
			}
			public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}

			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}
			/// <summary>
			/// The combined radius is typed MultipleBRadiusType, whereas each corner radius key
			/// holds a string.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName
			{
				get
				{
					return "Border Right";
				}
			}
			public static string GetBorderRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}

			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName
			{
				get
				{
					return "Border Right Color";
				}
			}
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
			}
			public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}

			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Border style is one of the few border settings checked against a constant list,
				// BorderStyle_Values, before it is stored.
				Properties.ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName
			{
				get
				{
					return "Border Top";
				}
			}
			public static string GetBorderTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}

			public const string BorderTopColor = "border_top_color";
			public static string BorderTopColor_DisplayName
			{
				get
				{
					return "Border Top Color";
				}
			}
			/// <summary>
			/// Same ColorType2 read as the other side colors, keyed by "border_top_color".
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
			}
			public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}

			public const string TopLeftRadius = "border_top_left_radius";
			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
			}
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}
			public const string TopRightRadius = "border_top_right_radius";
			public static string TopRightRadius_DisplayName
			{
				get
				{
					return "Top Right Radius";
				}
			}
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			public const string BorderWidth = "border_width";
			public static string BorderWidth_DisplayName
			{
				get
				{
					return "Border Width";
				}
			}
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				// Width is stored as free text without a list check, unlike BorderStyle.
				properties.SetPropertyValue(BorderWidth, value);
			}
			public const string Bottom = "bottom";
			public static string Bottom_DisplayName
			{
				get
				{
					return "Bottom";
				}
			}
			public static string GetBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}
			public static void SetBottom(IPropertyBag properties, string value)
			{
				// Position offsets such as Bottom, Left and Top are plain strings with no list
				// check.
				properties.SetPropertyValue(Bottom, value);
			}

			/// <summary>
			/// The whole shadow is held under "box_shadow" as one MultipleBoxShadowType. The
			/// separate boxshadow keys below (color, inset, blur, spread, horizontal, vertical)
			/// each hold a single part under their own key.
			/// </summary>
			public const string BoxShadow = "box_shadow";
			public static string BoxShadow_DisplayName
			{
				get
				{
					return "Box Shadow";
				}
			}
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
			}
			public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}

			public const string BoxSizing = "box_sizing";
			public static string BoxSizing_DisplayName
			{
				get
				{
					return "BoxSizing";
				}
			}
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// BoxSizing and MozBoxSizing are separate keys, each checked against its own
				// _Values list.
				Properties.ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}

			public const string Boxblur = "boxblur";
			public static string Boxblur_DisplayName
			{
				get
				{
					// Shares the label "Blur" with the "blur" key. The member name Boxblur and the
					// key "boxblur" are what distinguish it.
					return "Blur";
				}
			}
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}

			/// <summary>
			/// Despite the member name Color, the key is "boxshadow_color". The text color is
			/// Forecolor, stored under the key "color".
			/// </summary>
			public const string Color = "boxshadow_color";
			public static string Color_DisplayName
			{
				get
				{
					return "Color";
				}
			}
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Color);
			}
			public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}

			public const string Inset = "boxshadow_inset";
			public static string Inset_DisplayName
			{
				get
				{
					return "Inset";
				}
			}
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is the only box-shadow part whose setter checks a constant list,
				// Inset_Values.
				Properties.ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}
			/// <summary>
			/// The key "boxspread" has no underscore, unlike the "boxshadow_" keys beside it.
			/// </summary>
			public const string Spread = "boxspread";
			public static string Spread_DisplayName
			{
				get
				{
					return "Spread";
				}
			}
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Spread);
			}
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}

			public const string Clear = "clear";
			public static string Clear_DisplayName
			{
				get
				{
					return "Clear";
				}
			}
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Clear goes through the same check-then-store order against Clear_Values.
				Properties.ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}

			/// <summary>
			/// The key "color" belongs to the member Forecolor, not to Color, which is keyed
			/// "boxshadow_color".
			/// </summary>
			public const string Forecolor = "color";
			public static string Forecolor_DisplayName
			{
				get
				{
					return "Forecolor";
				}
			}
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			public const string Cursor = "cursor";
			public static string Cursor_DisplayName
			{
				get
				{
					return "Cursor";
				}
			}
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Cursor);
			}
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Cursor values are limited by Cursor_Values through the check that runs before
				// the store.
				Properties.ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}

			/// <summary>
			/// Camel-cased key "customCssProperties", unlike the underscored keys around it. All
			/// custom entries are held together as one string.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public static string CustomProperties_DisplayName
			{
				get
				{
					return "Custom Properties";
				}
			}
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public const string Display = "display";
			public static string Display_DisplayName
			{
				get
				{
					return "Display";
				}
			}
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Display values are checked against Display_Values before being stored.
				Properties.ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			public const string Float = "float";
			public static string Float_DisplayName
			{
				get
				{
					return "Float";
				}
			}
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Float is checked against Float_Values before being stored.
				Properties.ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}

			public const string Font = "font";
			public static string Font_DisplayName
			{
				get
				{
					return "Font";
				}
			}
			/// <summary>
			/// The font as a whole is a ThemeFontType. Family, size, style, variant and weight are
			/// also kept as separate string keys.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Font);
			}
			public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}

			public const string FontFamily = "font_family";
			public static string FontFamily_DisplayName
			{
				get
				{
					return "FontFamily";
				}
			}
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				// Family and size are stored without a list check. Style, variant and weight below
				// are checked.
				properties.SetPropertyValue(FontFamily, value);
			}

			public const string FontSize = "font_size";
			public static string FontSize_DisplayName
			{
				get
				{
					return "FontSize";
				}
			}
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public const string FontStyle = "font_style";
			public static string FontStyle_DisplayName
			{
				get
				{
					return "FontStyle";
				}
			}
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Font style is checked against FontStyle_Values before the store.
				Properties.ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}

			public const string FontVariant = "font_variant";
			public static string FontVariant_DisplayName
			{
				get
				{
					return "FontVariant";
				}
			}
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				// Font variant is checked against FontVariant_Values before the store.
				Properties.ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}

			public const string FontWeight = "font_weight";
			public static string FontWeight_DisplayName
			{
				get
				{
					return "FontWeight";
				}
			}
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Font weight is checked against FontWeight_Values before the store.
				Properties.ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			/// <summary>
			/// Key "h_boxshadow" is distinct from "h_shadow" under HorizontalShadow just below, and
			/// each has its own accessor pair.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public static string Horizontal_DisplayName
			{
				get
				{
					return "Horizontal";
				}
			}
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			/// <summary>
			/// Key "h_shadow" pairs with "v_shadow" under VerticalShadow, and "h_boxshadow" pairs
			/// with "v_boxshadow".
			/// </summary>
			public const string HorizontalShadow = "h_shadow";
			public static string HorizontalShadow_DisplayName
			{
				get
				{
					return "Horizontal Shadow";
				}
			}
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HorizontalShadow, value);
			}

			public const string Height = "height";
			public static string Height_DisplayName
			{
				get
				{
					return "Height";
				}
			}
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				// Height is a free-form string with no list check.
				properties.SetPropertyValue(Height, value);
			}

			public const string ImeMode = "ime_mode";
			public static string ImeMode_DisplayName
			{
				get
				{
					return "ImeMode";
				}
			}
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				// ImeMode is checked against ImeMode_Values before the store.
				Properties.ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}

			public const string Left = "left";
			public static string Left_DisplayName
			{
				get
				{
					return "Left";
				}
			}
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}

			public const string LetterSpacing = "letter_spacing";
			public static string LetterSpacing_DisplayName
			{
				get
				{
					return "LetterSpacing";
				}
			}
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				// Spacing is stored as free text with no list check.
				properties.SetPropertyValue(LetterSpacing, value);
			}
			/// <summary>
			/// This property has a key and a label but no Get/Set pair next to it.
			/// </summary>
			public const string ListStyleImage = "list_style_image";
			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}
			/// <summary>
			/// From here on only the keys are declared, with no accessors or labels beside them.
			/// Reading or writing any of these means calling GetPropertyValue or SetPropertyValue
			/// on the bag with the key directly.
			/// </summary>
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
			/// Unlike the lowercase style keys, this key is the Pascal-cased "ResponsiveRuleId".
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			/// <summary>
			/// "shadow_color" is a different key from "boxshadow_color", which the Color member
			/// uses.
			/// </summary>
			public const string ShadowColor = "shadow_color";
			public const string TextAlign = "text_align";
			public const string TextDecoration = "text_decoration";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			/// <summary>
			/// The two class-reference keys carry the "ThemeSection" prefix, while the keys that
			/// follow carry "ThemeStyle".
			/// </summary>
			public const string HighlightedClass = "ThemeSectionHighlightedClassReference";
			public const string HoveredClass = "ThemeSectionHoveredClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			/// <summary>
			/// The style's name is stored under "ThemeStyleName", apart from the CSS-like keys.
			/// </summary>
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			/// <summary>
			/// "v_boxshadow" pairs with "h_boxshadow", and "v_shadow" pairs with "h_shadow".
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			/// <summary>
			/// Stored under "z_index", using the same underscore form as the other multi-word keys.
			/// </summary>
			public const string ZIndex = "z_index";
			#endregion
		}
	}
}
