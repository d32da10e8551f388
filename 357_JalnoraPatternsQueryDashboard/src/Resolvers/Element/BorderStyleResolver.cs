/*
 * Turns the matched query element's border style enum into display text, "None" or "Solid". Leaf
 * items and unmatched names get "None".
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class BorderStyleResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Because "None" is set before the lookup, it also covers a Name that matches nothing.
            value = "None";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    // Any enum value other than Solid reaches the None case or the default branch,
                    // so Solid is the only value that yields "Solid".
                    switch ((item as QueryElement).Format.BorderStyle)
                    {
                        case QueryElementBorderStyle.None:
                            value = "None";
                            break;
                        case QueryElementBorderStyle.Solid:
                            value = "Solid";
                            break;
                        default:
                            value = "None";
                            break;
                    }
                }
                else if (item is SDTItem)
                {
                    value = "None";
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
