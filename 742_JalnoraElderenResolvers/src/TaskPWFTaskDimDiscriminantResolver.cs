/*
 * Resolves the discriminant property that chooses between two modes, "0" (Fixed) and "1" (Relevant
 * Data). It defaults to "0" and lists its choices through the values interface. Names and values
 * convert through the base helpers over one static table. It declares PWFTaskDim as its single
 * dependency, which its visibility check compares against "1".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TaskPWFTaskDimDiscriminantResolver : TaskResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Value-to-name table shared by GetValues, GetValueFromName and GetNameFromValue; the
        /// values are strings, matching the string default.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("0", "Fixed"),
            new ValuesItem("1", "Relevant Data")
        };

        static string[] m_dependencies = new string[] { "PWFTaskDim" };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the string "0", the Fixed entry, not an integer.
            value = "0";
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "PWFTaskDim", "1") != 0)
                return false;
            else
                return false;
        }

        #endregion

        #region IValuesResolver Members

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // Looks up the name in the table through the base helper, for example "Relevant Data"
            // to "1".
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

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }
}
