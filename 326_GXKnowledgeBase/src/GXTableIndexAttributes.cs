/*
 * Ordered list of index columns. ToString joins each column's text, for example "CustomerId (Asc),
 * OrderDate (Desc)", and an empty list gives an empty string.
 */
using System.Collections;


namespace GXKnowledgeBase
{
	public sealed class GXTableIndexAttributes : IEnumerable
	{
		private ArrayList m_List = new ArrayList();

		/// <summary>
		/// Returns the new item's position from ArrayList.Add.
		/// </summary>
		internal int Add(GXTableIndexAttribute indexAtt)
		{
			return m_List.Add(indexAtt);
		}		

		public GXTableIndexAttribute this[int index]
		{
			get{ return (GXTableIndexAttribute)m_List[index];}
			set{ m_List[index] = value; }
		}

		public int Count
		{
			get{return m_List.Count;}
		}

		public override string ToString()
		{
			string[] values = new string[Count];
			for (int i = 0; i < Count; i++)
				values[i] = this[i].ToString();

			return string.Join(", ", values);
		}

		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}		
	}
}
