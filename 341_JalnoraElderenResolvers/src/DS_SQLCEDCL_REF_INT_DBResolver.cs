/*
 * Supplies the choices for the DCL_REF_INT_DB datastore property: a fixed three-item list (No,
 * Yes, Remove) and a default of "Yes". It hides the property when MAIN_DS compares equal to false,
 * so MAIN_DS is its one declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLCEDCL_REF_INT_DBResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("No", "No"),
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("Remove", "Remove")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the DefaultValue "Yes" that DS_SQLCEDefinitionLoader sets for
			// DCL_REF_INT_DB; change both together.
			value = "Yes";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
			{
                return false;
			}

            return true;
		}

		#endregion

        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // Both the name-to-value and the value-to-name lookups go through the base helpers
            // over the same m_values array.
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion

        #region IResolver Members

        private static string[] m_dependencies = new string[] { "MAIN_DS"};
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
