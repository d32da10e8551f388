/*
 * Holds the values of a list filter and a flag for whether they are excluded rather than included.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class GXqueryListFilter
	{
		public List<GXqueryFilterValue> Values { get; } = new List<GXqueryFilterValue>();
		public GXqueryListFilter(List<GXqueryFilterValue> values, bool excludeValues)
		{
			Values = values;
			ExcludeValues = excludeValues;
		}
		public bool ExcludeValues { get; }
	}
}
