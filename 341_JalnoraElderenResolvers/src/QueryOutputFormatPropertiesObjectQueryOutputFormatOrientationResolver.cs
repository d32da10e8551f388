/*
 * Defines the hidden orientation property as a fixed choice between two identifiers, horizontal
 * and vertical, with horizontal as the default. Every method ignores the property bag, so the
 * offered list, the default and the visibility never change with other properties.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatOrientationResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The identifier "id_HORIZONTAL" is stored as the default, not the readable
            // "Horizontal"; that label is paired with it in m_values.
            value = ValueIdHorizontal;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdHorizontal = "id_HORIZONTAL";
        public const string ValueIdVertical = "id_VERTICAL";
		#endregion

        /// <summary>
        /// Rows are listed in constant order, so callers of GetValues see Horizontal first.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdHorizontal, "Horizontal"),
            new ValuesItem(ValueIdVertical, "Vertical"),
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

        /// <summary>
        /// Always false, whatever the bag holds; no combined orientations are declared.
        /// </summary>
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
