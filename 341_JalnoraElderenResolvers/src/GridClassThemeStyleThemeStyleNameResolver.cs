/*
 * Validates the style name, rejecting it when the base compare helpers report a match, a zero
 * result, against null or against the empty string; it depends on "ThemeStyleCanRename".
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleThemeStyleNameResolver : GridClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] {
			"ThemeStyleCanRename"
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			else
			{
				// Runs only after the null comparison did not match, so each rejection has its own
				// check.
				if (TypedCompare(propertyBag, value, string.Empty) == 0)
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
