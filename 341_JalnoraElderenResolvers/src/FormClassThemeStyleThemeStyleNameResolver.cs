/*
 * Rejects a name that compares equal to null or, through the typed comparison, to an empty string;
 * anything else passes. The dependency list names ThemeStyleCanRename.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleThemeStyleNameResolver : FormClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Can't be empty.
			if (Compare(propertyBag, value, null) == 0) return false;

			// Can't be empty (typed).
			if (TypedCompare(propertyBag, value, "") == 0) return false;

			return true;
		}

		static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public string[] GetDependencies() {return m_dependencies;}
	}
}
