/*
 * Provides the read-write pool size for JDBC, with a default of the integer 10. The setting is
 * shown only when pooling is enabled and the pool is not unlimited. PoolRWEnabled and
 * UnlimitedRWPool default to true in their own resolvers, so the size is hidden until
 * UnlimitedRWPool is set to false.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400POOLSIZE_RWResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
				value = 10;
				return true;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Each test hides the setting. All three must pass for it to appear: JDBC,
			// PoolRWEnabled not false, and UnlimitedRWPool not true.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A size of 0 is refused only while UnlimitedRWPool is false. With UnlimitedRWPool
			// true, 0 is accepted.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool"};
	}
}
