/*
 * Enumerations for a query element's expand or collapse and filter states, ordering, axis, border
 * style and subtotals, each with explicit numbers starting at zero.
 */
namespace Jalnora.GXplorer.Common.Runtime
{
	public enum QueryElementExpandCollapse
	{
		ExpandAllValues = 0,
		CollapseAllValues = 1,
		ExpandSomeValues = 2,
	}

	public enum QueryElementFilterType
	{
		ShowAllValues = 0,
		HideAllValues = 1,
		ShowSomeValues = 2,
	}

	public enum QueryElementOrderType
	{
		None = 0, Ascending = 1, Descending = 2, Custom = 3
	}

	public enum QueryElementAxis
	{
		Data = 0,
		Row = 1,
		Column = 2,
		Page = 3,
		None = 4,
		Default = 5,
	}

	public enum QueryElementBorderStyle
	{
		None = 0,
		Solid = 1
	}

	public enum QueryElementSubtotals
	{
		Yes = 0,
		Hidden = 1,
		No = 2
	}
}
