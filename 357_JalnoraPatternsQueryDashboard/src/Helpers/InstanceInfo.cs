/*
 * Holds per-instance bookkeeping: a highest element id counter plus string-keyed maps of filter
 * query keys and filter query objects.
 */
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Patterns.QueryDashboard.Editors;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
	internal class InstanceInfo
	{
		public int MaxElementId = 0;
		public Dictionary<string, FilterQueryKey> FilterQueryKeys = new Dictionary<string, FilterQueryKey>();
		public Dictionary<string, QueryObject> FilterQueries = new Dictionary<string, QueryObject>();
	}
}
