/*
 * Defines the hidden property selecting where data labels go, the columns area or the rows area.
 * It is a fixed two-row table with a fixed default and one dependency, and the property bag is
 * ignored throughout.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatShowDataLabelsInResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to "id_COLUMNS", whose readable name in m_values is "Columns area".
            value = ValueIdColumns;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdColumns = "id_COLUMNS";
        public const string ValueIdRows = "id_ROWS";
		#endregion

        /// <summary>
        /// The readable names add the word "area": the name paired with "id_ROWS" is "Rows area",
        /// not "Rows".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdColumns, "Columns area"),
            new ValuesItem(ValueIdRows, "Rows area"),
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
            // Always false for every state of the bag.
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
