/*
 * Resolver for sd_highlighted_image; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_highlighted_image
	internal sealed class TabSDClassThemeStylesd_highlighted_imageResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
