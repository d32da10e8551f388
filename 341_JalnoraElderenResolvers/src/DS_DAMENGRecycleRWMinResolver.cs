/*
 * Supplies a default of 30 for a recycle setting shown only for JDBC access with neither
 * PoolRWEnabled nor RecycleRW equal to false. Visibility ignores UnlimitedRWPool, but IsValid
 * reads it and rejects zero unless it is true. That is why all four properties are declared as
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGRecycleRWMinResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[4]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW",
			"UnlimitedRWPool"
		};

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
			// Example: a value of 0 passes only with UnlimitedRWPool true; the default 30 passes
			// either way.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
