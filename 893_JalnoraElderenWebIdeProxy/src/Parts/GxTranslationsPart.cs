/*
 * On first read of Translations, builds one item for each translation message in the owner's
 * knowledge base and caches the list from then on. Each item pairs the message's full name and
 * type with the text translated in this part, matched on message name, or with an empty string
 * when the part has no entry for it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxTranslationsPart : GxKBObjectPart
    {
		private GxKBObject m_owner;
		private LNGStructurePart m_part;
		private List<GxTranslationItem> m_translations;

		public GxTranslationsPart() : base(null)
		{
		}

		internal GxTranslationsPart(LNGStructurePart part, GxKBObject owner) : base(part)
		{
			m_owner = owner;
			m_part = part;
		}

		public List<GxTranslationItem> Translations
		{
			get
			{
				OnBeforeReadData();
				return m_translations;
			}
		}

		private void OnBeforeReadData()
		{
			if (m_translations == null)
			{
				m_translations = new List<GxTranslationItem>();

				// Keys are the message names stored in the part; two translations with the same
				// Message make Add throw.
				Dictionary<string, Translation> existingTranslations = new Dictionary<string, Translation>();
				foreach (Translation t in m_part.Translations)
				{
					existingTranslations.Add(t.Message, t);
				}

				// Items follow the order of GetAll, and part entries whose message is not among
				// the KB messages are left out.
				foreach (TranslationMessage msg in TranslationMessage.GetAll(m_owner.InnerKBObject.KB))
				{
					if (existingTranslations.ContainsKey(msg.FullName))
					{
						m_translations.Add(new GxTranslationItem(msg.MessageType, msg.FullName, existingTranslations[msg.FullName].TranslatedMsg));
					}
					else
					{
						// Untranslated messages carry an empty string, not null.
						m_translations.Add(new GxTranslationItem(msg.MessageType, msg.FullName, String.Empty));
					}
				}
			}
		}

		public override GxEntityKey OwnerKey
		{
			get
			{
				return base.OwnerKey;
			}
		}
    }
}
