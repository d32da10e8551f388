/*
 * Holds static helpers that read and write text-block theme style entries kept in a
 * caller-supplied IPropertyBag. Each entry has a display-name string, a getter that calls
 * GetPropertyValue<T> with this class's matching key, and a setter that calls SetPropertyValue
 * with that same key. The helpers keep no state of their own, so a value written through one bag
 * is only visible when read back from that same bag. Setters for entries with a fixed set of
 * choices first pass the value and that entry's _Values type to ValueInConstants, and only then
 * store the value.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Stores value under the BottomRightRadius key with no check on its contents, so any
			/// string the caller passes, empty or null included, goes to the bag unchanged.
			/// </summary>
			public static void SetBottomRightRadius  (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BottomRightRadius, value); }

			/// <summary>
			/// The display text "BorderColor" has no space, while "Border Left" and similar labels
			/// do; labels are fixed literals and are independent of the key names.
			/// </summary>
			public static string BorderColor_DisplayName { get { return ("BorderColor"); } }
			/// <summary>
			/// Reads the combined border colour as MultipleColorType, while the per-side colours
			/// below use ColorType2. The type argument here must stay the same as the parameter
			/// type of SetBorderColor, because that setter stores the value this getter reads back.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderColor); }
			/// <summary>
			/// Writes a MultipleColorType under the BorderColor key. This entry is kept apart from
			/// the per-side BorderLeftColor, BorderRightColor and BorderTopColor entries, and this
			/// setter does not touch them.
			/// </summary>
			public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderColor, value); }

			/// <summary>
			/// The label for the left border entry; callers show this text rather than the member
			/// name.
			/// </summary>
			public static string BorderLeft_DisplayName { get { return ("Border Left"); } }
			/// <summary>
			/// Returns the left border setting as a plain string read under the BorderLeft key. The
			/// string is not parsed here, so a value such as "1px solid" comes back exactly as it
			/// was stored.
			/// </summary>
			public static string GetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderLeft); }
			/// <summary>
			/// Stores the left border string without validation. A value stored here with "2px" is
			/// returned by GetBorderLeft through the same BorderLeft key.
			/// </summary>
			public static void SetBorderLeft  (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderLeft, value); }

			/// <summary>
			/// The label text for the left border colour entry.
			/// </summary>
			public static string BorderLeftColor_DisplayName { get { return ("Border Left Color"); } }
			/// <summary>
			/// Reads the left border colour as ColorType2, the single-colour type that the side,
			/// text and shadow colour entries in this class share.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderLeftColor); }
			/// <summary>
			/// Stores a ColorType2 under BorderLeftColor. Changing its type requires the same
			/// change in GetBorderLeftColor so that the stored and requested types keep matching.
			/// </summary>
			public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderLeftColor, value); }

			/// <summary>
			/// The label text for the combined radius entry.
			/// </summary>
			public static string BorderRadius_DisplayName { get { return ("Border Radius"); } }
			/// <summary>
			/// Reads the combined corner radius as MultipleBRadiusType. The separate corner
			/// entries, such as TopLeftRadius, are plain strings held under keys of their own.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRadius); }
			/// <summary>
			/// Writes the combined radius. It does not update the per-corner string entries, so the
			/// combined and per-corner values can differ within one bag.
			/// </summary>
			public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRadius, value); }

			/// <summary>
			/// The label text for the right border entry.
			/// </summary>
			public static string BorderRight_DisplayName { get { return ("Border Right"); } }
			/// <summary>
			/// Returns the right border setting as a raw string from the BorderRight key.
			/// </summary>
			public static string GetBorderRight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRight); }
			/// <summary>
			/// Stores the right border string as given, with no check against a list of allowed
			/// values.
			/// </summary>
			public static void SetBorderRight (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRight, value); }

			/// <summary>
			/// The label text for the right border colour entry.
			/// </summary>
			public static string BorderRightColor_DisplayName { get { return ("Border Right Color"); } }
			/// <summary>
			/// Reads the right border colour under BorderRightColor with ColorType2 as the
			/// requested type.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRightColor); }
			/// <summary>
			/// Stores the right border colour. It follows the same get/set pairing as the left and
			/// top colour entries.
			/// </summary>
			public static void SetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderRightColor, value); }

			/// <summary>
			/// The label text for the border style entry, which is one of the entries whose values
			/// are checked.
			/// </summary>
			public static string BorderStyle_DisplayName { get { return ("Border Style"); } }
			/// <summary>
			/// Returns the stored border style string. Reading does not re-check it against
			/// BorderStyle_Values; only the setter makes that call.
			/// </summary>
			public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderStyle); }

			/// <summary>
			/// Stores a border style after first running it through the constants check, unlike the
			/// free-form border strings above.
			/// </summary>
			public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the value and the BorderStyle_Values type to ValueInConstants before any
				// write. The check therefore runs ahead of SetPropertyValue, and moving it after
				// the store would let the bag receive the value before the check had seen it.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderStyle, value);
			}


			/// <summary>
			/// The label text for the top border entry.
			/// </summary>
			public static string BorderTop_DisplayName { get { return ("Border Top"); } }
			/// <summary>
			/// Returns the top border string stored under the BorderTop key.
			/// </summary>
			public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderTop); }
			/// <summary>
			/// Stores the top border string as given. Unlike SetBorderStyle, this setter makes no
			/// ValueInConstants call.
			/// </summary>
			public static void SetBorderTop   (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderTop, value); }

			/// <summary>
			/// The label text for the top border colour entry.
			/// </summary>
			public static string BorderTopColor_DisplayName { get { return ("Border Top Color"); } }
			/// <summary>
			/// Reads the top border colour as ColorType2 under the BorderTopColor key.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderTopColor); }
			/// <summary>
			/// Stores the top border colour under BorderTopColor.
			/// </summary>
			public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderTopColor, value); }

			/// <summary>
			/// The label text for the top-left corner entry.
			/// </summary>
			public static string TopLeftRadius_DisplayName { get { return ("Top Left Radius"); } }
			/// <summary>
			/// Returns the top-left radius as a string. This value is kept apart from the combined
			/// BorderRadius entry.
			/// </summary>
			public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TopLeftRadius); }
			/// <summary>
			/// Stores the top-left radius string without validation.
			/// </summary>
			public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TopLeftRadius, value); }

			/// <summary>
			/// The label text for the top-right corner entry.
			/// </summary>
			public static string TopRightRadius_DisplayName { get { return ("Top Right Radius"); } }
			/// <summary>
			/// Returns the top-right radius string from its own key.
			/// </summary>
			public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TopRightRadius); }
			/// <summary>
			/// Stores the top-right radius. Together with SetBottomRightRadius, this writes corners
			/// one at a time, whereas SetBorderRadius writes them as a single combined value.
			/// </summary>
			public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TopRightRadius, value); }

			/// <summary>
			/// The label text for the border width entry.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return ("Border Width"); } }
			/// <summary>
			/// Returns the border width as an unparsed string, so units stay part of the text.
			/// </summary>
			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderWidth); }
			/// <summary>
			/// Stores the border width string as given.
			/// </summary>
			public static void SetBorderWidth (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BorderWidth, value); }

			/// <summary>
			/// The label text for the bottom offset entry.
			/// </summary>
			public static string Bottom_DisplayName { get { return ("Bottom"); } }
			/// <summary>
			/// Returns the bottom offset string stored under the Bottom key.
			/// </summary>
			public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Bottom); }
			/// <summary>
			/// Stores the bottom offset. It has no link to Position, so this value is kept whatever
			/// position is set.
			/// </summary>
			public static void SetBottom      (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Bottom, value); }

			/// <summary>
			/// The label text for the box shadow entry.
			/// </summary>
			public static string BoxShadow_DisplayName { get { return ("Box Shadow"); } }
			/// <summary>
			/// Reads the box shadow as MultipleBoxShadowType. Text shadows use a different type,
			/// MultipleShadowType, under TextShadow.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BoxShadow); }
			/// <summary>
			/// Stores the combined box shadow. It does not touch the separate Boxblur, Spread,
			/// Inset, HorizontalShadow or ShadowColor entries.
			/// </summary>
			public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BoxShadow, value); }

			/// <summary>
			/// The display text "BoxSizing" has no space, unlike "Box Shadow".
			/// </summary>
			public static string BoxSizing_DisplayName { get { return ("BoxSizing"); } }
			/// <summary>
			/// Returns the box sizing string. Reading it does not validate it.
			/// </summary>
			public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BoxSizing); }

			/// <summary>
			/// Stores a box sizing value after the constants check.
			/// </summary>
			public static void SetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against BoxSizing_Values through ValueInConstants before the
				// store, in the same way as the other checked setters.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BoxSizing_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.BoxSizing, value);
			}


			/// <summary>
			/// The label here is "Blur", which differs from the member name Boxblur, so searching
			/// the labels for "Boxblur" will not find this entry.
			/// </summary>
			public static string Boxblur_DisplayName { get { return ("Blur"); } }
			/// <summary>
			/// Returns the blur string stored under the Boxblur key.
			/// </summary>
			public static string GetBoxblur(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Boxblur); }
			/// <summary>
			/// Stores the blur string without validation.
			/// </summary>
			public static void SetBoxblur     (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Boxblur, value); }

			/// <summary>
			/// The label text for the colour entry.
			/// </summary>
			public static string Color_DisplayName { get { return ("Color"); } }
			/// <summary>
			/// Reads Color as ColorType2. It uses a key separate from Forecolor, even though both
			/// entries have the same type.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Color); }
			/// <summary>
			/// Stores Color under its own key. Setting Color does not change Forecolor, and setting
			/// Forecolor does not change Color.
			/// </summary>
			public static void SetColor         (Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Color, value); }

			/// <summary>
			/// The label text for the inset entry.
			/// </summary>
			public static string Inset_DisplayName { get { return ("Inset"); } }
			/// <summary>
			/// Returns the inset string. Only the setter passes it through ValueInConstants.
			/// </summary>
			public static string GetInset(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Inset); }

			/// <summary>
			/// Stores the inset flag string after checking it against the constants.
			/// </summary>
			public static void SetInset(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Hands the value and the Inset_Values type to ValueInConstants before writing
				// under the Inset key.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Inset_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Inset, value);
			}


			/// <summary>
			/// The label text for the spread entry.
			/// </summary>
			public static string Spread_DisplayName { get { return ("Spread"); } }
			/// <summary>
			/// Returns the spread string from its own key.
			/// </summary>
			public static string GetSpread(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Spread); }
			/// <summary>
			/// Stores the spread string as given, with no constants check.
			/// </summary>
			public static void SetSpread(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Spread, value); }

			/// <summary>
			/// The label text for the clear entry.
			/// </summary>
			public static string Clear_DisplayName { get { return ("Clear"); } }
			/// <summary>
			/// Returns the stored clear value.
			/// </summary>
			public static string GetClear(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Clear); }

			/// <summary>
			/// Stores a clear value after the constants check.
			/// </summary>
			public static void SetClear(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs ValueInConstants with the Clear_Values type ahead of the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Clear_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Clear, value);
			}


			/// <summary>
			/// The label text for the foreground colour entry, which is kept apart from Color.
			/// </summary>
			public static string Forecolor_DisplayName { get { return ("Forecolor"); } }
			/// <summary>
			/// Reads Forecolor as ColorType2 from the Forecolor key.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Forecolor); }
			/// <summary>
			/// Stores the foreground colour under Forecolor only.
			/// </summary>
			public static void SetForecolor  (Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Forecolor, value); }

			/// <summary>
			/// The label text for the cursor entry.
			/// </summary>
			public static string Cursor_DisplayName { get { return ("Cursor"); } }
			/// <summary>
			/// Returns the cursor string, which is read back as it was stored.
			/// </summary>
			public static string GetCursor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Cursor); }

			/// <summary>
			/// Stores the cursor value after the constants check.
			/// </summary>
			public static void SetCursor(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against Cursor_Values by calling ValueInConstants before
				// SetPropertyValue.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Cursor_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Cursor, value);
			}


			/// <summary>
			/// The label text for the custom properties entry.
			/// </summary>
			public static string CustomProperties_DisplayName { get { return ("Custom Properties"); } }
			/// <summary>
			/// Returns the custom properties as a single string. No structure is imposed here, and
			/// any parsing is left to the caller.
			/// </summary>
			public static string GetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.CustomProperties); }
			/// <summary>
			/// Stores the custom properties string as given, without validation.
			/// </summary>
			public static void SetCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.CustomProperties, value); }

			/// <summary>
			/// The label text for the display entry.
			/// </summary>
			public static string Display_DisplayName { get { return ("Display"); } }
			/// <summary>
			/// Returns the display string from the Display key.
			/// </summary>
			public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Display); }

			/// <summary>
			/// Stores a display value after the constants check.
			/// </summary>
			public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validates against Display_Values through ValueInConstants before writing.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Display_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Display, value);
			}


			/// <summary>
			/// The label text for the float entry.
			/// </summary>
			public static string Float_DisplayName { get { return ("Float"); } }
			/// <summary>
			/// Returns the float value as a string under the Float key, not as a number.
			/// </summary>
			public static string GetFloat(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Float); }

			/// <summary>
			/// Stores a float value after the constants check.
			/// </summary>
			public static void SetFloat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the value and Float_Values to ValueInConstants before the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Float_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Float, value);
			}


			/// <summary>
			/// The label text for the composite font entry.
			/// </summary>
			public static string Font_DisplayName { get { return ("Font"); } }
			/// <summary>
			/// Reads Font as ThemeFontType. FontFamily, FontSize, FontStyle, FontVariant and
			/// FontWeight are separate string entries under keys of their own.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Font); }
			/// <summary>
			/// Stores the composite font. It leaves the separate font string entries unchanged.
			/// </summary>
			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Font, value); }

			/// <summary>
			/// The label text for the font family entry.
			/// </summary>
			public static string FontFamily_DisplayName { get { return ("FontFamily"); } }
			/// <summary>
			/// Returns the font family string.
			/// </summary>
			public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontFamily); }
			/// <summary>
			/// Stores the font family without a constants check, so any family name is accepted.
			/// </summary>
			public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontFamily, value); }

			/// <summary>
			/// The label text for the font size entry.
			/// </summary>
			public static string FontSize_DisplayName { get { return ("FontSize"); } }
			/// <summary>
			/// Returns the font size as a string, with any unit kept in the text.
			/// </summary>
			public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontSize); }
			/// <summary>
			/// Stores the font size string as given.
			/// </summary>
			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontSize, value); }

			/// <summary>
			/// The label text for the font style entry.
			/// </summary>
			public static string FontStyle_DisplayName { get { return ("FontStyle"); } }
			/// <summary>
			/// Returns the font style string.
			/// </summary>
			public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontStyle); }

			/// <summary>
			/// Stores a font style after the constants check.
			/// </summary>
			public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Calls ValueInConstants with FontStyle_Values ahead of the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontStyle, value);
			}


			/// <summary>
			/// The label text for the font variant entry.
			/// </summary>
			public static string FontVariant_DisplayName { get { return ("FontVariant"); } }
			/// <summary>
			/// Returns the font variant string.
			/// </summary>
			public static string GetFontVariant(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontVariant); }

			/// <summary>
			/// Stores a font variant after the constants check.
			/// </summary>
			public static void SetFontVariant(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against FontVariant_Values before writing it.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontVariant_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontVariant, value);
			}


			/// <summary>
			/// The label text for the font weight entry.
			/// </summary>
			public static string FontWeight_DisplayName { get { return ("FontWeight"); } }
			/// <summary>
			/// Returns the font weight as a string rather than a number.
			/// </summary>
			public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontWeight); }

			/// <summary>
			/// Stores a font weight after the constants check.
			/// </summary>
			public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs ValueInConstants with FontWeight_Values before SetPropertyValue.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontWeight_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.FontWeight, value);
			}


			/// <summary>
			/// The label text for the horizontal entry.
			/// </summary>
			public static string Horizontal_DisplayName { get { return ("Horizontal"); } }
			/// <summary>
			/// Returns the Horizontal string. This entry is separate from HorizontalShadow.
			/// </summary>
			public static string GetHorizontal(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Horizontal); }
			/// <summary>
			/// Stores the horizontal string without validation.
			/// </summary>
			public static void SetHorizontal(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Horizontal, value); }

			/// <summary>
			/// The label text for the horizontal shadow entry.
			/// </summary>
			public static string HorizontalShadow_DisplayName { get { return ("Horizontal Shadow"); } }
			/// <summary>
			/// Returns the horizontal shadow offset string.
			/// </summary>
			public static string GetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.HorizontalShadow); }
			/// <summary>
			/// Stores the horizontal shadow offset. It does not alter the combined BoxShadow value.
			/// </summary>
			public static void SetHorizontalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.HorizontalShadow, value); }

			/// <summary>
			/// The label text for the height entry.
			/// </summary>
			public static string Height_DisplayName { get { return ("Height"); } }
			/// <summary>
			/// Returns the height string. The bounds are kept under MinHeight and MaxHeight.
			/// </summary>
			public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Height); }
			/// <summary>
			/// Stores the height without comparing it to MinHeight or MaxHeight.
			/// </summary>
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Height, value); }

			/// <summary>
			/// The label text for the ImeMode entry.
			/// </summary>
			public static string ImeMode_DisplayName { get { return ("ImeMode"); } }
			/// <summary>
			/// Returns the ImeMode string.
			/// </summary>
			public static string GetImeMode(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ImeMode); }

			/// <summary>
			/// Stores an ImeMode value after the constants check.
			/// </summary>
			public static void SetImeMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the value and ImeMode_Values to ValueInConstants before the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ImeMode_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ImeMode, value);
			}


			/// <summary>
			/// The label text for the left offset entry.
			/// </summary>
			public static string Left_DisplayName { get { return ("Left"); } }
			/// <summary>
			/// Returns the left offset string.
			/// </summary>
			public static string GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Left); }
			/// <summary>
			/// Stores the left offset as given.
			/// </summary>
			public static void SetLeft      (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Left, value); }

			/// <summary>
			/// The label text for the letter spacing entry.
			/// </summary>
			public static string LetterSpacing_DisplayName { get { return ("LetterSpacing"); } }
			/// <summary>
			/// Returns the letter spacing string.
			/// </summary>
			public static string GetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.LetterSpacing); }
			/// <summary>
			/// Stores the letter spacing without validation.
			/// </summary>
			public static void SetLetterSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.LetterSpacing, value); }

			/// <summary>
			/// The label text for the list image entry.
			/// </summary>
			public static string ListStyleImage_DisplayName { get { return ("ListStyleImage"); } }
			/// <summary>
			/// Reads the list image as LocalizableImageReference. This is the only entry in this
			/// class that uses a type from the CustomTypes namespace rather than
			/// Objects.Themes.CustomTypes.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStyleImage); }
			/// <summary>
			/// Stores the image reference. The parameter type must stay equal to the getter's type
			/// argument.
			/// </summary>
			public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStyleImage, value); }

			/// <summary>
			/// The label text for the list position entry.
			/// </summary>
			public static string ListStylePosition_DisplayName { get { return ("ListStylePosition"); } }
			/// <summary>
			/// Returns the list position string.
			/// </summary>
			public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStylePosition); }

			/// <summary>
			/// Stores a list position after the constants check.
			/// </summary>
			public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against ListStylePosition_Values ahead of the write.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStylePosition_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStylePosition, value);
			}


			/// <summary>
			/// The label text for the list type entry.
			/// </summary>
			public static string ListStyleType_DisplayName { get { return ("ListStyleType"); } }
			/// <summary>
			/// Returns the list type string.
			/// </summary>
			public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStyleType); }

			/// <summary>
			/// Stores a list type after the constants check.
			/// </summary>
			public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs ValueInConstants with ListStyleType_Values before storing.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStyleType_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ListStyleType, value);
			}


			/// <summary>
			/// The label text for the combined margin entry.
			/// </summary>
			public static string Margin_DisplayName { get { return ("Margin"); } }
			/// <summary>
			/// Reads the combined margin as MultipleMarginType. The per-side margins are strings
			/// under their own keys.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Margin); }
			/// <summary>
			/// Stores the combined margin. It does not rewrite MarginBottom, MarginLeft,
			/// MarginRight or MarginTop.
			/// </summary>
			public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Margin, value); }

			/// <summary>
			/// The label text for the bottom margin entry.
			/// </summary>
			public static string MarginBottom_DisplayName { get { return ("Margin Bottom"); } }
			/// <summary>
			/// Returns the bottom margin string.
			/// </summary>
			public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginBottom); }
			/// <summary>
			/// Stores the bottom margin as given.
			/// </summary>
			public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginBottom, value); }

			/// <summary>
			/// The label text for the left margin entry.
			/// </summary>
			public static string MarginLeft_DisplayName { get { return ("Margin Left"); } }
			/// <summary>
			/// Returns the left margin string.
			/// </summary>
			public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginLeft); }
			/// <summary>
			/// Stores the left margin as given.
			/// </summary>
			public static void SetMarginLeft  (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginLeft, value); }

			/// <summary>
			/// The label text for the right margin entry.
			/// </summary>
			public static string MarginRight_DisplayName { get { return ("Margin Right"); } }
			/// <summary>
			/// Returns the right margin string.
			/// </summary>
			public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginRight); }
			/// <summary>
			/// Stores the right margin as given.
			/// </summary>
			public static void SetMarginRight (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginRight, value); }

			/// <summary>
			/// The label text for the top margin entry.
			/// </summary>
			public static string MarginTop_DisplayName { get { return ("Margin Top"); } }
			/// <summary>
			/// Returns the top margin string.
			/// </summary>
			public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginTop); }
			/// <summary>
			/// Stores the top margin as given.
			/// </summary>
			public static void SetMarginTop   (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MarginTop, value); }

			/// <summary>
			/// The display text uses a hyphen, "Max-Height", in contrast to the unspaced
			/// "FontSize".
			/// </summary>
			public static string MaxHeight_DisplayName { get { return ("Max-Height"); } }
			/// <summary>
			/// Returns the maximum height string.
			/// </summary>
			public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MaxHeight); }
			/// <summary>
			/// Stores the maximum height without checking it against MinHeight.
			/// </summary>
			public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MaxHeight, value); }

			/// <summary>
			/// The label text for the maximum width entry.
			/// </summary>
			public static string MaxWidth_DisplayName { get { return ("Max-Width"); } }
			/// <summary>
			/// Returns the maximum width string.
			/// </summary>
			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MaxWidth); }
			/// <summary>
			/// Stores the maximum width as given.
			/// </summary>
			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MaxWidth, value); }

			/// <summary>
			/// The label text for the minimum height entry.
			/// </summary>
			public static string MinHeight_DisplayName { get { return ("Min-Height"); } }
			/// <summary>
			/// Returns the minimum height string.
			/// </summary>
			public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MinHeight); }
			/// <summary>
			/// Stores the minimum height as given.
			/// </summary>
			public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MinHeight, value); }

			/// <summary>
			/// The label text for the minimum width entry.
			/// </summary>
			public static string MinWidth_DisplayName { get { return ("Min-Width"); } }
			/// <summary>
			/// Returns the minimum width string.
			/// </summary>
			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MinWidth); }
			/// <summary>
			/// Stores the minimum width as given.
			/// </summary>
			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.MinWidth, value); }

			/// <summary>
			/// The label text for the opacity entry.
			/// </summary>
			public static string Opacity_DisplayName { get { return ("Opacity"); } }
			/// <summary>
			/// Returns opacity as a string, so a value such as "0.5" is not parsed into a number
			/// here.
			/// </summary>
			public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Opacity); }
			/// <summary>
			/// Stores the opacity string with no range check.
			/// </summary>
			public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Opacity, value); }

			/// <summary>
			/// The label text for the overflow entry.
			/// </summary>
			public static string Overflow_DisplayName { get { return ("Overflow"); } }
			/// <summary>
			/// Returns the overflow string. It is separate from TextOverflow.
			/// </summary>
			public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Overflow); }

			/// <summary>
			/// Stores an overflow value after the constants check.
			/// </summary>
			public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Calls ValueInConstants with Overflow_Values before the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Overflow_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Overflow, value);
			}


			/// <summary>
			/// The label text for the combined padding entry.
			/// </summary>
			public static string Padding_DisplayName { get { return ("Padding"); } }
			/// <summary>
			/// Reads the combined padding as MultiplePaddingType.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Padding); }
			/// <summary>
			/// Stores the combined padding. The per-side padding strings are left unchanged.
			/// </summary>
			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Padding, value); }

			/// <summary>
			/// The display text "PaddingBottom" has no space, while the margin labels such as
			/// "Margin Bottom" do.
			/// </summary>
			public static string PaddingBottom_DisplayName { get { return ("PaddingBottom"); } }
			/// <summary>
			/// Returns the bottom padding string.
			/// </summary>
			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingBottom); }
			/// <summary>
			/// Stores the bottom padding as given.
			/// </summary>
			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingBottom, value); }

			/// <summary>
			/// The label text for the left padding entry.
			/// </summary>
			public static string PaddingLeft_DisplayName { get { return ("PaddingLeft"); } }
			/// <summary>
			/// Returns the left padding string.
			/// </summary>
			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingLeft); }
			/// <summary>
			/// Stores the left padding as given.
			/// </summary>
			public static void SetPaddingLeft  (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingLeft, value); }

			/// <summary>
			/// The label text for the right padding entry.
			/// </summary>
			public static string PaddingRight_DisplayName { get { return ("PaddingRight"); } }
			/// <summary>
			/// Returns the right padding string.
			/// </summary>
			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingRight); }
			/// <summary>
			/// Stores the right padding as given.
			/// </summary>
			public static void SetPaddingRight (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingRight, value); }

			/// <summary>
			/// The label text for the top padding entry.
			/// </summary>
			public static string PaddingTop_DisplayName { get { return ("PaddingTop"); } }
			/// <summary>
			/// Returns the top padding string.
			/// </summary>
			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingTop); }
			/// <summary>
			/// Stores the top padding as given.
			/// </summary>
			public static void SetPaddingTop   (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.PaddingTop, value); }

			/// <summary>
			/// The label text for the position entry.
			/// </summary>
			public static string Position_DisplayName { get { return ("Position"); } }
			/// <summary>
			/// Returns the position string.
			/// </summary>
			public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Position); }

			/// <summary>
			/// Stores a position after the constants check. It does not change the Top, Left, Right
			/// or Bottom offsets.
			/// </summary>
			public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validates against Position_Values through ValueInConstants before writing.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Position_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Position, value);
			}


			/// <summary>
			/// This is the only display name in this class that returns the ResponsiveRuleId key
			/// itself rather than a literal. The label therefore always equals that key, and that
			/// key must be a string for this to compile.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return (Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ResponsiveRuleId); } }
			/// <summary>
			/// Returns the responsive rule id string from its key.
			/// </summary>
			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ResponsiveRuleId); }
			/// <summary>
			/// Stores the responsive rule id without validation.
			/// </summary>
			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ResponsiveRuleId, value); }

			/// <summary>
			/// The label text for the right offset entry.
			/// </summary>
			public static string Right_DisplayName { get { return ("Right"); } }
			/// <summary>
			/// Returns the right offset string.
			/// </summary>
			public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Right); }
			/// <summary>
			/// Stores the right offset as given.
			/// </summary>
			public static void SetRight      (Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.Right, value); }

			/// <summary>
			/// The label text for the shadow colour entry.
			/// </summary>
			public static string ShadowColor_DisplayName { get { return ("Shadow Color"); } }
			/// <summary>
			/// Reads the shadow colour as ColorType2. It is kept apart from the BoxShadow and
			/// TextShadow composites.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ShadowColor); }
			/// <summary>
			/// Stores the shadow colour under ShadowColor only.
			/// </summary>
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.ShadowColor, value); }

			/// <summary>
			/// The label text for the text alignment entry.
			/// </summary>
			public static string TextAlign_DisplayName { get { return ("TextAlign"); } }
			/// <summary>
			/// Returns the text alignment string.
			/// </summary>
			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextAlign); }

			/// <summary>
			/// Stores a text alignment after the constants check.
			/// </summary>
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the value and TextAlign_Values to ValueInConstants before the store.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextAlign_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextAlign, value);
			}


			/// <summary>
			/// The label text for the text decoration entry.
			/// </summary>
			public static string TextDecoration_DisplayName { get { return ("TextDecoration"); } }
			/// <summary>
			/// Returns the text decoration string.
			/// </summary>
			public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextDecoration); }

			/// <summary>
			/// Stores a text decoration after the constants check.
			/// </summary>
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against TextDecoration_Values ahead of the write.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextDecoration_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextDecoration, value);
			}


			/// <summary>
			/// The label text for the text indent entry.
			/// </summary>
			public static string TextIndent_DisplayName { get { return ("TextIndent"); } }
			/// <summary>
			/// Returns the text indent string.
			/// </summary>
			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextIndent); }
			/// <summary>
			/// Stores the text indent as given.
			/// </summary>
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextIndent, value); }

			/// <summary>
			/// The label text for the text overflow entry.
			/// </summary>
			public static string TextOverflow_DisplayName { get { return ("Text Overflow"); } }
			/// <summary>
			/// Returns the text overflow string. It is separate from Overflow.
			/// </summary>
			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextOverflow); }

			/// <summary>
			/// Stores a text overflow value after the constants check.
			/// </summary>
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Calls ValueInConstants with TextOverflow_Values before SetPropertyValue.
				Jalnora.Elderen.Common.Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextOverflow_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextOverflow, value);
			}


			/// <summary>
			/// The label text for the text shadow entry.
			/// </summary>
			public static string TextShadow_DisplayName { get { return ("Text Shadow"); } }
			/// <summary>
			/// Reads the text shadow as MultipleShadowType. This differs from the
			/// MultipleBoxShadowType used for BoxShadow.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{ return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextShadow); }
			/// <summary>
			/// Stores the text shadow under TextShadow. The box shadow entries are not touched.
			/// </summary>
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{ properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.TextBlockClassThemeStyle.TextShadow, value); }

			/// <summary>
			/// Returns the literal label "TextTransform" for the text transform entry.
			/// </summary>
			public static string TextTransform_DisplayName { get { return ("TextTransform"); } }
		}
	}
}
