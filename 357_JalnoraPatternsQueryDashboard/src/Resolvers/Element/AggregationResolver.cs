/*
 * Supplies the default aggregation for a dashboard element by finding the matching query element
 * or leaf item through BaseResolver.GetKBObjectItem. A query element passes on its own
 * Aggregation, a leaf item gets "Sum", and an unmatched Name keeps the empty string.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class AggregationResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = (item as QueryElement).Aggregation;
                }
                else if (item is SDTItem)
                {
                    value = "Sum";
                }
            }

            // Returns true in every path, so the caller always takes value, even when it is empty.
            return true;
        }

        public string[] GetDependencies()
        {
            //Depends from "QueryElement.Name"
            return new string[] { };
        }
    }
}
