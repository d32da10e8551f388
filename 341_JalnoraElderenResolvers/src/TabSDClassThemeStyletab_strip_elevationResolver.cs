/*
 * Resolver for tab_strip_elevation; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: tab_strip_elevation
	internal sealed class TabSDClassThemeStyletab_strip_elevationResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
