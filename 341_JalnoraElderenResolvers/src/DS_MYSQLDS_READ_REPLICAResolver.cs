/*
 * Defines a two-choice setting defaulting to "No", whose alternative is "DEFAULT_DATASTORE". The
 * list and the default are fixed. Only visibility reads the bag, hiding the setting for one access
 * technology, so ACCESS_TECHNO is its single dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLDS_READ_REPLICAResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Value codes come first and display names second; GetValueFromName and GetNameFromValue
		/// map between them through the base-class helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("DEFAULT_DATASTORE", "Default Data Store")
		};
        
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = "No";
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // The full table is offered whatever the bag holds.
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
			"ACCESS_TECHNO"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
