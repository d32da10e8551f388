/*
 * Holds string constants that name the query dashboard's element kinds, their property keys, their
 * child element names and its custom types. InstanceElements lists the element kinds, while
 * InstanceAttributes and InstanceChildren nest one static class per kind, so a key is written as
 * InstanceAttributes.Filter.Value rather than as a bare literal. Identical strings such as
 * ElementId appear under several classes, and as plain strings they compare equal whichever class
 * supplied them. Every member is a public const, so C# copies its value into each referencing
 * assembly at compile time, and changing a value means rebuilding those assemblies.
 */
namespace Jalnora.Patterns.QueryDashboard
{
	#region Instance Properties and Custom Types Identifiers Helper Classes
	/// <summary>
	/// Property keys grouped by element kind; each constant's value equals its identifier except
	/// the underscore-prefixed members of Image and Object.
	/// </summary>
	public static class InstanceAttributes
	{
		/// <summary>
		/// Button and TextBlock declare the same fourteen keys in the same order, and their first
		/// seven match Widget's set exactly.
		/// </summary>
		public static class Button
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters",
				Caption = "Caption",
				Class = "Class",
				ContainerClass = "ContainerClass",
				FrameClass = "FrameClass",
				FrameTitleClass = "FrameTitleClass",
				FrameBodyClass = "FrameBodyClass",
				Visible = "Visible";
		}

		/// <summary>
		/// Cell and Row each pair ElementId with one class key, CellClass here and RowClass under
		/// Row.
		/// </summary>
		public static class Cell
		{
			public const string
				ElementId = "ElementId",
				CellClass = "CellClass";
		}

		/// <summary>
		/// DOMElement carries only ElementId, the key shared by most kinds here but not by
		/// Dashboard, ObjectElement or Parameter.
		/// </summary>
		public static class DOMElement
		{
			public const string
				ElementId = "ElementId";
		}

		public static class Dashboard
		{
			public const string
				Title = "Title",
				RefreshPeriod = "RefreshPeriod",
				FiltersPosition = "FiltersPosition",
				MainTableLayout = "MainTableLayout";
		}

