// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a worksheet's tables, in order.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class ListObjects : IEnumerable
	{
		private readonly List<ListObject> m_Items = new List<ListObject>();

		public int Count
		{
			get { return m_Items.Count; }
		}

		public ListObject Add(Range start)
		{
			ListObject listObject = new ListObject(start);
			m_Items.Add(listObject);
			return listObject;
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}
}
