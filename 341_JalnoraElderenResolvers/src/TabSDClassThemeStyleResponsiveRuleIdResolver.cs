/*
 * Supplies an empty string as the ResponsiveRuleId default and always reports success. Returning
 * null from GetDependencies declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ResponsiveRuleId
    internal sealed class TabSDClassThemeStyleResponsiveRuleIdResolver : TabSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
