/*
 * Sizes the read/write pool with an integer that defaults to 10. It is shown only for JDBC with
 * pooling enabled and a pool that is not unlimited. A zero is rejected only when UnlimitedRWPool
 * is false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERPOOLSIZE_RWResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if(this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if(this.TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// No other bound is checked here. For example, 5 passes, and 0 also passes when
			// UnlimitedRWPool is true.
			if(this.TypedCompare(propertyBag, value, 0) == 0 && this.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
