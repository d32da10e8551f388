// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a workbook's pivot caches.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class PivotCaches
	{
		private readonly List<PivotCache> m_Items = new List<PivotCache>();

		public int Count
		{
			get { return m_Items.Count; }
		}

		public PivotCache Create(XlPivotTableSourceType sourceType)
		{
			PivotCache pivotCache = new PivotCache(sourceType);
			m_Items.Add(pivotCache);
			return pivotCache;
		}
	}
}
