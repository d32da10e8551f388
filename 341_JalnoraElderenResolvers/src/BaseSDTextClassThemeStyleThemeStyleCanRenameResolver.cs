/*
 * Default resolver for the text style that always succeeds with true as the rename default and
 * returns null for its dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStyleThemeStyleCanRenameResolver : BaseSDTextClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
