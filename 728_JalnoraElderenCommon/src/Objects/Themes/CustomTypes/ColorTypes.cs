/*
 * Parses, normalizes and paints CSS-style color strings for theme properties. ColorType wraps the
 * stored text with case-insensitive equality. ColorTypeConverter turns strings or System.Drawing
 * colors into ColorType, keeping SVG names, system names, hex and rgb() text as written and
 * rewriting other forms through a parsed Color into hex or a name. It also resolves text back to a
 * Color through the SVG and system color tables or its own parser, and from there into a #RRGGBBAA
 * JSON string. MultipleColorConverter and MultipleColorTypeEditor reuse it for the four border
 * colors. ColorListTypeConverter joins and splits comma lists, and ColorTypeEditor paints a swatch
 * through the property's converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using StringStorage = Jalnora.Common.Properties.StringStorage;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Common.Exceptions;
using System.Drawing.Design;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[Serializable]
	[Editor(typeof(ColorTypeEditor), typeof(UITypeEditor))]
	[Jalnora.Common.Properties.CustomPropertyFeel(Suggest = true)]
	[TypeConverter(typeof(ColorTypeConverter))]
	public class ColorType
	{
		internal ColorType(string value)
		{
			Value = value;
		}

		internal string Value { get; set; }
		public override string ToString()
		{
			return Value;
		}
		/// <summary>
		/// Equality and hashing both use ordinal case-insensitive comparison of Value, so "Red" and
		/// "red" count as the same key in a dictionary.
		/// </summary>
		public override bool Equals(object obj)
		{
			ColorType color = obj as ColorType;
			return color != null && StringComparer.OrdinalIgnoreCase.Equals(Value, color.Value);
		}
		public override int GetHashCode()
		{
			return StringComparer.OrdinalIgnoreCase.GetHashCode(Value);
		}
	}

	[TypeConverter(typeof(ColorListTypeConverter))]
	public class ColorListType
	{
		public ColorListType()
		{
			Colors = new List<string>();
		}
		public List<string> Colors { get; private set; }
	}

	/// <summary>
	/// Presents a MultipleColorType as one editable string with expandable sub-properties, and
	/// hands the convertibility checks to a ColorTypeConverter.
	/// </summary>
	public class MultipleColorConverter : StringConverter
	{
		private readonly ColorTypeConverter m_converter = new ColorTypeConverter();

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value, false);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return m_converter.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return m_converter.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The new composite is bound to the ThemeStyle being edited, taken from the context's
			// instance (null when that instance is not a ThemeStyle), and the raw text goes to
			// StringValue.
			return new MultipleColorType(context.Instance as ThemeStyle) { StringValue = value != null ? value.ToString() : null };
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Only string output is produced: strings pass through, composites serialize, and
			// every other request yields null.
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if(destinationType == typeof(string) && (value is MultipleColorType))
			{
				return (value as MultipleColorType).Serialize();
			}
			return null;
		}
	}

	#region ColorTypeConverter
	internal class ColorTypeConverter : StringConverter
	{
		#region Color Convertion Functions

		/// <summary>
		/// Reads one rgb() component, either a plain integer or a percentage scaled to 0–255 with
		/// integer division. For example, "50%" gives 255*50/100 = 127, and "150%" is capped at
		/// 100% and so gives 255. Text that fails to parse gives 0 because TryParse sets its output
		/// to 0, and plain values above 255 are clamped to 255.
		/// </summary>
		public static int ConvertToInt(string sValue)
		{
			int iValue = 0;

			if (!string.IsNullOrEmpty(sValue))
			{
				if (sValue[sValue.Length - 1] == '%')
				{
					int percent;
					int.TryParse(sValue.Substring(0, sValue.Length - 1), out percent);
					if (percent > 100)
					{
						percent = 100;
					}

					iValue = (255 * percent) / 100;
				}
				else
				{
					int.TryParse(sValue, out iValue);
				}

				if (iValue > 255)
				{
					iValue = 255;
				}
			}

			return iValue;
		}

		internal enum eFormat { HEXA, RGB, OTHER };
		/// <summary>
		/// Accepts hex (#RGB, #RGBA, #RRGGBB, #RRGGBBAA), rgb(r,g,b), two fixed integer strings,
		/// any other integer as packed ARGB, or else a color name. The format argument reports
		/// whether hex, rgb or some other form matched. Empty input returns Transparent with format
		/// OTHER.
		/// </summary>
		internal static Color ConvertToColor(string sValue, ref eFormat format)
		{
			Color converted = Color.Transparent;
			format = eFormat.OTHER;

			if (sValue != string.Empty)
			{
				// All spaces are removed first, so "rgb( 1, 2, 3 )" is read as "rgb(1,2,3)".
				sValue = FullTrim(sValue);

				string stringRed = string.Empty;
				string stringGreen = string.Empty;
				string stringBlue = string.Empty;
				string stringAlpha = null;

				int iRed = 0;
				int iGreen = 0;
				int iBlue = 0;
				int iAlpha = 0;

				if (sValue[0] == '#')
				{
					sValue = sValue.Split(' ')[0];
					if (sValue.Length == 4 || sValue.Length == 5)
					{
						//#RGB || #RGBA
						stringRed = sValue.Substring(1, 1);
						// Each short digit is doubled, so "#f80" yields ff, 88 and 00, that is
						// (255, 136, 0).
						stringRed += stringRed;
						stringGreen = sValue.Substring(2, 1);
						stringGreen += stringGreen;
						stringBlue = sValue.Substring(3, 1);
						stringBlue += stringBlue;
						if (sValue.Length == 5)
						{
							stringAlpha = sValue.Substring(4, 1);
							stringAlpha += stringAlpha;
						}
					}
					else
					{
						//#RRGGBB || #RRGGBBAA
						if (sValue.Length > 2)
						{
							// Pairs are taken only when the string is long enough: "#1a2b3c" (7
							// chars) gives 1a, 2b, 3c and no alpha, while "#1a2b3c80" (9 chars)
							// also gives alpha 80 = 128, read from the last pair.
							stringRed = sValue.Substring(1, 2);
						}
						if (sValue.Length > 4)
						{
							stringGreen = sValue.Substring(3, 2);
						}
						if (sValue.Length > 6)
						{
							stringBlue = sValue.Substring(5, 2);
						}
						if (sValue.Length > 8)
						{
							stringAlpha = sValue.Substring(7, 2);
						}
					}

					try
					{
						// A component that fails to parse stays 0 instead of throwing.
						int.TryParse(stringRed, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iRed);
						int.TryParse(stringGreen, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iGreen);
						int.TryParse(stringBlue, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iBlue);

						if (stringAlpha != null)
						{
							int.TryParse(stringAlpha, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iAlpha);
						}
					}
					catch (ArgumentException)
					{
					}
					catch (OverflowException)
					{
					}
					catch (FormatException)
					{
					}

					// Without an alpha pair the color is fully opaque.
					if (stringAlpha == null)
					{
						converted = Color.FromArgb(iRed, iGreen, iBlue);
					}
					else
					{
						converted = Color.FromArgb(iAlpha, iRed, iGreen, iBlue);
					}
					format = eFormat.HEXA;
				}
				else if (sValue.Length > 4 && sValue.Substring(0, 4).ToLower() == "rgb(")
				{
					// Splits on the first two commas and the closing parenthesis, so
					// "rgb(255,50%,0)" gives 255, 127 and 0; text starting with "rgba(" does not
					// match this branch and falls through to name lookup.
					int indexComa;
					indexComa = sValue.IndexOf(',', 0);
					if (indexComa > 0)
					{
						stringRed = sValue.Substring(4, indexComa - 4);
					}
					int start = indexComa + 1;

					indexComa = sValue.IndexOf(',', start);
					if (indexComa > start)
					{
						stringGreen = sValue.Substring(start, indexComa - start);
					}
					start = indexComa + 1;

					indexComa = sValue.IndexOf(')', start);
					if (indexComa > start)
					{
						stringBlue = sValue.Substring(start, indexComa - start);
					}

					iRed = ConvertToInt(stringRed.Trim());
					iGreen = ConvertToInt(stringGreen.Trim());
					iBlue = ConvertToInt(stringBlue.Trim());

					converted = Color.FromArgb(iRed, iGreen, iBlue);
					format = eFormat.RGB;
				}
				else if (sValue == "-2147483643")
				{
					// These two exact integer strings map to the Window and WindowText known
					// colors rather than being read as ARGB values.
					converted = Color.FromKnownColor(KnownColor.Window);
				}
				else if (sValue == "-2147483640")
				{
					converted = Color.FromKnownColor(KnownColor.WindowText);
				}
				else
				{
					int colorARGB;

					// Any other integer is read as a packed 32-bit ARGB value; non-numeric text is
					// looked up as a color name, which gives a non-known Color when unmatched.
					if (int.TryParse(sValue, out colorARGB))
					{
						converted = Color.FromArgb(colorARGB);
					}
					else
					{
						converted = Color.FromName(sValue);
					}
				}
			}

			return converted;
		}
		/// <summary>
		/// Removes every space character, not only leading and trailing ones; tabs and other
		/// whitespace are kept.
		/// </summary>
		private static string FullTrim(string s)
		{
			string result = "";
			string trim = s;

			for (int i = 0; i < trim.Length; i++)
			{
				char a = trim[i];
				if (a != ' ')
				{
					result += a.ToString();
				}
			}

			return result;
		}
		#endregion

		#region StringConverter members
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) ||
				sourceType == typeof(Color) ||
				base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return	destinationType == typeof(string) ||
					destinationType == typeof(Color) ||
					destinationType == typeof(JsonString) ||
					base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Passes all four components, but this format uses only three, so alpha is left out of the
		/// #RRGGBB result.
		/// </summary>
		private string ColorToRGBString(Color value)
		{
			return ColorToRGBAString("#{0}{1}{2}", value);
		}
		private string ColorToRGBAString(Color value)
		{
			return ColorToRGBAString("#{0}{1}{2}{3}", value);
		}
		/// <summary>
		/// Each component is written as two uppercase hex digits, so opaque red becomes "#FF0000FF"
		/// in the four-part form.
		/// </summary>
		private string ColorToRGBAString(string format, Color value)
		{
			return string.Format(format, value.R.ToString("X2"), value.G.ToString("X2"), value.B.ToString("X2"), value.A.ToString("X2"));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is Color)
			{
				Color cvalue = (Color)value;
				// A named Color keeps its name only when the SVG table holds its #RRGGBB string
				// among its values; otherwise the hex form is stored.
				string s = ColorToRGBString(cvalue);
				if (cvalue.IsNamedColor && ColorData.SVGColor.ContainsValue(s))
				{
					s = cvalue.Name;
				}
				
				return new ColorType(s);
			}
			else if (value is string)
			{
				string s = (string)value;

				//transparent, empty o color SVG.
				string sLower = s.ToLower();
				s = FullTrim(s);
				if (sLower == "transparent" || sLower.Length == 0 || ColorData.SVGColor.ContainsKey(sLower))
				{
					return new ColorType(s);
				}
				else if (ColorData.SystemColor[sLower] != null)
				{
					return new ColorType(s);
				}
				else
				{
					try
					{
						eFormat format = eFormat.OTHER;
						Color c = ConvertToColor(s, ref format);

						if (format != eFormat.OTHER) //Si se pudo convertir, pues lo pasamos directamente
						{
							// Hex and rgb() input is kept exactly as given, spaces included, so
							// the user's notation is preserved.
							return new ColorType(value.ToString());
						}

						// Other parsed forms go back through the Color branch; for example,
						// "-16776961" parses as ARGB 0xFF0000FF and is stored as "#0000FF".
						return ConvertFrom(context, culture, c);
					}
					catch (Exception)
					{
					}
				}
			}
			else if (value == null)
			{
				// Null becomes an empty ColorType rather than null.
				return new ColorType(string.Empty);
			}

			// Values of other types, and strings whose parsing threw, fall through to the base
			// StringConverter conversion.
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				// Values that are not already a ColorType are first normalized through
				// ConvertFrom; if that does not give a ColorType, the request falls through to the
				// base conversion.
				ColorType color = value is ColorType ? value as ColorType : ConvertFrom(context, culture, value) as ColorType;

				if (color != null)
				{
					return color.Value;
				}
			}
			else if (destinationType == typeof(Color))
			{
				if (value is string || value is ColorType)
				{
					eFormat format = eFormat.OTHER;
					string stValue = value.ToString().ToLower();

					// An SVG name resolves through the table's stored value, which is itself
					// parsed by ConvertToColor.
					if(ColorData.SVGColor.ContainsKey(stValue))
					{
						return ConvertToColor(ColorData.SVGColor[stValue].ToString(), ref format);
					}
					else if (ColorData.SystemColor.ContainsKey(stValue))
					{
						// A system color entry is read as a hex number, with any "0x" prefix
						// removed, and decoded as an OLE color; any failure, including an empty or
						// too short entry, is logged and Transparent is returned.
						string color = ColorData.SystemColor[stValue] == null ? string.Empty : ColorData.SystemColor[stValue].ToString();
						Color retValue = Color.Transparent;

						try
						{
							if(color.Substring(0, 2) == "0x")
							{
								color = color.Substring(2);
							}
							if (color.Length > 0)
							{
								retValue = System.Drawing.ColorTranslator.FromOle(int.Parse(color, System.Globalization.NumberStyles.AllowHexSpecifier));
							}
						}
						catch (Exception ex)
						{
							ExceptionManager.LogException(ex);
						}

						return retValue;
					}
					else
					{
						return ConvertToColor(value.ToString(), ref format);
					}
				}
				else if (value is Color)
				{
					return value;
				}
			}
			else if (destinationType == typeof(JsonString))
			{
				// Resolves the value to a Color first and then writes #RRGGBBAA; null or blank
				// text gives null rather than a JsonString.
				string result = null;
				if (value != null && !string.IsNullOrEmpty(value.ToString().Trim()))
				{
					object colorObj = ConvertTo(context, culture, value, typeof(Color));

					if(colorObj != null)
					{
						result = ColorToRGBAString((Color)colorObj);
					}
				}

				if(result != null)
				{
					return new JsonString(result);
				}
				return null;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
		#endregion
	}
	#endregion

	#region ColorListTypeConverter
	/// <summary>
	/// Converts ColorListType to and from comma-separated text, using ", " for display strings and
	/// a bare "," for StringStorage and JSON.
	/// </summary>
	public class ColorListTypeConverter : StringConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) ||
					destinationType == typeof(StringStorage) ||
					destinationType == typeof(JsonString);
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) ||
					sourceType == typeof(StringStorage);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null)
			{
				if (destinationType == typeof(string))
				{
					return string.Join(", ", ((ColorListType)value).Colors);
				}
				else if(destinationType == typeof(StringStorage) || destinationType == typeof(JsonString))
				{
					return string.Join(",", ((ColorListType)value).Colors);
				}
			}
			return null;
		}
		/// <summary>
		/// Entries are kept untrimmed and blank ones are skipped, so "red, blue" gives "red" and "
		/// blue". An empty string still yields an empty list, while any other input type returns
		/// null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ColorListType clt = null;
			if (value is string || value is StringStorage)
			{
				string[] colors = value.ToString().Split(',');
				foreach (string color in colors)
				{
					if (clt == null)
					{
						clt = new ColorListType();
					}

					if (!string.IsNullOrEmpty(color.Trim()))
					{
						clt.Colors.Add(color);
					}
				}
			}
			return clt;
		}
	}
	#endregion

	#region ColorTypeEditor
	internal class ColorTypeEditor : ColorEditor
	{
		#region Overridden Functions

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Paints a filled swatch with a black outline when the property's own converter can
		/// produce a Color, and otherwise leaves painting to ColorEditor.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			bool bPaintedValue = false;

			if (e != null)
			{
				if (e.Context != null && e.Value != null &&
					e.Context.PropertyDescriptor.Converter.CanConvertTo(e.Context, typeof(Color)))
				{
					object value = e.Context.PropertyDescriptor.Converter.ConvertTo(e.Context, null, e.Value, typeof(Color));

					if (value is Color)
					{
						using ( SolidBrush brush = new SolidBrush((Color)value) )
						{
							e.Graphics.FillRectangle(brush, e.Bounds);
							using ( Pen blackLine = new Pen( Color.Black) )
							{
								e.Graphics.DrawRectangle(blackLine, e.Bounds);
							}
						}
						bPaintedValue = true;
					}
				}
			}

			if (!bPaintedValue)
			{
				base.PaintValue(e);
			}
		}

		#endregion
	}

	/// <summary>
	/// Shows no drop-down or dialog; it only paints the border colors around the value box.
	/// </summary>
	internal class MultipleColorTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.None;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			ColorTypeConverter converter = new ColorTypeConverter();
			if (e.Value is MultipleColorType)
			{
				MultipleColorType value = (MultipleColorType)e.Value;

				using (Pen blackLine = new Pen(Color.Black, 1))
				{
					// Tokens are drawn by position as the top, right, bottom and left edges. The
					// counter advances even for a token that does not convert, so later edges stay
					// in place, and tokens past the fourth are not drawn.
					string[] colors = value.Serialize().Split(' ');
					int count = 0;
					foreach (string color in colors)
					{
						object colorValue = converter.ConvertTo(e.Context, null, color, typeof(Color));
						if (colorValue is Color)
						{
							blackLine.Color = (Color)colorValue;
							// Paint every line in edit area.
							switch (count)
							{
								case 0: e.Graphics.DrawLine(blackLine, new Point(e.Bounds.X, e.Bounds.Y), new Point(e.Bounds.Right, e.Bounds.Y)); break;
								case 1: e.Graphics.DrawLine(blackLine, new Point(e.Bounds.Right, e.Bounds.Y), new Point(e.Bounds.Right, e.Bounds.Bottom)); break;
								case 2: e.Graphics.DrawLine(blackLine, new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom)); break;
								case 3: e.Graphics.DrawLine(blackLine, new Point(e.Bounds.X, e.Bounds.Y), new Point(e.Bounds.X, e.Bounds.Bottom)); break;
							}
						}
						count++;
					}
				}
			}
		}
	}
	#endregion
}
