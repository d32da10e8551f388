// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a field of a pivot table (a column of its cache's recordset): where it is shown and, as a data field, how it sums up.
namespace Microsoft.Office.Interop.Excel
{
	public class PivotField
	{
		public PivotField(string name)
		{
			Name = name;
			Caption = name;
		}

		public string Name { get; private set; }

		public string Caption { get; set; }

		public XlPivotFieldOrientation Orientation { get; set; }

		public XlConsolidationFunction Function { get; set; }
	}
}
