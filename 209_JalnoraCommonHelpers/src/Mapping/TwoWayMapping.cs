/*
 * Pairs TKey1 values with TKey2 values in two Dictionary instances that are written together, so a
 * pair can be looked up from either side. Removing by either key deletes the pair from both
 * dictionaries, and enumeration yields the TKey1-to-TKey2 pairs.
 */
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Mapping
{
	[System.Serializable]
	public class TwoWayMapping<TKey1, TKey2> : IEnumerable<KeyValuePair<TKey1, TKey2>>
	{
		private Dictionary<TKey1, TKey2> m_fromKey1;
		private Dictionary<TKey2, TKey1> m_fromKey2;

		public TwoWayMapping()
		{
			m_fromKey1 = new Dictionary<TKey1, TKey2>();
			m_fromKey2 = new Dictionary<TKey2, TKey1>();
		}

		/// <summary>
		/// Writes through the indexers without removing older pairs. After Add(a,1) then Add(a,2),
		/// the reverse dictionary still maps 1 back to a.
		/// </summary>
		public void Add(TKey1 key1, TKey2 key2)
		{
			m_fromKey1[key1] = key2;
			m_fromKey2[key2] = key1;
		}
		/// <summary>
		/// Drops any pair already holding key1 or key2 before writing. Replace(a,2) after Add(a,1)
		/// therefore leaves only a paired with 2.
		/// </summary>
		public void Replace(TKey1 key1, TKey2 key2)
		{
			RemoveKey1(key1);
			RemoveKey2(key2);
			m_fromKey1[key1] = key2;
			m_fromKey2[key2] = key1;
		}

		public bool ContainsKey1(TKey1 key1)
		{
			return m_fromKey1.ContainsKey(key1);
		}

		public bool ContainsKey2(TKey2 key2)
		{
			return m_fromKey2.ContainsKey(key2);
		}

		public bool GetKey2FromKey1(TKey1 key1, out TKey2 key2)
		{
			return m_fromKey1.TryGetValue(key1, out key2);
		}

		public bool GetKey1FromKey2(TKey2 key2, out TKey1 key1)
		{
			return m_fromKey2.TryGetValue(key2, out key1);
		}

		public bool RemoveKey1(TKey1 key1)
		{
			if (GetKey2FromKey1(key1, out TKey2 key2))
			{
				m_fromKey1.Remove(key1);
				m_fromKey2.Remove(key2);
				return true;
			}
			return false;
		}
		public bool RemoveKey2(TKey2 key2)
		{
			if (GetKey1FromKey2(key2, out TKey1 key1))
			{
				m_fromKey1.Remove(key1);
				m_fromKey2.Remove(key2);
				return true;
			}
			return false;
		}

		public int Count
		{
			get { return m_fromKey1.Count; }
		}

		public void Reset()
		{
			m_fromKey1.Clear();
			m_fromKey2.Clear();
		}


		#region IEnumerable<KeyValuePair<TKey1,TKey2>> Members

		IEnumerator<KeyValuePair<TKey1, TKey2>> IEnumerable<KeyValuePair<TKey1, TKey2>>.GetEnumerator()
		{
			return m_fromKey1.GetEnumerator();
		}
		#endregion
		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return m_fromKey1.GetEnumerator();
		}
		#endregion
	}
}
