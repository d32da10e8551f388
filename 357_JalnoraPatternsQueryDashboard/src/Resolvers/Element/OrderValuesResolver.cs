using GeneXus.Utils;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    /// <summary>
    /// Supplies the default list of ordering values as a VARCHAR collection.
    /// </summary>
    class OrderValuesResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Preset to an empty collection so the out value is never null, even when no item is
            // found.
            value = new GenericJSONCollection(GeneXusType.Character);
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                {
                    // The query element keeps its ordering values as one string; the collection is
                    // built from that string.
                    string values = (iObject as QueryElement).Format.OrderValues;
                    value = new GenericJSONCollection(values,GeneXusType.Character);
                }
                else if (iObject is SDTItem)
                    value = new GenericJSONCollection(GeneXusType.Character);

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
