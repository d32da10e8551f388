// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a worksheet holding its cells' values (by row and column, from 1), its list objects and pivot tables.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class Worksheet
	{
		private readonly Dictionary<long, object> m_Cells = new Dictionary<long, object>();

		public Worksheet(Application application)
		{
			Application = application;
			ListObjects = new ListObjects();
		}

		public Application Application { get; private set; }

		public ListObjects ListObjects { get; private set; }

		private readonly PivotTables m_PivotTables = new PivotTables();

		public PivotTables PivotTables()
		{
			return m_PivotTables;
		}

		/// <summary>
		/// The cell at row and column (both from 1).
		/// </summary>
		public Range Cells(int row, int column)
		{
			return new Range(this, row, column);
		}

		internal object GetValue(int row, int column)
		{
			object value;
			return m_Cells.TryGetValue(((long)row << 20) | (uint)column, out value) ? value : null;
		}

		internal void SetValue(int row, int column, object value)
		{
			m_Cells[((long)row << 20) | (uint)column] = value;
		}
	}
}
