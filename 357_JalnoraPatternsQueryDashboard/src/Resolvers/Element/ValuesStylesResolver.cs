using GeneXus.Utils;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.UserTypes;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    /// <summary>
    /// Supplies the default value styles as a collection of ValueStyle entries.
    /// </summary>
    class ValuesStylesResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Preset to an empty collection so the out value is never null, even when no item is
            // found.
            value = StylesCollection.NewCollection(typeof(ValueStyle));
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                {
                    // The styles are stored on the query element as a JSON string, so they are
                    // parsed into a base collection.
                    GxObjectCollectionBase baseCollection = StylesCollection.NewBaseCollection(typeof(ValueStyle));
                    baseCollection.FromJSonString((iObject as QueryElement).Format.ValuesStyles);
                    // The parsed base collection is wrapped so the result has the same
                    // StylesCollection type as the empty fallback.
                    value = new StylesCollection(baseCollection, typeof(ValueStyle));
                }
                else if (iObject is SDTItem)
                    value = StylesCollection.NewCollection(typeof(ValueStyle));

            }
            // Always reports success, even when only the empty collection was set.
            return true;
        }

        public string[] GetDependencies()
        {
            //When properties depend on other properties
            return new string[] { };
        }

    }

}
