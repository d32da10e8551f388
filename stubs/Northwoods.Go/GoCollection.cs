// Stand-in for Northwoods.Go.GoCollection of Northwoods.Go.dll: a list of diagram objects in the
// order they were added, each held once.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Northwoods.Go
{
	public class GoCollection : IGoCollection, ICollection
	{
		/// <summary>The objects, in the order they were added (a selection keeps its own in it too).</summary>
		protected readonly List<GoObject> m_Objects = new List<GoObject>();

		public virtual void Add(GoObject obj)
		{
			if (obj != null && !m_Objects.Contains(obj))
				m_Objects.Add(obj);
		}

		public void AddRange(IEnumerable<GoObject> objects)
		{
			foreach (GoObject obj in objects)
				Add(obj);
		}

		public virtual int Count { get { return m_Objects.Count; } }
		public bool IsEmpty { get { return Count == 0; } }

		public virtual void Remove(GoObject obj)
		{
			m_Objects.Remove(obj);
		}

		public virtual bool Contains(GoObject obj)
		{
			return m_Objects.Contains(obj);
		}

		void ICollection.CopyTo(System.Array array, int index)
		{
			CopyArray().CopyTo(array, index);
		}

		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return m_Objects; } }

		public GoObject[] CopyArray()
		{
			return this.ToArray();
		}

		/// <summary>The objects, last added first.</summary>
		public IEnumerable<GoObject> Backwards
		{
			get { return this.Reverse().ToList(); }
		}

		public virtual void Clear()
		{
			m_Objects.Clear();
		}

		/// <summary>The first object of the collection, or null when it is empty.</summary>
		public GoObject First
		{
			get
			{
				foreach (GoObject obj in this)
					return obj;
				return null;
			}
		}

		public virtual IEnumerator<GoObject> GetEnumerator()
		{
			return m_Objects.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
