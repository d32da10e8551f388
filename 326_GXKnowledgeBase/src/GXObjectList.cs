namespace GXKnowledgeBase
{
	using System;
	using System.Collections;

	/// <summary>
	/// Represents a list of GXObject objects.
	/// </summary>
	public class GXObjectList : ICollection
	{
		ArrayList m_List = new ArrayList();

		/// <summary>
		/// Gets or sets a GXObject object by index.
		/// </summary>
		public GXObject this[int index]
		{
			get
			{
				return (GXObject)m_List[index];
			}
			set
			{
				m_List[index] = value;
			}
		}
		public override string ToString()
		{
			string objList = "";
			foreach (GXObject obj in this)
			{
				// Produces a comma-separated list of names; empty string for an empty list.
				objList += (objList != "" ? ", " : "") + obj.ToString();
			}
			return objList;
		}
        /// <summary>
        /// Returns true if the list contains a GXObject.
        /// </summary>
        public bool Contains(GXObject obj)
        {
            // Membership uses GXObject.Equals, so an object whose LastUpdate differs from the
            // stored one is not found.
            return (this.IndexOf(obj) != -1);
        }
		/// <summary>
        /// Returns true if all the elements in the list contain the list obj.
        /// </summary>
		public bool Contains(GXObjectList list)
        {
			foreach (GXObject obj in list)
				if (!this.Contains(obj))
					return false;
			return true;
		}
		/// <summary>
		/// Shallow copy: the new list shares the same object instances.
		/// </summary>
		public GXObjectList Copy()
		{
			GXObjectList newList = new GXObjectList();
			foreach (GXObject obj in this)
				newList.Add(obj);
			return newList;
		}
        /// <summary>
        /// Keeps this list's order and duplicates, filtered by membership in the argument list.
        /// </summary>
        public GXObjectList Intersect(GXObjectList list)
		{
			GXObjectList newList = new GXObjectList();
			foreach (GXObject obj in this)
				if (list.Contains(obj))
					newList.Add(obj);
			return newList;
		}

		/// <summary>
		/// Gets the object that matches to the specified object class and id.
		/// </summary>
		public GXObject GetById(GXClass objCls, int objId)
		{
			foreach (GXObject o in this)
			{
				if (o.ObjClass == objCls && o.Id == objId)
				{
					return o;
				}
			}
			return null;
		}

		/// <summary>
		/// Sorts the GXObject list using a custom comparer.
		/// </summary>
		public void Sort(System.Collections.IComparer comparer)
		{
			m_List.Sort(comparer);
		}
		/// <summary>
		/// Sorts the GXObject list by id (class prefix and order id).
		/// </summary>
		public void SortById()
		{
			Sort(new GXObjectIdComparer());
		}
		/// <summary>
		/// Sorts the GXObject list by name.
		/// </summary>
		public void SortByName()
		{
			Sort(new GXObjectNameComparer());
		}

		/// <summary>
		/// Adds an object to the list.
		/// </summary>
		public int Add(GXObject obj)
		{
			return m_List.Add(obj);
		}
		/// <summary>
		/// Adds a collection of GXObject objects to the list.
		/// </summary>
		/// <param name="c">Collection to add.</param>
		public void AddRange(ICollection c)
		{
			AddRange(c, true);
		}
		/// <summary>
		/// Adds a collection of GXObject objects to the list with an option to
		/// check for duplicated items in the list.
		/// </summary>
		/// <param name="c">Collection to add.</param>
		/// <param name="addDuplicates">If true, duplicated elements will be added. Otherwise, not.</param>
		public void AddRange(ICollection c, bool addDuplicates)
		{
			// Every element of c must be a GXObject, or the foreach cast throws
			// InvalidCastException.
			foreach (GXObject o in c)
				if (addDuplicates || !this.Contains(o))
					this.Add(o);
		}
		/// <summary>
		/// Removes all objects from list.
		/// </summary>
		public void Clear()
		{
			m_List.Clear();
		}
		/// <summary>
		/// Returns the index of an object in the list or -1 if the object isn't into the list.
		/// </summary>
		public int IndexOf(GXObject obj)
		{
			return m_List.IndexOf(obj);
		}
		/// <summary>
		/// Inserts an object to the list at an specified index.
		/// </summary>
		public void Insert(int index, GXObject obj)
		{
			m_List.Insert(index, obj);
		}
		/// <summary>
		/// Removes an object from the list.
		/// </summary>
		public void Remove(GXObject obj)
		{
			m_List.Remove(obj);
		}
		/// <summary>
		/// Removes an object from the list at an specified index.
		/// </summary>
		public void RemoveAt(int index)
		{
			m_List.RemoveAt(index);
		}

		#region ICollection Members

		/// <summary>
		/// Gets a value indicating whether access to the Collection is synchronized.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return m_List.IsSynchronized;
			}
		}
		/// <summary>
		/// Gets the number of elements contained in the Collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_List.Count;
			}
		}
		/// <summary>
		/// Copies the entire list to a compatible one-dimensional array, starting at the specified index of the target array.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			m_List.CopyTo(array, index);
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the Collection
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return m_List.SyncRoot;
			}
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Returns an enumerator that can iterate through the GXObjectList.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}
		#endregion
	}

}
