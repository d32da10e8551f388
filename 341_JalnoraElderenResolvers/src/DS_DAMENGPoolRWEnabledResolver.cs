/*
 * Supplies a true default for a flag shown only when ACCESS_TECHNO is "JDBC". The other RW pool
 * resolvers here hide themselves when this flag compares equal to false, so it gates them all.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGPoolRWEnabledResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[1]
		{
			"ACCESS_TECHNO"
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
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
