/*
 * Supplies a boolean defaulting to true, shown only under JDBC with PoolRWEnabled not false.
 * DS_MYSQLRecycleRWMinResolver and DS_MYSQLRecycleRWTypeResolver hide their fields when this flag
 * is false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLRecycleRWResolver : DS_MYSQLResourceResolverBase, IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
            {
                return false;
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
