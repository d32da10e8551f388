/*
 * Converts a theme colors part's palette to and from a UTF-8 XML byte array, and finds the palette
 * colors behind a property-grid context. ToByteArray writes one PaletteColor element per color
 * through SerializeThemeColor. FromByteArray parses that layout back, replacing the part's colors
 * through DeserializeThemeColor and clearing its Dirty flag. GetPaletteColorsFromContext tries a
 * color palette, then a theme, then the theme that owns a composite type's style part.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System;
using System.Text;
using System.ComponentModel;
using System.Xml;
using System.IO;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
	public class ThemeColorsPartHelper
	{
		public static ThemePaletteColorCollection GetPaletteColorsFromContext(ITypeDescriptorContext context)
		{
			ColorPalette colorPalette = PropertyContextHelper.GetObject(context) as ColorPalette;
			if (colorPalette != null)
			{
				return colorPalette.ThemeColors.PaletteColors;
			}

			Theme theme = PropertyContextHelper.GetObject(context) as Theme;
			if (theme == null && context != null)
			{
				// When the context object is not a theme, the edited instance may be a composite
				// value whose style part belongs to a theme, so each link is null-checked before
				// it is used.
				ThemeCompositeTypeBase compositeTypeBased = context.Instance as ThemeCompositeTypeBase;
				if (compositeTypeBased != null && compositeTypeBased.Style != null && compositeTypeBased.Style.Part != null)
				{
					theme = compositeTypeBased.Style.Part.KBObject as Theme;
				}
			}

			if (theme != null)
			{
				return theme.PaletteColors;
			}

			// Null when none of the three lookups finds a palette.
			return null;
		}

		internal static void ToByteArray(ThemeColorsPart part, out byte[] data)
		{
			using (StringWriter stringWriter = new StringWriter())
			{
				using (XmlTextWriter xmlTextWriter = new XmlTextWriter((TextWriter)stringWriter))
				{
					xmlTextWriter.WriteStartDocument();
					// The root element is named after the part's runtime type, but FromByteArray
					// does not check that name and only selects the root's PaletteColor children.
					xmlTextWriter.WriteStartElement(part.GetType().Name);
					foreach (PaletteColor color in part.PaletteColors)
					{
						SerializeThemeColor(xmlTextWriter, color);

					}
					xmlTextWriter.WriteEndElement();
					xmlTextWriter.WriteEndDocument();
				}
				// Encoded as UTF-8, the same encoding FromByteArray uses to decode.
				data = ASCIIEncoding.UTF8.GetBytes(stringWriter.ToString());
			}

		}

		internal static void SerializeThemeColor(XmlTextWriter xmlTextWriter, PaletteColor color)
		{
			xmlTextWriter.WriteStartElement("PaletteColor");
			xmlTextWriter.WriteAttributeString("Id", color.Id.ToString());
			xmlTextWriter.WriteAttributeString("Name", color.Name);
			StringStorage colorStorage = ColorType2Converter.Converter.ConvertTo(color.Color, typeof(StringStorage)) as StringStorage;
			// When the converter does not yield string storage, the Color attribute is left out.
			if (colorStorage != null)
			{
				xmlTextWriter.WriteAttributeString("Color", colorStorage.Data);
			}
			xmlTextWriter.WriteEndElement();
		}

		internal static void FromByteArray(ThemeColorsPart part, byte[] data)
		{
			if (data != null && data.Length > 0)
			{
				// Existing colors are cleared first, so loading replaces the palette instead of
				// merging into it.
				part.PaletteColors.Clear();
				XmlDocument doc = new XmlDocument();
				string xmlColors = System.Text.ASCIIEncoding.UTF8.GetString(data);
				doc.LoadXml(xmlColors);
				XmlNodeList nodes = doc.DocumentElement.SelectNodes("PaletteColor");
				foreach (XmlNode node in nodes)
				{
					DeserializeThemeColor(node, part.PaletteColors);
				}
			}
			// Dirty is cleared even when data is null or empty and the palette is left untouched.
			part.Dirty = false;
		}

		internal static void DeserializeThemeColor(XmlNode colorNode, ThemePaletteColorCollection colors)
		{

			string IdStr = colorNode.Attributes["Id"].Value;

			int Id;

			string Name = colorNode.Attributes["Name"].Value;
			string ColorValue = colorNode.Attributes["Color"].Value;
			ColorType2 color;
			// An empty Color attribute yields a default ColorType2 without calling the converter.
			if (string.IsNullOrEmpty(ColorValue))
			{
				color = new ColorType2();
			}
			else
			{
				color = (ColorType2)ColorType2Converter.Converter.ConvertFrom(new StringStorage(ColorValue));
			}
			// A non-numeric Id such as "abc" fails to parse and leaves Id at 0.
			int.TryParse(IdStr, out Id);

			PaletteColor item = new PaletteColor(Id, Name, color);
			colors.Add(item);
		}
	}
}
