/*
 * Supplies a hidden yes/no property as a two-entry list of string identifiers rather than a bool,
 * with yes as the default and QueryOutputFormatOutputType as its dependency. Because every method
 * ignores the property bag, the answers are constant.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatTotalForColumnsResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the string "id_YES", not a boolean true as in the bool-valued
            // resolvers.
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
        /// <summary>
        /// These identifiers are identical to those in the rows-total resolver; each class keeps
        /// its own copies.
        /// </summary>
        public const string ValueIdYes = "id_YES";
        public const string ValueIdNo = "id_NO";
		#endregion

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
