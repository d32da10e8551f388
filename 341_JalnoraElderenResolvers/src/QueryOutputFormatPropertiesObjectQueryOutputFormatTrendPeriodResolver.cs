/*
 * Defines the hidden trend-period property: ten fixed identifiers running from "since the
 * beginning" down to the last second, each paired with a readable name, and a default covering the
 * whole span. It declares two dependencies, the output type and QueryOutputFormatIncludeTrend. Its
 * own methods never read the property bag, so the list and default stay the same whatever those
 * properties hold.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatTrendPeriodResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to "id_SINCE_THE_BEGINNING", the first row in the table.
            value = ValueIdSinceTheBeginning;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        /// <summary>
        /// The constants run from the longest span to the shortest, and m_values follows the same
        /// order, so GetValues lists "Since the beginning" first and "Last second" last.
        /// </summary>
        public const string ValueIdSinceTheBeginning = "id_SINCE_THE_BEGINNING";
        public const string ValueIdLastYear = "id_LAST_YEAR";
        public const string ValueIdLastSemester = "id_LAST_SEMESTER";
        public const string ValueIdLastQuarter = "id_LAST_QUARTER";
        public const string ValueIdLastMonth = "id_LAST_MONTH";
        public const string ValueIdLastWeek = "id_LAST_WEEK";
        public const string ValueIdLastDay = "id_LAST_DAY";
        public const string ValueIdLastHour = "id_LAST_HOUR";
        public const string ValueIdLastMinute = "id_LAST_MINUTE";
        public const string ValueIdLastSecond = "id_LAST_SECOND";
		#endregion

        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdSinceTheBeginning, "Since the beginning"),
            new ValuesItem(ValueIdLastYear, "Last year"),
            new ValuesItem(ValueIdLastSemester, "Last semester"),
            new ValuesItem(ValueIdLastQuarter, "Last quarter"),
            new ValuesItem(ValueIdLastMonth, "Last month"),
            new ValuesItem(ValueIdLastWeek, "Last week"),
            new ValuesItem(ValueIdLastDay, "Last day"),
            new ValuesItem(ValueIdLastHour, "Last hour"),
            new ValuesItem(ValueIdLastMinute, "Last minute"),
            new ValuesItem(ValueIdLastSecond, "Last second"),
        };

        /// <summary>
        /// Hands back the full ten-row table on every call, with no filtering by the bag.
        /// </summary>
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
        /// Two names, the output type and the include-trend property; GetDependencies returns both
        /// in this order.
        /// </summary>
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType",
            "QueryOutputFormatIncludeTrend" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
