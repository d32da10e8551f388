/*
 * Chooses the default dashboard axis for an element. A query element's stored Format.Axis is
 * converted by DashboardHelper. A leaf item's Type and Decimals are mapped through
 * GenericHelper.EDBTypeToGeneXusType, and the result picks "Data" or "Rows". An unmatched Name
 * leaves an empty string.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class AxisResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = DashboardHelper.QueryElementAxisToDashboardAxisType((item as QueryElement).Format.Axis);
                }
                else if (item is SDTItem)
                {
                    SDTItem sdtItem = item as SDTItem;
                    GeneXusType elemType = GenericHelper.EDBTypeToGeneXusType(sdtItem.Type, sdtItem.Decimals);

                    // Only Integer or Real types land on the "Data" axis. For example, a Date or
                    // Character item yields "Rows".
                    value = (elemType == GeneXusType.Integer || elemType == GeneXusType.Real) ? "Data" : "Rows";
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
