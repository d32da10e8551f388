/*
 * Supplies the default day-of-week title for a dashboard element from a query element's grouping,
 * and builds on MultipleVariablesStringResolver keyed by the DayOfWeekTitle constant.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	class DayOfWeekTitleResolver : MultipleVariablesStringResolver, IDefaultResolver
    {
		public DayOfWeekTitleResolver() : base(Constants.DayOfWeekTitle) {}

		/// <summary>
		/// Only a query element can supply a title. SDT items, null and other element types keep
		/// the empty string, and true is always returned.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "";
			var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem != null)
			{
				if (elem is QueryElement)
				{
					var queryElem = elem as QueryElement;
					value = queryElem.Grouping.GroupByDayOfWeekTitle;
				}
				else if (elem is SDTItem)
					value = "";
			}
            return true;
        }
      
		#region IPropertyResolver members

        public string[] GetDependencies()
        {
            return new string[0] {};
        }
        #endregion
    }
}
