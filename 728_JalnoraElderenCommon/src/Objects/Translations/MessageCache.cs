/*
 * Keeps a per-knowledge-base cache of translation messages, looked up by id or by full text. The
 * cache is stored in a property of the knowledge base and created on first use. Lookups and
 * additions run under one shared lock, and misses fall back to storage, with each message found
 * added to both maps. Reset drops the stored cache so the next access builds an empty one.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using System.Xml;

namespace Jalnora.Elderen.Common.Objects.Translations
{
	public static class MessageCache
	{
		private const string CacheProperty = "TranslationMessageCache";

		/// <summary>
		/// A single lock shared by all knowledge bases guards cache creation and both dictionaries.
		/// </summary>
		private static readonly object m_Lock = new object();

		public static ITranslationMessage GetMessage(KnowledgeBase kb, int id)
		{
			lock(m_Lock)
			{
				return GetCache(kb).Get(id);
			}
		}

		public static ITranslationMessage GetMessage(KnowledgeBase kb, string text)
		{
			lock(m_Lock)
			{
				return GetCache(kb).Get(text);
			}
		}

		public static void Reset(KnowledgeBase kb)
		{
			kb.Properties.SilentSetPropertyValue(CacheProperty, null);
		}

		public static void AddToCache(KnowledgeBase kb, ITranslationMessage message)
		{
			lock(m_Lock)
			{
				GetCache(kb).AddToCache(message);
			}
		}

		private static TranslationMessageCache GetCache(KnowledgeBase kb)
		{
			var cache = kb.Properties.GetPropertyValue<TranslationMessageCache>(CacheProperty);
			if(cache == null)
			{
				cache = new TranslationMessageCache(kb);
				kb.Properties.SilentSetPropertyValue(CacheProperty, cache);
			}

			return cache;
		}

		private class TranslationMessageCache
		{
			private readonly KnowledgeBase m_KB;
			private readonly Dictionary<int, ITranslationMessage> m_MessagesById;
			private readonly Dictionary<string, ITranslationMessage> m_MessagesByName;
			private readonly IStorageHandler m_StorageHandler;

			public TranslationMessageCache(KnowledgeBase kb)
			{
				m_KB = kb;
				m_MessagesById = new Dictionary<int, ITranslationMessage>();
				m_MessagesByName = new Dictionary<string, ITranslationMessage>();
				m_StorageHandler = TranslationMessage.GetStorage(m_KB);
			}

			public ITranslationMessage Get(int id)
			{
				ITranslationMessage msg;
				// A miss loads the message from storage. A null result is not cached, so later
				// calls for that id query storage again.
				if(!m_MessagesById.TryGetValue(id,out msg))
				{
					msg = TranslationMessage.Get(m_KB, id);
					if(msg != null)
					{
						AddToCache(msg);
					}
				}

				return msg;
			}

			public ITranslationMessage Get(string text)
			{
				ITranslationMessage msg;
				if(!m_MessagesByName.TryGetValue(text, out msg))
				{
					// Text short enough for the name field is looked up by exact name. Longer text
					// is searched by its truncated prefix, and the full names come from each
					// match's stored properties.
					var items = m_StorageHandler.FitsInNameField(text) ? GetByExactMatch(text) : GetByPartialMatch(text);
					foreach(var item in items)
					{
						AddToCache(item);
						// All matches are cached, but only one whose FullName equals the text
						// exactly is returned. With none, the result is null and the text stays
						// uncached.
						if (msg == null && item.FullName == text)
						{
							msg = item;
						}
					}
				}

				return msg;
			}

			private IEnumerable<TranslationMessageCacheItem> GetByExactMatch(string text)
			{
				var keys = m_KB.GetKeysByName(typeof(TranslationMessage).GUID, text);
				foreach (var key in keys)
				{
					if (key.Item2 <= 1)
						yield return new TranslationMessageCacheItem(key.Item1.Id, key.Item3);
				}

			}

			private IEnumerable<TranslationMessageCacheItem> GetByPartialMatch(string text)
			{
				string beginningPattern = m_StorageHandler.TruncateName(text);
				var keys = m_KB.GetKeysByPartialName(typeof(TranslationMessage).GUID, beginningPattern, false);
				foreach (var key in keys)
				{
					if (key.Item2 <= 1)
					{
						XmlDocument doc = new XmlDocument();
						doc.LoadXml(key.Item4);
						// The full text is read from the FullName property in the stored XML, and
						// a match without that property is skipped.
						var fullName = doc.SelectSingleNode("Properties/Property[Name='FullName']/Value")?.InnerText;
						if (fullName != null)
							yield return new TranslationMessageCacheItem(key.Item1.Id, fullName);
					}
				}
			}

			internal void AddToCache(ITranslationMessage message)
			{
				AddToCache(new TranslationMessageCacheItem(message));
			}

			private void AddToCache(TranslationMessageCacheItem message)
			{
				m_MessagesById[message.Id] = message;
				// Ids are overwritten by the latest message, while the first message stored under
				// a full name keeps that name.
				if (!m_MessagesByName.ContainsKey(message.FullName))
					m_MessagesByName[message.FullName] = message;
			}

			/// <summary>
			/// Cached entries are lightweight copies holding just the id and full name taken from
			/// the source message.
			/// </summary>
			private class TranslationMessageCacheItem : ITranslationMessage
			{
				public TranslationMessageCacheItem(ITranslationMessage msg) : this(msg.Id,msg.FullName)
				{
				}

				public TranslationMessageCacheItem(int id, string fullName)
				{
					Id = id;
					FullName = fullName;
				}

				public string FullName { get; }

				public int Id { get; }
			}
		}
	}
}
