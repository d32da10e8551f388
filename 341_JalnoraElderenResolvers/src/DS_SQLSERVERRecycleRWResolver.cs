/*
 * A boolean switch for recycling read/write connections, defaulting to true. It is visible only
 * for JDBC with PoolRWEnabled not false. RecycleRWMin and RecycleRWType read it and hide
 * themselves when it is false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERRecycleRWResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if(this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
