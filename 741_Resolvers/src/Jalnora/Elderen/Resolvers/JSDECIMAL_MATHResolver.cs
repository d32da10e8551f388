/*
 * Supplies the DECIMAL_MATH property's choices. It holds a fixed two-entry table of N/No and Y/Yes
 * and a default of "Y". Name-to-value and value-to-name conversions are handed to the inherited
 * lookup helpers over that table.
 */
using System.Collections.Generic;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class JSDECIMAL_MATHResolver : JSResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Always "Y" regardless of the property bag, matching the DefaultValue set when the
            // property is defined.
            value = "Y";
            return true;
        }
        #endregion

        #region IValuesResolver members
        /// <summary>
        /// Static, so every instance shares it; GetValues returns this same array rather than a
        /// copy.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("N", "No"),
            new ValuesItem("Y", "Yes")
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

        #region IResolver members
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
