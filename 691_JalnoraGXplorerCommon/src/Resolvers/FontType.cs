/*
 * Enumerates font settings: one general QVFont followed by fonts for parts of charts, maps, pivot
 * tables and tables.
 */
namespace Jalnora.GXplorer.Common.Resolvers
{
	/// <summary>
	/// The 28 members take implicit values 0 to 27 in declaration order, so inserting one shifts
	/// every later value.
	/// </summary>
	public enum FontType
	{
		QVFont,
		QVChartTimelineControlsFont,
		QVChartTitleFont,
		QVChartAxesTitleFont,
		QVChartAxesLabelsFont,
		QVChartSeriesLabelsFont,
		QVChartTooltipFont,
		QVChartLegendFont,
		QVMapTitleFont,
		QVMapSeriesLabelsFont,
		QVMapTooltipFont,
		QVMapLegendFont,
		QVPivotTableTitleFont,
		QVPivotTableHeaderFont,
		QVPivotTableAxesTitleFont,
		QVPivotTableAxesValuesFont,
		QVPivotTableAxesTotalFont,
		QVPivotTableDataTitleFont,
		QVPivotTableDataValuesFont,
		QVPivotTableDataTotalFont,
		QVPivotTableFooterFont,
		QVPivotTableDialogFont,
		QVTableTitleFont,
		QVTableColumnHeadersFont,
		QVTableBodyOddFont,
		QVTableBodyEvenFont,
		QVTableFooterFont,
		QVTableDialogFont
	}
}
