/*
 * Validates a name by rejecting a value that compares equal to null, or by typed comparison to an
 * empty string, and accepting anything else. It declares one dependency, ThemeStyleCanRename.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleThemeStyleNameResolver : GenericThemeStyleResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

}
