/*
 * Validates theme style names and makes them depend on ThemeStyleCanRename.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleThemeStyleNameResolver: HyperlinkClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		/// <summary>
		/// Rejects a value that the base Compare finds equal to null or that TypedCompare finds
		/// equal to an empty string; any other value, such as "Title", passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (0 == Compare(propertyBag, value, null))
				return false;
			if (0 == TypedCompare(propertyBag, value, ""))
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#pragma warning restore
}
