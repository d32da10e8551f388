/*
 * Reports its property as applicable only when TypedCompare gives zero for ThemeAnimated against
 * true, and returns ThemeAnimated as its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleAnimationDurationResolver : TableSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;

			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "ThemeAnimated" };
	}
}
