/*
 * Governs a field tied to the USE_JDBC_DATASOURCE flag. The field shows only under JDBC with that
 * flag not false, and a blank or null name is refused only under JDBC with the flag true. Outside
 * that case any value, blank included, is accepted.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLJDBC_DATASOURCEResolver : DS_MYSQLResourceResolverBase, IValidResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // Hidden for every technology but JDBC, and under JDBC while USE_JDBC_DATASOURCE is
            // false.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Blank and null are tested by separate calls with the same conditions.
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
            {
                return false;
            }
            if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
            {
                return false;
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"USE_JDBC_DATASOURCE"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
