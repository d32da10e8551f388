/*
 * Resolver for ThemeSelectedTabPageClassReference. It adds only a GetDependencies that returns
 * null, so it declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeSelectedTabPageClassReference
	internal sealed class TabSDClassThemeStyleThemeSelectedTabPageClassReferenceResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
