/*
 * Collapses search hits into one entry per object, keyed by model id, type name and serialized
 * entity key. The first hit for a key becomes the entry, and every hit, that first one included,
 * is appended to the entry's Parts.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
	public class SearchResultSet
	{
		Dictionary<string, SearchResultItemEx> m_results = new Dictionary<string, SearchResultItemEx>();

		public SearchResultSet()
		{
		}

		public void Sort()
		{
		}		

		public void Add(SearchResultItemEx item)
		{
            // Needs an ObjUri with three elements, because Id is otherwise null and Serialize is
            // called on it.
            String key =  String.Format("{0}:{1}:{2}", item.ModelId.ToString(), item.ObjectTypeName, item.Id.Serialize());

			if (!m_results.ContainsKey(key))
				m_results.Add(key, item);

			m_results[key].Parts.Add(item);
		}

		public List<SearchResultItemEx> Results
		{
			get 
			{
				List<SearchResultItemEx> results = new List<SearchResultItemEx>();
				results.AddRange(m_results.Values);
				return results;
			}
		}

		public int Count
		{
			get { return m_results.Count; }
		}

		private void Group()
		{
		}
	}
}
