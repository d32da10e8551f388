/*
 * Keeps a list of strings lowercased on the way in: Add, Insert and the indexer setter store
 * item.ToLower(). Contains, IndexOf and Remove lowercase their argument first, so lookups ignore
 * case. A null item throws from ToLower. RunDotNetSerializer uses it so folder extension,
 * exclusion and inclusion entries from XML compare without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Elderen.Common.Deployment
{
	public class LowerStringList : IList<string>
	{
		private List<string> internalList;

		public LowerStringList()
		{
			this.internalList = new List<string>();
		}

		/// <summary>
		/// Appends, in the other list's order, each item not already present, changing this list in
		/// place; duplicates already inside this list are kept.
		/// </summary>
		public void Union(LowerStringList other)
		{
			foreach (var item in other)
				if (!Contains(item))
					Add(item);
		}

		#region IList<string> Members

		public int IndexOf(string item)
		{
			return this.internalList.IndexOf(item.ToLower());
		}

		public void Insert(int index, string item)
		{
			this.internalList.Insert(index, item.ToLower());
		}

		public void RemoveAt(int index)
		{
			this.internalList.RemoveAt(index);
		}

		public string this[int index]
		{
			get
			{
				return this.internalList[index];
			}
			set
			{
				this.internalList[index] = value.ToLower();
			}
		}

		#endregion IList<string> Members

		#region ICollection<string> Members

		public void Add(string item)
		{
			this.internalList.Add(item.ToLower());
		}

		public void Clear()
		{
			this.internalList.Clear();
		}

		public bool Contains(string item)
		{
			return this.internalList.Contains(item.ToLower());
		}

		public void CopyTo(string[] array, int arrayIndex)
		{
			this.internalList.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return this.internalList.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(string item)
		{
			return this.internalList.Remove(item.ToLower());
		}

		#endregion ICollection<string> Members

		#region IEnumerable<string> Members

		public IEnumerator<string> GetEnumerator()
		{
			foreach (string item in this.internalList)
			{
				yield return item.ToLower();
			}
		}

		#endregion IEnumerable<string> Members

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion IEnumerable Members
	}
}
