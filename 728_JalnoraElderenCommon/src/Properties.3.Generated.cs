/*
 * Typed static get and set helpers over an IPropertyBag for query element, query object and query
 * filter settings, each property stored under a string key. A getter reads the bag with
 * GetPropertyValue<T>. T is bool for flags and string for everything else, including count-like
 * values such as page size, maximum rows and number of terms. Setters for properties with a fixed
 * set of choices first pass the value and a matching *_Values type to Properties.ValueInConstants,
 * and only then call SetPropertyValue. Setters for free text and bools write straight through.
 * Each *_Enum mirrors a *_Values class: the member's EnumerationValue attribute carries the same
 * string the bag stores, which need not equal the member name.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryElementPropertiesObject
		{
			/// <summary>
			/// Reads Percentage as a bool. This differs from AsPercentage further down, which is
			/// held as the text "Yes" or "No" and has its own accessors.
			/// </summary>
			public static bool GetPercentage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Percentage);
			}

			/// <summary>
			/// Writes with no check, since every bool is an acceptable value.
			/// </summary>
			public static void SetPercentage(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Percentage, value);
			}

			/// <summary>
			/// Picture
			/// </summary>
			public static string Picture_DisplayName
			{
				// Display names are fixed literals returned on every call. They are separate from
				// the key used for storage, so changing one does not affect the other.
				get { return "Picture"; }
			}

			/// <summary>
			/// Picture is plain text. The setter below stores whatever string it receives, with no
			/// check of its content.
			/// </summary>
			public static string GetPicture(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Picture);
			}

			public static void SetPicture(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Picture, value);
			}

			/// <summary>
			/// RankingOrder
			/// </summary>
			public static string RankingOrder_DisplayName
			{
				get { return "RankingOrder"; }
			}

			/// <summary>
			/// Returns the stored text, not a RankingOrder_Enum. For the Top choice that text is
			/// "id_Top", so compare against RankingOrder_Values.Top rather than against the member
			/// name.
			/// </summary>
			public static string GetRankingOrder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RankingOrder);
			}

			public static void SetRankingOrder(IPropertyBag properties, string value)
			{
				// The check runs before the write, so the value is tested against the constants in
				// RankingOrder_Values before the bag is touched. To add a choice, add a constant
				// there and a matching member to RankingOrder_Enum.
				Properties.ValueInConstants(value, typeof(RankingOrder_Values));

				properties.SetPropertyValue(RankingOrder, value);
			}

			/// <summary>
			/// Each member's EnumerationValue string equals the same-named constant in
			/// RankingOrder_Values. The two lists are kept in step only by being written alike, so
			/// changing one without the other makes the enum and the accepted strings disagree.
			/// </summary>
			public enum RankingOrder_Enum
			{
				[EnumerationValue("id_Bottom")] Bottom,
				[EnumerationValue("id_Top")] Top
			}
			/// <summary>
			/// The accepted strings as const fields; SetRankingOrder passes this type itself to
			/// ValueInConstants.
			/// </summary>
			public static class RankingOrder_Values
			{
				public const string Bottom = "id_Bottom";
				public const string Top = "id_Top";
			}

			/// <summary>
			/// Number of terms
			/// </summary>
			public static string NumberOfTerms_DisplayName
			{
				get { return "Number of terms"; }
			}

			/// <summary>
			/// NumberOfTerms is kept as text. Callers must parse it themselves, and the setter
			/// accepts any string, including an empty or non-numeric one.
			/// </summary>
			public static string GetNumberOfTerms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NumberOfTerms);
			}

			public static void SetNumberOfTerms(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NumberOfTerms, value);
			}

			/// <summary>
			/// Average type
			/// </summary>
			public static string AverageType_DisplayName
			{
				get { return "Average type"; }
			}

			public static string GetAverageType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AverageType);
			}

			public static void SetAverageType(IPropertyBag properties, string value)
			{
				// Accepts only the five AverageType_Values strings, such as "Exponential".
				Properties.ValueInConstants(value, typeof(AverageType_Values));

				properties.SetPropertyValue(AverageType, value);
			}

			/// <summary>
			/// Here member names and stored strings coincide, so Enum.ToString() gives the stored
			/// text. That does not hold for RankingOrder_Enum or FilterType_Enum, whose strings
			/// carry an id_ prefix.
			/// </summary>
			public enum AverageType_Enum
			{
				[EnumerationValue("Central")] Central,
				[EnumerationValue("Cumulative")] Cumulative,
				[EnumerationValue("Exponential")] Exponential,
				[EnumerationValue("Simple")] Simple,
				[EnumerationValue("Weighted")] Weighted
			}
			public static class AverageType_Values
			{
				public const string Central = "Central";
				public const string Cumulative = "Cumulative";
				public const string Exponential = "Exponential";
				public const string Simple = "Simple";
				public const string Weighted = "Weighted";
			}

			/// <summary>
			/// As percentage
			/// </summary>
			public static string AsPercentage_DisplayName
			{
				get { return "As percentage"; }
			}

			/// <summary>
			/// AsPercentage is a Yes/No choice held as text, not as a bool. Reads return "Yes" or
			/// "No", and writes are checked against AsPercentage_Values.
			/// </summary>
			public static string GetAsPercentage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AsPercentage);
			}

			public static void SetAsPercentage(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(AsPercentage_Values));

				properties.SetPropertyValue(AsPercentage, value);
			}

			public enum AsPercentage_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes
			}
			public static class AsPercentage_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Show values as
			/// </summary>
			public static string ShowValuesAs_DisplayName
			{
				get { return "Show values as"; }
			}

			/// <summary>
			/// Returns one of the ShowValuesAs_Values strings, for example "RunningTotal". Nothing
			/// here ties this choice to AverageType; each has its own setter and is written on its
			/// own.
			/// </summary>
			public static string GetShowValuesAs(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowValuesAs);
			}

			public static void SetShowValuesAs(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ShowValuesAs_Values));

				properties.SetPropertyValue(ShowValuesAs, value);
			}

			public enum ShowValuesAs_Enum
			{
				[EnumerationValue("Difference")] Difference,
				[EnumerationValue("NoCalculation")] NoCalculation,
				[EnumerationValue("RollingAverage")] RollingAverage,
				[EnumerationValue("RunningTotal")] RunningTotal
			}
			public static class ShowValuesAs_Values
			{
				public const string Difference = "Difference";
				public const string NoCalculation = "NoCalculation";
				public const string RollingAverage = "RollingAverage";
				public const string RunningTotal = "RunningTotal";
			}

			/// <summary>
			/// Target value
			/// </summary>
			public static string TargetValue_DisplayName
			{
				get { return "Target value"; }
			}

			/// <summary>
			/// TargetValue is free text with no check, so an empty or non-numeric string is stored
			/// as given.
			/// </summary>
			public static string GetTargetValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetValue);
			}

			public static void SetTargetValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TargetValue, value);
			}

			/// <summary>
			/// Type
			/// </summary>
			public static string Type_DisplayName
			{
				get { return "Type"; }
			}

			/// <summary>
			/// This GetType takes a bag argument, so it is a separate static overload and does not
			/// clash with object.GetType(). Callers must always pass the bag.
			/// </summary>
			public static string GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Type);
			}

			public static void SetType(IPropertyBag properties, string value)
			{
				// Only "Axis" and "Datum", the two constants in Type_Values, are meant for this
				// setter.
				Properties.ValueInConstants(value, typeof(Type_Values));

				properties.SetPropertyValue(Type, value);
			}

			public enum Type_Enum
			{
				[EnumerationValue("Axis")] Axis,
				[EnumerationValue("Datum")] Datum
			}
			public static class Type_Values
			{
				public const string Axis = "Axis";
				public const string Datum = "Datum";
			}

			/// <summary>
			/// UseDomainDescriptions
			/// </summary>
			public static string UseDomainDescriptions_DisplayName
			{
				get { return "UseDomainDescriptions"; }
			}

			/// <summary>
			/// Read as bool; the matching setter stores any bool without a check.
			/// </summary>
			public static bool GetUseDomainDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseDomainDescriptions);
			}

			public static void SetUseDomainDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseDomainDescriptions, value);
			}

			/// <summary>
			/// ShowAllValues
			/// </summary>
			public static string ShowAllValues_DisplayName
			{
				get { return "ShowAllValues"; }
			}

			/// <summary>
			/// Another plain bool flag with unchecked writes.
			/// </summary>
			public static bool GetShowAllValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowAllValues);
			}

			public static void SetShowAllValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowAllValues, value);
			}

			/// <summary>
			/// Visible
			/// </summary>
			public static string Visible_DisplayName
			{
				get { return "Visible"; }
			}

			/// <summary>
			/// Visible is three-way text ("Never", "No" or "Yes"), unlike the bool
			/// VisibleDeprecated below. The two are read and written through separate accessors.
			/// </summary>
			public static string GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visible);
			}

			public static void SetVisible(IPropertyBag properties, string value)
			{
				// The value is checked against Visible_Values before it is stored, so the same
				// three strings apply.
				Properties.ValueInConstants(value, typeof(Visible_Values));

				properties.SetPropertyValue(Visible, value);
			}

			public enum Visible_Enum
			{
				[EnumerationValue("Never")] Never,
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes
			}
			public static class Visible_Values
			{
				public const string Never = "Never";
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// VisibleDeprecated holds only a bool, which cannot express the Never choice that
			/// Visible offers.
			/// </summary>
			public static string VisibleDeprecated_DisplayName
			{
				get { return "VisibleDeprecated"; }
			}

			public static bool GetVisibleDeprecated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(VisibleDeprecated);
			}

			public static void SetVisibleDeprecated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(VisibleDeprecated, value);
			}

			public static string RankingCount_DisplayName
			{
				// Unlike the other display names, this returns the RankingCount key constant
				// itself, so the displayed name is that key's string and follows it if it changes.
				get { return RankingCount; }
			}

			public static string GetRankingCount(IPropertyBag properties)
			{
				// RankingCount, like NumberOfTerms, is text with no validation on write.
				return properties.GetPropertyValue<string>(RankingCount);
			}

			public static void SetRankingCount(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RankingCount, value);
			}
			/// <summary>
			/// Six filter kinds, each stored with an id_ prefix. For Maximum and Minimum the stored
			/// strings are not formed from the member names, so persisted text must match the
			/// attribute strings exactly as written.
			/// </summary>
			public enum FilterType_Enum
			{
				[EnumerationValue("id_List")] List,
				[EnumerationValue("id_Maximun")] Maximum,
				[EnumerationValue("id_Minimun")] Minimum,
				[EnumerationValue("id_None")] None,
				[EnumerationValue("id_Ranges")] Ranges,
				[EnumerationValue("id_Ranking")] Ranking
			}
			/// <summary>
			/// These constants match FilterType_Enum's attributes one for one. Pass
			/// typeof(FilterType_Values) to ValueInConstants to check a candidate string.
			/// </summary>
			public static class FilterType_Values
			{
				public const string List = "id_List";
				public const string Maximum = "id_Maximun";
				public const string Minimum = "id_Minimun";
				public const string None = "id_None";
				public const string Ranges = "id_Ranges";
				public const string Ranking = "id_Ranking";
			}
			/// <summary>
			/// OrderType includes None and Custom, while Order_Enum further down has only Ascending
			/// and Descending. For example, "None" is in OrderType_Values but not in Order_Values.
			/// </summary>
			public enum OrderType_Enum
			{
				[EnumerationValue("Ascending")] Ascending,
				[EnumerationValue("Custom")] Custom,
				[EnumerationValue("Descending")] Descending,
				[EnumerationValue("None")] None
			}
			public static class OrderType_Values
			{
				public const string Ascending = "Ascending";
				public const string Custom = "Custom";
				public const string Descending = "Descending";
				public const string None = "None";
			}
			/// <summary>
			/// Two choices, and the stored text equals the member name.
			/// </summary>
			public enum FunctionType_Enum
			{
				[EnumerationValue("Aggregation")] Aggregation,
				[EnumerationValue("None")] None
			}
			public static class FunctionType_Values
			{
				public const string Aggregation = "Aggregation";
				public const string None = "None";
			}
			/// <summary>
			/// Three-way subtotal setting: "Hidden", "No" or "Yes".
			/// </summary>
			public enum Subtotals_Enum
			{
				[EnumerationValue("Hidden")] Hidden,
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes
			}
			public static class Subtotals_Values
			{
				public const string Hidden = "Hidden";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Only the two sort directions; there is no None choice here.
			/// </summary>
			public enum Order_Enum
			{
				[EnumerationValue("Ascending")] Ascending,
				[EnumerationValue("Descending")] Descending
			}
			public static class Order_Values
			{
				public const string Ascending = "Ascending";
				public const string Descending = "Descending";
			}
			/// <summary>
			/// Filter choices whose stored strings equal the member names, such as
			/// "ShowSomeValues".
			/// </summary>
			public enum Filter_Enum
			{
				[EnumerationValue("HideAllValues")] HideAllValues,
				[EnumerationValue("ShowAllValues")] ShowAllValues,
				[EnumerationValue("ShowSomeValues")] ShowSomeValues
			}
			public static class Filter_Values
			{
				public const string HideAllValues = "HideAllValues";
				public const string ShowAllValues = "ShowAllValues";
				public const string ShowSomeValues = "ShowSomeValues";
			}
			/// <summary>
			/// Expand and collapse choices, stored as the member names.
			/// </summary>
			public enum ExpandCollapse_Enum
			{
				[EnumerationValue("CollapseAllValues")] CollapseAllValues,
				[EnumerationValue("ExpandAllValues")] ExpandAllValues,
				[EnumerationValue("ExpandSomeValues")] ExpandSomeValues
			}
			public static class ExpandCollapse_Values
			{
				public const string CollapseAllValues = "CollapseAllValues";
				public const string ExpandAllValues = "ExpandAllValues";
				public const string ExpandSomeValues = "ExpandSomeValues";
			}
			/// <summary>
			/// Two starting points, "FirstValue" or "PreviousValue", stored as written.
			/// </summary>
			public enum From_Enum
			{
				[EnumerationValue("FirstValue")] FirstValue,
				[EnumerationValue("PreviousValue")] PreviousValue
			}
			public static class From_Values
			{
				public const string FirstValue = "FirstValue";
				public const string PreviousValue = "PreviousValue";
			}
			/// <summary>
			/// Member names are plural (Columns, Pages, Rows) while the stored strings are singular
			/// ("Column", "Page", "Row"). Converting a member with ToString() therefore yields text
			/// that is not in Axis_Values.
			/// </summary>
			public enum Axis_Enum
			{
				[EnumerationValue("Column")] Columns,
				[EnumerationValue("Page")] Pages,
				[EnumerationValue("Row")] Rows
			}
			public static class Axis_Values
			{
				public const string Columns = "Column";
				public const string Pages = "Page";
				public const string Rows = "Row";
			}
			/// <summary>
			/// The stored strings are exactly the two constants below and are not formed from the
			/// member names. Matching must use these constants.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("id_boderNone")] None,
				[EnumerationValue("id_boderSolid")] Solid
			}
			public static class BorderStyle_Values
			{
				public const string None = "id_boderNone";
				public const string Solid = "id_boderSolid";
			}
		}
		/// <summary>
		/// A single enumerated property, read and written as text and checked against
		/// LogicOperator_Values on write.
		/// </summary>
		public static class QueryFilterGroupObject
		{
			/// <summary>
			/// This key differs from QueryFilterRangeCollectionObject.LogicOperator, so one bag can
			/// hold both settings side by side. Both share the same display name and the choices
			/// "id_AND" and "id_OR".
			/// </summary>
			public const string LogicOperator = "QueryFilterLogicOperator";

			/// <summary>
			/// LogicOperator
			/// </summary>
			public static string LogicOperator_DisplayName
			{
				get { return "LogicOperator"; }
			}

			public static string GetLogicOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogicOperator);
			}

			public static void SetLogicOperator(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(LogicOperator_Values));

				properties.SetPropertyValue(LogicOperator, value);
			}

			public enum LogicOperator_Enum
			{
				[EnumerationValue("id_AND")] And,
				[EnumerationValue("id_OR")] Or
			}
			public static class LogicOperator_Values
			{
				public const string And = "id_AND";
				public const string Or = "id_OR";
			}
		}
		public static class QueryFilterRangeCollectionObject
		{
			/// <summary>
			/// Key for the range collection's operator. Its choices match the filter group's, but
			/// it is stored under its own key.
			/// </summary>
			public const string LogicOperator = "QueryFilterRangeCollectionLogicOperator";

			/// <summary>
			/// LogicOperator
			/// </summary>
			public static string LogicOperator_DisplayName
			{
				get { return "LogicOperator"; }
			}

			public static string GetLogicOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogicOperator);
			}

			public static void SetLogicOperator(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(LogicOperator_Values));

				properties.SetPropertyValue(LogicOperator, value);
			}

			public enum LogicOperator_Enum
			{
				[EnumerationValue("id_AND")] And,
				[EnumerationValue("id_OR")] Or
			}
			public static class LogicOperator_Values
			{
				public const string And = "id_AND";
				public const string Or = "id_OR";
			}
		}
		/// <summary>
		/// A single Operator property, validated against Operator_Values on write.
		/// </summary>
		public static class QueryFilterRangeObject
		{
			public const string Operator = "QueryFilterRangeOperator";

			/// <summary>
			/// Operator
			/// </summary>
			public static string Operator_DisplayName
			{
				get { return "Operator"; }
			}

			public static string GetOperator(IPropertyBag properties)
			{
				// Returns the stored code, for example "id_GE" for IdGe, not an Operator_Enum
				// value.
				return properties.GetPropertyValue<string>(Operator);
			}

			public static void SetOperator(IPropertyBag properties, string value)
			{
				// Only the twelve strings in Operator_Values are meant to pass here.
				Properties.ValueInConstants(value, typeof(Operator_Values));

				properties.SetPropertyValue(Operator, value);
			}

			/// <summary>
			/// The interval members C1XC2, C1XC22, C1XC23 and C1XC24 map in order to "id_INTERVAL1"
			/// through "id_INTERVAL4". The codes differ in case, as in "id_isnull" and "id_Like"
			/// beside "id_EQ", so comparisons must use the constants exactly as written.
			/// </summary>
			public enum Operator_Enum
			{
				[EnumerationValue("id_EQ")] IdEq,
				[EnumerationValue("id_GE")] IdGe,
				[EnumerationValue("id_GT")] IdGt,
				[EnumerationValue("id_INTERVAL1")] C1XC2,
				[EnumerationValue("id_INTERVAL2")] C1XC22,
				[EnumerationValue("id_INTERVAL3")] C1XC23,
				[EnumerationValue("id_INTERVAL4")] C1XC24,
				[EnumerationValue("id_isnull")] IsNull,
				[EnumerationValue("id_LE")] IdLe,
				[EnumerationValue("id_Like")] Like,
				[EnumerationValue("id_LT")] IdLt,
				[EnumerationValue("id_NE")] IdNe
			}
			/// <summary>
			/// These twelve constants appear in the same order as Operator_Enum; keep both lists
			/// aligned when adding an operator.
			/// </summary>
			public static class Operator_Values
			{
				public const string IdEq = "id_EQ";
				public const string IdGe = "id_GE";
				public const string IdGt = "id_GT";
				public const string C1XC2 = "id_INTERVAL1";
				public const string C1XC22 = "id_INTERVAL2";
				public const string C1XC23 = "id_INTERVAL3";
				public const string C1XC24 = "id_INTERVAL4";
				public const string IsNull = "id_isnull";
				public const string IdLe = "id_LE";
				public const string Like = "id_Like";
				public const string IdLt = "id_LT";
				public const string IdNe = "id_NE";
			}
		}
		public static partial class QueryObjectPropertiesObject
		{
			// Public constants.

			public const string IncludeMaxAndMin = "idIncludeMaxAndMin";

			/// <summary>
			/// Include max and min
			/// </summary>
			public static string IncludeMaxAndMin_DisplayName
			{
				// In this class the display names are plain literals, separate from the
				// id-prefixed key constants. Renaming a display name leaves stored data alone,
				// while changing a key constant changes where values are read and written.
				get { return "Include max and min"; }
			}

			public static bool GetIncludeMaxAndMin(IPropertyBag properties)
			{
				// IncludeMaxAndMin, IncludeSparkline and IncludeTrend are bool flags, each written
				// without a check under its own key.
				return properties.GetPropertyValue<bool>(IncludeMaxAndMin);
			}

			public static void SetIncludeMaxAndMin(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeMaxAndMin, value);
			}

			public const string IncludeSparkline = "idIncludeSparkline";

			/// <summary>
			/// Include sparkline
			/// </summary>
			public static string IncludeSparkline_DisplayName
			{
				get { return "Include sparkline"; }
			}

			public static bool GetIncludeSparkline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeSparkline);
			}

			public static void SetIncludeSparkline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeSparkline, value);
			}
			public const string IncludeTrend = "idIncludeTrend";

			/// <summary>
			/// Include trend
			/// </summary>
			public static string IncludeTrend_DisplayName
			{
				get { return "Include trend"; }
			}

			public static bool GetIncludeTrend(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeTrend);
			}

			public static void SetIncludeTrend(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeTrend, value);
			}
			/// <summary>
			/// The key is "idMaxRows". The value is held as text, so a row limit must be parsed by
			/// the caller.
			/// </summary>
			public const string MaxRows = "idMaxRows";

			/// <summary>
			/// MaxRows
			/// </summary>
			public static string MaxRows_DisplayName
			{
				get { return "MaxRows"; }
			}

			public static string GetMaxRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxRows);
			}

			public static void SetMaxRows(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxRows, value);
			}
			public const string Orientation = "idOrientation";

			/// <summary>
			/// Orientation
			/// </summary>
			public static string Orientation_DisplayName
			{
				get { return "Orientation"; }
			}

			public static string GetOrientation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Orientation);
			}

			public static void SetOrientation(IPropertyBag properties, string value)
			{
				// Checked against Orientation_Values before the bag is updated.
				Properties.ValueInConstants(value, typeof(Orientation_Values));

				properties.SetPropertyValue(Orientation, value);
			}

			/// <summary>
			/// PageSize is text and Paging is a bool under a separate key. Nothing here makes the
			/// page size depend on paging being on.
			/// </summary>
			public const string PageSize = "idPageSize";

			/// <summary>
			/// Page size
			/// </summary>
			public static string PageSize_DisplayName
			{
				get { return "Page size"; }
			}

			public static string GetPageSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PageSize);
			}

			public static void SetPageSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PageSize, value);
			}
			public const string Paging = "idPaging";

			/// <summary>
			/// Paging
			/// </summary>
			public static string Paging_DisplayName
			{
				get { return "Paging"; }
			}

			public static bool GetPaging(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Paging);
			}

			public static void SetPaging(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Paging, value);
			}
			/// <summary>
			/// The key string is "idPlotSeriesOption", not one formed from the property name. Code
			/// that reads the bag directly must use this constant.
			/// </summary>
			public const string PlotSeries = "idPlotSeriesOption";

			/// <summary>
			/// Plot series
			/// </summary>
			public static string PlotSeries_DisplayName
			{
				get { return "Plot series"; }
			}

			public static string GetPlotSeries(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PlotSeries);
			}

			public static void SetPlotSeries(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(PlotSeries_Values));

				properties.SetPropertyValue(PlotSeries, value);
			}

			/// <summary>
			/// The chart type, continent, country, map type, region and output type keys share the
			/// "idQueryOutput" prefix. Each setter checks against its own *_Values class.
			/// </summary>
			public const string ChartType = "idQueryOutputChartType";

			/// <summary>
			/// Chart type
			/// </summary>
			public static string ChartType_DisplayName
			{
				get { return "Chart type"; }
			}

			public static string GetChartType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ChartType);
			}

			public static void SetChartType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ChartType_Values));

				properties.SetPropertyValue(ChartType, value);
			}

			public const string Continent = "idQueryOutputContinent";

			/// <summary>
			/// Continent
			/// </summary>
			public static string Continent_DisplayName
			{
				get { return "Continent"; }
			}

			public static string GetContinent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Continent);
			}

			public static void SetContinent(IPropertyBag properties, string value)
			{
				// Continent is validated against Continent_Values before storing, like Country and
				// Region below.
				Properties.ValueInConstants(value, typeof(Continent_Values));

				properties.SetPropertyValue(Continent, value);
			}

			public const string Country = "idQueryOutputCountry";

			/// <summary>
			/// Country
			/// </summary>
			public static string Country_DisplayName
			{
				get { return "Country"; }
			}

			public static string GetCountry(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Country);
			}

			public static void SetCountry(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Country_Values));

				properties.SetPropertyValue(Country, value);
			}

			public const string MapType = "idQueryOutputMapType";

			/// <summary>
			/// Map type
			/// </summary>
			public static string MapType_DisplayName
			{
				get { return "Map type"; }
			}

			public static string GetMapType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MapType);
			}

			public static void SetMapType(IPropertyBag properties, string value)
			{
				// The map type is checked against MapType_Values before being written.
				Properties.ValueInConstants(value, typeof(MapType_Values));

				properties.SetPropertyValue(MapType, value);
			}

			public const string Region = "idQueryOutputRegion";

			/// <summary>
			/// Region
			/// </summary>
			public static string Region_DisplayName
			{
				get { return "Region"; }
			}

			public static string GetRegion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Region);
			}

			public static void SetRegion(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Region_Values));

				properties.SetPropertyValue(Region, value);
			}

			public const string OutputType = "idQueryOutputType";

			/// <summary>
			/// Output type
			/// </summary>
			public static string OutputType_DisplayName
			{
				get { return "Output type"; }
			}

			public static string GetOutputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OutputType);
			}

			public static void SetOutputType(IPropertyBag properties, string value)
			{
				// The output type accepts only the strings in OutputType_Values.
				Properties.ValueInConstants(value, typeof(OutputType_Values));

				properties.SetPropertyValue(OutputType, value);
			}

			/// <summary>
			/// Title is free text; its setter stores any string without a check.
			/// </summary>
			public const string Title = "idQueryTitle";

			/// <summary>
			/// Title
			/// </summary>
			public static string Title_DisplayName
			{
				get { return "Title"; }
			}

			public static string GetTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Title);
			}

			public static void SetTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Title, value);
			}
			/// <summary>
			/// A bool flag under "idRemoveDuplicates".
			/// </summary>
			public const string RemoveDuplicates = "idRemoveDuplicates";

			/// <summary>
			/// RemoveDuplicates
			/// </summary>
			public static string RemoveDuplicates_DisplayName
			{
				get { return "RemoveDuplicates"; }
			}

			public static bool GetRemoveDuplicates(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RemoveDuplicates);
			}

			public static void SetRemoveDuplicates(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RemoveDuplicates, value);
			}
			public const string ShowDataAs = "idShowDataAs";

			/// <summary>
			/// Show data as
			/// </summary>
			public static string ShowDataAs_DisplayName
			{
				get { return "Show data as"; }
			}

			public static string GetShowDataAs(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowDataAs);
			}

			public static void SetShowDataAs(IPropertyBag properties, string value)
			{
				// ShowDataAs is checked against ShowDataAs_Values before storing.
				Properties.ValueInConstants(value, typeof(ShowDataAs_Values));

				properties.SetPropertyValue(ShowDataAs, value);
			}

			public const string ShowDataLabelsIn = "idShowDataLabelsIn";

			/// <summary>
			/// Show data labels in
			/// </summary>
			public static string ShowDataLabelsIn_DisplayName
			{
				get { return "Show data labels in"; }
			}

			public static string GetShowDataLabelsIn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowDataLabelsIn);
			}

			public static void SetShowDataLabelsIn(IPropertyBag properties, string value)
			{
				// Labels placement is validated against ShowDataLabelsIn_Values.
				Properties.ValueInConstants(value, typeof(ShowDataLabelsIn_Values));

				properties.SetPropertyValue(ShowDataLabelsIn, value);
			}

			public const string ShowValues = "idShowValues";

			/// <summary>
			/// Show values
			/// </summary>
			public static string ShowValues_DisplayName
			{
				get { return "Show values"; }
			}

			public static bool GetShowValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowValues);
			}

			public static void SetShowValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowValues, value);
			}
			/// <summary>
			/// Free text stored as given; an empty string is stored like any other.
			/// </summary>
			public const string TextForNullValues = "idTextForNullValues";

			/// <summary>
			/// TextForNullValues
			/// </summary>
			public static string TextForNullValues_DisplayName
			{
				get { return "TextForNullValues"; }
			}

			public static string GetTextForNullValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextForNullValues);
			}

			public static void SetTextForNullValues(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextForNullValues, value);
			}
			/// <summary>
			/// Column and row totals are separate enumerated text properties, each with its own
			/// _Values class and key.
			/// </summary>
			public const string TotalForColumns = "idTotalForColumns";

			/// <summary>
			/// Total for columns
			/// </summary>
			public static string TotalForColumns_DisplayName
			{
				get { return "Total for columns"; }
			}

			public static string GetTotalForColumns(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TotalForColumns);
			}

			public static void SetTotalForColumns(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TotalForColumns_Values));

				properties.SetPropertyValue(TotalForColumns, value);
			}

			public const string TotalForRows = "idTotalForRows";

			/// <summary>
			/// Total for rows
			/// </summary>
			public static string TotalForRows_DisplayName
			{
				get { return "Total for rows"; }
			}

			public static string GetTotalForRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TotalForRows);
			}

			public static void SetTotalForRows(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TotalForRows_Values));

				properties.SetPropertyValue(TotalForRows, value);
			}

			public const string TrendPeriod = "idTrendPeriod";

			/// <summary>
			/// Trend period
			/// </summary>
			public static string TrendPeriod_DisplayName
			{
				get { return "Trend period"; }
			}

			public static string GetTrendPeriod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TrendPeriod);
			}

			public static void SetTrendPeriod(IPropertyBag properties, string value)
			{
				// TrendPeriod is checked against TrendPeriod_Values before the write.
				Properties.ValueInConstants(value, typeof(TrendPeriod_Values));

				properties.SetPropertyValue(TrendPeriod, value);
			}

			/// <summary>
			/// A bool flag written without a check.
			/// </summary>
			public const string XAxisIntersectionAtZero = "idXAxisIntersectionAtZero";

			/// <summary>
			/// X axis intersection at zero
			/// </summary>
			public static string XAxisIntersectionAtZero_DisplayName
			{
				get { return "X axis intersection at zero"; }
			}

			public static bool GetXAxisIntersectionAtZero(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(XAxisIntersectionAtZero);
			}

			public static void SetXAxisIntersectionAtZero(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(XAxisIntersectionAtZero, value);
			}
			/// <summary>
			/// These keys have no accessors in this class, so code reading or writing them calls
			/// IPropertyBag directly with the constant as the key.
			/// </summary>
			public const string XAxisLabels = "idXAxisLabels";
			public const string XAxisTitle = "idXAxisTitle";
			public const string YAxisTitle = "idYAxisTitle";
			/// <summary>
			/// Unlike most keys in this class these lack the "id" prefix. PermissionPrefix's key is
			/// "IntegratedSecurityPermissionPrefix", not its own name.
			/// </summary>
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
			/// <summary>
			/// The Name key is the plain string "Name".
			/// </summary>
			public const string Name = "Name";

		}

	}
}
