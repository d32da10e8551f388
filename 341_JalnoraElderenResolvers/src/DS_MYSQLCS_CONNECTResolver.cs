/*
 * Describes a two-choice setting with a fixed default of "First" and a list that does not depend
 * on the bag. Only visibility reads ACCESS_TECHNO, which is why that one property is declared as a
 * dependency; no validity check is offered for this setting.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLCS_CONNECTResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("First", "At first request"),
			new ValuesItem("Startup", "At application startup")
		};
        
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = "First";
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden for two access technologies, the one tested here and EMBEDDED_SQL; shown for
            // all others.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
            {
                return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Returns the shared static array itself, unfiltered, whatever the bag holds.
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
