// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// a list object bound to a DataTable: RefreshDataRows writes the column names and the rows into
// the worksheet from the list object's first cell (and tell the list object how far it reaches).
using System.Data;

namespace Microsoft.Office.Tools.Excel
{
	public class ListObject
	{
		private DataTable m_Data;

		public ListObject(Microsoft.Office.Interop.Excel.ListObject inner)
		{
			InnerObject = inner;
		}

		public Microsoft.Office.Interop.Excel.ListObject InnerObject { get; private set; }

		public string Comment
		{
			get { return InnerObject.Comment; }
			set { InnerObject.Comment = value; }
		}

		public void SetDataBinding(object dataSource)
		{
			m_Data = (DataTable)dataSource;
		}

		public void RefreshDataRows()
		{
			Microsoft.Office.Interop.Excel.Range start = InnerObject.Start;
			InnerObject.RowCount = m_Data.Rows.Count + 1;
			InnerObject.ColumnCount = m_Data.Columns.Count;
			for (int c = 0; c < m_Data.Columns.Count; c++)
			{
				start.Worksheet.Cells(start.Row, start.Column + c).Value2 = m_Data.Columns[c].ColumnName;
				for (int r = 0; r < m_Data.Rows.Count; r++)
					start.Worksheet.Cells(start.Row + 1 + r, start.Column + c).Value2 = m_Data.Rows[r][c];
			}
		}
	}
}
