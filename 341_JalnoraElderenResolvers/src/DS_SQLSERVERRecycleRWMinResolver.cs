/*
 * An integer setting tied to RecycleRW, defaulting to 30. It is shown only for JDBC when
 * PoolRWEnabled and RecycleRW are both not false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERRecycleRWMinResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if(this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if(this.TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Zero is refused only when UnlimitedRWPool is false. That is why UnlimitedRWPool is a
			// declared dependency even though visibility ignores it.
			if(this.TypedCompare(propertyBag, value, 0) == 0 && this.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
