using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
	//Provides XML template serialization for the themes in memory (Theme Editor)
	internal static class ThemeHelper
	{
		/// <summary>
		/// Serializes the theme as a template
		/// </summary>
		/// <param name="theme">Theme which is going to be saved</param>
		/// <param name="fileName">File name of the destiny file where the theme template is going to be saved - if the file exists, it's going to be overwritten</param>
		internal static void WriteAsTemplateToFile(Theme theme, string fileName)
		{
			WriteAsTemplateToFile(theme.ThemeStyles, fileName);
		}
		internal static void WriteAsTemplateToFile(ThemeStylesPart stylesPart, string fileName)
		{
			// Creates or overwrites the file at fileName.
			using (XmlTextWriter xmlTextWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8))
			{
				xmlTextWriter.Formatting = Formatting.Indented;

				xmlTextWriter.WriteStartDocument();

				xmlTextWriter.WriteStartElement("GxTheme");
				xmlTextWriter.WriteElementString("Name", stylesPart.KBObject.Name);
				xmlTextWriter.WriteElementString("Version", "2");

				// Sections are written in this order: Classes, PredefinedTypes, HTMLNodes.
				WriteAsTemplateClasses(xmlTextWriter, stylesPart);
				WriteAsTemplatePredefinedTypes(xmlTextWriter);
				WriteAsTemplateHTMLNodes(xmlTextWriter, stylesPart);

				xmlTextWriter.WriteEndElement();
				xmlTextWriter.WriteEndDocument();
			}
		}
		/// <summary>
		/// Serializes the classes to the right format
		/// </summary>
		/// <param name="xmlTextWriter">Fitly provides the functionality to write XML to a file.</param>
		/// <param name="stylesPart"></param>
		private static void WriteAsTemplateClasses(XmlTextWriter xmlTextWriter, ThemeStylesPart stylesPart)
		{
			xmlTextWriter.WriteStartElement("Classes");
			// Ids are assigned in visit order starting at 1, so the first class written gets id 1;
			// they depend on traversal order, not on the class itself.
			int id = 0;
			//Performs a depth first search to get all the classes
			Stack<IStylesContainer> stylesToExplore = new Stack<IStylesContainer>();
			stylesToExplore.Push(stylesPart);

			while (stylesToExplore.Count > 0)
			{
				// Children found in one container are collected here and moved onto the main stack
				// after the loop. Popping them reverses their order once, so the first child found
				// is explored next.
				Stack<IStylesContainer> nextStylesToExplore = new Stack<IStylesContainer>();
				// Only GxClassThemeStyle entries are written and explored further; classes nested
				// under other style kinds are not reached here.
				foreach (ThemeStyle currentStyle in stylesToExplore.Pop().Styles)
				{
					//writes the class only if it is a class (not an id)
					if (currentStyle is GxClassThemeStyle)
					{
						nextStylesToExplore.Push(currentStyle);
						id += 1;

						xmlTextWriter.WriteStartElement("Class");
						xmlTextWriter.WriteAttributeString("id", id.ToString(CultureInfo.InvariantCulture));
						xmlTextWriter.WriteElementString("Name", currentStyle.Name);

						// Root classes have no Parent and get no DerivedFrom element.
						if (currentStyle.Parent != null)
						{
							xmlTextWriter.WriteElementString("DerivedFrom", currentStyle.Parent.Name);
						}
						xmlTextWriter.WriteStartElement("ApplyTo");
						xmlTextWriter.WriteAttributeString("idref", currentStyle.BaseClassName);
						xmlTextWriter.WriteEndElement(); //ApplyTo

						WriteAsTemplateThemeStyleProperties(xmlTextWriter, currentStyle);

						xmlTextWriter.WriteEndElement();//Class
					}
				}
				//Pushes back all next explored styles 
				while (nextStylesToExplore.Count > 0)
				{
					stylesToExplore.Push(nextStylesToExplore.Pop());
				}
			}
			xmlTextWriter.WriteEndElement(); //Classes
		}
		/// <summary>
		/// Serializes the Predefined types to the right format
		/// </summary>
		/// <param name="xmlTextWriter">Fitly provides the functionality to write XML to a file.</param>
		private static void WriteAsTemplatePredefinedTypes(XmlTextWriter xmlTextWriter)
		{
			xmlTextWriter.WriteStartElement("PredefinedTypes");
			// A fixed list; each type's Default element holds its own ID.
			foreach (string tagType in new string[] { "Attribute", "FreeStyleGrid", "Grid", "Table", "Image", "Button", "Hyperlink", "TextBlock", "ErrorViewer", "Form", "Messages" })
			{
				xmlTextWriter.WriteStartElement("Type");
				xmlTextWriter.WriteAttributeString("ID", tagType);
				xmlTextWriter.WriteElementString("Default", tagType);
				xmlTextWriter.WriteEndElement();//Type
			}
			xmlTextWriter.WriteEndElement();//PredefinedTypes
		}
		/// <summary>
		/// Serializes the themesStyles to the right format
		/// </summary>
		/// <param name="xmlTextWriter">Fitly provides the functionality to write XML to a file.</param>
		/// <param name="themeStyle">ThemeStyle providing the properties to write</param>
		private static void WriteAsTemplateThemeStyleProperties(XmlTextWriter xmlTextWriter, ThemeStyle themeStyle)
		{
			bool propSerialized = false;
			// The engine info document supplies the name mappings and composite-property
			// definitions used below.
			XmlDocument engineInfoDocument = ThemesEngineInfo.GetEngineInfoDocument(themeStyle.Part.GeneralInfo.GetEngineInfoResource());
			foreach (PropDefinition propertyDefinition in ((PropertyManager)themeStyle.GetPropertyOwner(null)).GetPropertiesDefinitions())
			{
				// Only properties flagged SendToCss appear in the template.
				if (propertyDefinition.HasFlag("SendToCss"))
				{
					TypeConverter converter = propertyDefinition.PropertyConverter;
					Jalnora.Common.Properties.TypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(null, themeStyle);
					bool isPropertySet = themeStyle.IsPropertySet(propertyDefinition.Name);
					object obj = null;
					string propName = propertyDefinition.Name;
					// CssString output is preferred when the converter supports it; otherwise the
					// value becomes a plain string.
					if (converter.CanConvertTo(typeof(Jalnora.Elderen.Common.CustomTypes.CssString)))
					{
						obj = converter.ConvertTo(context, CultureInfo.InvariantCulture, themeStyle.GetPropertyValue(propertyDefinition.Name), typeof(Jalnora.Elderen.Common.CustomTypes.CssString));
					}
					else
					{
						obj = converter.ConvertTo(context, CultureInfo.InvariantCulture, themeStyle.GetPropertyValue(propertyDefinition.Name), typeof(string));
					}
					ThemeStyle parentStyle = themeStyle.Parent;
					// Walks up the parents until one sets the property. The value of the nearest
					// ancestor that sets it is kept. If none sets it, obj ends up holding the root
					// ancestor's converted value, but it is not written.
					while ((isPropertySet == false) && (parentStyle != null))
					{
						isPropertySet = parentStyle.IsPropertySet(propertyDefinition.Name);
						if (converter.CanConvertTo(typeof(Jalnora.Elderen.Common.CustomTypes.CssString)))
						{
							obj = converter.ConvertTo(context, CultureInfo.InvariantCulture, parentStyle.GetPropertyValue(propertyDefinition.Name), typeof(Jalnora.Elderen.Common.CustomTypes.CssString));
						}
						else
						{
							obj = converter.ConvertTo(context, CultureInfo.InvariantCulture, parentStyle.GetPropertyValue(propertyDefinition.Name), typeof(string));
						}
						parentStyle = parentStyle.Parent;
					}
					if (isPropertySet) //Only property values that are set in this style or in one of its ancestors are serialized.
					{
						// Maps the internal Name2 to the template's Name1 when a mapping exists;
						// otherwise the internal name is kept.
						string xpathQuery = string.Format(CultureInfo.InvariantCulture, "ThemeClassPropertiesMapping/PropertyMapped[@Name2='{0}']/@Name1", propName);
						XmlNode node = engineInfoDocument.DocumentElement.SelectSingleNode(xpathQuery);
						if (node != null)
						{
							propName = node.Value;
						}
						if (!propSerialized)
						{
							xmlTextWriter.WriteStartElement("Properties");
							propSerialized = true;
						}
						xmlTextWriter.WriteStartElement("Property");
						// Underscores become hyphens in idref, for example font_size becomes
						// font-size; the XPath lookups below still use the name before this
						// replacement.
						xmlTextWriter.WriteAttributeString("idref", propName.Replace('_', '-'));

						// If this property is an item of a composite property, that composite's
						// id, mapped the same way, is written as parent.
						xpathQuery = string.Format(CultureInfo.InvariantCulture, "ThemeClassCompositeProperties/Property[Items/Item/@id='{0}']/@id", propName);
						XmlNode compositeChildNode = engineInfoDocument.DocumentElement.SelectSingleNode(xpathQuery);
						if (compositeChildNode != null)
						{
							string childPropName = compositeChildNode.Value;
							xpathQuery = string.Format(CultureInfo.InvariantCulture, "ThemeClassPropertiesMapping/PropertyMapped[@Name2='{0}']/@Name1", childPropName);
							node = engineInfoDocument.DocumentElement.SelectSingleNode(xpathQuery);
							if (node != null)
							{
								childPropName = node.Value;
							}
							xmlTextWriter.WriteAttributeString("parent", childPropName);
						}
						const string CUSTOMIZED = "custom";
						const string COMPOSITE = "composite";
						string customizationStatus = CUSTOMIZED;
						// A property that is itself a composite is marked "composite"; any other
						// written property is marked "custom".
						xpathQuery = string.Format(CultureInfo.InvariantCulture, "ThemeClassCompositeProperties/Property[@id='{0}']", propName);
						node = engineInfoDocument.DocumentElement.SelectSingleNode(xpathQuery);
						if (node != null)
						{
							customizationStatus = COMPOSITE;
						}
						xmlTextWriter.WriteAttributeString("status", customizationStatus);
						// A null converted value yields a Property element with no Value child.
						if (obj != null)
						{
							xmlTextWriter.WriteElementString("Value", obj.ToString());
						}
						xmlTextWriter.WriteEndElement();
					}
				}
			}
			if (propSerialized)
			{
				xmlTextWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Serializes the ThemeStylePart
		/// </summary>
		/// <param name="xmlTextWriter">Fitly provides the functionality to write XML to a file.</param>
		/// <param name="stylesPart">Part to write </param>
		private static void WriteAsTemplateHTMLNodes(XmlTextWriter xmlTextWriter, ThemeStylesPart stylesPart)
		{
			xmlTextWriter.WriteStartElement("HTMLNodes");
			// Only non-class root styles become HTML nodes; classes were already written under
			// Classes.
			foreach (ThemeStyle rootStyle in stylesPart.Styles)
			{
				if (!(rootStyle is GxClassThemeStyle))
				{
					WriteAsTemplateHTMLTag(xmlTextWriter, rootStyle);
				}
			}
			xmlTextWriter.WriteEndElement();
		}
		private static void WriteAsTemplateHTMLTag(XmlTextWriter xmlTextWriter, ThemeStyle themeStyle)
		{
			xmlTextWriter.WriteStartElement("HTMLTag");
			string name = themeStyle.Name;
			// A ClassThemeStyle gets a "." prefix and an IdThemeStyle a "#" prefix, so #header
			// names an id style called header.
			if (themeStyle is ClassThemeStyle)
			{
				name = "." + name;
			}
			if (themeStyle is IdThemeStyle)
			{
				name = "#" + name;
			}
			xmlTextWriter.WriteElementString("Name", name);
			// The count includes GxClassThemeStyle children, so an element whose children are all
			// classes still gets an empty ContextualTags element.
			if (themeStyle.Styles.Count > 0)
			{
				xmlTextWriter.WriteStartElement("ContextualTags");
				foreach (ThemeStyle style in themeStyle.Styles)
				{
					if (!(style is GxClassThemeStyle))
					{
						WriteAsTemplateHTMLTag(xmlTextWriter, style);
					}
				}
				xmlTextWriter.WriteEndElement();//ContextualTags
			}
			WriteAsTemplateThemeStyleProperties(xmlTextWriter, themeStyle);
			xmlTextWriter.WriteEndElement();
		}
	}
}
