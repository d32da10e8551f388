/*
 * Represents one translatable message as a knowledge-base entity in the KB's ModelNone model. When
 * a name is too long for the storage name field, the truncated form goes into Name and the
 * complete text into the FullName property. Lookups by full name query on the truncated form and
 * then compare the full text. Loaded entities are wrapped in new TranslationMessage objects
 * through LoadFrom.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using System.Collections.Generic;
using static Jalnora.Elderen.Common.Parts.Translation;

namespace Jalnora.Elderen.Common.Entities
{
	[KBEntityDescriptor("TranslationMessage")]
	[Guid("65DC3188-4BE9-0000-0992-A4737E79F6F0")]
	public class TranslationMessage : Entity, ITranslationMessage
	{
		public const int MAX_NAME_LENGTH = 64;

		public TranslationMessage(KnowledgeBase kb)
			: base(kb.ModelNone, typeof(TranslationMessage).GUID)
		{
		}


		internal TranslationMessage(KnowledgeBase kb, string fullName)
			: this(kb)
		{
			Name = KB.StorageHandler.TruncateName(fullName);
			FullName = fullName;
		}

		public string FullName
		{
			get
			{
				string shortName = Name;
				// A name that fits the field is the full name itself; only truncated names need
				// the stored FullName, which falls back to Name when absent.
				if (shortName != null && KB.StorageHandler.FitsInNameField(shortName))
					return shortName;
				return GetPropertyValue<string>("FullName") ?? shortName;
			}
			set
			{
				SetPropertyValue("FullName", value);
			}
		}

		public MessageType MessageType
		{
			get
			{
				return GetPropertyValue<MessageType>("MessageType");
			}
			set
			{
				SetPropertyValue("MessageType", value);
			}
		}

		public static TranslationMessage Create(KnowledgeBase kb, string fullName)
		{
			return new TranslationMessage(kb, fullName);
		}

		public static TranslationMessage Get(KnowledgeBase kb, string fullName)
		{
			IEnumerable<Entity> entities;

			string shortStr = GetStorage(kb).TruncateName(fullName);
			// Equal lengths mean no truncation happened, so an exact name query suffices;
			// otherwise entities partially matching the truncated name are fetched and compared by
			// FullName.
			if (shortStr.Length == fullName.Length)
			{
				entities = kb.ModelNone.Objects.GetEntities(typeof(TranslationMessage).GUID, shortStr);
			}
			else
			{
				entities = kb.ModelNone.Objects.GetEntitiesByPartialName(typeof(TranslationMessage).GUID, shortStr);
			}

			foreach (Entity entity in entities)
			{
				TranslationMessage message = LoadFrom(kb, entity);
				if (fullName == (shortStr.Length == fullName.Length ? message.Name : message.FullName))
					return message;
			}
			return null;
		}

		public static TranslationMessage Get(KnowledgeBase kb, int id)
		{
			Entity entity = kb.ModelNone.Objects.GetEntity(typeof(TranslationMessage).GUID, id);
			if (entity != null)
				return LoadFrom(kb, entity);
			return null;
		}

		public static IEnumerable<TranslationMessage> GetAll(KnowledgeBase kb)
				{
			HashSet<string> literals = new HashSet<string>();
			foreach (Entity entity in kb.ModelNone.Objects.GetAllEntities(typeof(TranslationMessage).GUID))
			{
				TranslationMessage message = LoadFrom(kb, entity);
				// Messages sharing a full name are returned once, the first one met winning;
				// entities are loaded lazily as the caller iterates.
				if (literals.Add(message.FullName))
				{
					yield return message;
				}
			}
		}

		private static TranslationMessage LoadFrom(KnowledgeBase kb, Entity entity)
		{
			TranslationMessage message = new TranslationMessage(kb);
			return LoadFrom(message, entity);
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			propDefinition.Add(new PropDefinition("FullName", typeof(string)));
			propDefinition.Add(new PropDefinition("MessageType", typeof(MessageType)));
			base.ExtendObjectPropertyDefinition(propDefinition);
		}

		internal static IStorageHandler GetStorage(KnowledgeBase kb)
		{
			return kb.GetStorageHandler();
		}

		/// <summary>
		/// Explicit implementation so the interface exposes the base entity's Id.
		/// </summary>
		int ITranslationMessage.Id
		{
			get { return base.Id; }
		}
	}
}
