/*
 * Supplies the choices for the PRIMARY_KEY_TYPE datastore property: three fixed entries and a
 * default of "PK". It hides the property when MAIN_DS compares equal to false, which is why
 * MAIN_DS is its only dependency.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLCEPRIMARY_KEY_TYPEResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
        /// <summary>
        /// The first argument of each entry is the form that GetDefaultValue and the loader's
        /// DefaultValue use ("PK"); the second is the longer text.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("PK", "Primary key"),
            new ValuesItem("IDX", "Index"),
            new ValuesItem("CNST", "Constraint")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK";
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
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        /// <summary>
        /// Returning false means only one of the three entries can be chosen at a time.
        /// </summary>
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
