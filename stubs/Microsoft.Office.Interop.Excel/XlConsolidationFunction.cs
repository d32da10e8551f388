// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// how a pivot table's data field sums up its values.
namespace Microsoft.Office.Interop.Excel
{
	public enum XlConsolidationFunction
	{
		xlAverage = -4106,
		xlCount = -4112,
		xlMax = -4136,
		xlMin = -4139,
		xlSum = -4157
	}
}
