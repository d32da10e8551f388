// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a worksheet's pivot tables, in order.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class PivotTables : IEnumerable
	{
		private readonly List<PivotTable> m_Items = new List<PivotTable>();

		public int Count
		{
			get { return m_Items.Count; }
		}

		internal void Add(PivotTable pivotTable)
		{
			m_Items.Add(pivotTable);
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}
}
