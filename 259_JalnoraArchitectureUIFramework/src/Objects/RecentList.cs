/*
 * Keeps recent items ordered newest first by LastAccess and capped at MaximumItems. Add drops any
 * entry that CompareTo reports equal, appends the new item, re-sorts and trims the oldest entries
 * off the end. The other collection members pass straight to the inner list, so the indexer setter
 * and Remove neither re-sort nor trim.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class RecentList<T> : IRecentList<T>, ICollection<T>, IEnumerable<T>, IEnumerable where T : IRecentObject
	{
		/// <summary>
		/// Compares y to x, reversing the order so the latest LastAccess sorts first.
		/// </summary>
		protected class LastAccessComparer : IComparer<T>
		{
			public int Compare(T x, T y)
			{
				return y.LastAccess.CompareTo(x.LastAccess);
			}
		}

		protected List<T> m_List;

		private int m_MaxItems;

		public int MaximumItems
		{
			get
			{
				return m_MaxItems;
			}
			set
			{
				m_MaxItems = value;
				TrimToMaximumItems();
			}
		}

		public T this[int index]
		{
			get
			{
				return m_List[index];
			}
			set
			{
				m_List[index] = value;
			}
		}

		public int Count
		{
			get
			{
				return m_List.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// With the default limit of 0, every Add trims the list back to empty until MaximumItems
		/// is raised.
		/// </summary>
		public RecentList()
			: this(0)
		{
		}

		public RecentList(int maximumItems)
		{
			m_MaxItems = maximumItems;
			m_List = new List<T>();
		}

		public void Add(T recentObject)
		{
			int num = Search(recentObject);
			if (num >= 0)
			{
				m_List.RemoveAt(num);
			}
			m_List.Add(recentObject);
			m_List.Sort(new LastAccessComparer());
			TrimToMaximumItems();
		}

		public int IndexOf(T item)
		{
			return m_List.IndexOf(item);
		}

		public void Clear()
		{
			m_List.Clear();
		}

		public bool Contains(T item)
		{
			return m_List.Contains(item);
		}

		/// <summary>
		/// Writes list element i to array[arrayIndex + i], in list order.
		/// </summary>
		public void CopyTo(T[] array, int arrayIndex)
		{
			for (int i = arrayIndex; i < arrayIndex + Count; i++)
			{
				array[i] = m_List[i - arrayIndex];
			}
		}

		public bool Remove(T item)
		{
			return m_List.Remove(item);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return m_List.GetEnumerator();
		}

		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_List.GetEnumerator();
		}

		/// <summary>
		/// Removes everything from index m_MaxItems on; with 5 sorted items and a maximum of 3,
		/// RemoveRange(3, 2) drops the two oldest.
		/// </summary>
		private void TrimToMaximumItems()
		{
			if (m_List.Count > m_MaxItems)
			{
				m_List.RemoveRange(m_MaxItems, m_List.Count - m_MaxItems);
			}
		}

		/// <summary>
		/// Linear scan for the first entry CompareTo reports equal; the loop stops once result is
		/// set, and -1 means no match.
		/// </summary>
		private int Search(T recentObject)
		{
			int result = -1;
			int num = 0;
			List<T>.Enumerator enumerator = m_List.GetEnumerator();
			while (enumerator.MoveNext() && result == -1)
			{
				if (recentObject.CompareTo(enumerator.Current) == 0)
				{
					result = num;
					continue;
				}
				num++;
			}
			return result;
		}
	}
}
