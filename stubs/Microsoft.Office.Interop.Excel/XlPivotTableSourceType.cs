// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// where a pivot cache takes its data from.
namespace Microsoft.Office.Interop.Excel
{
	public enum XlPivotTableSourceType
	{
		xlDatabase = 1,
		xlExternal = 2,
		xlConsolidation = 3,
		xlScenario = 4,
		xlPivotTable = -4148
	}
}
