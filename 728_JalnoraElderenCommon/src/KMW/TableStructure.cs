/*
 * Fills a table structure part from XML. Items under Key become key attributes, then items under
 * Composition become non-key attributes, and finally the Properties element is deserialized into
 * the part. Composition and Properties are found with MoveToNext, which searches only the siblings
 * after the navigator's current position, so they must follow Key in that order.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common;
using System.Windows.Forms;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Resources;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common.KMW
{
	internal static class TableStructure
	{
		internal static void Deserialize(TableStructurePart part, XPathNavigator xPath, OutputMessages output)
		{
			if (xPath.MoveToChild("Key", ""))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xPath.ReadSubtree());
				foreach (XmlNode item in doc.SelectNodes("Key/Item"))
					DeserializeAtt(part, item, true);
			}

			if (xPath.MoveToNext("Composition", ""))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xPath.ReadSubtree());
				foreach (XmlNode item in doc.SelectNodes("Composition/Item"))
					DeserializeAtt(part, item, false);
			}

			if (xPath.MoveToNext("Properties", ""))
			{
				part.DeserializeFromXml<KMString>(xPath.OuterXml, output);
			}
		}

		private static void DeserializeAtt(TableStructurePart part, XmlNode xmlNode, bool isKey)
		{
			if (xmlNode == null)
			{
				return;
			}

			XmlAttribute xmlAtt = xmlNode.Attributes["guid"];

			// A missing guid attribute gives Guid.Empty, which skips the lookup by GUID.
			Guid guid = xmlAtt != null ? new Guid(xmlAtt.Value) : Guid.Empty;
			string strName = xmlNode.InnerText;

			// The attribute is resolved by GUID first, then by the item's text as its name. If
			// neither finds one, a new attribute with that name is created.
			Jalnora.Elderen.Common.Objects.Attribute att = guid != Guid.Empty ? Jalnora.Elderen.Common.Objects.Attribute.Get(part.Model, guid) : null;
			if (att == null)
			{
				att = Jalnora.Elderen.Common.Objects.Attribute.Get(part.Model, strName);
				if (att == null)
				{
					att = new Jalnora.Elderen.Common.Objects.Attribute(part.Model);
					att.Name = strName;
				}
			}

			// Every item is added, without any check for attributes that are already in the part.
			part.Attributes.Add(new TableAttribute(part, att) { IsKey = isKey });
		}
	}
}
