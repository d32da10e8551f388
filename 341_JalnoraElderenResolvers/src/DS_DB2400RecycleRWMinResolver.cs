/*
 * Gives the recycle minimum a default of 30 and shows it only for JDBC with the pool and recycling
 * enabled. It rejects zero unless the pool is unlimited.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400RecycleRWMinResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;

			if (TypedCompare(propertyBag, "PoolRWEnabled", false)	== 0)
				return false;

			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Both conditions must hold to reject a value: 0 with UnlimitedRWPool false fails, 0
			// with UnlimitedRWPool true passes, and 30 passes either way.
			if (TypedCompare(propertyBag, value, 0) == 0  && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool"
		};
	}
}
