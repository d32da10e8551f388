/*
 * Validates a value by rejecting it when Compare finds it equal to null, or when TypedCompare then
 * finds it equal to the empty string; any other value passes. ThemeStyleCanRename is declared as
 * its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleThemeStyleNameResolver : TabPageClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
	}
}
