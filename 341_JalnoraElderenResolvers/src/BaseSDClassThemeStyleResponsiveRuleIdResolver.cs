/*
 * Default resolver that always succeeds with an empty string for ResponsiveRuleId and reports no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDClassThemeStyleResponsiveRuleIdResolver : BaseSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
