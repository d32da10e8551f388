/*
 * Writes a report layout to an XML file and reads it back. Each band is stored as a PrintBlock
 * holding its controls, and each property as a child element named after the property. A nested
 * visitor writes one element per exportable property, and the load side maps element names back to
 * property descriptors. In text mode, grid positions and sizes are stored as pixels using the text
 * grid cell size and turned back into cells on load, but only for files of version 2 or later.
 * Colors are stored as name plus ARGB so custom colors keep their alpha channel.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class LayoutDynamicXml
	{
		/// <summary>
		/// Suffix added to a property name to store its default value, so RPT_WIDTH's default is
		/// written as RPT_WIDTH_Default.
		/// </summary>
		private const string DEFAULT_SUFIX = "_Default";

		/// <summary>
		/// Property visitor that writes each visited property as an element on the shared
		/// XmlWriter; it supports writing only.
		/// </summary>
		private class SaveVisitor : IPropertiesVisitor
		{
			#region Fields
			private XmlWriter m_Xml;
			/// <summary>
			/// When true, grid-based positions and sizes are written in pixels rather than cells.
			/// </summary>
			private bool m_TextMode;
			#endregion

			#region Constructors

			public SaveVisitor(XmlWriter xml, bool textMode)
			{
				m_Xml = xml;
				m_TextMode = textMode;
			}
			#endregion
			
			public void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty)
			{
				PropertySpecDescriptor hlp = pd as PropertySpecDescriptor;

				string exportFlag;

				// A property whose FlagExport flag is "false" (any case) is skipped entirely,
				// including any companion default element.
				if (hlp != null && hlp.HasFlag("FlagExport", out exportFlag) && string.Compare(exportFlag, "false", true, CultureInfo.InvariantCulture) == 0)
				{
					return;
				}

				string name = pd.Name;

				// The shared context is pointed at the current descriptor before its value is
				// converted.
				context.PropertyDescriptor = pd;

				object objvalue = pd.GetValue(bag);
				string val = GetStringValue(context, pd, typeProperty, objvalue, m_TextMode);

				// No element is written when the value converts to null.
				if (val != null)
				{
					m_Xml.WriteStartElement(name);
					m_Xml.WriteValue(val);
					m_Xml.WriteEndElement();
				}

				// Report attribute width and height also get a companion _Default element.
				// LoadProperty stores that element in the bag when the knowledge manager is
				// unavailable, so the default survives a save and load without it.
				if (hlp != null && context != null && context.Instance is ReportAttribute)
				{
					if (pd.Name == "RPT_WIDTH" ||
						pd.Name == "RPT_HEIGHT")
					{
						string defVal = null;

						if (BLServices.IsKnowledgeManagerAvailable)
						{
							// With the knowledge manager, the default comes from the property
							// definition and is scaled like the value in text mode. For example,
							// with an 8-pixel cell, a default width of 10 columns is written as
							// 80.
							int defValInt = (int)hlp.Definition.GetDefaultValue(hlp.Manager);

							if (m_TextMode)
							{
								if (pd.Name == "RPT_WIDTH")
								{
									defValInt *= ReportLayout.TextGridSize.Width;
								}
								else if (pd.Name == "RPT_HEIGHT")
								{
									defValInt *= ReportLayout.TextGridSize.Height;
								}
							}

							defVal = defValInt.ToString();
						}
						else
						{
							// Without the knowledge manager, the default is whatever the bag holds
							// under the suffixed name, such as a value stored earlier by
							// LoadProperty.
							object postProcDefVal = bag.GetPropertyValue(name + DEFAULT_SUFIX);

							if (postProcDefVal != null)
								defVal = postProcDefVal.ToString();
						}

						if (defVal != null)
						{
							m_Xml.WriteStartElement(name + DEFAULT_SUFIX);
							m_Xml.WriteValue(defVal);
							m_Xml.WriteEndElement();
						}
					}
				}
			}

			/// <summary>
			/// Produces the stored text for a value. In text mode, positions are 1-based and sizes
			/// are not: with an 8-pixel cell, RPT_X 3 is written as (3-1)*8 = 16 and RPT_WIDTH 3 as
			/// 24.
			/// </summary>
			private static string GetStringValue(ITypeDescriptorContext context, PropertyDescriptor pd, Type typeProperty, object objvalue, bool textMode)
			{
				if (pd.PropertyType == typeof(Color))
				{
					Color color = (Color)objvalue;
					// Gives for example "Red, ARGB(255,255,0,0)"; LoadProperty parses the name
					// before the first comma and the ARGB group.
					return String.Format("{0}, ARGB({1},{2},{3},{4})", color.Name, color.A, color.R, color.G, color.B);
				}
				else if (textMode)
				{
					if (pd.PropertyType == typeof(int))
					{
						int intValue = (int)objvalue;

						if (pd.Name == "RPT_X")
							return ((intValue - 1) * ReportLayout.TextGridSize.Width).ToString();

						if (pd.Name == "RPT_Y")
							return ((intValue - 1) * ReportLayout.TextGridSize.Height).ToString();

						if (pd.Name == "RPT_WIDTH")
							return (intValue * ReportLayout.TextGridSize.Width).ToString();

						if (pd.Name == "RPT_HEIGHT")
							return (intValue * ReportLayout.TextGridSize.Height).ToString();
					}
				}

				// All other values, including text-mode ints other than the four grid properties,
				// go through the shared property converter.
				return PropertiesObject.ConvertPropertyValueToString(pd.PropertyType, typeProperty, pd.Converter, context, objvalue);
			}

			public IEnumerable<StringProperty> Properties
			{
				get { throw new NotSupportedException(); }
			}
		}

		/// <summary>
		/// Saves the layout to XML. This is used since writing in v11 to a table 
		/// would hit the columns limit.
		/// </summary>
		/// <param name="layout">The layout.</param>
		/// <param name="fileName">Name of the file.</param>
		public static void SaveToXml(ReportLayout layout, string fileName)
		{
			using (XmlTextWriter xml = new XmlTextWriter(fileName, Encoding.UTF8))
			{
				bool textMode = layout.IsTextMode;

				xml.Formatting = Formatting.Indented;
				xml.WriteStartDocument();
				// The layout is written as Report > Bands > PrintBlock > Controls, with band
				// properties inside each PrintBlock and the layout's own Properties after Bands.
				// LoadFromXml reads the same paths.
				xml.WriteStartElement("Report");
				// Version 2 means grid values are stored in pixels; LoadFromXml rescales text-mode
				// values only when ver is 2 or more.
				xml.WriteAttributeString("ver", "2");
				xml.WriteAttributeString("type", "prc");

				xml.WriteStartElement("Bands");
				foreach (IReportBand band in layout.ReportBands)
				{
					xml.WriteStartElement("PrintBlock");

					xml.WriteStartElement("Controls");
					foreach (IReportComponent c in band.Controls)
					{
						// Each control element is named after the control's runtime type name,
						// which LoadFromXml passes to ReportComponentFactory.CreateComponent.
						// Control properties are written directly under it, with no Properties
						// wrapper.
						xml.WriteStartElement(c.GetType().Name);
						SaveProperties(xml, c as PropertiesObject, false, textMode);
						xml.WriteEndElement();
					}
					xml.WriteEndElement();
					// Band properties follow the Controls element inside the same PrintBlock.
					SaveProperties(xml, band as PropertiesObject, true, textMode);
					xml.WriteEndElement();
				}
				xml.WriteEndElement();

				SaveProperties(xml, layout, true, textMode);
				xml.WriteEndElement();
				xml.WriteEndDocument();
			}
		}

		/// <summary>
		/// Writes every property of propObj through a new SaveVisitor, optionally wrapped in a
		/// Properties element. KMString is passed as the property type used when converting values.
		/// </summary>
		private static void SaveProperties(XmlWriter xml, PropertiesObject propObj, bool writeWrapper, bool textMode)
		{
			SaveVisitor sw = new SaveVisitor(xml, textMode);

			if (writeWrapper)
				xml.WriteStartElement("Properties");

			propObj.Accept(sw, typeof(KMString));

			if (writeWrapper)
				xml.WriteEndElement();
		}

		/// <summary>
		/// Applies each element in nodes as a property value; a null list does nothing.
		/// </summary>
		private static void LoadProperties(PropertiesObject propObj, XmlNodeList nodes, bool scaleTextMode)
		{
			if (nodes != null)
			{
				if (propObj is ReportLine)
				{
					// Load RPT_LINEDIRECTION first because it changes the property list of the line
					foreach (XmlNode node in nodes)
					{
						if (node.Name == "RPT_LINEDIRECTION")
						{
							LoadProperty(propObj, node, scaleTextMode);
							break;
						}
					}
				}
					
				// RPT_LINEDIRECTION, if loaded above, is applied a second time by this loop along
				// with everything else.
				foreach (XmlNode node in nodes)
				{
					LoadProperty(propObj, node, scaleTextMode);
				}
			}
		}

		/// <summary>
		/// Sets one property from an element. Unknown names are ignored, except suffixed defaults,
		/// which are stored in the bag when the knowledge manager is unavailable.
		/// </summary>
		private static void LoadProperty(PropertiesObject propObj, XmlNode node, bool scaleTextMode)
		{
			PropertyDescriptor pd = propObj.GetPropertyDescriptor(node.Name);
            if (pd == null)
            {
				if (!BLServices.IsKnowledgeManagerAvailable && node.Name.EndsWith(DEFAULT_SUFIX))
				{
					propObj.SetPropertyValue(node.Name, node.InnerText);
				}
                
				return;
            }

			object val = null;

			// The text before the first comma is taken as the color name. A known name is used as
			// is; otherwise the ARGB group is parsed. Text with no comma leaves val null and falls
			// through to the generic converter.
			if (pd.PropertyType == typeof(Color))
			{
				int sepIdx = node.InnerText.IndexOf(',');

				if (sepIdx != -1)
				{
					Color c = Color.FromName(node.InnerText.Substring(0, sepIdx));

					if (!c.IsKnownColor)
					{
						// Load alpha channel
						Regex rx = new Regex("ARGB\\((\\d+),(\\d+),(\\d+),(\\d+)\\)");
						Match match = rx.Match(node.InnerText);
						if (match.Success && match.Groups.Count == 5)
						{
							// byte.Parse throws for a component above 255.
							byte a = byte.Parse(match.Groups[1].Value);
							byte r = byte.Parse(match.Groups[2].Value);
							byte g = byte.Parse(match.Groups[3].Value);
							byte b = byte.Parse(match.Groups[4].Value);
							c = Color.FromArgb(a, r, g, b);
						}
					}

					val = c;
				}
			}
			else
			{
				int intValue;
				// Text-mode scaling reverses the save step with integer division. With an 8-pixel
				// cell, RPT_X 16 becomes 16/8+1 = 3, and a value between cell boundaries rounds
				// down.
				if (scaleTextMode && pd.PropertyType == typeof(int) && int.TryParse(node.InnerText, out intValue))
				{
					if (pd.Name == "RPT_X")
					{
						val = intValue / (ReportLayout.TextGridSize.Width) + 1;
					}
					else if (pd.Name == "RPT_Y")
					{
						val = intValue / (ReportLayout.TextGridSize.Height) + 1;
					}
					else if (pd.Name == "RPT_WIDTH")
					{
						val = intValue / (ReportLayout.TextGridSize.Width);
					}
					else if (pd.Name == "RPT_HEIGHT")
					{
						val = intValue / (ReportLayout.TextGridSize.Height);
					}
				}
			}

			if (val == null)
			{
				// Anything not handled above, including unscaled ints, is parsed by the property's
				// own converter; a null result leaves the property unchanged.
				val = propObj.ConvertPropertyValueFromString<KMString>(node.Name, node.InnerText);
			}

			if (val == null)
				return;

			propObj.SetPropertyValue(node.Name, val);
		}

		/// <summary>
		/// The file is parsed before anything else, so a load error leaves the layout untouched.
		/// After that the layout is reset and cleared, so a file without a Report root leaves it
		/// empty.
		/// </summary>
		public static void LoadFromXml(KBObject kbObj, ReportLayout layout, string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);

			layout.Reset();

			layout.ClearBands();

			XmlElement root = doc.SelectSingleNode("Report") as XmlElement;
			
			if (root == null)
				return;

			int ver = 1;

			string verAttr = root.GetAttribute("ver");

			// A missing attribute gives an empty string, which fails to parse and falls back to
			// version 1, as does any non-numeric value.
			if (verAttr != null && !int.TryParse(verAttr, out ver))
				ver = 1;

			// Layout properties are loaded unscaled and before IsTextMode is read below.
			LoadProperties(layout, root.SelectNodes("Properties/*"), false);

			bool scaleTextMode = (ver >= 2) && layout.IsTextMode;

			XmlNodeList bandsNodes = root.SelectNodes("Bands/PrintBlock");

			if (bandsNodes != null)
			{
				foreach(XmlNode bandNode in bandsNodes)
				{
					// Each PrintBlock element becomes a new band tied to kbObj and added to the
					// layout before its properties are loaded.
					PrintBlock pb = new PrintBlock();
					pb.KBObject = kbObj;
					layout.AddBand(pb);

					LoadProperties(pb, bandNode.SelectNodes("Properties/*"), scaleTextMode);

					XmlNode controlsNode = bandNode.SelectSingleNode("Controls");
					if (controlsNode != null)
					{
						foreach (XmlNode child in controlsNode.ChildNodes)
						{
							if (child.NodeType == XmlNodeType.Element)
							{
								// Element names the factory does not resolve to a ReportElement
								// give null and are skipped.
								ReportElement c = ReportComponentFactory.CreateComponent(child.Name) as ReportElement;
								if (c != null)
								{
									c.KBObject = kbObj;
									pb.AddChild(c);
									LoadProperties(c, child.ChildNodes, scaleTextMode);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Marks every control in every band visible; the bands themselves are not changed.
		/// </summary>
		public static void SetVisible(ReportLayout MyLayout)
		{
			foreach (IReportBand band in MyLayout.ReportBands)
			{
                foreach (IReportComponent comp in band.Controls)
                {
					comp.Visible = true;
                }
			}
		}
	}
}
