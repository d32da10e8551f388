// Written from its callers (893's GxQuerySQLSentencePart: CalculateSQLSentenceIgnoreQueryCache and
// ClearSQLSentencesCache), which no part holds: the SQL sentences of queries calculated in a model
// without the sentence part each query keeps, held per model and per query until the query
// changes or the cache is cleared.
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Objects
{
	public class SQLSentencesCache
	{
		private class Entry
		{
			public DateTime LastUpdate;
			public string SQLSentence;
			public int DataStoreId;
			public string Error;
		}

		private static readonly Dictionary<KBModel, SQLSentencesCache> s_caches = new Dictionary<KBModel, SQLSentencesCache>();

		private readonly Dictionary<Guid, Entry> m_entries = new Dictionary<Guid, Entry>();

		private SQLSentencesCache()
		{
		}

		public static SQLSentencesCache GetCache(KBModel model)
		{
			lock (s_caches)
			{
				SQLSentencesCache cache;
				if (!s_caches.TryGetValue(model, out cache))
				{
					cache = new SQLSentencesCache();
					s_caches.Add(model, cache);
				}
				return cache;
			}
		}

		/// <summary>
		/// The query's SQL sentence, the id of the data store (category) it runs on and the error
		/// of its calculation ("" when none). A query is calculated again when it changed since it
		/// was cached; its own sentence part is neither read nor updated.
		/// </summary>
		public void GetSQLSentence(QueryObject query, out string sqlSentence, out int datastoreId, out string error)
		{
			Entry entry;
			lock (m_entries)
			{
				if (m_entries.TryGetValue(query.Guid, out entry) && entry.LastUpdate != query.LastUpdate)
					entry = null;
			}
			if (entry == null)
			{
				List<string> prologStructures;
				List<string> prologStructureErrors;
				List<string> sqlSentences;
				List<GxDataStore> datastores;
				List<string> errors;
				QuerySQLSentencePart.CalculateSQLSentences(new List<QueryObject> { query }, out prologStructures, out prologStructureErrors, out sqlSentences, out datastores, out errors);

				entry = new Entry();
				entry.LastUpdate = query.LastUpdate;
				entry.SQLSentence = sqlSentences[0];
				entry.DataStoreId = datastores[0] != null ? datastores[0].Category.Id : 0;
				entry.Error = prologStructureErrors[0] != "" ? prologStructureErrors[0] : errors[0];
				lock (m_entries)
				{
					m_entries[query.Guid] = entry;
				}
			}
			sqlSentence = entry.SQLSentence;
			datastoreId = entry.DataStoreId;
			error = entry.Error;
		}

		/// <summary>
		/// Forgets every sentence calculated in this model, so each is calculated again.
		/// </summary>
		public void ClearCache()
		{
			lock (m_entries)
			{
				m_entries.Clear();
			}
		}
	}
}
