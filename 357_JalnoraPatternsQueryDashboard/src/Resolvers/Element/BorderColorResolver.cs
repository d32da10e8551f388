/*
 * Returns the default border colour for a dashboard element. This is the matched query element's
 * Format.BorderColor, or Color.Empty for a leaf item or when no element has that Name. The lookup
 * is done by GetKBObjectItem in BaseResolver.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class BorderColorResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = System.Drawing.Color.Empty;

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    // The colour stored in the query format is passed through with no conversion.
                    value = (item as QueryElement).Format.BorderColor;
                }
                else if (item is SDTItem)
                {
                    value = System.Drawing.Color.Empty;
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
