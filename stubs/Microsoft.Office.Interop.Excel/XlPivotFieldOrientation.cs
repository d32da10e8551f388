// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// where a pivot table shows a field.
namespace Microsoft.Office.Interop.Excel
{
	public enum XlPivotFieldOrientation
	{
		xlHidden = 0,
		xlRowField = 1,
		xlColumnField = 2,
		xlPageField = 3,
		xlDataField = 4
	}
}
