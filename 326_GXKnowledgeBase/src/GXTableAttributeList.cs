/*
 * Ordered list of table attribute entries with index access, a count and a projection to plain
 * attributes. foreach works through the public GetEnumerator.
 */
using System;
using System.Collections;


namespace GXKnowledgeBase
{
	internal sealed class GXTableAttributeList
	{
		private ArrayList m_List = new ArrayList();

		internal int Add(GXTableAttribute att)
		{
			return m_List.Add(att);
		}

		public GXTableAttribute this[int index]
		{
			get{ return (GXTableAttribute)m_List[index];}
			set{ m_List[index] = value; }
		}

		public int Count
		{
			get{return m_List.Count;}
		}

		/// <summary>
		/// Keeps entry order and drops the per-table flags.
		/// </summary>
		public AttriList GetAttributes()
		{
			AttriList outAtts = new AttriList();

			foreach(GXTableAttribute tblAtt in this)
			{
				outAtts.Add(tblAtt.Attribute);
			}
			return outAtts;
		}

		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}

	}
}
