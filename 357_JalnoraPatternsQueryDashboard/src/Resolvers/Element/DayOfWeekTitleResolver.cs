/*
 * Supplies the day-of-week grouping title for an element from the matched query element's
 * Grouping.GroupByDayOfWeekTitle. Leaf items and unmatched names yield an empty string.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class DayOfWeekTitleResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    // This is read from Grouping rather than Format, unlike most sibling element
                    // resolvers.
                    value = (item as QueryElement).Grouping.GroupByDayOfWeekTitle;
                }
                else if (item is SDTItem)
                {
                    value = "";
                }
            }

            return true;
        }

        public string[] GetDependencies()
        {
            //Depends from "QueryElement.Name"
            return new string[] { };
        }
    }
}
