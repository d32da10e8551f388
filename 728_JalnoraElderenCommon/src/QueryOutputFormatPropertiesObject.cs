/*
 * Declares the fixed option sets for a query output format, each given twice: as an enum whose
 * members carry a Jalnora.Common.EnumerationValue attribute, and as a _Values class of string
 * constants holding the same strings. The enum gives typed code a member to switch on, while the
 * constants give the raw text kept in a property bag, and the two halves of a pair must keep
 * identical strings because nothing here ties them together. No member sets an explicit number, so
 * each enum counts from 0 in the order written, and every set is listed in alphabetical order of
 * its string.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryOutputFormatPropertiesObject 
		{
			/// <summary>
			/// Bubble is 0 and Choropleth is 1. Inserting a member above an existing one shifts the
			/// numbers of all members after it, which matters wherever the integer rather than the
			/// attribute string is kept.
			/// </summary>
			public enum QueryOutputFormatMapType_Enum
			{
				[Jalnora.Common.EnumerationValue("id_BUBBLE")]
				Bubble,
				[Jalnora.Common.EnumerationValue("id_CHOROPLETH")]
				Choropleth,
			}
			public static partial class QueryOutputFormatMapType_Values 
			{
				public const string Bubble = "id_BUBBLE";
				public const string Choropleth = "id_CHOROPLETH";
			}

			public enum QueryOutputFormatOrientation_Enum
			{
				[Jalnora.Common.EnumerationValue("id_HORIZONTAL")]
				Horizontal,
				[Jalnora.Common.EnumerationValue("id_VERTICAL")]
				Vertical,
			}
			public static partial class QueryOutputFormatOrientation_Values 
			{
				public const string Horizontal = "id_HORIZONTAL";
				public const string Vertical = "id_VERTICAL";
			}

			public enum QueryOutputFormatOutputType_Enum
			{
				[Jalnora.Common.EnumerationValue("id_CARD")]
				Card,
				[Jalnora.Common.EnumerationValue("id_CHART")]
				Chart,
				[Jalnora.Common.EnumerationValue("id_DEFAULT")]
				Default,
				[Jalnora.Common.EnumerationValue("id_MAP")]
				Map,
				/// <summary>
				/// Member names do not always spell their string. PivotTable carries "id_PIVOT",
				/// and further down InTheSameChart carries "id_SAME_CHART" and ColumnsArea carries
				/// "id_COLUMNS". The mapping therefore has to be read from the attribute or the
				/// constant rather than derived from the name.
				/// </summary>
				[Jalnora.Common.EnumerationValue("id_PIVOT")]
				PivotTable,
				[Jalnora.Common.EnumerationValue("id_TABLE")]
				Table,
			}
			public static partial class QueryOutputFormatOutputType_Values 
			{
				public const string Card = "id_CARD";
				public const string Chart = "id_CHART";
				public const string Default = "id_DEFAULT";
				public const string Map = "id_MAP";
				public const string PivotTable = "id_PIVOT";
				public const string Table = "id_TABLE";
			}

			public enum QueryOutputFormatPlotSeriesOption_Enum
			{
				[Jalnora.Common.EnumerationValue("id_SAME_CHART")]
				InTheSameChart,
				[Jalnora.Common.EnumerationValue("id_SEPARATE_CHARTS")]
				InSeparateCharts,
			}
			public static partial class QueryOutputFormatPlotSeriesOption_Values 
			{
				public const string InTheSameChart = "id_SAME_CHART";
				public const string InSeparateCharts = "id_SEPARATE_CHARTS";
			}

			public enum QueryOutputFormatRegion_Enum
			{
				[Jalnora.Common.EnumerationValue("id_CONTINENT")]
				Continent,
				[Jalnora.Common.EnumerationValue("id_COUNTRY")]
				Country,
				[Jalnora.Common.EnumerationValue("id_WORLD")]
				World,
			}
			public static partial class QueryOutputFormatRegion_Values 
			{
				public const string Continent = "id_CONTINENT";
				public const string Country = "id_COUNTRY";
				public const string World = "id_WORLD";
			}

			public enum QueryOutputFormatShowDataAs_Enum
			{
				[Jalnora.Common.EnumerationValue("id_PERCENTAGES")]
				Percentages,
				[Jalnora.Common.EnumerationValue("id_VALUES")]
				Values,
				[Jalnora.Common.EnumerationValue("id_VALUES_AND_PERCENTAGES")]
				ValuesAndPercentages,
			}
			public static partial class QueryOutputFormatShowDataAs_Values 
			{
				public const string Percentages = "id_PERCENTAGES";
				public const string Values = "id_VALUES";
				public const string ValuesAndPercentages = "id_VALUES_AND_PERCENTAGES";
			}

			public enum QueryOutputFormatShowDataLabelsIn_Enum
			{
				[Jalnora.Common.EnumerationValue("id_COLUMNS")]
				ColumnsArea,
				[Jalnora.Common.EnumerationValue("id_ROWS")]
				RowsArea,
			}
			public static partial class QueryOutputFormatShowDataLabelsIn_Values 
			{
				public const string ColumnsArea = "id_COLUMNS";
				public const string RowsArea = "id_ROWS";
			}

			/// <summary>
			/// TotalForColumns and TotalForRows use the same two strings, "id_NO" and "id_YES". A
			/// stored value alone does not say which of the two settings it came from; only the
			/// property key it is stored under tells them apart.
			/// </summary>
			public enum QueryOutputFormatTotalForColumns_Enum
			{
				[Jalnora.Common.EnumerationValue("id_NO")]
				No,
				[Jalnora.Common.EnumerationValue("id_YES")]
				Yes,
			}
			public static partial class QueryOutputFormatTotalForColumns_Values 
			{
				public const string No = "id_NO";
				public const string Yes = "id_YES";
			}

			public enum QueryOutputFormatTotalForRows_Enum
			{
				[Jalnora.Common.EnumerationValue("id_NO")]
				No,
				[Jalnora.Common.EnumerationValue("id_YES")]
				Yes,
			}
			public static partial class QueryOutputFormatTotalForRows_Values 
			{
				public const string No = "id_NO";
				public const string Yes = "id_YES";
			}

			/// <summary>
			/// The order follows the strings, not the length of the period: LastDay is 0, LastHour
			/// 1, LastMinute 2, LastMonth 3, LastQuarter 4, LastSecond 5, and SinceTheBeginning is
			/// 9. Comparing the enum numbers therefore does not rank periods by duration.
			/// </summary>
			public enum QueryOutputFormatTrendPeriod_Enum
			{
				[Jalnora.Common.EnumerationValue("id_LAST_DAY")]
				LastDay,
				[Jalnora.Common.EnumerationValue("id_LAST_HOUR")]
				LastHour,
				[Jalnora.Common.EnumerationValue("id_LAST_MINUTE")]
				LastMinute,
				[Jalnora.Common.EnumerationValue("id_LAST_MONTH")]
				LastMonth,
				[Jalnora.Common.EnumerationValue("id_LAST_QUARTER")]
				LastQuarter,
				[Jalnora.Common.EnumerationValue("id_LAST_SECOND")]
				LastSecond,
				[Jalnora.Common.EnumerationValue("id_LAST_SEMESTER")]
				LastSemester,
				[Jalnora.Common.EnumerationValue("id_LAST_WEEK")]
				LastWeek,
				[Jalnora.Common.EnumerationValue("id_LAST_YEAR")]
				LastYear,
				[Jalnora.Common.EnumerationValue("id_SINCE_THE_BEGINNING")]
				SinceTheBeginning,
			}
			public static partial class QueryOutputFormatTrendPeriod_Values 
			{
				public const string LastDay = "id_LAST_DAY";
				public const string LastHour = "id_LAST_HOUR";
				public const string LastMinute = "id_LAST_MINUTE";
				public const string LastMonth = "id_LAST_MONTH";
				public const string LastQuarter = "id_LAST_QUARTER";
				public const string LastSecond = "id_LAST_SECOND";
				public const string LastSemester = "id_LAST_SEMESTER";
				public const string LastWeek = "id_LAST_WEEK";
				public const string LastYear = "id_LAST_YEAR";
				public const string SinceTheBeginning = "id_SINCE_THE_BEGINNING";
			}

			/// <summary>
			/// Here the numbering happens to rise with the angle, from Horizontally at 0 through
			/// Rotated30, Rotated45 and Rotated60 to Vertically at 4. This holds only because the
			/// strings sort that way, so any added value must keep string order and member order in
			/// step to preserve it.
			/// </summary>
			public enum QueryOutputFormatXAxisLabels_Enum
			{
				[Jalnora.Common.EnumerationValue("id_HORIZONTALLY")]
				Horizontally,
				[Jalnora.Common.EnumerationValue("id_ROTATED30")]
				Rotated30,
				[Jalnora.Common.EnumerationValue("id_ROTATED45")]
				Rotated45,
				[Jalnora.Common.EnumerationValue("id_ROTATED60")]
				Rotated60,
				[Jalnora.Common.EnumerationValue("id_VERTICALLY")]
				Vertically,
			}
			public static partial class QueryOutputFormatXAxisLabels_Values 
			{
				public const string Horizontally = "id_HORIZONTALLY";
				public const string Rotated30 = "id_ROTATED30";
				public const string Rotated45 = "id_ROTATED45";
				public const string Rotated60 = "id_ROTATED60";
				public const string Vertically = "id_VERTICALLY";
			}
		}
	}
}
