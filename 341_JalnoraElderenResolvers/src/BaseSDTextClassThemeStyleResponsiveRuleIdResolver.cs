/*
 * Default resolver for the text style that always succeeds with an empty ResponsiveRuleId and
 * returns null for its dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStyleResponsiveRuleIdResolver : BaseSDTextClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
