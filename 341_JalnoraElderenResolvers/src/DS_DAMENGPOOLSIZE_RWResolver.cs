/*
 * Sizes a pool setting that defaults to 10 and is shown only for JDBC access with PoolRWEnabled
 * not false and UnlimitedRWPool not true. IsValid rejects zero unless UnlimitedRWPool is true. All
 * three properties read by these checks are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGPOOLSIZE_RWResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[3]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"UnlimitedRWPool"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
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
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Example: a value of 0 with UnlimitedRWPool false is invalid. A value of 0 with
			// UnlimitedRWPool true passes, although IsVisible then hides the field.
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
