/*
 * Resolves message translations per language from an in-memory cache that loads a language, merged
 * with its parent chain, on first request. A missing message is retried in the parent language,
 * and the keepTrim overload translates the trimmed text and restores the surrounding whitespace.
 * TranslationCache forwards every call to one shared instance, and Reset or ResetLanguage make
 * languages reload.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;
using System.Text;
using System.Linq;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Objects.Translations
{
	internal class TranslationCacheImpl: ITranslationCache
	{
		public string GetTranslationFor(KnowledgeBase kb, string message)
		{
			return GetTranslationFor(kb, -1, GetKBLanguageId(kb), message);
		}

		public string GetTranslationFor(KnowledgeBase kb, int langId, string message)
		{
			return GetTranslationFor(kb, -1, langId, message);
		}

		public string GetTranslationFor(KnowledgeBase kb, int langId, string message, bool keepTrim)
		{
			if (keepTrim)
			{
				string trimStart = message.TrimStart();
				string trimEnd = trimStart.TrimEnd();
				string result = GetTranslationFor(kb, -1, langId, trimEnd);
				if (result == null)
					return message;
				if (message.Equals(trimEnd))
					return result;
				// Example: "  Save " trims to "Save", so lenTrimStart is 2 and lenTrimEnd is 1,
				// and a translation "Guardar" comes back as "  Guardar ". Without a translation,
				// the original message is returned with its whitespace.
				int lenTrimStart = message.Length - trimStart.Length;
				int lenTrimEnd = trimStart.Length - trimEnd.Length;
				StringBuilder sb = new StringBuilder();
				if (lenTrimStart > 0)
					sb.Append(message, 0, lenTrimStart);
				sb.Append(result);
				if (lenTrimEnd > 0)
					sb.Append(message, message.Length - lenTrimEnd, lenTrimEnd);
				return sb.ToString();
			}
			else
				return GetTranslationFor(kb, -1, langId, message);
		}
		
		/// <summary>
		/// A cached language is reused regardless of modelId, so the model settings seen at its
		/// first load apply to all later lookups for that language.
		/// </summary>
		private bool TryGetCache(KnowledgeBase kb, int modelId, int langId, out LanguageCache cache)
		{
			if (m_Cache.TryGetValue(langId, out cache))
				return true;

			if (LoadLang(kb, modelId, langId))
			{
				cache = m_Cache[langId];
				return true;
			}

			return false;
		}
		
		public string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message)
		{
			int msgId;
			return GetTranslationFor(kb, modelId, langId, message, out msgId);
		}

		public string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message, out int msgId)
		{
			msgId = 0;

			// Null or empty text translates to an empty string without touching the cache. A null
			// result instead means the language could not be found or the text has no translation.
			if (string.IsNullOrEmpty(message))
				return string.Empty;

			LanguageCache cache;
			if (!TryGetCache(kb, modelId, langId, out cache))
				return null;

			EntryCache entry;
			if (!cache.Translations.TryGetValue(message, out entry))
			{
				// A parent id of 0 means there is no parent language. Otherwise the lookup repeats
				// in the parent's own cache, loading it if needed, and msgId comes from whichever
				// language matched.
				if (cache.ParentLangId != 0)
					return GetTranslationFor(kb, modelId, cache.ParentLangId, message, out msgId);
				else
					return null;
			}
			msgId = entry.MsgId;
			return entry.Translated;
		}

		/// <summary>
		/// Returns the list built when the language was loaded, so every caller receives the same
		/// instance, including the parent translations merged at load time.
		/// </summary>
		public List<KeyValuePair<string, string>> GetTranslationsById(KnowledgeBase kb, int modelId, int langId)
		{
			LanguageCache cache;
			if (!TryGetCache(kb, modelId, langId, out cache))
				return null;
			return cache.TranslationsList;
		}

		private int GetKBLanguageId(KnowledgeBase kb)
		{
			LanguageReference idelanguage = kb.Properties.GetPropertyValue("IDELanguage") as LanguageReference;
			// When the knowledge base has no IDELanguage property, language id 1 is used.
			if(idelanguage == null)
				return 1;
			return idelanguage.ObjKey.Id;
		}

		public int UISelectedLanguage { get; set; }

		public void Reset()
		{
			// Replacing the dictionary also clears UISelectedLanguage, while ResetLanguage drops
			// only one language. Both make the next lookup reload from the knowledge base.
			UISelectedLanguage = 0;
			m_Cache = new Dictionary<int, LanguageCache>();
		}

		public void ResetLanguage(int id)
		{
			m_Cache.Remove(id);
		}

		private bool LoadLang(KnowledgeBase kb, int modelId, int langId)
		{
			Language lang = Language.Get(kb.DesignModel, langId);
			if(lang == null)
				return false;

			var trans = new Dictionary<string, EntryCache>();
			bool translateOnlyInternal;
			// When the model's TranslationType is "None", only internal messages are loaded. A
			// model other than the design model is looked up only for a positive id, so the -1
			// passed by the shorter overloads loads every message type.
			if (kb.DesignModel.Id == modelId)
				translateOnlyInternal = ("None" == kb.DesignModel.Environment.TargetModel.GetPropertyValue<string>("TranslationType"));
			else
				translateOnlyInternal = (modelId > 0 && "None" == kb.Models.Get(EntityKey.CreateKey<KBModel>(modelId)).GetPropertyValue<string>("TranslationType"));

			foreach(var tr in lang.LNGStructure.Translations)
			{
				AddTranslation(tr, translateOnlyInternal, trans);
			}

			int parentLangId = 0;
			LanguageReference parentLang = lang.GetPropertyValue<LanguageReference>("ParentLanguage");
			if (parentLang != null)
			{
				parentLangId = parentLang.ObjKey.Id;
				// Parent translations are added after the language's own, and AddTranslation keeps
				// the first entry per message, so nearer languages win.
				LoadParents(Language.Get(lang.Model, parentLangId), translateOnlyInternal, trans);
			}

			m_Cache.Add(langId, new LanguageCache(parentLangId,trans));

			return true;
		}

		private void LoadParents(Language lang, bool translateOnlyInternal, Dictionary<string, EntryCache> trans)
		{
			while(lang != null)
			{
				foreach(var tr in lang.LNGStructure.Translations)
				{
					AddTranslation(tr, translateOnlyInternal, trans);
				}

				LanguageReference parentLang = lang.GetPropertyValue<LanguageReference>("ParentLanguage");
				lang = (parentLang == null) ? null : Language.Get(lang.Model, parentLang.ObjKey.Id);
			}
		}

		private static void AddTranslation(Jalnora.Elderen.Common.Parts.Translation t, bool translateOnlyInternal, Dictionary<string, EntryCache> trans)
		{
			if (!translateOnlyInternal || t.MsgType == Jalnora.Elderen.Common.Parts.Translation.MessageType.Internal)
			{
				if (!trans.ContainsKey(t.Message))
					trans.Add(t.Message, new EntryCache(t.MessageId, t.TranslatedMsg));
			}
		}

		public ImageItemDescriptor GetImageFor(Image image, KBObject obj)
		{
			// With a null object, both keys stay null. A theme object is its own theme key and a
			// language object its own language key; otherwise the object's Theme property and the
			// knowledge base's IDELanguage are used.
			EntityKey themeKey = null;
			EntityKey languageKey = null;
			if (obj != null)
			{
				if (obj.Type == ObjClass.Theme)
				{
					themeKey = obj.Key;
				}
				else
				{
					KBObjectReference theme = obj.GetPropertyValue<KBObjectReference>("Theme");
					if (theme != null)
						themeKey = theme.EntityKey;
				}

				if (obj.Type == ObjClass.Language)
				{
					languageKey = obj.Key;
				}
				else
				{
					LanguageReference language = obj.KB.Properties.GetPropertyValue<LanguageReference>("IDELanguage");
					if (language != null)
						languageKey = language.ObjKey;
				}
			}
			return image.GetDescriptorImageFor(themeKey, languageKey);
		}

		private struct LanguageCache
		{
			public LanguageCache(int parentId, Dictionary<string, EntryCache> translations)
			{
				ParentLangId = parentId;
				Translations = translations;
				// The key/translation list is built once here, so it reflects the dictionary at
				// load time.
				TranslationsList = translations.Select(p => new KeyValuePair<string, string>(p.Key, p.Value.Translated)).ToList();
			}

			public int ParentLangId { get; }
			public Dictionary<string, EntryCache> Translations { get; }
			public List<KeyValuePair<string, string>> TranslationsList { get; }
		}

		private struct EntryCache
		{
			public EntryCache(int msgId, string translated)
			{
				MsgId = msgId;
				Translated = translated;
			}

			public int MsgId { get; }
			public string Translated { get; }
		}

		private Dictionary<int, LanguageCache> m_Cache = new Dictionary<int, LanguageCache>();
	}

	public static class TranslationCache
	{
		/// <summary>
		/// The field is internal and assignable, so code in this assembly can swap in another
		/// ITranslationCache; all static members below forward to it.
		/// </summary>
		internal static ITranslationCache Cache = new TranslationCacheImpl();

		public static string GetTranslationFor(KnowledgeBase kb, string message)
		{
			return Cache.GetTranslationFor(kb, message);
		}

		public static string GetTranslationFor(KnowledgeBase kb, int langId, string message)
		{
			return Cache.GetTranslationFor(kb, langId, message);
		}

		public static string GetTranslationFor(KnowledgeBase kb, int langId, string message, bool keepTrim)
		{
			return Cache.GetTranslationFor(kb, langId, message, keepTrim);
		}

		public static string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message)
		{
			return Cache.GetTranslationFor(kb, modelId, langId, message);
		}

		public static string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message, out int msgId)
		{
			return Cache.GetTranslationFor(kb, modelId, langId, message, out msgId);
		}

		public static List<KeyValuePair<string, string>> GetTranslationsById(KnowledgeBase kb, int modelId, int langId)
		{
			return Cache.GetTranslationsById(kb, modelId, langId);
		}

		public static int UISelectedLanguage
		{
			get
			{
				return Cache.UISelectedLanguage;
			}
			set
			{
				Cache.UISelectedLanguage = value;
			}
		}

		public static void Reset()
		{
			Cache.Reset();
		}

		public static void ResetLanguage(int id)
		{
			Cache.ResetLanguage(id);
		}

		public static ImageItemDescriptor GetImageFor(Image image, KBObject obj)
		{
			return Cache.GetImageFor(image, obj);
		}
	}
}
