/*
 * Mirrors the columns-total resolver for rows: a hidden yes/no choice stored as the identifiers
 * "id_YES" and "id_NO", defaulting to yes, with one fixed dependency and no use of the property
 * bag.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatTotalForRowsResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default "id_YES" is the first row of m_values, paired with the readable name
            // "Yes".
            value = ValueIdYes;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdYes = "id_YES";
        public const string ValueIdNo = "id_NO";
		#endregion

        /// <summary>
        /// A separate static table from the columns-total resolver, even though its rows are the
        /// same, so editing one does not touch the other.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdYes, "Yes"),
            new ValuesItem(ValueIdNo, "No"),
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
            // Always false, whatever the bag holds.
            return false;
        }
        #endregion

        #region IResolver Members
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
