/*
 * Supplies the default axis text for a dashboard element: a query element's axis converted by
 * DashboardHelper, or "Rows" for an SDT item.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class AxisResolver : IDefaultResolver
    {
        /// <summary>
        /// The empty string is the fallback for null or any other element type, and true is
        /// returned whichever branch runs.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

			var elem = ResolverHelper.GetKBObjectItem(properties);

            if (elem is QueryElement)
            {
                var queryElem = elem as QueryElement;
                value = DashboardHelper.QueryElementAxisToDashboardAxisType(queryElem.Format.Axis);
            }
            else if (elem is SDTItem)
                value = "Rows";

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
