/*
 * Ordered list of a table's indexes with index access and a count. foreach uses the public
 * GetEnumerator, since the class does not implement IEnumerable.
 */
using System.Collections;


namespace GXKnowledgeBase
{
	public sealed class GXTableIndexes
	{
		private ArrayList m_List = new ArrayList();

		internal int Add(GXTableIndex tableIndex)
		{
			return m_List.Add(tableIndex);
		}		

		public GXTableIndex this[int index]
		{
			get{ return (GXTableIndex)m_List[index];}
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
