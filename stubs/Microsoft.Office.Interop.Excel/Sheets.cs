// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a workbook's worksheets, in order.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class Sheets : IEnumerable
	{
		private readonly List<Worksheet> m_Sheets = new List<Worksheet>();

		public int Count
		{
			get { return m_Sheets.Count; }
		}

		public Worksheet Add(Application application)
		{
			Worksheet sheet = new Worksheet(application);
			m_Sheets.Add(sheet);
			return sheet;
		}

		public IEnumerator GetEnumerator()
		{
			return m_Sheets.GetEnumerator();
		}
	}
}
