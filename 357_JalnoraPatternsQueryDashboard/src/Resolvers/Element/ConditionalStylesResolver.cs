/*
 * Builds the conditional style collection for an element. A matched query element's
 * Format.ConditionalStyles JSON text is loaded into a base collection and wrapped in a
 * StylesCollection of ConditionalStyle. Leaf items and unmatched names get a newly created
 * collection with no source text.
 */
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.UserTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class ConditionalStylesResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = StylesCollection.NewCollection(typeof(ConditionalStyle));

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    var jsonStyles = StylesCollection.NewBaseCollection(typeof(ConditionalStyle));

                    // The JSON is read into the base collection first. The StylesCollection
                    // constructor on the next line then wraps that collection together with the
                    // ConditionalStyle item type.
                    jsonStyles.FromJSonString((item as QueryElement).Format.ConditionalStyles);

                    value = new StylesCollection(jsonStyles, typeof(ConditionalStyle));
                }
                else if (item is SDTItem)
                {
                    value = StylesCollection.NewCollection(typeof(ConditionalStyle));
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
