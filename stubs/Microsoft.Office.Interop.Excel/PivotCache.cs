// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// the data a pivot table is built from: for an external source, an ADO recordset.
namespace Microsoft.Office.Interop.Excel
{
	public class PivotCache
	{
		public PivotCache(XlPivotTableSourceType sourceType)
		{
			SourceType = sourceType;
		}

		public XlPivotTableSourceType SourceType { get; private set; }

		public object Recordset { get; set; }

		/// <summary>
		/// A pivot table on this cache at the destination cell, added to that cell's worksheet.
		/// </summary>
		public PivotTable CreatePivotTable(Range tableDestination, string tableName)
		{
			PivotTable pivotTable = new PivotTable(this, tableDestination) { Name = tableName };
			tableDestination.Worksheet.PivotTables().Add(pivotTable);
			pivotTable.RefreshTable();
			return pivotTable;
		}
	}
}
