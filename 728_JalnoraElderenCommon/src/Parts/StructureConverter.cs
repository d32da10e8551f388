using System;
using System.IO;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;
using System.Xml;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types.Collections;
using Jalnora.Elderen.Common.Types.Membership;

namespace Jalnora.Elderen.Common.Parts 
{
	internal class StructureConverter
	{
		public StructureConverter() { }

		/// <summary>
		/// UTF-8 both ways, so bytes written by ToByteArray decode the same way when read back.
		/// </summary>
		private static readonly System.Text.Encoding m_Encoding = new System.Text.UTF8Encoding();

		/// <summary>
		/// The XML is built in a string first, then encoded; the string writer reports UTF-16 in
		/// the declaration while the bytes are UTF-8.
		/// </summary>
		public static void ToByteArray(IStructureItem structure, out byte[] data)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();

					structure.Serialize(xtw);

					xtw.WriteEndDocument();
				}

				data = m_Encoding.GetBytes(sw.ToString());
			}
		}

		public static void ToByteArray(StructurePart structure, out byte[] data)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();

					SerializeLevel(structure.Root, xtw);

					xtw.WriteEndDocument();
				}

				data = m_Encoding.GetBytes(sw.ToString());
			}
		}

		const string DESCRIPTION_ATTRIBUTE = "DescAtt";
		const string IMAGE_ATTRIBUTE = "ImageAtt";

		private static void SerializeLevel(TransactionLevel level, XmlWriter xtw)
		{
			xtw.WriteStartElement("Level");

			xtw.WriteAttributeString("Id", level.Id.ToString());

			// The root level has no name, description, type or guid to store; DeserializeLevel
			// reads them back only for levels with a parent.
			if (level.Parent != null)
			{
				xtw.WriteAttributeString("Name", ((LeafItem<TransactionLevel>)level).Name);
				xtw.WriteAttributeString("Description", level.Description);
				xtw.WriteAttributeString("Type", level.Type);
				xtw.WriteAttributeString("Guid", level.Guid.ToString());
			}

			level.LevelDescriptionAttribute.ToStorage(xtw, DESCRIPTION_ATTRIBUTE);
			level.LevelImageAttribute.ToStorage(xtw, IMAGE_ATTRIBUTE);
			((PropertiesObject)level.Properties).SerializeToXml<StringStorage>(xtw);

			foreach (IStructureItem item in level.Items)
			{
				if (item is TransactionLevel)
					SerializeLevel(item as TransactionLevel, xtw);
				else if (item is TransactionAttribute)
					SerializeAttribute(item as TransactionAttribute, xtw);
			}

			xtw.WriteEndElement();
		}

		private static void SerializeAttribute(TransactionAttribute attribute, XmlWriter xtw)
		{
			xtw.WriteStartElement("Attribute");
			xtw.WriteAttributeString("Id", ((Entity)attribute.Attribute).Id.ToString());
			xtw.WriteAttributeString("IsKey", attribute.IsKey.ToString());
			((PropertiesObject)attribute.Properties).SerializeToXml<StringStorage>(xtw);
			xtw.WriteEndElement();
		}

		public static void FromByteArray(IStructureItem structure, byte[] data)
		{
			// Null or empty data leaves the structure unchanged.
			if (data != null && data.Length > 0)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(m_Encoding.GetString(data));
				FromXmlDocument(structure, doc);
			}
		}


		public static void FromBinaryStream(IStructureItem structure, BinaryStream data)
		{
			if (data != null && data.Length > 0)
			{
				XmlDocument doc = new XmlDocument();
				using (Stream strStream = data.GetStream())
				{
					using (StreamReader sr = new StreamReader(strStream, m_Encoding))
					{
						doc.Load(sr);
					}
				}
				FromXmlDocument(structure, doc);
			}
		}

		private static void FromXmlDocument(IStructureItem structure, XmlDocument document)
		{
			// The document root must carry the structure's own tag name; a missing node is passed
			// on as null.
			structure.Deserialize(document.SelectSingleNode(structure.GetTagName()));
		}

		public static void FromByteArray(StructurePart structure, byte[] data)
		{
			if (data != null && data.Length > 0)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(m_Encoding.GetString(data));
				// Existing items are cleared so that loading replaces the structure instead of
				// appending to it.
				structure.Root.Items.Clear();
				DeserializeLevel(structure.Root, doc.SelectSingleNode("Level"));
			}
		}

		private static void DeserializeLevel(TransactionLevel level, XmlNode node)
		{
			XmlDocumentHelper xh = new XmlDocumentHelper(node);

			int id;
			if (xh.ReadAttribute("Id", out id))
				level.Id = id;

			if (level.Parent != null)
			{
				string val;
				if (xh.ReadAttribute("Name", out val))
					((LeafItem<TransactionLevel>)level).Name = val;
				if (xh.ReadAttribute("Description", out val))
					level.Description = val;
				if (xh.ReadAttribute("Type", out val))
					level.Type = val;
				if (xh.ReadAttribute("Guid", out val))
					level.Guid = new Guid(val);
			}

			// Child levels and attributes are read in document order, which keeps the saved item
			// order.
			foreach (XmlNode levelItem in node.SelectNodes("Level|Attribute"))
			{
				level.Items.Add(DeserializeLevelItem(level, levelItem));
			}

			((PropertiesObject)level.Properties).DeserializeFromXml<StringStorage>(node.CreateNavigator());
			level.LevelDescriptionAttribute.FromStorage((System.Xml.XmlElement)node, DESCRIPTION_ATTRIBUTE);
			level.LevelImageAttribute.FromStorage((System.Xml.XmlElement)node, IMAGE_ATTRIBUTE);
			// Runs after the properties and level attributes above are loaded.
			level.SetLevelPropertiesFromTable();
		}

		private static IStructureItem DeserializeLevelItem(TransactionLevel parentLevel, XmlNode node)
		{
			if (node.Name == "Attribute")
			{
				int attId;
				bool key = false;
				XmlDocumentHelper xmlDocHelper = new XmlDocumentHelper(node);
				// A missing or zero attribute id cannot be resolved and stops the load with an
				// error naming the transaction.
				if (!xmlDocHelper.ReadAttribute("Id", out attId) || attId == 0)
					throw new GxException(Messages.FormatAttributeInStructureMissing(((Entity)parentLevel.Transaction).Name));

				Objects.Attribute att = Objects.Attribute.Get(parentLevel.Structure.KBObject.Model, attId);
				if (att == null)
					throw new GxException(Messages.FormatAttributeInStructureDoesNotExist(attId, ((Entity)parentLevel.Transaction).Name));

				// IsKey stays false when the attribute is absent.
				xmlDocHelper.ReadAttribute("IsKey", ref key);
				TransactionAttribute newAttribute = new TransactionAttribute(parentLevel.Structure, att)
				{
					Parent = parentLevel, IsKey = key
				};
				((PropertiesObject)newAttribute.Properties).DeserializeFromXml<StringStorage>(node.CreateNavigator());
				return newAttribute;
			}

			if (node.Name == "Level")
			{
				TransactionLevel newLevel = new TransactionLevel(parentLevel.Structure) {Parent = parentLevel};
				DeserializeLevel(newLevel, node);
				return newLevel;
			}
			// Any element other than Level or Attribute under a level is rejected.
			throw new GxException(Messages.FormatMEUnexpectedItemInTrnDefinition(node.Name));
		}
	}
}
