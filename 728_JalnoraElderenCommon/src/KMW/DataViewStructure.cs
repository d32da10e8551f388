/*
 * Rebuilds a data view structure part from XML. It clears the part, adds a DataViewAttribute for
 * each Attributes/DataViewAttribute, adds one platform per Platforms/DataViewStructurePlatform,
 * and finally applies a Properties child to the part. Each section is optional, is found under the
 * part element, and is copied into one shared XmlDocument.
 */
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.KMW
{
	internal class DataViewStructure
	{
        internal static void Deserialize(DataViewStructurePart part, XPathNavigator xPath, OutputMessages output)
        {
            part.Clear();

            XmlDocument xmlDoc = new XmlDocument();
            if (xPath.MoveToChild("Attributes", ""))
            {
                xmlDoc.Load(xPath.ReadSubtree());

                XmlNodeList nodes = xmlDoc.SelectNodes("Attributes/DataViewAttribute");
                foreach (XmlNode attNode in nodes)
                {
                    DeserializeAtt(part, attNode, output);
                }
                // Returning to the part element lets the next MoveToChild search its children;
                // without this step, Platforms would be looked for under Attributes.
                xPath.MoveToParent();
            }

            if (xPath.MoveToChild("Platforms", ""))
            {
                // Load replaces whatever the shared document held from the Attributes pass.
                xmlDoc.Load(xPath.ReadSubtree());

                XmlNodeList nodes = xmlDoc.SelectNodes("Platforms/DataViewStructurePlatform");
                foreach (XmlNode platformNode in nodes)
                {
                    DeserializePlatform(part, platformNode, output);
                }
                xPath.MoveToParent();
            }

            //If we detected a properties element, overwrites the properties.
            if (xPath.MoveToChild("Properties", ""))
            {
                part.DeserializeFromXml<KMString>(xPath.OuterXml, output);
            }
        }

        private static void DeserializePlatform(DataViewStructurePart part, XmlNode xmlNode, OutputMessages output)
        {
            if (xmlNode == null)
                return;

            // Dbms is parsed before the try, so a bad value throws instead of becoming a message.
            // A GxException inside the try drops only this platform and reports an Info message.
            int dbms = int.Parse(((XmlElement)xmlNode).GetAttribute("Dbms"));
            DataViewStructurePlatform platform = new DataViewStructurePlatform(part.Model);

            try
            {
                platform.Dbms = dbms;

                XmlNode node = xmlNode.SelectSingleNode("PlatformProperties/Properties");
                if (node != null)
                    platform.Properties.DeserializeFromXml<KMString>(node.OuterXml);
                part.Platforms.Add(platform);
            }
            catch (GxException ex)
            {
                output.Add(new OutputError(ex.Message + Messages.PlatInfo, MessageLevel.Info));
            }
        }

        private static void DeserializeAtt(DataViewStructurePart part, XmlNode xmlNode, OutputMessages output)
        {
            if (xmlNode == null)
                return;
            string strVal;

            strVal = ((XmlElement)xmlNode).GetAttribute("InternalName");
            // Attributes are resolved by InternalName. An unknown name throws and ends the import,
            // and the attributes added so far stay in the part.
            Attribute att = Attribute.Get(part.Model, strVal);
            if (att == null)
                throw new GxException(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureDoesNotExist(strVal, part.DataView.Name));

            DataViewAttribute dwStrAtt = new DataViewAttribute(part, att);
            // A missing ExternalName yields an empty string, since XmlElement.GetAttribute returns
            // empty for an absent attribute.
            strVal = ((XmlElement)xmlNode).GetAttribute("ExternalName");
            dwStrAtt.ExternalName = strVal;
            part.Attributes.Add(dwStrAtt);
        }
    }
}
