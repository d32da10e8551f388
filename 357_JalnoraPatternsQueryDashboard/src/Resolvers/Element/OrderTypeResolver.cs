using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    /// <summary>
    /// Supplies the default order type, converting the query element's order type into the
    /// dashboard's form.
    /// </summary>
    class OrderTypeResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // A missing item yields an empty string, while a structured-data item yields "None",
            // so the two fallbacks differ.
            value = "";
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                    value = DashboardHelper.QueryElementOrderTypeToDashboardOrderType((iObject as QueryElement).Format.OrderType);
                else if (iObject is SDTItem)
                    value = "None";

            }
            return true;
        }

        public string[] GetDependencies()
        {
            //When properties depend on other properties
            return new string[] { };
        }

    }

}
