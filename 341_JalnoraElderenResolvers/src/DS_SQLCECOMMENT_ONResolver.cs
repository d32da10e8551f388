/*
 * Supplies the Yes/No choice for the COMMENT_ON datastore property. It has a fixed two-item value
 * list and a default of "No". It hides the property when MAIN_DS compares equal to false, and
 * GetDependencies names MAIN_DS because IsVisible reads it.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLCECOMMENT_ONResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
        /// <summary>
        /// Shared static list that GetValues returns as is, so every caller sees the same array
        /// instance.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("No", "No"),
            new ValuesItem("Yes", "Yes")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// TypedCompare returning 0 means MAIN_DS matched false, so the property is hidden; any
			// other result keeps it visible.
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
