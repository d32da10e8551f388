/*
 * Converts theme color values (ColorType2) to and from text, storage strings, JSON, CSS and
 * System.Drawing.Color. ConvertFrom recognises, in order, "#" hex text, "rgba(...)" text, palette
 * or theme color references, names with an optional " N%" alpha suffix, and finally whatever
 * ColorTypeConverter.ConvertToColor accepts. ConvertTo first resolves the value into a Color and a
 * display string according to its ColorType2Enum kind. It then formats that result for the
 * requested destination type. Palette and theme lookups need an ITypeDescriptorContext whose
 * instance or model can be reached through ConverterHelper and ThemeColorsPartHelper.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Common.Controls.Editors.ColorEditor;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class ColorType2Converter : TypeConverter
	{
		/// <summary>
		/// Shared instance used by callers such as ColorType2KmwSerializer.
		/// </summary>
		public static ColorType2Converter Converter = new ColorType2Converter();

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string)) ||
					(sourceType == typeof(StringStorage)) ||
					(sourceType == typeof(KMString)) ||
					base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)) ||
					(destinationType == typeof(StringStorage)) ||
					(destinationType == typeof(JsonString)) ||
					(destinationType == typeof(CssString)) ||
					(destinationType == typeof(CssStringDesigner)) ||
					(destinationType == typeof(Color)) ||
					base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return new ColorType2();

			string text = value.ToString();

			// Null and empty input both give an empty ColorType2.
			if (text.Length == 0)
				return new ColorType2();

			if (text[0] == '#')
			{
				//Remove blanks (space) at the last character of the  hexadecimal color
				//Inside the function TryParseHexColor will fail if any character is not valid for hexadecimal
				while (text.Length > 1 && !IsHexChar(text[text.Length-1]))
					text = text.Substring(0, text.Length-1);
                
                Color parsedColor = new Color();
                if (ColorPickerControl.TryParseHexColor(text.Substring(1), true, out parsedColor))
					return new ColorType2(parsedColor);
			}
			else
			{
				// The prefix check is case-insensitive and needs more than five characters, so
				// "rgba(" on its own is treated as a name.
				if (text.Length > 5)
				{
					string aux = text.Substring(0,5).ToLower();
					if (aux == "rgba(")
						return ConvertFrom_rgba(text);
				}
				byte alpha = 255;
				int indexOfLastSeparator = text.LastIndexOf(' ');
				string colorName = text;
				// A trailing " N%" is split off as alpha. Example: "Red 50%" gives colorName "Red"
				// and parses "50", which FromAlphaPercentage turns into an alpha byte; an
				// unparsable percentage leaves alpha at 255.
				if (indexOfLastSeparator >= 0 && text[text.Length-1] == '%')
				{
					colorName = text.Substring(0, indexOfLastSeparator);
					if (byte.TryParse(text.Substring(indexOfLastSeparator+1, text.Length-indexOfLastSeparator-2), out alpha))
						alpha = ColorPickerControl.FromAlphaPercentage(alpha);
					else
						alpha = 255;
				}
				// The original value, not the text, is passed so that the palette lookup can
				// branch on the source type.
				object palette = ConvertFrom_palette(context, value, alpha, colorName);
				if (palette != null)
					return palette;
				// Valid names become named colors. An unrecognised name is still kept as a name,
				// flagged false, when it carries an alpha below 255.
				if (ColorType2.ValidName(colorName))
					return new ColorType2(colorName, true, alpha);
				else if (alpha < 255)
					return new ColorType2(colorName, false, alpha);
			}

			ColorTypeConverter.eFormat format = ColorTypeConverter.eFormat.OTHER;
			// Last resort: a named result keeps its name with full alpha, and anything else is
			// stored as a custom color.
			Color color = ColorTypeConverter.ConvertToColor(text, ref format);
			if (color.IsNamedColor)
				return new ColorType2(color.Name, (byte)255);
			return new ColorType2(color);
		}

		/// <summary>
		/// Resolves colorName to a palette id according to the runtime type of value, returning
		/// null when nothing matches. KMString looks up a ThemeColor by name in the model.
		/// StringStorage accepts a numeric palette id, then a GUID built from the name, then the
		/// name itself. Other types search the context's palette colors for an exact,
		/// case-sensitive name match.
		/// </summary>
		private static object ConvertFrom_palette(ITypeDescriptorContext context, object value, byte alpha, string colorName)
		{
			if (value is KMString)
			{
				KBModel model = ConverterHelper.GetModelFromContext(context);
				if (model != null)
				{
					ThemeColor color = ThemeColor.Get(model, colorName);
					if (color != null)
						return new ColorType2(color.Id, alpha);
				}
			}
			else if (value is StringStorage)
			{
				int paletteId;
				if (int.TryParse(colorName, out paletteId))
					return new ColorType2(paletteId, alpha);
				KBModel model = ConverterHelper.GetModelFromContext(context);
				if (model != null)
				{
					Guid guid = Jalnora.Common.Helpers.Guids.GuidHelper.Create(ObjClass.ThemeColor, colorName, false);
					ThemeColor color = ThemeColor.Get(model, guid);
					if (color == null)
						color = ThemeColor.Get(model, colorName);
					if (color != null)
						return new ColorType2(color.Id, alpha);
				}
			}
			else if (value is Color)
			{
				Color color = (Color)value;
				if (color.IsKnownColor)
					return new ColorType2(color.Name, alpha);
				else
					return new ColorType2(color);
			}
			else
			{
				ThemePaletteColorCollection paletteColors = ThemeColorsPartHelper.GetPaletteColorsFromContext(context);
				if (paletteColors != null)
					foreach (PaletteColor paletteColor in paletteColors)
						if (paletteColor.Name == colorName)
							return new ColorType2(paletteColor.Id, alpha);
			}
			return null;
		}

		/// <summary>
		/// Reads the r, g, b and alpha fields between "rgba(", the commas and ")". Example:
		/// "rgba(16, 32, 48, 0.5)" gives 16, 32, 48. Alpha 0.5 contains a dot, so it becomes
		/// (int)(0.5*255) = 127.
		/// </summary>
		private static ColorType2 ConvertFrom_rgba(string text)
		{
			int firstIndexOfSeparator = 0;
			string r = string.Empty;
			string g = string.Empty;
			string b = string.Empty;
			string a = string.Empty;
			firstIndexOfSeparator = text.IndexOf(",", 0);
			if (firstIndexOfSeparator > 0)
				r = text.Substring(5, firstIndexOfSeparator-5);
			int secondIndexOfSeparator = firstIndexOfSeparator + 1;
			firstIndexOfSeparator = text.IndexOf(",", secondIndexOfSeparator);
			if (firstIndexOfSeparator > secondIndexOfSeparator)
				g = text.Substring(secondIndexOfSeparator, firstIndexOfSeparator - secondIndexOfSeparator);
			secondIndexOfSeparator = firstIndexOfSeparator + 1;
			firstIndexOfSeparator = text.IndexOf(",", secondIndexOfSeparator);
			if (firstIndexOfSeparator > secondIndexOfSeparator)
				b = text.Substring(secondIndexOfSeparator, firstIndexOfSeparator - secondIndexOfSeparator);
			secondIndexOfSeparator = firstIndexOfSeparator + 1;
			firstIndexOfSeparator = text.IndexOf(")", secondIndexOfSeparator);
			if (firstIndexOfSeparator > secondIndexOfSeparator)
				a = text.Substring(secondIndexOfSeparator, firstIndexOfSeparator - secondIndexOfSeparator);

			int red = ColorTypeConverter.ConvertToInt(r.Trim());
			int green = ColorTypeConverter.ConvertToInt(g.Trim());
			int blue = ColorTypeConverter.ConvertToInt(b.Trim());
			int alpha = 0;
			// A decimal alpha is a 0–1 fraction, clamped at 1, and a failed parse leaves 0. Alpha
			// without a dot is read as an integer by ConvertToInt.
			if (a.Contains("."))
			{
				double alphaValue;
				double.TryParse(a.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out alphaValue);
				if (alphaValue > 1)
					alphaValue = 1;
				alpha = (int)(alphaValue * 255);
			}
			else
				alpha = ColorTypeConverter.ConvertToInt(a.Trim());
			return new ColorType2(Color.FromArgb(alpha, red, green, blue));
		}

		/// <summary>
		/// Accepts ASCII hex digits only; the trailing-character trim in ConvertFrom depends on
		/// this.
		/// </summary>
		private bool IsHexChar(Char c)
		{
			return ((c >= '0') && ('9' >= c)) ||
				   ((c >= 'a') && ('f' >= c)) ||
				   ((c >= 'A') && ('F' >= c));
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ColorType2 c = value as ColorType2;
			// Anything that is not a ColorType2 gives "" for string targets and null for all other
			// targets.
			if (c == null)
			{
				if (destinationType == typeof(string))
					return "";
				return null;
			}

			Color color = Color.Empty;
			string outputString = string.Empty;
			// strIsColor marks results for which the JSON, CSS and designer targets return null
			// instead of a color.
			bool strIsColor = false;
			bool isSystemColor = false;
			string paletteName = null;

			switch (c.Type)
			{
				// None is shown as white, but strIsColor keeps it from producing any CSS or JSON
				// value.
				case ColorType2Enum.None:
					color = Color.White;
					strIsColor = true;
					break;

				case ColorType2Enum.Palette:
				{
					byte alphaPercentage = 100;

					// Storage keeps only the numeric palette id, so no palette lookup is needed.
					if (destinationType == typeof(StringStorage))
					{
						paletteName = c.PaletteId.ToString();
					}
					else
					{
						ThemePaletteColorCollection paletteColors = ThemeColorsPartHelper.GetPaletteColorsFromContext(context);
						if (paletteColors != null)
						{
							foreach (PaletteColor paletteColor in paletteColors)
							{
								if (paletteColor.Id == c.PaletteId)
								{
									// Recursive call that turns the palette entry's own ColorType2
									// into a Color.
									color = (Color)this.ConvertTo(context, culture, paletteColor.Color, typeof(Color));

									if (color != Color.Transparent)
									{
										// When this value is opaque, the entry's own alpha
										// percentage becomes the reference. The "%" suffix below
										// is then written only if the value's percentage differs
										// from it.
										if (c.Alpha == 255)
										{
											alphaPercentage = ColorPickerControl.ToAlphaPercentage(color.A);
										}
										color = Color.FromArgb(c.Alpha, color);
									}

									paletteName = paletteColor.Name;

									if (paletteColor.Color.Type == ColorType2Enum.None)
									{
										strIsColor = true;
									}

									break;
								}
							}
						}

						// The id is missing from the context palette, so the color falls back to
						// white and the name comes from the model's ThemeColor or, failing that,
						// the id digits.
						if (paletteName == null)
						{
							color = Color.White;
							strIsColor = true;

							var model = ConverterHelper.GetModelFromContext(context);
							if (model != null)
							{
								ThemeColor themeColor = ThemeColor.Get(model, c.PaletteId);
								if (themeColor != null)
								{
									paletteName = themeColor.Name;
								}
							}

							if (paletteName == null)
							{
								paletteName = c.PaletteId.ToString();
							}
						}
					}
					byte alpha = ColorPickerControl.ToAlphaPercentage(c.Alpha);
					outputString = paletteName + (alpha == alphaPercentage ? "" : string.Format(" {0}%", alpha));
					break;
				}

				case ColorType2Enum.Named:
				case ColorType2Enum.Unknown:
					color = ColorType2.ColorFromName(c.Name);
					// Names that resolve to Transparent are written back as the bare name, with no
					// alpha suffix.
					if (color == Color.Transparent)
					{
						outputString = c.Name;
					}
					else
					{
						if (color.IsKnownColor)
						{
							// System colors are flagged so that CSS output keeps their letter
							// case.
							isSystemColor = color.IsSystemColor;
							if (c.Alpha < 255)
								color = Color.FromArgb(c.Alpha, color);
						}
						else if (string.Compare(c.Name, "Inherit", true) == 0)
						{
							color = Color.White;
						}
						else
						{
							// A name that resolves to a color but is not a known color is also
							// flagged to keep its case, and it shows as white. For JSON it yields
							// null.
							isSystemColor = true;
							color = Color.White;
							if (destinationType == typeof(JsonString))
							{
								strIsColor = true;
							}
						}
						byte alpha = ColorPickerControl.ToAlphaPercentage(c.Alpha);
						// Example: alpha percentage 50 on "Red" gives "Red 50%"; at 100 only the
						// name is written.
						outputString = c.Name + (alpha == 100 ? "" : string.Format(" {0}%", alpha));
					}
					break;

				case ColorType2Enum.Custom:
					color = c.Color;
					// Custom colors keep full hex for JSON and use the three- or four-digit short
					// form elsewhere.
					outputString = ToJsonString(color);
					if (destinationType != typeof(JsonString))
					{
						outputString = ToCssAbbreviatedColor(outputString);
					}
					break;

				default:
					break;
			}

			if (destinationType == typeof(Color))
				return color;

			if (destinationType == typeof(string))
				return outputString;

			if (destinationType == typeof(StringStorage))
				return new StringStorage(outputString);

			if (destinationType == typeof(JsonString))
			{
				if (strIsColor)
					return null;
				if (c.Type == ColorType2Enum.Custom)
					return new JsonString(outputString);
				return new JsonString(ToJsonString(color));
			}

			// SCssString is handled here as well, even though CanConvertTo does not list it.
			if (destinationType == typeof(CssString) || destinationType == typeof(SCssString))
			{
				// In SCSS a palette color becomes a Sass variable named after the theme color. It
				// is "$name" when opaque and "rgba($name,0.5)"-style when translucent. It is
				// "initial" when the theme color is missing and empty when there is no model.
				if (c.Type == ColorType2Enum.Palette && destinationType == typeof(SCssString))
				{
					string paletteThemeColorName = ColorParameter.GetColorCssName(paletteName);
					KBModel model = ConverterHelper.GetModelFromContext(context);
					if (model != null)
					{
						ThemeColor themeColor = ThemeColor.Get(model, paletteThemeColorName);
						if (themeColor != null)
						{
							if (color.A == 255)
								return "$" + paletteThemeColorName;
							return string.Format(CultureInfo.InvariantCulture.NumberFormat, "rgba(${0},{1:0.##})", paletteThemeColorName, color.A / 255.0);
						}
						return "initial";
					}
					return string.Empty;
				}

				if (strIsColor)
					return null;

				if (color.A == 255)
				{
					// Palette colors are rendered from their resolved Color here, because
					// outputString holds the palette name.
					if (c.Type == ColorType2Enum.Palette)
					{
						outputString = ToJsonString(color);
						outputString = ToCssAbbreviatedColor(outputString);
					}

					if (isSystemColor)
						return outputString;
					// Non-system colors are lowercased, so "#ABC" becomes "#abc".
					return outputString.ToLower();
				}
				else if (color == Color.Transparent)
					return "transparent";
				else
					return string.Format(CultureInfo.InvariantCulture.NumberFormat, "rgba({0},{1},{2},{3:0.##})", color.R, color.G, color.B, color.A / 255.0);
			}

			if (destinationType == typeof(CssStringDesigner))
			{
				if (strIsColor || color == Color.Transparent)
					return null;
				// The designer gets a lowercase six-digit hex, with any alpha dropped.
				return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// True for null, None and Unknown, and for a palette color whose entry in the context
		/// Theme's palette is None. Named and Custom colors, and palette ids not found in the
		/// theme, give false.
		/// </summary>
		public static bool HasNoColor(ITypeDescriptorContext context, ColorType2 colorType)
		{
			if ((colorType == null) || (colorType.Type == ColorType2Enum.None) || (colorType.Type == ColorType2Enum.Unknown))
			{
				return true;
			}
			else if (colorType.Type == ColorType2Enum.Palette)
			{
				var paletteColors = ThemeColorsPartHelper.GetPaletteColorsFromContext(context);
				var current = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetObject(context) as Theme;
				if ((current != null) && (current.ColorPalette != null))
				{
					foreach (PaletteColor paletteColor in current.ColorPalette.ThemeColors.PaletteColors)
					{
						if (paletteColor.Id == colorType.PaletteId)
						{
							return (paletteColor.Color.Type == ColorType2Enum.None);
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Uppercase hex, with alpha appended only when it is not 255: ARGB(255,16,32,48) gives
		/// "#102030"; alpha 128 gives "#10203080".
		/// </summary>
		public static string ToJsonString(Color c)
		{
			if (c.A == 255)
				return string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
			return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", c.R, c.G, c.B, c.A);
		}

		/// <summary>
		/// Shortens hex text only when it has odd length, starts with "#" and every digit pair
		/// repeats. "#AABBCC" gives "#ABC", "#AABBCCDD" gives "#ABCD", and "#AABBCD" is returned
		/// unchanged.
		/// </summary>
		private string ToCssAbbreviatedColor(string text)
		{
			if ((text.Length % 2 == 0) || (text[0] != '#'))
				return text;

			var sb = new System.Text.StringBuilder("#");
			for (int i = 1; i < text.Length; i+=2)
			{
				sb.Append(text[i]);
				if (text[i] != text[i+1])
					return text;
			}
			return sb.ToString();
		}
	}
}
