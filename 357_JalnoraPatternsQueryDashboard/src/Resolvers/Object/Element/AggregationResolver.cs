/*
 * Supplies the default Aggregation text for a dashboard element: the aggregation name of a query
 * element, or "Sum" for an SDT item.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class AggregationResolver : IDefaultResolver
    {
        /// <summary>
        /// Elements that are neither query elements nor SDT items, including null, keep the empty
        /// string. The result is always true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";
        	var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				// Enum.GetName gives the member name, or null when the stored number matches no
				// defined Aggregation member.
				value = System.Enum.GetName(typeof(Aggregation), queryElem.Aggregation);
			}
            else if (elem is SDTItem)
                value = "Sum";
            
			return true;
        }
        
		#region IPropertyResolver members

        public string[] GetDependencies()
        {
            return new string[0] {};
        }
        #endregion
    }
}
