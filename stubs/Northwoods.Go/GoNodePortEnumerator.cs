// Stand-in for Northwoods.Go.GoNodePortEnumerator of Northwoods.Go.dll: walks the ports of a node
// (its port children), over a copy taken when it starts.
using System.Collections;
using System.Collections.Generic;

namespace Northwoods.Go
{
	public struct GoNodePortEnumerator : IEnumerable<IGoPort>, IEnumerator<IGoPort>
	{
		private readonly IGoPort[] m_Ports;
		private int m_Index;

		internal GoNodePortEnumerator(IGoPort[] ports)
		{
			m_Ports = ports;
			m_Index = -1;
		}

		public IGoPort Current { get { return m_Ports[m_Index]; } }

		object IEnumerator.Current { get { return Current; } }

		public bool MoveNext()
		{
			return ++m_Index < m_Ports.Length;
		}

		public void Reset()
		{
			m_Index = -1;
		}

		public void Dispose()
		{
		}

		public GoNodePortEnumerator GetEnumerator()
		{
			return new GoNodePortEnumerator(m_Ports);
		}

		IEnumerator<IGoPort> IEnumerable<IGoPort>.GetEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
