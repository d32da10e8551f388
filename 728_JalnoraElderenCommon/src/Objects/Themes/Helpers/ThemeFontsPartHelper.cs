/*
 * Converts a ThemeFontsPart to and from UTF-8 XML bytes. ToByteArray writes one ThemeFont element
 * per font, holding its Name and a Properties block only when some property differs from its
 * default, with values as invariant-culture strings. FromByteArray reads the ThemeFont children of
 * the root, builds a new font for each, replaces any existing font of the same name, then restores
 * properties through each definition's converter.
 */
using System.Xml;
using System.Globalization;
using System.IO;
using System.Collections.Generic;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Properties;
using System.Text;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
	public class ThemeFontsPartHelper
	{
		internal static void ToByteArray(ThemeFontsPart part, out byte[] data)
		{
			using (StringWriter stringWriter = new StringWriter())
			{
				using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
				{
					xmlTextWriter.WriteStartDocument();
					// The root is named after the part's runtime type, but FromByteArray never
					// checks that name and only selects ThemeFont children of whatever root it
					// finds.
					xmlTextWriter.WriteStartElement(part.GetType().Name);
					foreach (ThemeFont themeFont in part.Fonts)
					{
						SerializeThemeFont(xmlTextWriter, themeFont);
					}
					xmlTextWriter.WriteEndElement();
					xmlTextWriter.WriteEndDocument();
				}
				// The StringWriter is read only after the inner using disposes the XmlTextWriter,
				// so all written elements are in the text.
				data = Encoding.UTF8.GetBytes(stringWriter.ToString());
			}
		}
		private static void SerializeThemeFont(XmlTextWriter xmlTextWriter, ThemeFont themeFont)
		{
			xmlTextWriter.WriteStartElement("ThemeFont");
			xmlTextWriter.WriteAttributeString("Name", themeFont.Name);
			bool flag = false;
			PropertyManager propertyManager = (PropertyManager)themeFont.GetPropertyOwner(null);
			foreach (PropDefinition propDefinition in propertyManager.GetPropertiesDefinitions())
			{
				if (!propDefinition.IsDefaultValue(propertyManager))
				{
					if (!flag)
					{
						xmlTextWriter.WriteStartElement("Properties");
						flag = true;
					}
					xmlTextWriter.WriteStartElement("Property");
					xmlTextWriter.WriteAttributeString("Name", propDefinition.Name);
					xmlTextWriter.WriteValue(propDefinition.PropertyConverter.ConvertTo(null, CultureInfo.InvariantCulture, themeFont.GetPropertyValue(propDefinition.Name), typeof(string)) as string);
					xmlTextWriter.WriteEndElement();
				}
			}
			if (flag)
			{
				xmlTextWriter.WriteEndElement();
			}
			xmlTextWriter.WriteEndElement();
		}
		internal static void FromByteArray(ThemeFontsPart part, byte[] data)
		{
			if (data != null && data.Length > 0)
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, LoadXml does not fetch external DTDs or entities.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(System.Text.Encoding.UTF8.GetString(data));
				foreach (XmlNode xmlNode in xmlDocument.DocumentElement.SelectNodes("ThemeFont"))
				{
					DeserializeThemeFont(xmlNode, part.Fonts, part);
				}
			}
			// Dirty is cleared even for null or empty data, since the part now matches what was
			// stored.
			part.Dirty = false;
		}
		private static void DeserializeThemeFont(XmlNode themeFontNode, ThemeFontCollection fonts, ThemeFontsPart part)
		{
			ThemeFont themeFont = new ThemeFont(part);
			themeFont.Name = themeFontNode.Attributes["Name"].Value;
			// The font is added before its properties are set, so with two ThemeFont nodes of the
			// same name the later one wins.
			AddOrReplace(fonts, themeFont);
			PropertyManager propertyManager = (PropertyManager)themeFont.GetPropertyOwner(null);
			if (propertyManager != null)
			{
				foreach (XmlNode xmlNode in themeFontNode.SelectNodes("Properties/Property"))
				{
					string value = xmlNode.Attributes["Name"].Value;
					string innerText = xmlNode.InnerText;
					PropDefinition propertyDefinition = propertyManager.GetPropertyDefinition(value);
					TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(value), propertyManager.PropertiesObject);
					// Unknown property names are skipped, and a value that fails conversion is
					// ignored, leaving that property at its default.
					if (propertyDefinition != null)
					{
						try
						{
							themeFont.SetPropertyValue(value, propertyDefinition.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, innerText));
						}
						catch
						{
						}
					}
				}
			}
		}
		private static void AddOrReplace(ThemeFontCollection fonts, ThemeFont font)
		{
			ThemeFont themeFont = null;
			// Only the first font with an equal name is removed, and the new font is appended, so
			// a replaced font moves to the end of the collection.
			foreach (ThemeFont item in fonts)
			{
				if (item.Name == font.Name)
				{
					themeFont = item;
					break;
				}
			}
			if (themeFont != null)
			{
				fonts.Remove(themeFont);
			}
			fonts.Add(font);
		}
	}
}
