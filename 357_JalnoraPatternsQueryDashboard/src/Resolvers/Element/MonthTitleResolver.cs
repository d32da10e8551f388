using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    /// <summary>
    /// Supplies the default month title from the query element's grouping; other items get an empty
    /// string.
    /// </summary>
    class MonthTitleResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Preset so the out value is assigned when no item is found or the item is neither
            // kind.
            value = "";
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                    value = (iObject as QueryElement).Grouping.GroupByMonthTitle;
                else if (iObject is SDTItem)
                    value = "";

            }
            // Always reports success, even when only the preset fallback was set.
            return true;
        }

        public string[] GetDependencies()
        {
            //When properties depend on other properties
            return new string[] { };
        }

    }

}
