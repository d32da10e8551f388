/*
 * Accepts a value only if it compares unequal to null through Compare and unequal to the empty
 * string through TypedCompare. Lists ThemeStyleCanRename as the one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleThemeStyleNameResolver: TextBlockClassThemeStyleResourceResolverBase, IValidResolver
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

		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
