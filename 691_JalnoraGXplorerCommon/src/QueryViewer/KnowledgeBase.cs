/*
 * Holds string constants for chart type names, continent names and dashboard layout choices,
 * grouped in static classes. In ChartType and Continent each value is the same text as its name;
 * LayoutTypeValue mostly uses readable phrases instead.
 */
using System;

namespace Jalnora.GXplorer.Common.QueryViewer
{
	public static class ChartType
	{
		/// <summary>
		/// Because these are const, their text is compiled into any code that uses them, so a
		/// changed value reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const String
			Column = "Column",
			Column3D = "Column3D",
			StackedColumn = "StackedColumn",
			StackedColumn3D = "StackedColumn3D",
			StackedColumn100 = "StackedColumn100",
			Bar = "Bar",
			StackedBar = "StackedBar",
			StackedBar100 = "StackedBar100",
			Area = "Area",
			StackedArea = "StackedArea",
			StackedArea100 = "StackedArea100",
			SmoothArea = "SmoothArea",
			StepArea = "StepArea",
			Line = "Line",
			StackedLine = "StackedLine",
			StackedLine100 = "StackedLine100",
			SmoothLine = "SmoothLine",
			StepLine = "StepLine",
			Timeline = "Timeline",
			SmoothTimeline = "SmoothTimeline",
			StepTimeline = "StepTimeline",
			Sparkline = "Sparkline",
			Pie = "Pie",
			Pie3D = "Pie3D",
			Doughnut = "Doughnut",
			Doughnut3D = "Doughnut3D",
			LinearGauge = "LinearGauge",
			CircularGauge = "CircularGauge",
			Radar = "Radar",
			FilledRadar = "FilledRadar",
			PolarArea = "PolarArea",
			Funnel = "Funnel",
			Pyramid = "Pyramid",
			ColumnLine = "ColumnLine",
			Column3DLine = "Column3DLine";
	}

	public static class Continent {
		public const String
			Africa = "Africa",
			Antarctica = "Antarctica",
			Asia = "Asia",
			Europe = "Europe",
			NorthAmerica = "NorthAmerica",
			Oceania = "Oceania",
			SouthAmerica = "SouthAmerica";
	}
}

namespace Jalnora.GXplorer.Common.CustomTypes
{
	public static class LayoutTypeValue
	{
		/// <summary>
		/// Apart from Free, these values contain spaces and plus signs, so a match must use the
		/// exact text, e.g. "Header + two columns", not the member name HeaderTwoColumns.
		/// </summary>
		public const String
			Free = "Free",
			TwoColumns = "Two columns",
			ThreeColumns = "Three columns",
			HeaderTwoColumns = "Header + two columns",
			HeaderThreeColumns = "Header + three columns",
			HeaderTwoColumnsFooter = "Header + two columns + footer",
			HeaderThreeColumnsFooter = "Header + three columns + footer";
	}
}
