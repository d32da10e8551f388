/*
 * Carries four public, mutable values describing a filter's item query: the values and
 * descriptions attribute names, a sort flag and a condition string, all filled by the internal
 * constructor.
 */
using System;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	class FilterQueryKey
	{
		public String ItemValuesAttributeName;
		public String ItemDescriptionsAttributeName;
		public Boolean SortDescriptions;
		public String Conditions;

		internal FilterQueryKey(String itemValuesAttributeName, String itemDescriptionsAttributeName,
			Boolean sortDescriptions, String conditions)
		{
			this.ItemValuesAttributeName = itemValuesAttributeName;
			this.ItemDescriptionsAttributeName = itemDescriptionsAttributeName;
			this.SortDescriptions = sortDescriptions;
			this.Conditions = conditions;
		}
	}
}
