/*
 * Rejects a null value and an empty string for this theme style property. It lists
 * ThemeStyleCanRename as its one dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleThemeStyleNameResolver : GroupSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is tested first with Compare, then the empty string with TypedCompare; any
			// other value is valid.
			if (base.Compare(propertyBag, value, null) == 0)
				return false;

			if (base.TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
