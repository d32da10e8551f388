/*
 * Resolver for background_color; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: background_color
	internal sealed class TabSDClassThemeStylebackground_colorResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
