/*
 * Supplies a number with a default of int 30, shown under JDBC while both PoolRWEnabled and
 * RecycleRW are not false. Validity reads a different flag than visibility: 0 is refused only when
 * UnlimitedRWPool is false, so all four flags appear in m_dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLRecycleRWMinResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 30;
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
            if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // E.g. 0 with UnlimitedRWPool true passes, 0 with it false fails, and 30 passes either
            // way.
            if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
            {
                return false;
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW",
			"UnlimitedRWPool"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
