/*
 * Each query-element setting gets one string key in an IPropertyBag, a display name, and for most
 * of them a static getter and setter with a fixed value type. Values live only in the bag passed
 * to each call, and the class keeps no state. Setters for choice-list settings first call
 * ValueInConstants with the value and a constants type, then write. These cover axis, border
 * style, from, expand/collapse, filter type, filter, subtotals, function type, order and order
 * type. Other setters write directly, and the keys near the end have neither display name nor
 * accessors beside them.
 */
using Jalnora.Common;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryElementPropertiesObject
		{
			/// <summary>
			/// The display name returns the key itself, so label and key are the same text; this
			/// holds for every setting whose display getter returns its own constant.
			/// </summary>
			public const string CompleteDescription = "CompleteDescription";
			public static string CompleteDescription_DisplayName
			{
				get
				{
					return CompleteDescription; 
				}
			}
			/// <summary>
			/// Returns whatever the bag yields for "CompleteDescription" read as string. No default
			/// or null handling is added here.
			/// </summary>
			public static string GetCompleteDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompleteDescription);
			}
			public static void SetCompleteDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CompleteDescription, value);
			}

			/// <summary>
			/// The unprefixed key "Description" is distinct from the theme style's
			/// "ThemeStyleDescription", so the two never overwrite each other in a shared bag.
			/// </summary>
			public const string Description = "Description";
			public static string Description_DisplayName
			{
				get
				{
					return Description; 
				}
			}
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// As with Description, "Name" is unprefixed and differs from the theme style's
			/// "ThemeStyleName" key.
			/// </summary>
			public const string Name = "Name";
			public static string Name_DisplayName
			{
				get
				{
					return Name; 
				}
			}
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The key "QueryElementActionsRaiseItemClick" differs from both the member name and
			/// the readable label, so direct bag access must use this constant.
			/// </summary>
			public const string RaiseItemClickEvent = "QueryElementActionsRaiseItemClick";
			public static string RaiseItemClickEvent_DisplayName
			{
				get
				{
					return "Raise ItemClick event";
				}
			}
			public static bool GetRaiseItemClickEvent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RaiseItemClickEvent);
			}
			public static void SetRaiseItemClickEvent(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RaiseItemClickEvent, value);
			}

			/// <summary>
			/// Key and display name share the same text, and the value is read and written as bool.
			/// </summary>
			public const string QueryElementAggregatedByIsDefinedBy = "QueryElementAggregatedByIsDefinedBy";
			public static string QueryElementAggregatedByIsDefinedBy_DisplayName
			{
				get
				{
					return QueryElementAggregatedByIsDefinedBy; 
				}
			}
			public static bool GetQueryElementAggregatedByIsDefinedBy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementAggregatedByIsDefinedBy);
			}
			public static void SetQueryElementAggregatedByIsDefinedBy(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementAggregatedByIsDefinedBy, value);
			}

			/// <summary>
			/// Only a key and a display name are given for AggregationType, so no value type is
			/// fixed for it here.
			/// </summary>
			public const string AggregationType = "QueryElementAggregationTypeEnum";
			public static string AggregationType_DisplayName
			{
				get
				{
					return "AggregationType";
				}
			}

			public const string Axis = "QueryElementAxisType";
			public static string Axis_DisplayName
			{
				get
				{
					return "Axis";
				}
			}
			/// <summary>
			/// The getter does no check, so a value put in the bag without SetAxis comes back
			/// exactly as stored.
			/// </summary>
			public static string GetAxis(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Axis);
			}
			public static void SetAxis(IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value together with Axis_Values before the write.
				// Because of this order, if that call throws, the bag keeps its previous value.
				ValueInConstants<string>(value, typeof(Axis_Values));
				properties.SetPropertyValue(Axis, value);
			}

			/// <summary>
			/// BackColor, BorderColor and ForeColor are three separate Color keys, and setting one
			/// leaves the other two unchanged.
			/// </summary>
			public const string BackColor = "QueryElementBackColor";
			public static string BackColor_DisplayName
			{
				get
				{
					return "BackColor";
				}
			}
			public static System.Drawing.Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}
			public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}

			public const string BorderColor = "QueryElementBorderColor";
			public static string BorderColor_DisplayName
			{
				get
				{
					return "BorderColor";
				}
			}
			public static System.Drawing.Color GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public const string BorderStyle = "QueryElementBorderStyle";
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "BorderStyle";
				}
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Same order as SetAxis: the value goes to ValueInConstants with
				// BorderStyle_Values first, and only afterwards into the bag.
				ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public const string BorderWidth = "QueryElementBorderWidth";
			public static string BorderWidth_DisplayName
			{
				get
				{
					return "BorderWidth";
				}
			}
			/// <summary>
			/// BorderWidth is kept as string rather than a number, and its setter has no check, so
			/// any text is stored as given.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			/// <summary>
			/// The label "Calculation group" differs from the key "QueryElementCalculationGroup".
			/// The setter writes without a check.
			/// </summary>
			public const string CalculationGroup = "QueryElementCalculationGroup";
			public static string CalculationGroup_DisplayName
			{
				get
				{
					return "Calculation group";
				}
			}
			public static string GetCalculationGroup(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalculationGroup);
			}
			public static void SetCalculationGroup(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CalculationGroup, value);
			}

			/// <summary>
			/// A different key from Type ("QueryElementType") further down. Each holds its own
			/// value.
			/// </summary>
			public const string QueryElementDataType = "QueryElementDataType";
			public static string QueryElementDataType_DisplayName
			{
				get
				{
					return QueryElementDataType; 
				}
			}
			public static string GetQueryElementDataType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryElementDataType);
			}
			public static void SetQueryElementDataType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QueryElementDataType, value);
			}

			/// <summary>
			/// The value sits under "QueryElementDifferenceFrom" although the member is just From.
			/// Writes are first passed to ValueInConstants with From_Values.
			/// </summary>
			public const string From = "QueryElementDifferenceFrom";
			public static string From_DisplayName
			{
				get
				{
					return "From";
				}
			}
			public static string GetFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(From);
			}
			public static void SetFrom(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(From_Values));
				properties.SetPropertyValue(From, value);
			}

			/// <summary>
			/// The Dsc default setting is a pair: a string here and a bool under
			/// QueryElementDscIsValueDefault. Setting one does not update the other, so callers
			/// keep them in step.
			/// </summary>
			public const string QueryElementDscDefault = "QueryElementDscDefault";
			public static string QueryElementDscDefault_DisplayName
			{
				get
				{
					return QueryElementDscDefault; 
				}
			}
			public static string GetQueryElementDscDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryElementDscDefault);
			}
			public static void SetQueryElementDscDefault(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QueryElementDscDefault, value);
			}

			public const string QueryElementDscIsValueDefault = "QueryElementDscIsValueDefault";
			public static string QueryElementDscIsValueDefault_DisplayName
			{
				get
				{
					return QueryElementDscIsValueDefault; 
				}
			}
			public static bool GetQueryElementDscIsValueDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementDscIsValueDefault);
			}
			public static void SetQueryElementDscIsValueDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementDscIsValueDefault, value);
			}

			/// <summary>
			/// The label "Expand/collapse" contains a slash and differs from the key. Writes go
			/// through ValueInConstants with ExpandCollapse_Values first.
			/// </summary>
			public const string ExpandCollapse = "QueryElementExpandCollapse";
			public static string ExpandCollapse_DisplayName
			{
				get
				{
					return "Expand/collapse";
				}
			}
			public static string GetExpandCollapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExpandCollapse);
			}
			public static void SetExpandCollapse(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(ExpandCollapse_Values));
				properties.SetPropertyValue(ExpandCollapse, value);
			}

			/// <summary>
			/// Only a key and display name are given for ExpandedValues, with no typed accessor
			/// beside them.
			/// </summary>
			public const string ExpandedValues = "QueryElementExpandedValues";
			public static string ExpandedValues_DisplayName
			{
				get
				{
					return "Expanded values";
				}
			}

			/// <summary>
			/// FilterType ("QueryElementFilterType") and Filter ("QueryElementFormatFilterType")
			/// are different keys. Each is passed to ValueInConstants with its own constants type,
			/// and writing one leaves the other as it was.
			/// </summary>
			public const string FilterType = "QueryElementFilterType";
			public static string FilterType_DisplayName
			{
				get
				{
					return "FilterType";
				}
			}
			public static string GetFilterType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FilterType);
			}
			public static void SetFilterType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(FilterType_Values));
				properties.SetPropertyValue(FilterType, value);
			}

			/// <summary>
			/// A bool flag under its own key, with a display name equal to the key and no check on
			/// write.
			/// </summary>
			public const string QueryElementFirstTreeLevel = "QueryElementFirstTreeLevel";
			public static string QueryElementFirstTreeLevel_DisplayName
			{
				get
				{
					return QueryElementFirstTreeLevel; 
				}
			}
			public static bool GetQueryElementFirstTreeLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementFirstTreeLevel);
			}
			public static void SetQueryElementFirstTreeLevel(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementFirstTreeLevel, value);
			}

			/// <summary>
			/// Font is a reference type, so GetFont hands back whatever object the bag yields for
			/// this key, null included.
			/// </summary>
			public const string Font = "QueryElementFont";
			public static string Font_DisplayName
			{
				get
				{
					return "Font";
				}
			}
			public static System.Drawing.Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Font>(Font);
			}
			public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(Font, value);
			}

			public const string ForeColor = "QueryElementForeColor";
			public static string ForeColor_DisplayName
			{
				get
				{
					return "ForeColor";
				}
			}
			public static System.Drawing.Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(ForeColor);
			}
			public static void SetForeColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}

			/// <summary>
			/// The key adds a "Format" segment absent from the member name: CanDragToPages is
			/// stored under "QueryElementFormatCanDragToPages".
			/// </summary>
			public const string CanDragToPages = "QueryElementFormatCanDragToPages";
			public static string CanDragToPages_DisplayName
			{
				get
				{
					return "Can drag to pages";
				}
			}
			public static bool GetCanDragToPages(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanDragToPages);
			}
			public static void SetCanDragToPages(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanDragToPages, value);
			}

			/// <summary>
			/// ConditionalStyles, ShowedValues and ValuesStyles follow the same Format-prefixed
			/// keys but declare only a key and label here.
			/// </summary>
			public const string ConditionalStyles = "QueryElementFormatConditionalStyles";
			public static string ConditionalStyles_DisplayName
			{
				get
				{
					return "Conditional styles";
				}
			}

			public const string Filter = "QueryElementFormatFilterType";
			public static string Filter_DisplayName
			{
				get
				{
					return "Filter";
				}
			}
			public static string GetFilter(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Filter);
			}
			public static void SetFilter(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Filter_Values));
				properties.SetPropertyValue(Filter, value);
			}

			public const string ShowedValues = "QueryElementFormatShowedValues";
			public static string ShowedValues_DisplayName
			{
				get
				{
					return "Showed values";
				}
			}

			/// <summary>
			/// Unlike Filter and Subtotals, the Style setter has no ValueInConstants call, so any
			/// string is written.
			/// </summary>
			public const string Style = "QueryElementFormatStyle";
			public static string Style_DisplayName
			{
				get
				{
					return "Style";
				}
			}
			public static string GetStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Style);
			}
			public static void SetStyle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Style, value);
			}

			public const string Subtotals = "QueryElementFormatSubtotals";
			public static string Subtotals_DisplayName
			{
				get
				{
					return "Subtotals";
				}
			}
			public static string GetSubtotals(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Subtotals);
			}
			public static void SetSubtotals(IPropertyBag properties, string value)
			{
				// Subtotals values are passed to ValueInConstants with Subtotals_Values before the
				// bag is touched.
				ValueInConstants<string>(value, typeof(Subtotals_Values));
				properties.SetPropertyValue(Subtotals, value);
			}

			public const string ValuesStyles = "QueryElementFormatValuesStyles";
			public static string ValuesStyles_DisplayName
			{
				get
				{
					return "Values styles";
				}
			}

			public const string FunctionType = "QueryElementFunctionType";
			public static string FunctionType_DisplayName
			{
				get
				{
					return "FunctionType";
				}
			}
			public static string GetFunctionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FunctionType);
			}
			public static void SetFunctionType(IPropertyBag properties, string value)
			{
				// Same pattern as the other checked setters: the check runs first, with
				// FunctionType_Values, then the write.
				ValueInConstants<string>(value, typeof(FunctionType_Values));
				properties.SetPropertyValue(FunctionType, value);
			}

			/// <summary>
			/// Date grouping comes in pairs: a bool flag per period (day of week, month, quarter,
			/// semester, year) and a string title under the same key plus "Title". For example,
			/// SetGroupByMonth(bag, true) writes only "QueryElementGroupByMonth" and leaves
			/// "QueryElementGroupByMonthTitle" unchanged.
			/// </summary>
			public const string GroupByDayOfWeek = "QueryElementGroupByDayOfWeek";
			public static string GroupByDayOfWeek_DisplayName
			{
				get
				{
					return "Group by day of week";
				}
			}
			public static bool GetGroupByDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupByDayOfWeek);
			}
			public static void SetGroupByDayOfWeek(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupByDayOfWeek, value);
			}

			public const string DayOfWeekTitle = "QueryElementGroupByDayOfWeekTitle";
			public static string DayOfWeekTitle_DisplayName
			{
				get
				{
					return "Day of week title";
				}
			}
			public static string GetDayOfWeekTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DayOfWeekTitle);
			}
			public static void SetDayOfWeekTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DayOfWeekTitle, value);
			}

			/// <summary>
			/// The stored key is "QueryElementGroupByMe", which matches neither the member name
			/// GroupBy nor the label "Group by".
			/// </summary>
			public const string GroupBy = "QueryElementGroupByMe";
			public static string GroupBy_DisplayName
			{
				get
				{
					return "Group by";
				}
			}
			public static bool GetGroupBy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupBy);
			}
			public static void SetGroupBy(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupBy, value);
			}

			public const string GroupByMonth = "QueryElementGroupByMonth";
			public static string GroupByMonth_DisplayName
			{
				get
				{
					return "Group by month";
				}
			}
			public static bool GetGroupByMonth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupByMonth);
			}
			public static void SetGroupByMonth(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupByMonth, value);
			}

			public const string MonthTitle = "QueryElementGroupByMonthTitle";
			public static string MonthTitle_DisplayName
			{
				get
				{
					return "Month title";
				}
			}
			public static string GetMonthTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MonthTitle);
			}
			public static void SetMonthTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MonthTitle, value);
			}

			public const string GroupByQuarter = "QueryElementGroupByQuarter";
			public static string GroupByQuarter_DisplayName
			{
				get
				{
					return "Group by quarter";
				}
			}
			public static bool GetGroupByQuarter(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupByQuarter);
			}
			public static void SetGroupByQuarter(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupByQuarter, value);
			}

			public const string QuarterTitle = "QueryElementGroupByQuarterTitle";
			public static string QuarterTitle_DisplayName
			{
				get
				{
					return "Quarter title";
				}
			}
			public static string GetQuarterTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QuarterTitle);
			}
			public static void SetQuarterTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QuarterTitle, value);
			}

			/// <summary>
			/// Semester follows the same flag-and-title pattern as the other periods, with no link
			/// in code between the flag and its title.
			/// </summary>
			public const string GroupBySemester = "QueryElementGroupBySemester";
			public static string GroupBySemester_DisplayName
			{
				get
				{
					return "Group by semester";
				}
			}
			public static bool GetGroupBySemester(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupBySemester);
			}
			public static void SetGroupBySemester(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupBySemester, value);
			}

			public const string SemesterTitle = "QueryElementGroupBySemesterTitle";
			public static string SemesterTitle_DisplayName
			{
				get
				{
					return "Semester title";
				}
			}
			public static string GetSemesterTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SemesterTitle);
			}
			public static void SetSemesterTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SemesterTitle, value);
			}

			public const string GroupByYear = "QueryElementGroupByYear";
			public static string GroupByYear_DisplayName
			{
				get
				{
					return "Group by year";
				}
			}
			public static bool GetGroupByYear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GroupByYear);
			}
			public static void SetGroupByYear(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GroupByYear, value);
			}

			public const string YearTitle = "QueryElementGroupByYearTitle";
			public static string YearTitle_DisplayName
			{
				get
				{
					return "Year title";
				}
			}
			public static string GetYearTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(YearTitle);
			}
			public static void SetYearTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(YearTitle, value);
			}

			/// <summary>
			/// A bool stored without a check. The display label "Hide value" differs from the key.
			/// </summary>
			public const string HideValue = "QueryElementHideValue";
			public static string HideValue_DisplayName
			{
				get
				{
					return "Hide value";
				}
			}
			public static bool GetHideValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(HideValue);
			}
			public static void SetHideValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(HideValue, value);
			}

			/// <summary>
			/// QueryElementIsFilter and the three node flags below are four independent bool keys.
			/// Nothing here stops more than one from being true at once.
			/// </summary>
			public const string QueryElementIsFilter = "QueryElementIsFilter";
			public static string QueryElementIsFilter_DisplayName
			{
				get
				{
					return QueryElementIsFilter; 
				}
			}
			public static bool GetQueryElementIsFilter(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementIsFilter);
			}
			public static void SetQueryElementIsFilter(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementIsFilter, value);
			}

			public const string QueryElementIsNodeChildOfFiltersNode = "QueryElementIsNodeChildOfFiltersNode";
			public static string QueryElementIsNodeChildOfFiltersNode_DisplayName
			{
				get
				{
					return QueryElementIsNodeChildOfFiltersNode; 
				}
			}
			public static bool GetQueryElementIsNodeChildOfFiltersNode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementIsNodeChildOfFiltersNode);
			}
			public static void SetQueryElementIsNodeChildOfFiltersNode(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementIsNodeChildOfFiltersNode, value);
			}

			public const string QueryElementIsOnlyAppearanceNode = "QueryElementIsOnlyAppearanceNode";
			public static string QueryElementIsOnlyAppearanceNode_DisplayName
			{
				get
				{
					return QueryElementIsOnlyAppearanceNode; 
				}
			}
			public static bool GetQueryElementIsOnlyAppearanceNode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementIsOnlyAppearanceNode);
			}
			public static void SetQueryElementIsOnlyAppearanceNode(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementIsOnlyAppearanceNode, value);
			}

			public const string QueryElementIsOrderNode = "QueryElementIsOrderNode";
			public static string QueryElementIsOrderNode_DisplayName
			{
				get
				{
					return QueryElementIsOrderNode; 
				}
			}
			public static bool GetQueryElementIsOrderNode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementIsOrderNode);
			}
			public static void SetQueryElementIsOrderNode(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementIsOrderNode, value);
			}

			/// <summary>
			/// The maximum is kept as string with no parsing or range check, so numeric meaning is
			/// left to whoever reads it.
			/// </summary>
			public const string MaximumValue = "QueryElementMaximumValue";
			public static string MaximumValue_DisplayName
			{
				get
				{
					return "Maximum value";
				}
			}
			public static string GetMaximumValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaximumValue);
			}
			public static void SetMaximumValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaximumValue, value);
			}

			/// <summary>
			/// The name default mirrors the Dsc pair above: a string default plus a separate bool
			/// under QueryElementNameIsValueDefault, set independently.
			/// </summary>
			public const string QueryElementNameDefault = "QueryElementNameDefault";
			public static string QueryElementNameDefault_DisplayName
			{
				get
				{
					return QueryElementNameDefault; 
				}
			}
			public static string GetQueryElementNameDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryElementNameDefault);
			}
			public static void SetQueryElementNameDefault(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QueryElementNameDefault, value);
			}

			public const string QueryElementNameIsValueDefault = "QueryElementNameIsValueDefault";
			public static string QueryElementNameIsValueDefault_DisplayName
			{
				get
				{
					return QueryElementNameIsValueDefault; 
				}
			}
			public static bool GetQueryElementNameIsValueDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryElementNameIsValueDefault);
			}
			public static void SetQueryElementNameIsValueDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryElementNameIsValueDefault, value);
			}

			/// <summary>
			/// Order and OrderType are separate keys, each passed to ValueInConstants with its own
			/// constants type before writing.
			/// </summary>
			public const string Order = "QueryElementOrder";
			public static string Order_DisplayName
			{
				get
				{
					return "Order";
				}
			}
			public static string GetOrder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Order);
			}
			public static void SetOrder(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Order_Values));
				properties.SetPropertyValue(Order, value);
			}

			public const string OrderType = "QueryElementOrderType";
			public static string OrderType_DisplayName
			{
				get
				{
					return "OrderType";
				}
			}
			public static string GetOrderType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OrderType);
			}
			public static void SetOrderType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(OrderType_Values));
				properties.SetPropertyValue(OrderType, value);
			}

			/// <summary>
			/// The key "QueryElementOrderTypeValues" starts like OrderType's key but is a different
			/// string, so it holds its own value.
			/// </summary>
			public const string CustomOrder = "QueryElementOrderTypeValues";
			public static string CustomOrder_DisplayName
			{
				get
				{
					return "Custom order";
				}
			}

			/// <summary>
			/// "QueryElementPercentage" differs from AsPercentage's "QueryElementShowAsPercentage"
			/// further down, so the two are stored apart.
			/// </summary>
			public const string Percentage = "QueryElementPercentage";
			public static string Percentage_DisplayName
			{
				get
				{
					return "Percentage";
				}
			}

			/// <summary>
			/// From here to the end, each setting is only a key constant, with no display name or
			/// accessor beside it.
			/// </summary>
			public const string Picture = "QueryElementPicture";

			public const string RankingOrder = "QueryElementRankingOrder";

			/// <summary>
			/// The member name and key differ: NumberOfTerms is stored under
			/// "QueryElementRollingAverageTerms", next to AverageType's rolling-average key.
			/// </summary>
			public const string NumberOfTerms = "QueryElementRollingAverageTerms";

			public const string AverageType = "QueryElementRollingAverageType";

			public const string AsPercentage = "QueryElementShowAsPercentage";

			public const string ShowValuesAs = "QueryElementShowValuesAs";

			public const string TargetValue = "QueryElementTargetValue";

			public const string Type = "QueryElementType";

			public const string UseDomainDescriptions = "QueryElementUseDomainDescriptions";

			/// <summary>
			/// ShowAllValues is stored under "QueryElementValues", a key whose text does not follow
			/// the member name.
			/// </summary>
			public const string ShowAllValues = "QueryElementValues";

			/// <summary>
			/// Visible ("QueryElementVisibility") and VisibleDeprecated ("QueryElementVisible") are
			/// different keys, so writing one does not change the other.
			/// </summary>
			public const string Visible = "QueryElementVisibility";

			public const string VisibleDeprecated = "QueryElementVisible";

			/// <summary>
			/// Unlike RankingOrder, this key has no "QueryElement" prefix.
			/// </summary>
			public const string RankingCount = "RankingCount";


		}
	}
}
