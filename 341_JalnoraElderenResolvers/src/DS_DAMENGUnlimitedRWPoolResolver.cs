/*
 * Supplies a true default for a flag shown only when ACCESS_TECHNO is "JDBC" and PoolRWEnabled is
 * not false. While the flag is true, the pool size and startup resolvers hide their fields, and
 * the pool size and recycle minimum checks accept zero.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGUnlimitedRWPoolResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[2]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled"
		};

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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
