/*
 * Supplies false as the ThemeAnimated default and reports success on every call. Returning null
 * from GetDependencies declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeAnimated
    internal sealed class TabSDClassThemeStyleThemeAnimatedResolver : TabSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
value = false;
return true;

	}
	public string[] GetDependencies()
	{
	    return null;
	}

    }
}
