/*
 * Converts exported knowledge-base objects into new XML in three separate flows. Structures turn a
 * parenthesised attribute list into nested Level and Attribute elements. Structured data types
 * become Level and Item trees, and single-level collection SDTs are first turned into Domain
 * objects. Themes turn classes and HTML tags into a nested Styles tree. The structure and theme
 * flows are self-contained, but the SDT flow shares state through the converter context:
 * LoadDomainsFromSdts and WriteDomain fill SdtItemCollectionNames and SdtDomainMap, and
 * SdtTransform reads SdtDomainMap to rewrite element types that point at those SDTs into domain
 * references, so the domain pass has to run first for those rewrites to happen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;

namespace Jalnora.Packages.KnowledgeManager.Conversion
{
	#region Structure
	internal class StructureConverter
	{
		public StructureConverter()
		{
		}

		/// <summary>
		/// Takes the text of the first Source child, or leaves it null when there is none, and
		/// writes one top-level Level from it and the LevelInfo children. CurrentPosition stays 0
		/// when MoveNext found nothing. The method always returns true.
		/// </summary>
		public static bool TrnTransform(XPathNavigator structNav, XpzConverter.ConverterContext ctxt, XmlWriter writer)
		{
			XPathNodeIterator iter = structNav.Select("Source");
			iter.MoveNext();

			string source = null;
			if (iter.CurrentPosition != 0)
				source = iter.Current.Value;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Root/>");

			WriteLevel(structNav.Select("LevelInfo"), structNav, writer, ctxt, ref source);

			return true;
		}

		/// <summary>
		/// Writes one Level and recurses for each "(" in the source. Each nested call gets the same
		/// LevelInfo iterator, so every level, nested or not, takes the next LevelInfo node in
		/// document order. Name, Type and Description become attributes at once, because XmlWriter
		/// needs attributes before any child content. All other info is buffered in a private DOM
		/// and flushed afterwards.
		/// </summary>
		private static void WriteLevel(XPathNodeIterator levelInfo, XPathNavigator nav, XmlWriter writer, XpzConverter.ConverterContext ctxt, ref string source)
		{
			writer.WriteStartElement("Level");

			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Level/>");
			XmlNode levelInformation = doc.DocumentElement;
			string descriptionAttribute = string.Empty;

			if (levelInfo.MoveNext())
			{
				XmlElement infoElement = null;
				XPathNavigator nav2 = levelInfo.Current;
				if (nav2.MoveToFirstChild())
				{
					// A continue inside a do-while jumps to the loop condition, so skipping KeyId
					// still advances with MoveToNext.
					do
					{
						if (nav2.Name.Equals("Name") || nav2.Name.Equals("Type")|| nav2.Name.Equals("Description"))
							writer.WriteAttributeString(nav2.Name, nav2.Value);
						else if (nav2.Name.Equals("DescriptionAttribute"))
							descriptionAttribute = nav2.Value;
						else if (nav2.Name.Equals("KeyId"))
							continue;
						else
						{
							// The Information wrapper is created lazily, so a level with no extra
							// info gets no empty Information element.
							if (infoElement == null)
							{
								infoElement = doc.CreateElement("Information");
								levelInformation.AppendChild(infoElement);
							}

							XmlElement element = doc.CreateElement(nav2.Name);
							element.InnerText = nav2.Value;
							infoElement.AppendChild(element);
						}
					} while (nav2.MoveToNext());
				}
			}

			// The "*NONE*" marker is matched case-insensitively and shown as "(None)". An empty
			// value adds no DescriptionAttribute element.
			if (descriptionAttribute.ToUpper() == "*NONE*")
				descriptionAttribute = "(None)";
			if (descriptionAttribute.Length > 0)
			{
				XmlElement element = doc.CreateElement("DescriptionAttribute");
				element.InnerText = descriptionAttribute;
				levelInformation.AppendChild(element);
			}

			// Flushes the buffered children in the order they were appended: Information first
			// when it exists, then DescriptionAttribute.
			XmlNodeList nodes = levelInformation.SelectNodes("*");

			foreach (XmlNode node in nodes)
			{
				XmlWriterHelper.WriteNodeFromContent(writer, new StringBuilder(node.OuterXml), false);
			}

			// Token loop. For source "A* B ( C ) D" this writes Attribute A with key="True", then
			// B, then a nested Level holding C (its ")" ends that recursion), then D. The loop
			// ends on ")" or when the source runs out.
			string tkn = NextToken(ref source);
			while (tkn != null && tkn.Length > 0)
			{
				if (tkn.Equals("("))
				{
					WriteLevel(levelInfo, nav, writer, ctxt, ref source);
					tkn = NextToken(ref source);
				}
				else
				{
					if (tkn.Equals(")"))
						break;

					XmlElement att = doc.CreateElement("Attribute");
					att.InnerText = tkn;
					// The token is inserted into the XPath as a quoted literal. NextToken only
					// yields letters, digits and underscores here, so no quote can occur in it.
					XPathNodeIterator attIter = nav.Select(string.Format("AllowNulls[Name='{0}']", tkn));
					if (attIter.MoveNext())
					{
						string isNullable = XPathNavHelper.ReadStr(attIter.Current, "Value", null);
						XmlAttribute nullableAtt = doc.CreateAttribute("isNullable");
						// In nullable-compatible mode, a missing or "compatible" value maps to
						// Compatible. Otherwise only "yes" (any case) maps to Yes, and everything
						// else, including a missing value, maps to No.
						if (ctxt.NullableCompatible && (isNullable == null || isNullable.ToLower() == "compatible"))
							nullableAtt.Value = TableAttribute.IsNullableValue.Compatible.ToString();
						else
							nullableAtt.Value = (isNullable != null && isNullable.ToLower() == "yes") ? TableAttribute.IsNullableValue.Yes.ToString() : TableAttribute.IsNullableValue.No.ToString();

						att.Attributes.Append(nullableAtt);
					}

					// Reads ahead one token. A "*" marks the attribute as a key and is consumed.
					// Any other token is kept and handled by the next loop pass.
					tkn = NextToken(ref source);
					if (tkn != null && tkn.Equals("*"))
					{
						XmlAttribute keyAtt = doc.CreateAttribute("key");
						keyAtt.Value = "True";
						att.Attributes.Append(keyAtt);
						tkn = NextToken(ref source);
					}

					XmlWriterHelper.WriteNodeFromContent(writer, new StringBuilder(att.OuterXml), false);
				}
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// Removes one token from the front of source, which is passed by ref. Leading whitespace
		/// is skipped. It returns null for a null or blank source, and a one-character string for
		/// "*", "(" or ")". Otherwise it returns an identifier: a letter followed by letters,
		/// digits or underscores. For example, "  Cust_Id2*)" yields "Cust_Id2" and leaves "*)".
		/// Any other first character throws.
		/// </summary>
		private static string NextToken(ref string source)
		{
			if (source == null)
				return null;
			source = source.TrimStart();
			if (source.Length == 0)
				return null;

			if (source[0].Equals('*') || source[0].Equals('(') || source[0].Equals(')'))
			{
				char ret = source[0];
				source = source.Substring(1);
				return ret.ToString();
			}

			int p = 0;
			for (; p < source.Length && (p == 0 && char.IsLetter(source, p) ||
				(p > 0 && (char.IsLetterOrDigit(source, p) || source[p] == '_'))); p++) ;
			if (p == 0)
				throw (new Exception(Messages.FormatMEUnexpectedCharacter(source[0])));

			string nToken = source.Substring(0, p);
			source = source.Substring(p);
			return nToken;
		}
		#endregion

		#region SDT & domains
		/// <summary>
		/// Tries to turn one SDT export into a Domain object. It returns false unless the SDTXml
		/// source holds exactly one class definition with no Properties and its Collection modifier
		/// is present and not "False". On success, the domain XML is appended to convertedSdts.
		/// </summary>
		public static bool LoadDomainsFromSdts(XmlReader reader, XpzConverter.ConverterContext ctxt, ref StringBuilder convertedSdts)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);

			XPathNavigator nav = doc.CreateNavigator();
			XPathNodeIterator iter = nav.Select("StructureDataType");
			iter.MoveNext();

			string domainName = iter.Current.SelectSingleNode("Info/Name").Value;
			string domainDescription = XPathNavHelper.ReadStr(iter.Current.SelectSingleNode("Info"), "Description");
            // This entry is added before any of the rejection checks below, so every SDT passed in
            // gets an item-collection name. The name is its ExternalName property when present,
            // else the SDT name. WriteDomain later looks it up.
            ctxt.SdtItemCollectionNames.Add(domainName, XPathNavHelper.ReadStr(iter.Current, "Property[Name='ExternalName']/Value", domainName));

			XPathNodeIterator sdtIter = iter.Current.Select("SDTXml/Source");

			if (sdtIter.MoveNext() == false)
				return false;

			XmlDocument d = new XmlDocument();
			d.LoadXml(sdtIter.Current.Value);

			XmlNodeList levels = d.SelectNodes("types/CGxExpandClassDef");
			if (levels.Count != 1)
				return false;

			if (levels[0].SelectNodes("Properties").Count != 0)
			{
				// Ha propiedades.
				return false;
			}

			// Only the first Value of each modifier is kept. A later modifier with the same name
			// overwrites an earlier one.
			Dictionary<string, string> props = new Dictionary<string, string>();
			foreach (XmlNode modifier in levels[0].SelectNodes("Modifiers/CModifierDefinition"))
			{
				string name = modifier.SelectSingleNode("Name").InnerText;
				XmlNode tmpNode = modifier.SelectNodes("Values/Value")[0];
				string value = tmpNode != null ? tmpNode.InnerText : null;
				if ((name != null) && (value != null))
					props[name] = value;
			}

			if (!props.ContainsKey("Collection") || props["Collection"] == "False")
				return false;
			// The object's ExternalName and ExternalNamespace properties are merged into the
			// modifier set so WriteDomain treats them like modifiers.
			if (iter.Current.SelectSingleNode("Property[Name='ExternalName']") != null)
				props.Add("ExternalName", iter.Current.SelectSingleNode("Property[Name='ExternalName']/Value").Value);
			if (iter.Current.SelectSingleNode("Property[Name='ExternalNamespace']") != null)
				props.Add("ExternalNamespace", iter.Current.SelectSingleNode("Property[Name='ExternalNamespace']/Value").Value);

			CommonServices.Output.AddLine(Messages.FormatConvertingObject(iter.Current.Name, domainName));

			using (StringWriter converted = new StringWriter())
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.OmitXmlDeclaration = true;
				// Disposing the writer before converted.ToString() makes sure all buffered output
				// has reached the StringWriter.
				using (XmlWriter writer = XmlWriter.Create(converted, settings))
					WriteDomain(writer, domainName, domainDescription, props, ctxt);

				if (convertedSdts == null)
					convertedSdts = new StringBuilder();
				convertedSdts.Append(converted.ToString());
			}

			return true;
		}

		/// <summary>
		/// Builds one SDTLevel per class definition in the source, with its elements and their
		/// modifiers. It then has the root level write the whole tree. It returns false when there
		/// is no Source, and true when no root level is found.
		/// </summary>
		public static bool SdtTransform(XPathNavigator sdtNav, XpzConverter.ConverterContext ctxt, XmlWriter writer)
		{
			bool onlyWarnings = true;

			XPathNodeIterator iter = sdtNav.Select("Source");
			if (!iter.MoveNext())
				return false;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(iter.Current.Value);

			List<SDTLevel> sdt = new List<SDTLevel>();
			SDTLevel rootLevel = null;
			foreach (XmlNode defs in doc.SelectNodes("types/CGxExpandClassDef"))
			{
				SDTLevel level = new SDTLevel();
				level.Name = XmlNodeHelper.ReadStr(defs, "Name");
				level.Type = XmlNodeHelper.ReadStr(defs, "Type");
				sdt.Add(level);

				foreach (XmlNode modifier in defs.SelectNodes("Modifiers/CModifierDefinition"))
				{
					// A Datatype modifier replaces the Type read from the class definition.
					if (XmlNodeHelper.ReadStr(modifier, "Name") == "Datatype")
						level.Type = XmlNodeHelper.ReadStr(modifier, "Values/Value", null);

					if (XmlNodeHelper.ReadStr(modifier, "Name") == "Collection")
						level.Collection = XmlNodeHelper.ReadStr(modifier, "Values/Value", null);
				}

				foreach (XmlNode element in defs.SelectNodes("Properties/CGxExpandPropertyDef"))
				{
					SDTLevel.SDTElement sdtElem = new SDTLevel.SDTElement();
					sdtElem.Name = XmlNodeHelper.ReadStr(element, "Name");
					sdtElem.Type = XmlNodeHelper.ReadStr(element, "Type").Trim();
                    bool isCollectionDomain = false;
					XmlAttribute objAtt = element.SelectSingleNode("Type").Attributes["obj"];
					if (objAtt != null)
                        sdtElem.ExtendedType = objAtt.Value;

					// An element typed as a Structured Data Type that was registered as a domain
					// becomes a domain-based collection. The type becomes "_" plus the domain
					// name, which ToXml later emits as "Domain:" plus that name. ExtendedType is
					// cleared so ToXml does not take the SDT branch.
					if (sdtElem.ExtendedId == "254" && ctxt.SdtDomainMap.ContainsKey(sdtElem.Type))
                    {
						string typeName = sdtElem.Type;
						sdtElem.Type = '_' + ctxt.SdtDomainMap[typeName].Name;
						sdtElem.ExposedName = ctxt.SdtDomainMap[typeName].ExternalName;
                        sdtElem.Collection = "True";
                        sdtElem.ItemCollectionName = ctxt.SdtDomainMap[typeName].ItemCollectionName;
                        sdtElem.ExtendedType = null;
                        isCollectionDomain = true;
                    }

					level.Elements.Add(sdtElem);

					foreach (XmlNode modifier in element.SelectNodes("Modifiers/CModifierDefinition"))
					{
						SDTLevel.SDTElementProperty prop = new SDTLevel.SDTElementProperty();
						prop.Name = XmlNodeHelper.ReadStr(modifier, "Name");
						prop.Value = XmlNodeHelper.ReadStr(modifier, "Values/Value").Trim();
						// The Collection modifier is renamed AttCollection and forced to "True"
						// for domain-mapped elements. Its value is copied onto the element so a
						// sub-level reached through this element inherits it as ParentCollection.
						if (prop.Name == "Collection")
						{
							prop.Name = "AttCollection";
							if (isCollectionDomain)
								prop.Value = "True";
							sdtElem.Collection = prop.Value;
						}

						sdtElem.Properties.Add(prop);
					}
				}
			}
			// The root is the first level whose dotted name has a single segment, such as "Order"
			// rather than "Order.Lines".
			foreach (SDTLevel lev in sdt)
			{
				if (lev.Deep.Length == 1)
				{
					rootLevel = lev;
					break;
				}
			}

			if (rootLevel != null)
			{
				onlyWarnings = rootLevel.ToXml(ctxt.Model, sdt, iter, writer) && onlyWarnings;
			}

			return onlyWarnings;
		}

		/// <summary>
		/// One class definition of an SDT. Name is the dotted path. ParentName and ParentCollection
		/// are set only when ToXml reaches this level through a parent's element, and they make the
		/// level be written under that element's name and collection setting.
		/// </summary>
		class SDTLevel
		{
			internal string Name;
			internal string ParentName;
			internal string Type;
			internal string Collection = "False";
            internal string ParentCollection;
			internal List<SDTElement> Elements = new List<SDTElement>();
			internal List<SDTLevel> SubLevels = new List<SDTLevel>();

			internal class SDTElement
			{
				internal string Type { get; set; }
				internal string ExposedName { get; set; }
				internal string ExtendedType;
				internal string ItemCollectionName { get; set; }
				internal string Name;
				internal string Collection = "False";
				internal readonly List<SDTElementProperty> Properties = new List<SDTElementProperty>();

				internal string ExtendedId
				{
					get
					{
						if (ExtendedType == "Structured Data Type")
							return "254";
						return null;
					}
				}
			}

			internal class SDTElementProperty
			{
				private string m_name;
				internal string Value;
				internal string Name
				{
					get { return m_name; }
					set { m_name = value; }
				}
			}

			/// <summary>
			/// Splits Name at dots. "Order.Lines" gives ["Order", "Lines"], so LastName is "Lines".
			/// </summary>
			internal string[] Deep
			{
				get { return Name.Split(new char[] { '.' }); }
			}

			internal string LastName
			{
				get { return Deep[Deep.Length - 1]; }
			}

			/// <summary>
			/// Writes this level, then its items, then its sub-levels recursively. If Type names
			/// another level (case-insensitive), this level takes over that level's Elements and
			/// SubLevels lists and records that level's last name segment as the collection item
			/// name. The lists are assigned by reference, so later additions show up on both
			/// levels. The method always returns true.
			/// </summary>
			internal bool ToXml(KBModel model, List<SDTLevel> sdt, XPathNodeIterator xmlIter, XmlWriter writer)
			{
				bool onlyWarnings = true;

				writer.WriteStartElement("Level");
				writer.WriteAttributeString("Name", (ParentName == null) ? LastName : ParentName);

				writer.WriteStartElement("LevelInfo");
				writer.WriteAttributeString("name", (ParentName == null) ? LastName : ParentName);
				writer.WriteStartElement("Properties");
				PropertiesConverter.WriteProperty(writer, "AttCollection", ParentCollection == null ? Collection : ParentCollection);

				if (ParentCollection != null && ParentCollection == "True")
				{
					PropertiesConverter.WriteProperty(writer, "idCollectionItemName", LastName);
				}

				foreach (SDTLevel lev in sdt)
				{
					if ((lev != this) && (string.Compare(lev.Name, Type, true) == 0))
					{
						Elements = lev.Elements;
						SubLevels = lev.SubLevels;
						string champ = lev.Name;
						if (champ.IndexOf('.') > 0)
							champ = champ.Substring(champ.LastIndexOf('.') + 1);
                        PropertiesConverter.WriteProperty(writer, "idCollectionItemName", champ);
						break;
					}
				}
				writer.WriteEndElement();
				writer.WriteEndElement();

				// An element whose type names another level is written as a sub-level under the
				// element's name instead of as an Item. Its ParentName and ParentCollection are
				// set on the shared SDTLevel object before the recursion.
				foreach (SDTElement elem in Elements)
				{
					string type = elem.Type.Trim().ToLower();
					bool onlyLevel = false;
					foreach (SDTLevel lev in sdt)
					{
						if ((lev != this) && (lev.Name.ToLower() == type))
						{
							lev.ParentName = elem.Name;
							lev.ParentCollection = elem.Collection;
							SubLevels.Add(lev);

							onlyLevel = true;
							break;
						}
					}

					if (onlyLevel)
						continue;

					writer.WriteStartElement("Item");
					writer.WriteAttributeString("name", elem.Name);

					writer.WriteStartElement("Properties");
					int num = 0;
					bool isBasedOn = false;
					// The item's type is chosen in this order. An SDT element gets a categorized
					// GX_SDT type. A numeric type that is a defined eDBType with a provider type
					// gets a categorized type. A "_" prefix gives a Domain base. An "Attribute"
					// extended type, or a name that matches an exported attribute but no exported
					// object, gives an Attribute base. Anything else is written raw as
					// ATTCUSTOMTYPE.
					if (elem.ExtendedId != null)
						PropertiesConverter.WriteProperty(writer, "ATTCUSTOMTYPE", 
                            PropertiesConverter.GetCategorizedType(eDBType.GX_SDT, elem.Type));
					else if (int.TryParse(elem.Type, out num) && Enum.IsDefined(typeof(eDBType), num) && DataTypeProvider.GetTypeByType((eDBType)num) != null)
						PropertiesConverter.WriteProperty(writer, "ATTCUSTOMTYPE", 
                            PropertiesConverter.GetCategorizedType((eDBType)num, DataTypeProvider.GetTypeByType((eDBType)num).GetDescription(model)));
					else if (!string.IsNullOrEmpty(elem.Type) && elem.Type[0] == '_')
					{
						PropertiesConverter.WriteProperty(writer, "idBasedOn", "Domain:" + elem.Type.Substring(1));

						if (!string.IsNullOrEmpty(elem.ItemCollectionName))
							PropertiesConverter.WriteProperty(writer, "idCollectionItemName", elem.ItemCollectionName);

						isBasedOn = true;
					}
					else if (!string.IsNullOrEmpty(elem.Type) && ((elem.ExtendedType != null && elem.ExtendedType == "Attribute") || (xmlIter.Current.SelectSingleNode(string.Format("//GXObject/*/Info[Name='{0}']", elem.Type)) == null && xmlIter.Current.SelectSingleNode(string.Format("//GXAtt/Attribute[Name='{0}']", elem.Type)) != null)))
					{
						PropertiesConverter.WriteProperty(writer, "idBasedOn", "Attribute:" + elem.Type);

						isBasedOn = true;
					}
					else
						PropertiesConverter.WriteProperty(writer, "ATTCUSTOMTYPE", elem.Type);

					foreach (SDTLevel.SDTElementProperty elemProp in elem.Properties)
					{
						// For items based on a domain or attribute, the size and sign properties
						// are not written.
						if (isBasedOn && (
							elemProp.Name == "Decimals" ||
							elemProp.Name == "Length" ||
							elemProp.Name == "AttMaxLen" ||
							elemProp.Name == "AttAvgLen" ||
							elemProp.Name == "Signed"))
							continue;

						// Datatype is skipped because the type was already written above as
						// ATTCUSTOMTYPE or idBasedOn.
						if (elemProp.Name == "Datatype")
							continue;						

						PropertiesConverter.WriteProperty(writer, elemProp.Name, elemProp.Value);
						// Decimals is also written as AttAvgLen, and Length as AttMaxLen, next to
						// the original property.
						if (elemProp.Name == "Decimals")
							PropertiesConverter.WriteProperty(writer, "AttAvgLen", elemProp.Value);
						if (elemProp.Name == "Length")
							PropertiesConverter.WriteProperty(writer, "AttMaxLen", elemProp.Value);
                        if (elemProp.Name == "IsCollection" && elemProp.Value == "True")
                            PropertiesConverter.WriteProperty(writer, "idCollectionItemName", elem.Name);
					}
					writer.WriteEndElement();
					writer.WriteEndElement();
				}

				foreach (SDTLevel lev in SubLevels)
					lev.ToXml(model, sdt, xmlIter, writer);

				writer.WriteEndElement();
				return onlyWarnings;
			}
		}

		/// <summary>
		/// Writes a Domain object with a new random guid for a collection SDT and registers it in
		/// SdtDomainMap under the original SDT name. SdtTransform reads that map to rewrite element
		/// types.
		/// </summary>
		static void WriteDomain(XmlWriter domains, string name, string description, Dictionary<string, string> properties, XpzConverter.ConverterContext ctxt)
		{
			domains.WriteStartElement("Object");
			domains.WriteAttributeString("type", Jalnora.Elderen.Common.ObjClass.Domain.ToString());
			domains.WriteAttributeString("guid", Guid.NewGuid().ToString());

            //////////////////////////// Infer all names /////////////////////////////
            string convertedName = ctxt.GetNewConvertedSDTDomainName(name);

            // The external name is the explicit ExternalName when given. Otherwise it is the
            // original name, but only when conversion renamed the domain.
            string externalName = null;

            if (properties.ContainsKey("ExternalName"))
                externalName = properties["ExternalName"];
            else if (convertedName != name)
                externalName = name;

            string itemCollectionName = null;

            // Without an explicit ITEMCOLLECTIONNAME, a GXType 255 collection takes its Datatype
            // as the item name. That Datatype is then replaced by the name recorded for that SDT
            // in SdtItemCollectionNames, if one exists.
            if (properties.ContainsKey("ITEMCOLLECTIONNAME"))
                itemCollectionName = properties["ITEMCOLLECTIONNAME"];
            else if (properties.ContainsKey("GXType") && properties["GXType"] == "255" &&
                properties.ContainsKey("Collection") && properties["Collection"].ToLower() == "true")
            {
                itemCollectionName = properties.ContainsKey("Datatype") ? properties["Datatype"] : null;
                if (!String.IsNullOrEmpty(itemCollectionName) && ctxt.SdtItemCollectionNames.ContainsKey(itemCollectionName))
                    itemCollectionName = ctxt.SdtItemCollectionNames[itemCollectionName];
            }

            ctxt.SdtDomainMap[name] = new ConversionDataCache.DomainMap(convertedName, externalName, itemCollectionName);

			CommonServices.Output.AddWarningLine(Messages.FormatConversionArraySDTNotLongerSupported(convertedName));
			domains.WriteAttributeString("name", convertedName);
			domains.WriteAttributeString("description", description);

			domains.WriteStartElement("Properties");
			PropertiesConverter.WriteProperty(domains, "Name", convertedName);
			PropertiesConverter.WriteProperty(domains, "Description", description);
			PropertiesConverter.WriteProperty(domains, "AttCollection", "True");

			if (externalName != null || properties.ContainsKey("ExternalName"))
				PropertiesConverter.WriteProperty(domains, "ExternalName", externalName);
			if (properties.ContainsKey("ExternalNamespace"))
				PropertiesConverter.WriteProperty(domains, "ExternalNamespace", properties["ExternalNamespace"]);

			// The base is chosen in this order: an attribute when IsBasedOnAttribute is true, a
			// domain for a "_" prefixed Datatype, the domain already converted from the SDT named
			// by Datatype, else a plain data type with Length and Decimals.
			if (properties.ContainsKey("IsBasedOnAttribute") && properties["IsBasedOnAttribute"].ToLower() == "true")
			{
				PropertiesConverter.WriteProperty(domains, "idBasedOn", "Attribute:" + properties["Datatype"]);
			}
			else if (properties["Datatype"].StartsWith("_"))
			{
				PropertiesConverter.WriteProperty(domains, "idBasedOn", "Domain:" + properties["Datatype"].Substring(1));
			}
			else if (properties.ContainsKey("Datatype") && ctxt.SdtDomainMap.ContainsKey(properties["Datatype"]))
			{
				PropertiesConverter.WriteProperty(domains, "idBasedOn", "Domain:" + ctxt.SdtDomainMap[properties["Datatype"]].Name);
			}
			else
			{
				int type = 0;
				// A numeric Datatype is replaced by the matching eDBType member name.
				// Enum.ToString gives back the digits when the number is not a defined member.
				if (int.TryParse(properties["Datatype"], out type))
					properties["Datatype"] = ((eDBType)type).ToString();

				PropertiesConverter.WriteProperty(domains, "ATTCUSTOMTYPE", properties["Datatype"]);
                if (properties.ContainsKey("Length"))
                    PropertiesConverter.WriteProperty(domains, "Length", properties["Length"]);
                if (properties.ContainsKey("Decimals"))
                    PropertiesConverter.WriteProperty(domains, "Decimals", properties["Decimals"]);
			}

			domains.WriteEndElement();// Properties
			
			domains.WriteEndElement();// Object
		}
		#endregion

		#region Theme
		/// <summary>
		/// Parses the theme source into a tree of StyleClass objects and serializes it. Errors
		/// raised while parsing or serializing are reported as an error line rather than thrown.
		/// The method always returns true.
		/// </summary>
		public static bool ThmTransform(XPathNavigator thmNav, XpzConverter.ConverterContext ctxt, XmlWriter writer)
		{
			bool onlyWarnings = true;

			XPathNodeIterator iter = thmNav.Select("Source");
			iter.MoveNext();

			if (iter.CurrentPosition != 0)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(iter.Current.Value);
				try
				{
					string defaultsString = string.Empty;
					XmlNode defaults = doc.SelectSingleNode("GxTheme/PredefinedTypes");
					if (defaults != null)
						defaultsString = defaults.OuterXml;

					Dictionary<string, StyleClass> baseClasses = new Dictionary<string, StyleClass>();
					Dictionary<string, StyleClass> allClasses = new Dictionary<string, StyleClass>();
					foreach (XmlNode theme in doc.SelectNodes("GxTheme/Classes/Class"))
					{
						StyleClass cls = new StyleClass();
						cls.StyleType = "GxClass";
						XmlNode name = theme.SelectSingleNode("Name");
						if (name != null)
							cls.StyleName = name.InnerText;

						if(string.IsNullOrEmpty(cls.StyleName))
						{
							CommonServices.Output.AddWarningLine(Messages.ConversionThemeNoName);
							continue;
						}

						// The parent comes from DerivedFrom. Only when that is absent and the name
						// is not a known base class does ApplyTo serve as the parent.
						XmlNode deriv = theme.SelectSingleNode("DerivedFrom");
						if (deriv != null)
							cls.ParentName = deriv.InnerText;
						else if(!IsValidBaseClass(cls.StyleName))
						{
							XmlNode applyto = theme.SelectSingleNode("ApplyTo");
							if (applyto != null)
								cls.ParentName = applyto.InnerText;
						}

						// Classes without a parent that carry a base-class name become roots.
						// Other classes are attached under any class in the tree that GetStyle
						// finds. Classes with no match are parked in allClasses for the second
						// pass below.
						if(string.IsNullOrEmpty(cls.ParentName) && IsValidBaseClass(cls.StyleName))
							baseClasses.Add(cls.StyleName, cls);
						else
						{
							StyleClass style = GetStyle(baseClasses, cls.ParentName);
							if (style == null)
								style = GetStyle(allClasses, cls.StyleName);
							if (style != null)
								style.Childs.Add(cls.StyleName, cls);
							else
								allClasses.Add(cls.StyleName, cls);
						}
						// Properties are read after placement. StyleClass is a reference type, so
						// they still end up on the node that was inserted into the tree.
						ReadProperties(theme, cls);
					}

					// Second pass over parked classes. A class already present under the found
					// parent produces a duplicate warning. A class with no match produces a
					// no-parent warning.
					foreach (StyleClass parent in allClasses.Values)
					{
						StyleClass cls = GetStyle(baseClasses, parent.ParentName);
						if (cls == null)
							cls = GetStyle(allClasses, parent.StyleName);
						if (cls == null)
							CommonServices.Output.AddWarningLine(Messages.FormatConversionThemeStyleWithNoParent(parent.StyleName));
						else if (cls.Childs.ContainsKey(parent.StyleName))
							CommonServices.Output.AddWarningLine(Messages.FormatConversionThemeDuplicateStyle(cls.StyleName, parent.StyleName));
						else
							cls.Childs.Add(parent.StyleName, parent);
					}

					// HTML tags are added next to the base classes as further roots of the same
					// dictionary.
					XmlNodeList tags = doc.SelectNodes("GxTheme/HTMLNodes/HTMLTag");
					ReadHTMLTags(tags, baseClasses);
					Serialize(baseClasses, defaultsString, writer);
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatConversionThemeUnknownError(e.Message));
				}
			}

			return onlyWarnings;
		}

		/// <summary>
		/// Exact, case-sensitive match against eleven control names. Only classes with these names
		/// can be roots of the style tree.
		/// </summary>
		static bool IsValidBaseClass(string name)
		{ 
			return (name == "Attribute" || name == "FreeStyleGrid" || name == "Grid" || name == "Table" || 
					name == "Image" || name == "Button" || name == "Hyperlink" || name == "TextBlock" ||  
					name == "ErrorViewer" || name == "Form" || name == "Messages");
		}


		/// <summary>
		/// Turns HTML tags into styles. A leading "." makes a Class and a leading "#" makes an Id,
		/// with the prefix removed. Any other name is an Element. The dictionary key is type plus
		/// name, so ".title" is stored as "Classtitle". Contextual tags recurse into the style's
		/// own Childs.
		/// </summary>
		static void ReadHTMLTags(XmlNodeList tags, IDictionary<string, StyleClass> parent)
		{
			foreach (XmlNode htmlTag in tags)
			{
				StyleClass style = new StyleClass();
				style.StyleName = htmlTag.SelectSingleNode("Name").InnerText;

				if (style.StyleName.StartsWith("."))
				{
					style.StyleType = "Class";
					style.StyleName = style.StyleName.Substring(1);
				}
				else if (style.StyleName.StartsWith("#"))
				{
					style.StyleType = "Id";
					style.StyleName = style.StyleName.Substring(1);
				}
				else
					style.StyleType = "Element";

				ReadProperties(htmlTag, style);
				parent.Add(style.StyleType + style.StyleName, style);

				XmlNodeList childs = htmlTag.SelectNodes("ContextualTags/HTMLTag");
				ReadHTMLTags(childs, style.Childs);
			}
		}

		/// <summary>
		/// One node of the theme tree. ToXml writes an element named by StyleType (GxClass, Class,
		/// Id or Element) holding its Properties and, under Styles, every child written
		/// recursively.
		/// </summary>
		class StyleClass
		{
			private string m_name;
			private string m_type;
			private string m_parentName;

			private readonly Dictionary<string, StyleClass> m_childs = new Dictionary<string, StyleClass>();
			private readonly List<ThemeProperty> m_properties = new List<ThemeProperty>();

			internal string StyleName
			{
				get { return m_name; }
				set { m_name = value; }
			}

			internal string ParentName
			{
				get { return m_parentName; }
				set { m_parentName = value; }
			}

			internal string StyleType
			{
				get { return m_type; }
				set { m_type = value; }
			}

			internal Dictionary<string, StyleClass> Childs
			{
				get { return m_childs; }
			}

			internal List<ThemeProperty> Properties
			{
				get { return m_properties; }
			}

			internal bool ToXml(XmlWriter writer)
			{
				writer.WriteStartElement(m_type);
				writer.WriteAttributeString("Name", m_name);
				writer.WriteAttributeString("Description", String.Empty);
				writer.WriteStartElement("Properties");
				foreach (ThemeProperty property in m_properties)
				{
					writer.WriteElementString(property.Name, property.Value);
				}
				writer.WriteEndElement();

				writer.WriteStartElement("Styles");
				foreach (StyleClass cls in m_childs.Values)
					cls.ToXml(writer);
				writer.WriteEndElement();

				writer.WriteEndElement();
				return true;
			}
		}

		/// <summary>
		/// The setter passes every name through the theme helper, so the prefixes added in
		/// ReadProperties also go through it again.
		/// </summary>
		class ThemeProperty
		{
			private string m_name;

			internal string Name
			{
				get { return m_name; }
				set { m_name = ThemeStylesPartHelper.AnalizeCSSPropertyName(value); }
			}

			internal string Value;
		}

		/// <summary>
		/// Copies the Property entries of a node onto the style. The name is taken from idref, else
		/// from ID, and properties with neither are skipped. Entries with status "default" are
		/// skipped. Font sub-properties get a "lines_" or "title_" prefix. Names containing "/" are
		/// warned about and dropped.
		/// </summary>
		private static void ReadProperties(XmlNode node, StyleClass cl)
		{
			foreach (XmlNode property in node.SelectNodes("Properties/Property"))
			{
				ThemeProperty prop = new ThemeProperty();
				if (property.Attributes["idref"] != null)
					prop.Name = property.Attributes["idref"].Value;
				else if (property.Attributes["ID"] != null)
					prop.Name = property.Attributes["ID"].Value;
				else
					continue;

				if (property.Attributes["status"] != null && property.Attributes["status"].Value == "default")
					continue;

				if (property.Attributes["parent"] != null)
				{
					if (property.Attributes["parent"].Value == "LinesFont")
						prop.Name = "lines_" + prop.Name;
					else if (property.Attributes["parent"].Value == "TitleFont")
						prop.Name = "title_" + prop.Name;
				}

				if (prop.Name.IndexOf('/') >= 0)
				{
					CommonServices.Output.AddWarningLine(Messages.FormatConversionThemePropertyInvalidCharacter(prop.Name, cl.StyleName));
					continue;
				}

				// A compound value becomes one property per child element, named after that child
				// rather than after the outer property.
				XmlNodeList compound = property.SelectNodes("Value/*");
				if (compound.Count > 0)
				{
					foreach (XmlNode child in compound)
					{
						ThemeProperty complexProp = new ThemeProperty();
						complexProp.Name = child.Name;
						complexProp.Value = child.InnerText;
						cl.Properties.Add(complexProp);
					}
				}
				else
				{
					prop.Value = property.SelectSingleNode("Value").InnerText;
					cl.Properties.Add(prop);
				}
			}
		}

		/// <summary>
		/// Writes a Styles element with each root style followed by the raw PredefinedTypes XML
		/// captured from the theme. It always returns true.
		/// </summary>
		private static bool Serialize(Dictionary<string, StyleClass> styles, string defaults, XmlWriter writer)
		{
			bool onlyWarnings = true;

			writer.WriteStartElement("Styles");
			foreach (StyleClass cls in styles.Values)
			{
				cls.ToXml(writer);
			}
			XmlWriterHelper.WriteNodeFromContent(writer, new StringBuilder(defaults), false);

			writer.WriteEndElement();
			return onlyWarnings;
		}

		/// <summary>
		/// Depth-first search by key. A direct key hit wins. Otherwise each child dictionary is
		/// searched in enumeration order, and the first match is returned. It returns null for a
		/// null dictionary, a null name, or no match.
		/// </summary>
		private static StyleClass GetStyle(Dictionary<string, StyleClass> node, string name)
		{
			if (node == null || name == null)
				return null;

			if (node.ContainsKey(name))
				return node[name];

			foreach (StyleClass cls in node.Values)
			{
				StyleClass child = GetStyle(cls.Childs, name);
				if (child != null)
					return child;
			}

			return null;
		}

		#endregion
	}
}
