/*
 * Gives this theme style property a default of the empty string, which GetDefaultValue always
 * reports as available. It declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class GroupSDClassThemeStyleResponsiveRuleIdResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
