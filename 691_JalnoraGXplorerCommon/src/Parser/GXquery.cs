/*
 * Declares enums that describe a query and its output: how a filter is given, whether an element
 * is an axis or a datum, the output table, card, map or chart type, and per-element axis, order,
 * subtotal, visibility, border, expand and filter settings. They hold no logic, only named
 * choices.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	/// <summary>Type of Filter</summary>
	public enum GXqueryFilterType
	{
		List,
		Ranges,
		Expression
	}
}

namespace Jalnora.GXplorer.Common.Parts
{
	public enum ElementType
	{
		Axis,
		Datum
	}

	/// <summary>
	/// Sets the chart output type.
	/// </summary>
	public enum OutputType
	{
		/// <summary>
		/// OutputTypeDefault has value zero, so an unset OutputType holds it; members take their
		/// values from their position, so inserting one shifts the numbers of every member after
		/// it.
		/// </summary>
		OutputTypeDefault,

		OutputTypeCard,
		OutputTypePivotTable,
		OutputTypeTable,
		OutputTypeMap,

		/// <summary>
		/// Each chart member's suffix after OutputTypeChart has a constant of the same name and
		/// text in ChartType, for example OutputTypeChartPie3D and ChartType.Pie3D, though the two
		/// lists run in a different order.
		/// </summary>
		OutputTypeChartColumn,
		OutputTypeChartColumn3D,
		OutputTypeChartStackedColumn,
		OutputTypeChartStackedColumn3D,
		OutputTypeChartStackedColumn100,
		OutputTypeChartBar,
		OutputTypeChartStackedBar,
		OutputTypeChartStackedBar100,
		OutputTypeChartArea,
		OutputTypeChartStackedArea,
		OutputTypeChartStackedArea100,
		OutputTypeChartSmoothArea,
		OutputTypeChartStepArea,
		OutputTypeChartLine,
		OutputTypeChartStackedLine,
		OutputTypeChartStackedLine100,
		OutputTypeChartSmoothLine,
		OutputTypeChartStepLine,
		OutputTypeChartPie,
		OutputTypeChartPie3D,
		OutputTypeChartDoughnut,
		OutputTypeChartDoughnut3D,
		OutputTypeChartLinearGauge,
		OutputTypeChartCircularGauge,
		OutputTypeChartRadar,
		OutputTypeChartFilledRadar,
		OutputTypeChartPolarArea,
		OutputTypeChartFunnel,
		OutputTypeChartPyramid,
		OutputTypeChartColumnLine,
		OutputTypeChartColumn3DLine,
		OutputTypeChartTimeline,
		OutputTypeChartSmoothTimeline,
		OutputTypeChartStepTimeline,
		OutputTypeChartSparkline
	}

	/// <summary>
	/// Axis to show the fields in the web page.
	/// </summary>
	public enum QueryElementAxis
	{
		Rows,
		Columns,
		Pages
	}

	public enum QueryElementType
	{
		Element,
		Filter,
		OrderBy
	}

	/// <summary>
	/// Defines the output table border style.
	/// </summary>
	public enum QueryElementBorderStyle
	{
		None,
		Solid
	}

	public enum QueryElementExpandCollapse
	{
		ExpandAllValues,
		CollapseAllValues,
		ExpandSomeValues
	}

	/// <summary>
	/// Defines whether to show, hide, or show only some Attributes' Values.
	/// </summary>
	public enum QueryElementFilterType
	{
		ShowAllValues,
		HideAllValues,
		ShowSomeValues
	}

	public enum QueryElementOrderType
	{
		None,
		Ascending,
		Descending,
		Custom
	}

	public enum QueryValueType
	{
		Boolean,
		String,
		DateTime,
		Numeric,
		Parameter,
		None_OldVersion
	}

	public enum QueryElementSubtotals
	{
		Yes,
		Hidden,
		No
	}

	public enum QueryElementVisibility
	{
		Yes,
		No,
		Never
	}
}
