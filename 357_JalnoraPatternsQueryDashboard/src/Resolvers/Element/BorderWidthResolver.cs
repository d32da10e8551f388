/*
 * Gives the element's border width as an int. It is parsed from the matched query element's
 * Format.BorderWidth string, or set to 1 for leaf items and unmatched names.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class BorderWidthResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = 1;
            
            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    int width;
                    // A non-numeric, empty, null or out-of-range width string falls back to 1. For
                    // example, "3" gives 3, while "3px" gives 1.
                    if (!int.TryParse((item as QueryElement).Format.BorderWidth, out width)) { width = 1; }

                    value = width;
                }
                else if (item is SDTItem)
                {
                    value = 1;
                }
            }

            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { };
        }
    }
}
