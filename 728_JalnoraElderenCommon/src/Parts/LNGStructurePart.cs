using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The translations of a language object, one Entry per message, stored with the element
	/// names its KMW form uses (Message, Type, Translation).
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[Guid("E0607455-0492-4F0B-8FA9-C013A3229DD6")]
	[KBObjectPartDescriptor("LNGStructure", "Jalnora.Elderen.Common.Resources.Images, LNGStructurePart", Description = "Translations")]
	public class LNGStructurePart : KBObjectPart
	{
		private readonly List<Translation> m_Translations = new List<Translation>();

		public LNGStructurePart(KBObject kbObject)
			: this(typeof(LNGStructurePart).GUID, kbObject)
		{
		}

		protected LNGStructurePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		public List<Translation> Translations
		{
			get { return m_Translations; }
		}

		protected override byte[] SerializeData()
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xml = new XmlTextWriter(writer))
				{
					xml.WriteStartElement("Translations");
					foreach (Translation translation in m_Translations)
					{
						xml.WriteStartElement("Entry");
						xml.WriteAttributeString("Id", translation.MessageId.ToString());
						xml.WriteElementString("Message", translation.Message);
						xml.WriteElementString("Type", translation.MsgType.ToString());
						xml.WriteElementString("Translation", translation.TranslatedMsg);
						xml.WriteEndElement();
					}
					xml.WriteEndElement();
				}
				return Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Translations.Clear();
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (doc == null)
				return;
			foreach (XmlElement entry in doc.SelectNodes("/Translations/Entry"))
			{
				m_Translations.Add(new Translation(this, entry.GetAttribute("Id"),
					entry["Message"]?.InnerText ?? string.Empty,
					entry["Translation"]?.InnerText ?? string.Empty,
					entry["Type"]?.InnerText ?? string.Empty));
			}
		}
	}
}
