/*
 * Describes a filter on one attribute as a value list, as a set of range conditions, or as a plain
 * expression, and decides whether two range filters can be combined under one logical operator.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class GXqueryFilter
	{
		/// <summary>
		/// Stays Expression for the parameterless constructor, which leaves Attribute, List and
		/// Ranges null; the other two constructors set the attribute and one of List or Ranges.
		/// </summary>
		public GXqueryFilterType Type { get; } = GXqueryFilterType.Expression;
		public GXqueryFilter(Token attribute, GXqueryListFilter list)
		{
			Attribute = attribute;
			Type = GXqueryFilterType.List;
			List = list;
		}
		public GXqueryFilter(Token attribute, List<GXqueryRangeFilter> ranges)
		{
			Attribute = attribute;
			Type = GXqueryFilterType.Ranges;
			Ranges = ranges;
		}
		public GXqueryFilter()
		{
			Type = GXqueryFilterType.Expression;
		}
		public Token Attribute { get; }
		public GXqueryListFilter List { get; }
		public List<GXqueryRangeFilter> Ranges { get; }
		/// <summary>
		/// Both must be range filters on equal attribute tokens, and filter2 may hold at most one
		/// range. Under OR, every range of both must be OR-joined. Under AND, filter1's OR-joined
		/// ranges must come before its AND-joined ones, and filter2's range must be AND-joined,
		/// such as a single &lt;&gt; value.
		/// </summary>
		public static bool CanBeMerged(GXqueryFilter filter1, GXqueryFilter filter2, bool isOrOperator)
		{
			if (filter1.Type != GXqueryFilterType.Ranges || filter2.Type != GXqueryFilterType.Ranges)
				return false;
			if (!filter1.Attribute.Equals(filter2.Attribute))
				return false;

			if (filter2.Ranges.Count > 1)
				return false;

			if (isOrOperator)
				return (
					GXqueryRangeFilter.CheckJoinType(filter1.Ranges, true) &&
					GXqueryRangeFilter.CheckJoinType(filter2.Ranges, true)
				);
			else // isAndOperator
				return (
					GXqueryRangeFilter.OrBeforeAnd(filter1.Ranges) &&
					GXqueryRangeFilter.CheckJoinType(filter2.Ranges, false)
				);
		}
	}
}
