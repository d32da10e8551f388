/*
 * Holds one range condition, an operator with its values, and decides how it joins with others:
 * intervals and any operator other than <> join with OR.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class GXqueryRangeFilter
	{
		public GXqueryRangeFilter(Token op, GXqueryFilterValue value1, bool isInterval, GXqueryFilterValue value2)
		{
			Operator = op;
			Value1 = value1;
			IsInterval = isInterval;
			Value2 = value2;
		}
		public Token Operator { get; }
		public GXqueryFilterValue Value1 { get; }
		public bool IsInterval { get; }
		public GXqueryFilterValue Value2 { get; }
		public bool MustJoinWithOr { get { return (IsInterval || Operator.Data != "<>"); } }
		/// <summary>
		/// With ranges [&gt;5, &lt;&gt;3] it returns true; with [&lt;&gt;3, &gt;5] it returns
		/// false, because an OR-joined range follows an AND-joined one. An empty list returns true.
		/// </summary>
		public static bool OrBeforeAnd(List<GXqueryRangeFilter> list)
		{
			bool needsOrEarlier = false;
			foreach (GXqueryRangeFilter item in list)
			{
				if (item.MustJoinWithOr && needsOrEarlier)
					return false;
				if (!item.MustJoinWithOr)
					needsOrEarlier = true;
			}
			return true;
		}
		public static bool CheckJoinType(List<GXqueryRangeFilter> list, bool mustJoinWithOr)
		{
			foreach (GXqueryRangeFilter item in list)
				if (item.MustJoinWithOr != mustJoinWithOr)
					return false;
			return true;
		}
	}
}
