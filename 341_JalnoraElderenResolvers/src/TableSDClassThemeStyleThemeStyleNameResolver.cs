/*
 * Validates a value by rejecting it when Compare matches it to null or TypedCompare matches it to
 * an empty string. Every other value passes, and ThemeStyleCanRename is its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleThemeStyleNameResolver : TableSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "ThemeStyleCanRename" };
	}
}
