/*
 * Supplies true as the ThemeStyleCanRename default and reports success on every call. Returning
 * null from GetDependencies declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeStyleCanRename
    internal sealed class TabSDClassThemeStyleThemeStyleCanRenameResolver : TabSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
