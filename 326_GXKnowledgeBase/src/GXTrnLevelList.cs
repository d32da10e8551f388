/*
 * Ordered list of child levels that supports foreach through IEnumerable. Only internal code can
 * add to it.
 */
using System.Collections;


namespace GXKnowledgeBase
{
	public sealed class GXTrnLevelList : IEnumerable
	{
		private ArrayList m_List = new ArrayList();

		internal void Add(GXTrnLevel level)
		{
			m_List.Add(level);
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
