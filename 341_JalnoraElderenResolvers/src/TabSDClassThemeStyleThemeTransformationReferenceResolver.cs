/*
 * Supplies the literal (none) as the ThemeTransformationReference default and reports success on
 * every call. It declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeTransformationReference
    internal sealed class TabSDClassThemeStyleThemeTransformationReferenceResolver : TabSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
value = "(none)";
return true;

	}
	public string[] GetDependencies()
	{
	    return null;
	}

    }
}
