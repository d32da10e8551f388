/*
 * Supplies the default data type text for a dashboard element. It forces "Numeric (with decimals)"
 * for some value display settings and otherwise converts the element's own type through
 * DataTypeEditor.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Patterns.QueryDashboard.CustomTypes;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class DataTypeResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var showValuesAs = properties.GetPropertyValue<string>(Constants.ShowValuesAs);
            var showAsPercentage = properties.GetPropertyValue<string>("ShowAsPercentage");

            if (showValuesAs == "RollingAverage")
            {
                value = "Numeric (with decimals)";
            }
            else if ((showValuesAs == "RunningTotal" || showValuesAs == "Difference") &&
                      showAsPercentage == "Yes")
            {
                value = "Numeric (with decimals)";
            }
            else
            {
                value = "";
                var elem = ResolverHelper.GetKBObjectItem(properties);

                // With no element, the value stays the empty string.
                if (elem != null)
                {
                    // An element that is neither kind keeps the Undefined type, which is still
                    // passed to the converter.
                    GeneXusType geneXusType = GeneXusType.Undefined;
                    if (elem is QueryElement)
                    {
                        geneXusType = (elem as QueryElement).DataType;
                    }
                    else if (elem is SDTItem)
                    {
                        SDTItem sdtItem = elem as SDTItem;
                        // SDT items store a storage type and a decimal count, which GenericHelper
                        // converts so that both branches feed the same DataTypeEditor conversion.
                        geneXusType = GenericHelper.EDBTypeToGeneXusType(sdtItem.Type, sdtItem.Decimals);
                    }

                    value = DataTypeEditor.GeneXusTypeToDataType(geneXusType);
                }
            }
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
