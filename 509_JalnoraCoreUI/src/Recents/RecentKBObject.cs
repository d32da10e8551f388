/*
 * Records one recently opened object of the current knowledge base, keyed by the string form of
 * its key, and stores it as a RecentKBObject element with Key, Name and LastAccess children. There
 * are two read paths. CreateFrom builds an instance from a DOM node, and ReadXml reads from a
 * streaming reader; both expect the layout that WriteXml produces. Exists turns the key into an
 * EntityKey and asks the current knowledge base's design model whether that object is still there.
 */
using System;
using System.Xml;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Recents
{
	public class RecentKBObject : RecentObject, IRecentKBObject
    {
		private string m_Name;
		private EntityKey m_EntityKey;

		public const string XML_NODE_NAME = "RecentKBObject";
		/// <summary>
		/// Returns null unless the node is named RecentKBObject and has Key and Name children plus
		/// a LastAccess child that parses as a date. A partial entry is dropped, not half filled.
		/// </summary>
		static public RecentKBObject CreateFrom(XmlNode node)
		{
			if (node.LocalName == XML_NODE_NAME)
			{
				XmlNode xnNode = node.SelectSingleNode("Key");
				if (xnNode != null)
				{
					RecentKBObject recentKBObject = new RecentKBObject(xnNode.InnerText);

					xnNode = node.SelectSingleNode("Name");
					if (xnNode != null)
					{
						recentKBObject.m_Name = xnNode.InnerText;
						
						xnNode = node.SelectSingleNode("LastAccess");
						if (xnNode != null && DateTime.TryParse(xnNode.InnerText, out recentKBObject.m_LastAccess))
							return recentKBObject;
					}
				}
			}
			return null;
		}

		#region Constructors
		private RecentKBObject(string key) : base(key) {}

		/// <summary>
		/// The key is stored as obj.Key.ToString(), which the EntityKey property later converts
		/// back.
		/// </summary>
		public RecentKBObject(KBObject obj) : base(obj.Key.ToString())
		{
			m_Name = obj.Name;
		}
		#endregion

		#region Properties
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public EntityKey EntityKey
		{
			get
			{
				// The conversion runs lazily and its result is cached; if it yields null, it is
				// tried again on the next access.
				if (m_EntityKey == null)
				{
					TypeConverter converter = TypeDescriptor.GetConverter(typeof(EntityKey));
					m_EntityKey = converter.ConvertFrom(m_Key) as EntityKey;
				}

				return m_EntityKey;
			}
		}
		#endregion

		public override bool Exists
		{
			get
			{
				// Short-circuits, so the design model is queried only when a knowledge base is
				// open and the key converts.
				return(UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null && EntityKey != null &&
							UIServices.KB.CurrentKB.DesignModel.Objects.Exists(EntityKey.Type, EntityKey.Id));
			}
		}

        #region IXmlSerializable Members
		public override void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement(XML_NODE_NAME);
			this.m_Key= reader.ReadElementString("Key");
			this.m_Name= reader.ReadElementString("Name");
			reader.ReadStartElement("LastAccess");
			this.m_LastAccess= DateTime.Parse(reader.Value);
			reader.Read();
			reader.ReadEndElement();//</LastAccess>
			reader.ReadEndElement();//</RecentKBObject>
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(XML_NODE_NAME);
			writer.WriteElementString("Key", this.m_Key);
			writer.WriteElementString("Name", this.Name);
			writer.WriteStartElement("LastAccess");
			writer.WriteValue(this.LastAccess);
			writer.WriteEndElement();
			writer.WriteEndElement();
		}
		#endregion
	}
}
