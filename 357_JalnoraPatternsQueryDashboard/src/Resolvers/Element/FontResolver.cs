/*
 * Supplies the element's font. This is the matched query element's Format.Font; otherwise it is
 * null, both for leaf items and for unmatched names.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using System.Drawing;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class FontResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // A null result means a leaf item or no match, and it is still returned with success
            // reported.
            value = null;

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = (item as QueryElement).Format.Font;
                }
                else if (item is SDTItem)
                {
                    value = null;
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
