/*
 * Rebuilds a data view's index list from XML. Deserialize clears the part, copies the Indexes
 * subtree into a document and hands each Indexes/Object node to DeserializeIndex. It then reads a
 * Properties sibling that follows Indexes into the part itself. DeserializeIndex builds one
 * DataViewIndex from the node's attributes, its per-DBMS platforms and its ordered members. It
 * adds the index to the part, and only then applies the index's own properties.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.KMW
{
    internal class DataViewIndexes
    {
        internal static void Deserialize(DataViewIndexesPart part, XPathNavigator xPath, OutputMessages output)
        {
            // Indexes are cleared even when there is no Indexes child, leaving the part empty. A
            // Properties element is looked for only after an Indexes element.
            part.ClearIndexes();
            if (xPath.MoveToChild("Indexes", ""))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xPath.ReadSubtree());

                XmlNodeList nodes = xmlDoc.SelectNodes("Indexes/Object");
                foreach (XmlNode idxNode in nodes)
                {
                    DeserializeIndex(part, idxNode, output);
                }

                //properties
                if (xPath.MoveToNext("Properties", ""))
                {
                    part.DeserializeFromXml<KMString>(xPath.OuterXml, output);
                }
            }
        }

        private static void DeserializeIndex(DataViewIndexesPart part, XmlNode xmlNode, OutputMessages output)
        {
            if (xmlNode == null)
                return;
            string strVal;
            DataViewIndex idx = new DataViewIndex(part.Model);
            strVal = ((XmlElement)xmlNode).GetAttribute("name");
            idx.Name = strVal;

            strVal = ((XmlElement)xmlNode).GetAttribute("guid");
            if (string.IsNullOrEmpty(strVal))
                idx.Guid = GuidHelper.Create(ObjClass.DataViewIndex, idx.Name, false);//we create the guid identity based on the name to help with versioning
            else
                idx.Guid = new Guid(strVal);

            strVal = ((XmlElement)xmlNode).GetAttribute("Type");
            // Type is matched to IndexType ignoring case. An unknown or missing value makes
            // Enum.Parse throw and ends the whole read.
            idx.IndexType = (IndexType)Enum.Parse(typeof(IndexType), strVal, true);

            strVal = ((XmlElement)xmlNode).GetAttribute("description");
            idx.Description = strVal;

            XmlNode node;
            XmlNodeList nodes = xmlNode.SelectNodes("Platforms/DataViewIndexesPlatform");
            foreach (XmlElement platformNode in nodes)
            {
                // Dbms is parsed outside the try, so a missing or non-numeric Dbms throws rather
                // than being reported as a message.
                int dbms = int.Parse(platformNode.GetAttribute("Dbms"));
                DataViewIndexesPlatform platform = new DataViewIndexesPlatform(part.Model);

                // A GxException while setting up a platform drops only that platform and is
                // reported as an Info message; the index is still built.
                try
                {
                    platform.Dbms = dbms;

                    node = platformNode.SelectSingleNode("PlatformProperties/Properties");
                    if (node != null)
                        platform.Properties.DeserializeFromXml<KMString>(node.OuterXml, output);
                    idx.AddPlatform(platform);
                }
                catch (GxException ex)
                {
                    output.Add(new OutputError(ex.Message + Messages.IdxPlatInfo, MessageLevel.Info));
                }
            }
            nodes = xmlNode.SelectNodes("Part/Members/Member");
            foreach (XmlElement memberNode in nodes)
            {
                string order = memberNode.GetAttribute("Order");
                string memberName = memberNode.InnerText;

                IndexMember m = new IndexMember(idx.DataViewIndexStructure);
                // Members are resolved by attribute name. An unknown name throws GxException,
                // which is not caught here and stops the import.
                m.AttributeKey = Jalnora.Elderen.Common.Objects.Attribute.GetKey(part.Model, memberName);
                if (m.AttributeKey == null)
                    throw new GxException(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureDoesNotExist(memberName, part.DataView.Name));
                m.Order = (IndexOrder)Enum.Parse(typeof(IndexOrder), order, true);
                idx.DataViewIndexStructure.Members.Add(m);

            }

            node = xmlNode.SelectSingleNode("Part/Properties");
            if (node != null)
                idx.DataViewIndexStructure.DeserializeFromXml<KMString>(node.OuterXml);

            part.AddIndex(idx); //Done before deserializing the properties since the Type of index is used in the property value list.

            node = xmlNode.SelectSingleNode("Properties");
            if (node != null)
            {
                // The name from the element's name attribute is restored after the Properties
                // block is applied, so it wins over any name the properties carry.
                string indexName = idx.Name;
                idx.DeserializeFromXml<KMString>(node.OuterXml);
                idx.Name = indexName;
            }

        }
    }
}
