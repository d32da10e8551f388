/*
 * Gives the element's expand/collapse mode as display text, converting the query element's
 * Format.ExpandCollapse through DashboardHelper. Leaf items get "Expand all values", and an
 * unmatched Name keeps an empty string.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class ExpandCollapseTypeResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = DashboardHelper.QueryElementExpandCollapseTypeToDashboardExpandCollapseType((item as QueryElement).Format.ExpandCollapse);
                }
                else if (item is SDTItem)
                {
                    // This literal is the leaf default. The empty-string fallback set earlier is
                    // what separates it from an element whose Name was not found.
                    value = "Expand all values";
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
