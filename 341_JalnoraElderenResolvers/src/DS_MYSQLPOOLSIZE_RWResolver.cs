/*
 * Supplies a pool-size number with a default of int 10. It is shown only under JDBC with
 * PoolRWEnabled not false and UnlimitedRWPool not true. IsValid refuses 0 while UnlimitedRWPool is
 * false, and other numbers pass.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLPOOLSIZE_RWResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // An int, unlike the string defaults of the choice settings, so IsValid compares
            // against int 0.
            value = 10;
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
            {
                return false;
            }
            // Each of the three checks can hide the field on its own, so their order does not
            // change the result.
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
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
			"UnlimitedRWPool"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