		/// <summary>
		/// Filter starts with the seven Widget keys, then adds value keys where Value, LowerValue,
		/// UpperValue, MinValue and MaxValue each have a counterpart ending in Date. Unlike Button,
		/// Image, Object and TextBlock, it has no plain Class key and uses CaptionClass and
		/// ValueClass instead. CONTROL_BASED_ON_TYPE is the one all-caps key, and its value matches
		/// its name like the rest.
		/// </summary>
		public static class Filter
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters",
				FilterType = "FilterType",
				DataType = "DataType",
				Name = "Name",
				NameLowerValue = "NameLowerValue",
				NameUpperValue = "NameUpperValue",
				Value = "Value",
				ValueDate = "ValueDate",
				Values = "Values",
				LowerValue = "LowerValue",
				LowerValueDate = "LowerValueDate",
				UpperValue = "UpperValue",
				UpperValueDate = "UpperValueDate",
				MinValue = "MinValue",
				MaxValue = "MaxValue",
				MinValueDate = "MinValueDate",
				MaxValueDate = "MaxValueDate",
				Visible = "Visible",
				Caption = "Caption",
				Picture = "Picture",
				ControlType = "ControlType",
				ControlDynamic = "ControlDynamic",
				ControlValues = "ControlValues",
				CONTROL_BASED_ON_TYPE = "CONTROL_BASED_ON_TYPE",
				ControlItemValues = "ControlItemValues",
				ControlItemDescriptions = "ControlItemDescriptions",
				ControlSortDescriptions = "ControlSortDescriptions",
				ControlEmptyItem = "ControlEmptyItem",
				ControlEmptyItemText = "ControlEmptyItemText",
				ControlConditions = "ControlConditions",
				ControlConditionsTokens = "ControlConditionsTokens",
				ControlOrientation = "ControlOrientation",
				ControlInviteMessage = "ControlInviteMessage",
				CaptionClass = "CaptionClass",
				ValueClass = "ValueClass",
				ContainerClass = "ContainerClass",
				FrameClass = "FrameClass",
				FrameTitleClass = "FrameTitleClass",
				FrameBodyClass = "FrameBodyClass",
				Modified = "Modified";
		}

		/// <summary>
		/// FiltersTable, MainTable and Table declare the same five keys with the same values:
		/// ElementId, ControlName, Class, ResponsiveSizes and TableType.
		/// </summary>
		public static class FiltersTable
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				Class = "Class",
				ResponsiveSizes = "ResponsiveSizes",
				TableType = "TableType";
		}

		/// <summary>
		/// C# forbids a member named like its enclosing type, so this key is _Image while its value
		/// stays "Image"; _ImageReference takes the same prefix.
		/// </summary>
		public static class Image
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters",
				_Image = "Image",
				_ImageReference = "ImageReference",
				LanguageDependant = "LanguageDependant",
				ThemeDependant = "ThemeDependant",
				Sources = "Sources",
				AlternateText = "AlternateText",
				Class = "Class",
				ContainerClass = "ContainerClass",
				FrameClass = "FrameClass",
				FrameTitleClass = "FrameTitleClass",
				FrameBodyClass = "FrameBodyClass",
				Visible = "Visible";
		}

		/// <summary>
		/// Layout repeats Dashboard's four keys with identical values, then adds ElementId and
		/// Parameters, so a lookup by value cannot tell which class a key came from.
		/// </summary>
		public static class Layout
		{
			public const string
				ElementId = "ElementId",
				Title = "Title",
				RefreshPeriod = "RefreshPeriod",
				FiltersPosition = "FiltersPosition",
				MainTableLayout = "MainTableLayout",
				Parameters = "Parameters";
		}

		public static class MainTable
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				Class = "Class",
				ResponsiveSizes = "ResponsiveSizes",
				TableType = "TableType";
		}

		/// <summary>
		/// Object follows the Image pattern: _Object and _ObjectReference keep the underscore
		/// because a member may not share the name Object with its enclosing class, while their
		/// values carry no underscore.
		/// </summary>
		public static class Object
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters",
				_Object = "Object",
				_ObjectReference = "ObjectReference",
				OutputType = "OutputType",
				Title = "Title",
				ShowValues = "ShowValues",
				ChartType = "ChartType",
				PlotSeries = "PlotSeries",
				XAxisLabels = "XAxisLabels",
				XAxisIntersectionAtZero = "XAxisIntersectionAtZero",
				XAxisTitle = "XAxisTitle",
				YAxisTitle = "YAxisTitle",
				ShowDataAs = "ShowDataAs",
				Orientation = "Orientation",
				IncludeTrend = "IncludeTrend",
				TrendPeriod = "TrendPeriod",
				IncludeSparkline = "IncludeSparkline",
				IncludeMaxAndMin = "IncludeMaxAndMin",
				Paging = "Paging",
				PageSize = "PageSize",
				ShowDataLabelsIn = "ShowDataLabelsIn",
				TotalForRows = "TotalForRows",
				TotalForColumns = "TotalForColumns",
				MapType = "MapType",
				Region = "Region",
				Continent = "Continent",
				Country = "Country",
				OnItemClick = "OnItemClick",
				Class = "Class",
				ContainerClass = "ContainerClass",
				FrameClass = "FrameClass",
				FrameTitleClass = "FrameTitleClass",
				FrameBodyClass = "FrameBodyClass",
				Visible = "Visible";
		}

		/// <summary>
		/// ObjectElement has no ElementId. Its GroupBy keys each pair with a title key, for example
		/// GroupByMonth with MonthTitle, across Year, Semester, Quarter, Month and DayOfWeek.
		/// Visible and Visibility are separate keys with different values.
		/// </summary>
		public static class ObjectElement
		{
			public const string
				Name = "Name",
				Type = "Type",
				DataType = "DataType",
				Visible = "Visible",
				Visibility = "Visibility",
				Title = "Title",
				Axis = "Axis",
				Aggregation = "Aggregation",
				CanDragToPages = "CanDragToPages",
				Subtotals = "Subtotals",
				ShowValuesAs = "ShowValuesAs",
				RollingAverageType = "RollingAverageType",
				RollingAverageTerms = "RollingAverageTerms",
				DifferenceFrom = "DifferenceFrom",
				ShowAsPercentage = "ShowAsPercentage",
				Font = "Font",
				ForeColor = "ForeColor",
				BackColor = "BackColor",
				BorderWidth = "BorderWidth",
				BorderColor = "BorderColor",
				BorderStyle = "BorderStyle",
				OrderType = "OrderType",
				OrderValues = "OrderValues",
				FilterType = "FilterType",
				FilterValues = "FilterValues",
				TargetValue = "TargetValue",
				MaximumValue = "MaximumValue",
				ValuesStyles = "ValuesStyles",
				ConditionalStyles = "ConditionalStyles",
				Picture = "Picture",
				ExpandCollapseType = "ExpandCollapseType",
				ExpandCollapseValues = "ExpandCollapseValues",
				GroupByYear = "GroupByYear",
				YearTitle = "YearTitle",
				GroupBySemester = "GroupBySemester",
				SemesterTitle = "SemesterTitle",
				GroupByQuarter = "GroupByQuarter",
				QuarterTitle = "QuarterTitle",
				GroupByMonth = "GroupByMonth",
				MonthTitle = "MonthTitle",
				GroupByDayOfWeek = "GroupByDayOfWeek",
				DayOfWeekTitle = "DayOfWeekTitle",
				HideValue = "HideValue",
				RaiseItemClick = "RaiseItemClick";
		}

		/// <summary>
		/// Name and DataType here hold the same strings as the column names in EditorColumn.
		/// </summary>
		public static class Parameter
		{
			public const string
				Name = "Name",
				ParameterType = "ParameterType",
				DataType = "DataType";
		}

		public static class Row
		{
			public const string
				ElementId = "ElementId",
				RowClass = "RowClass";
		}

		public static class Table
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				Class = "Class",
				ResponsiveSizes = "ResponsiveSizes",
				TableType = "TableType";
		}

		public static class TextBlock
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters",
				Caption = "Caption",
				Class = "Class",
				ContainerClass = "ContainerClass",
				FrameClass = "FrameClass",
				FrameTitleClass = "FrameTitleClass",
				FrameBodyClass = "FrameBodyClass",
				Visible = "Visible";
		}

		/// <summary>
		/// Widget's seven keys open the lists of Button, Filter, Image, Object and TextBlock in the
		/// same order.
		/// </summary>
		public static class Widget
		{
			public const string
				ElementId = "ElementId",
				ControlName = "ControlName",
				FrameVisible = "FrameVisible",
				FrameTitle = "FrameTitle",
				FrameAllowCollapsing = "FrameAllowCollapsing",
				FrameCollapsed = "FrameCollapsed",
				Parameters = "Parameters";
		}
	}

	/// <summary>
	/// Child element names grouped by parent kind; every value here also appears in
	/// InstanceElements, so renaming an element kind means updating both classes.
	/// </summary>
	public static class InstanceChildren
	{
		/// <summary>
		/// Each of these six names also has its own property class under InstanceAttributes.
		/// </summary>
		public static class Cell
		{
			public const string
				Table = "Table",
				Object = "Object",
				Filter = "Filter",
				Button = "Button",
				Image = "Image",
				TextBlock = "TextBlock";
		}

		/// <summary>
		/// Layout has a property class under InstanceAttributes, but Parameters does not; its only
		/// child name is Parameter.
		/// </summary>
		public static class Dashboard
		{
			public const string
				Parameters = "Parameters",
				Layout = "Layout";
		}

		/// <summary>
		/// FiltersTable, MainTable and Table each list Row, and Row in turn lists Cell, giving a
		/// table, row, cell nesting by name.
		/// </summary>
		public static class FiltersTable
		{
			public const string
				Row = "Row";
		}

		public static class Layout
		{
			public const string
				MainTable = "MainTable",
				FiltersTable = "FiltersTable";
		}

		public static class MainTable
		{
			public const string
				Row = "Row";
		}

		/// <summary>
		/// The keys for ObjectElement live under InstanceAttributes.ObjectElement.
		/// </summary>
		public static class Object
		{
			public const string
				ObjectElement = "ObjectElement";
		}

		public static class Parameters
		{
			public const string
				Parameter = "Parameter";
		}

		public static class Row
		{
			public const string
				Cell = "Cell";
		}

		public static class Table
		{
			public const string
				Row = "Row";
		}
	}

	/// <summary>
	/// Seventeen element kind names; DOMElement, Dashboard and Widget are the only ones never used
	/// as a child name in InstanceChildren.
	/// </summary>
	public static class InstanceElements
	{
		public const string
			DOMElement = "DOMElement",
			Dashboard = "Dashboard",
			Parameters = "Parameters",
			Parameter = "Parameter",
			Layout = "Layout",
			MainTable = "MainTable",
			FiltersTable = "FiltersTable",
			Table = "Table",
			Row = "Row",
			Cell = "Cell",
			Widget = "Widget",
			Object = "Object",
			Filter = "Filter",
			Image = "Image",
			Button = "Button",
			TextBlock = "TextBlock",
			ObjectElement = "ObjectElement";
	}

	/// <summary>
	/// Custom type names, kept apart from property keys even where the strings coincide:
	/// ResponsiveSizes, ValueDate, ControlType and Font also occur as keys in InstanceAttributes.
	/// </summary>
	public static class QueryDashboardCustomType
	{
		public const string
			LayoutType = "LayoutType",
			ParameterDataType = "ParameterDataType",
			ValuesCollection = "ValuesCollection",
			TableThemeClassReference = "TableThemeClassReference",
			ResponsiveSizes = "ResponsiveSizes",
			TableRowThemeClassReference = "TableRowThemeClassReference",
			TableCellThemeClassReference = "TableCellThemeClassReference",
			GenericThemeClassReference = "GenericThemeClassReference",
			SectionThemeClassReference = "SectionThemeClassReference",
			FilterDataType = "FilterDataType",
			ValueDate = "ValueDate",
			ControlType = "ControlType",
			CT_GXTXVAL_type = "CT_GXTXVAL_type",
			Variable = "Variable",
			AttributeVariableReference = "AttributeVariableReference",
			TokensList = "TokensList",
			TextBlockThemeClassReference = "TextBlockThemeClassReference",
			AttributeThemeClassReference = "AttributeThemeClassReference",
			ImageThemeClassReference = "ImageThemeClassReference",
			ButtonThemeClassReference = "ButtonThemeClassReference",
			Font = "Font",
			Color = "Color",
			StylesCollection = "StylesCollection";
	}
	#endregion
}
