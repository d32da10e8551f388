// Stand-in for Northwoods.Go.GoGroupEnumerator of Northwoods.Go.dll: walks a group's children, first
// to last, over a copy taken when it starts.
using System.Collections;
using System.Collections.Generic;

namespace Northwoods.Go
{
	public struct GoGroupEnumerator : IEnumerator<GoObject>
	{
		private readonly GoObject[] m_Children;
		private int m_Index;

		internal GoGroupEnumerator(GoObject[] children)
		{
			m_Children = children;
			m_Index = -1;
		}

		public GoObject Current { get { return m_Children[m_Index]; } }

		object IEnumerator.Current { get { return Current; } }

		public bool MoveNext()
		{
			return ++m_Index < m_Children.Length;
		}

		public void Reset()
		{
			m_Index = -1;
		}

		public void Dispose()
		{
		}
	}
}
