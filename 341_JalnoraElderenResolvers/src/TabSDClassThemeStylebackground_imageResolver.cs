/*
 * Resolver for background_image; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: background_image
	internal sealed class TabSDClassThemeStylebackground_imageResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
