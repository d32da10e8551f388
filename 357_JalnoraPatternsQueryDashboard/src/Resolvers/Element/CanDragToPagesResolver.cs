/*
 * Sets the default for whether an element can be dragged to pages. A query element copies its
 * Format.CanDragToPages, a leaf item gets true, and an unmatched Name keeps false.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class CanDragToPagesResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = false;

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = (item as QueryElement).Format.CanDragToPages;
                }
                else if (item is SDTItem)
                {
                    // The true default for leaf items differs from the false fallback set before
                    // the lookup, so these two cases give different results.
                    value = true;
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
