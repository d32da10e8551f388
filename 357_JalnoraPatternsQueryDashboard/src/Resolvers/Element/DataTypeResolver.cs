/*
 * Reports an element's data type as the name of a GeneXusType value. For a query element this is
 * its DataType via ToString. For a leaf item it is the type derived from its Type and Decimals. An
 * unmatched Name gives an empty string.
 */
using System;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class DataTypeResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    value = (item as QueryElement).DataType.ToString();
                }
                else if (item is SDTItem)
                {
                    SDTItem sdtItem = item as SDTItem;
                    // This is the same conversion AxisResolver uses, so both resolvers agree on
                    // which leaf items count as Integer or Real.
                    GeneXusType elemType = GenericHelper.EDBTypeToGeneXusType(sdtItem.Type, sdtItem.Decimals);

                    value = elemType.ToString();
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
