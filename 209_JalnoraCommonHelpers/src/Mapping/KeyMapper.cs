/*
 * Assigns short ids to keys of type TKey and keeps lookups in both directions in a TwoWayMapping.
 * New ids start from NextId, which begins at 1 and is raised past every id recorded. Subclasses
 * can adjust a proposed id in OnNewId and see each stored pair in OnAddMap.
 */
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Mapping
{
	public abstract class KeyMapper<TKey> : IEnumerable<KeyValuePair<TKey, short>>
	{
		private TwoWayMapping<TKey, short> m_mapping;
		private short m_nextId;

		public bool ContainsKey(TKey key)
		{
			return m_mapping.ContainsKey1(key);
		}

		public bool ContainsId(short id)
		{
			return m_mapping.ContainsKey2(id);
		}
		public bool GetIdFromKey(TKey key, out short id)
		{
			return m_mapping.GetKey2FromKey1(key, out id);
		}
		/// <summary>
		/// Creates an id for an unknown key only when addIfNeeded is true. Otherwise it returns
		/// false, like the two-argument overload.
		/// </summary>
		public bool GetIdFromKey(TKey key, out short id, bool addIfNeeded)
		{
			if (m_mapping.GetKey2FromKey1(key, out id))
				return true;
			if (!addIfNeeded)
				return false;
			id = AddNew(key);
			return true;
		}

		public bool GetKeyFromId(short id, out TKey key)
		{
			return m_mapping.GetKey1FromKey2(id, out key);
		}

		protected short NextId
		{
			get { return m_nextId; }
			set { m_nextId = value; }
		}

		public KeyMapper()
		{
			m_mapping = new TwoWayMapping<TKey, short>();
			m_nextId = 1;
		}

		protected abstract void OnAddMap(TKey key, short id);
		protected abstract void OnNewId(ref short id);

		protected void AddMap(TKey key, short id)
		{
			m_mapping.Add(key, id);
			OnAdd(key, id);
		}
		/// <summary>
		/// Keeps NextId above the largest id seen. Adding id 7 while NextId is 3 makes it 8, while
		/// adding id 2 leaves it at 3.
		/// </summary>
		private void OnAdd(TKey key, short id)
		{
			if (id >= NextId)
				NextId = (short)(id + 1);
			OnAddMap(key, id);
		}

		private short AddNew(TKey key)
		{
			short id = NextId;
			OnNewId(ref id);
			m_mapping.Add(key, id);
			OnAdd(key, id);
			return id;
		}

		#region IEnumerable<KeyValuePair<TKey,short>>

		IEnumerator<KeyValuePair<TKey, short>> IEnumerable<KeyValuePair<TKey, short>>.GetEnumerator()
		{
			return ((IEnumerable<KeyValuePair<TKey, short>>)m_mapping).GetEnumerator();
		}
		#endregion
		#region IEnumerable

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)m_mapping).GetEnumerator();
		}
		#endregion
	}
}
