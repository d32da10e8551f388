/*
 * Supplies the hidden property choosing between plotting series in the same chart or in separate
 * charts: two identifiers paired with readable phrases, a same-chart default, and a dependency on
 * QueryOutputFormatOutputType. Nothing reads the property bag, so the results are constant.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatPlotSeriesOptionResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to "id_SAME_CHART", the row labelled "In the same chart".
            value = ValueIdSameChart;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdSameChart = "id_SAME_CHART";
        public const string ValueIdSeparateCharts = "id_SEPARATE_CHARTS";
		#endregion

        /// <summary>
        /// The readable names are full phrases rather than echoes of the identifiers; name lookups
        /// go through phrases such as "In separate charts".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdSameChart, "In the same chart"),
            new ValuesItem(ValueIdSeparateCharts, "In separate charts"),
        };

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members
        /// <summary>
        /// One dependency; the array is static, and each GetDependencies call returns the same
        /// instance.
        /// </summary>
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
