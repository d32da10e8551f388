/*
 * Defines a two-choice setting with codes "1" and "2", defaulting to "1". It is visible only under
 * JDBC with PoolRWEnabled and RecycleRW both not false. The list is fixed and not filtered, and
 * GetValueFromName and GetNameFromValue map between codes and display names in m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLRecycleRWTypeResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Codes are strings, so the default "1" matches the first entry's value exactly.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("1", "By creation time"),
			new ValuesItem("2", "By idle time")
		};
        
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = "1";
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
            {
                return false;
            }
            // Disabling either flag hides this choice, under the same visibility conditions as
            // DS_MYSQLRecycleRWMinResolver.
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
            {
                return false;
            }
            return true;
        }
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
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
