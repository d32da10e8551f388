/*
 * Rejects an SD box theme style name that is null or empty, and lists ThemeStyleCanRename as its
 * only dependency.
 */
using Jalnora.Common.Properties;
//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDBoxClassThemeStyleThemeStyleNameResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value comparing equal to null is invalid.
			if (base.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// Then a value comparing equal to the empty string is invalid; anything else passes.
			if (base.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		private static string[] m_dependencies = { "ThemeStyleCanRename" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
