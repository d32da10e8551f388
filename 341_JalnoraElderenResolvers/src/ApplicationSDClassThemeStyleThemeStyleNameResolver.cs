/*
 * Validity resolver for the style name: IsValid rejects a value that Compare matches to null or
 * TypedCompare matches to the empty string, and accepts anything else; it depends on
 * ThemeStyleCanRename.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStyleThemeStyleNameResolver : ApplicationSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		readonly private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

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
	}
}
