/*
 * Rejects a value that compares equal to null through base.Compare, or to the empty string through
 * TypedCompare, and accepts everything else; it also declares ThemeStyleCanRename as a dependency.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleThemeStyleNameResolver: GridColumnClassThemeStyleResourceResolverBase,IValidResolver 
	{
		private static string[] m_dependencies = new string[] {
			"ThemeStyleCanRename",
		};
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.Compare(propertyBag, value, null) == 0) return false;
			if (this.TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
