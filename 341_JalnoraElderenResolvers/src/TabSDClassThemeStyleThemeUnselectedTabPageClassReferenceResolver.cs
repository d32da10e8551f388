/*
 * Resolver for ThemeUnselectedTabPageClassReference. It adds only a GetDependencies that returns
 * null, so it declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeUnselectedTabPageClassReference
	internal sealed class TabSDClassThemeStyleThemeUnselectedTabPageClassReferenceResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
