// Stand-in for Northwoods.Go.GoCollection of Northwoods.Go.dll: a list of diagram objects in the
// order they were added, each held once.
using System.Collections;
using System.Collections.Generic;

namespace Northwoods.Go
{
	public class GoCollection : IGoCollection
	{
		private readonly List<GoObject> m_Objects = new List<GoObject>();

		public void Add(GoObject obj)
		{
			if (obj != null && !m_Objects.Contains(obj))
				m_Objects.Add(obj);
		}

		public void AddRange(IEnumerable<GoObject> objects)
		{
			foreach (GoObject obj in objects)
				Add(obj);
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return m_Objects.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
