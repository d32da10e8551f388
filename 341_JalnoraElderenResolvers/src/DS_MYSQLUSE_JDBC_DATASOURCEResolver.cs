/*
 * Supplies a boolean defaulting to false, shown only under JDBC. DS_MYSQLJDBC_DATASOURCEResolver
 * reads this flag and shows its field only while the flag is not false, so the false default keeps
 * that field hidden.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLUSE_JDBC_DATASOURCEResolver : DS_MYSQLResourceResolverBase, IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
            {
                return false;
            }
            return true;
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
