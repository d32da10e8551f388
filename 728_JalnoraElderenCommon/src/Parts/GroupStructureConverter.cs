/*
 * Converts a group structure's member list to and from UTF-8 XML: a Group element with one Member
 * element per member, each carrying only its subtype attribute id. The supertype is not written
 * because it is stored on the attribute itself. Loading resolves each id against the model of the
 * group's KB object.
 */
using System.Text;
using System.IO;
using System.Xml;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	internal class GroupStructureConverter
	{
		private static Encoding m_Encoding = new UTF8Encoding();

		public static void ToByteArray(GroupStructurePart group, out byte[] data)
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(writer))
				{
					xtw.WriteStartDocument();
					SerializeGroup(group, xtw);
					xtw.WriteEndDocument();
				}
				// Runs after the XML writer is closed, so all of its output has reached the string
				// before it is encoded.
				data = m_Encoding.GetBytes(writer.ToString());
			}
		}

		private static void SerializeGroup(GroupStructurePart group, XmlTextWriter xtw)
		{
			xtw.WriteStartElement("Group");
			foreach (GroupMember member in group.Members)
			{
				SerializeGroupMember(member, xtw);
			}
			xtw.WriteEndElement();
		}

		private static void SerializeGroupMember(GroupMember member, XmlTextWriter xtw)
		{
			xtw.WriteStartElement("Member");
			xtw.WriteAttributeString("Subtype", member.Subtype.Id.ToString());
			xtw.WriteEndElement();
		}

		public static void FromByteArray(GroupStructurePart group, byte[] data)
		{
			// Null or empty data leaves the existing members untouched.
			if (data == null || data.Length == 0)
				return;

			XmlDocument document = new XmlDocument();
			document.LoadXml(m_Encoding.GetString(data));

			// Members are cleared before reading, so an exception on a later member leaves the
			// group holding only the members read before it.
			group.Members.Clear();

			DeserializeGroup(group, document.SelectSingleNode("Group"));
		}

		private static void DeserializeGroup(GroupStructurePart group, XmlNode groupNode)
		{
			foreach (XmlNode memberNode in groupNode.SelectNodes("Member"))
			{
				XmlDocumentHelper memberHelper = new XmlDocumentHelper(memberNode);
				int attributeId = 0;
				// A missing attribute and an id of 0 both count as no subtype and abort the load.
				if (!memberHelper.ReadAttribute("Subtype", out attributeId) || attributeId == 0)
					throw new GxException("Missing subtype id in group definition");

				Attribute attribute = Attribute.Get(group.KBObject.Model, attributeId);
				if (attribute == null)
					throw new GxException(string.Format("Attribute '{0}' in group definition does not exist", attributeId));

				GroupMember member = new GroupMember(group);
				member.Subtype = attribute;
				group.Members.Add(member);
			}
		}
	}
}
