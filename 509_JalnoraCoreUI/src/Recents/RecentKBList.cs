/*
 * Loads and saves the recent knowledge base list as a RecentKBsList element: a MaximumItems
 * element followed by a RecentKBs element with one RecentKB child per entry.
 */
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Core.UI.Recents
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	internal class RecentKBList : RecentList<IRecentKB>
	{
		public RecentKBList() : this(0) {}

		public RecentKBList(int maximumItems) : base(maximumItems) {}

		#region IXmlSerializable Members
		public void ReadXml(XmlReader reader)
		{
			// Clears first, so a reload replaces the entries rather than merging with them.
			m_List.Clear();
			reader.ReadStartElement("RecentKBsList");
			reader.ReadStartElement("MaximumItems");
			MaximumItems = int.Parse(reader.Value);
			reader.Read();
			reader.ReadEndElement();

			reader.ReadStartElement("RecentKBs");
			// Loops until the reader reaches the closing RecentKBs tag; each RecentKB.ReadXml call
			// consumes one whole entry.
			while(!reader.Name.Equals("RecentKBs")) {

				RecentKB recent = RecentKBsManager.CreateRecentItem() as RecentKB;
				recent.ReadXml(reader);
				
				// An entry whose path matches an earlier one, ignoring case, is dropped, so only
				// the first occurrence in the file is kept.
				if (m_List.Find(delegate(IRecentKB x) { return string.Compare(recent.Path, x.Path, true) == 0; }) == null) {
					m_List.Add(recent);
				}
			}
			reader.ReadEndElement();
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("RecentKBsList");
			writer.WriteStartElement("MaximumItems");
			writer.WriteValue(MaximumItems);
			writer.WriteEndElement();

			writer.WriteStartElement("RecentKBs");
			for (int i = 0; i < m_List.Count; i++) {
				IXmlSerializable recent = m_List[i] as IXmlSerializable;
				recent.WriteXml(writer);
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
		}
		#endregion
	}
}
