// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a pivot table of a worksheet, by name.
namespace Microsoft.Office.Interop.Excel
{
	public class PivotTable
	{
		public string Name { get; set; }
	}
}
