/*
 * Resolver for tab_strip_background_color; it declares no dependencies and otherwise relies on its
 * base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: tab_strip_background_color
	internal sealed class TabSDClassThemeStyletab_strip_background_colorResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
