/*
 * Supplies the hidden property that chooses how data is shown: as values, as percentages, or both.
 * Each option is an identifier paired with a readable name. The default, the list and the single
 * dependency are fixed, since the property bag passed in is never read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatShowDataAsResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to plain values, "id_VALUES", the first of the three rows.
            value = ValueIdValues;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdValues = "id_VALUES";
        public const string ValueIdPercentages = "id_PERCENTAGES";
        /// <summary>
        /// The combined option has its own identifier, "id_VALUES_AND_PERCENTAGES", rather than two
        /// values set together, consistent with GetNonExclusiveValuesSupported returning false.
        /// </summary>
        public const string ValueIdValuesAndPercentages = "id_VALUES_AND_PERCENTAGES";
		#endregion

        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdValues, "Values"),
            new ValuesItem(ValueIdPercentages, "Percentages"),
            new ValuesItem(ValueIdValuesAndPercentages, "Values and percentages"),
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
        /// Declared once and shared; GetDependencies hands back this array.
        /// </summary>
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
