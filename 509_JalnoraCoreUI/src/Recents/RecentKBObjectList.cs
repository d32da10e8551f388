/*
 * Holds the recent objects list and maps it to and from a RecentKBObjectsList element containing
 * MaximumItems and a RecentKBObjects group of entries.
 */
using System.Xml;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Core.UI.Recents
{
	using System.Xml.Serialization;

	internal class RecentKBObjectList : RecentList<IRecentKBObject>
	{
		public const string XML_NODE_NAME = "RecentKBObjectsList";
		/// <summary>
		/// Returns null when ReadXml rejects the node, which lets the caller fall back to a fresh
		/// list.
		/// </summary>
		static new public RecentKBObjectList CreateFrom(XmlNode node)
		{
			RecentKBObjectList ret = new RecentKBObjectList(0);
			if (!ret.ReadXml(node))
			{
				return null;
			}
			return ret;
		}

		#region Constructors
		public RecentKBObjectList(int maximumItems) : base(maximumItems) {}
		#endregion

		private bool ReadXml(XmlNode node)
		{
			m_List.Clear();
			if (node.LocalName == XML_NODE_NAME)
			{
				XmlNode xnNode= node.SelectSingleNode("MaximumItems");
				int iMaxItems;
				// A missing or non-numeric MaximumItems rejects the whole node, even when valid
				// entries follow.
				if (xnNode != null && int.TryParse(xnNode.InnerText, out iMaxItems))
				{
					MaximumItems= iMaxItems;
					foreach( XmlNode item in node.SelectNodes("RecentKBObjects/RecentKBObject") )
					{
						// Entries that CreateFrom rejects are skipped silently. Unlike
						// RecentKBList, no duplicate check is made here.
						RecentKBObject recentKBOObject= RecentKBObject.CreateFrom(item);
						if (recentKBOObject != null )
							m_List.Add(recentKBOObject);
					}
					return true;
				} 
			} 
			return false;
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(XML_NODE_NAME);
			writer.WriteStartElement("MaximumItems");
			writer.WriteValue(MaximumItems);
			writer.WriteEndElement();

			writer.WriteStartElement("RecentKBObjects");
			for (int i = 0; i < m_List.Count; i++)
			{
				IXmlSerializable recent = m_List[i] as IXmlSerializable;
				recent.WriteXml(writer);
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
		}
	}
}
