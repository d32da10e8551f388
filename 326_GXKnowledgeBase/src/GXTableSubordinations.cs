/*
 * Ordered list of table subordinations with index access and a count. foreach works through the
 * public GetEnumerator even though IEnumerable is not declared.
 */
using System.Collections;


namespace GXKnowledgeBase
{
	public sealed class GXTableSubordinations
	{
		private ArrayList			m_List = new ArrayList();
		
		internal int Add(GXTableSubordination subordination)
		{
			return m_List.Add(subordination);
		}

		public GXTableSubordination this[int index]
		{
			get{ return (GXTableSubordination)m_List[index];}
			set{ m_List[index] = value; }
		}

		public int Count
		{
			get{return m_List.Count;}
		}

		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}
	}	
}
