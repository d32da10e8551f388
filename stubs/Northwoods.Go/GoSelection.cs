// Stand-in for Northwoods.Go.GoSelection of Northwoods.Go.dll: the objects selected in a view, the
// first one being the primary selection.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Northwoods.Go
{
	public class GoSelection : IEnumerable<GoObject>
	{
		private readonly List<GoObject> m_Objects = new List<GoObject>();
		private readonly GoView m_View;

		internal GoSelection(GoView view)
		{
			m_View = view;
		}

		public int Count { get { return m_Objects.Count; } }

		public GoObject Primary { get { return m_Objects.Count > 0 ? m_Objects[0] : null; } }

		public bool Contains(GoObject obj)
		{
			return m_Objects.Contains(obj);
		}

		public void Add(GoObject obj)
		{
			if (obj == null || m_Objects.Contains(obj))
				return;
			m_Objects.Add(obj);
			m_View.RaiseObjectGotSelection(obj);
		}

		/// <summary>Makes obj the only selected object.</summary>
		public void Select(GoObject obj)
		{
			Clear();
			Add(obj);
		}

		public void Remove(GoObject obj)
		{
			if (m_Objects.Remove(obj))
				m_View.Invalidate();
		}

		public void Clear()
		{
			m_Objects.Clear();
			m_View.Invalidate();
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return m_Objects.ToArray().AsEnumerable().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
