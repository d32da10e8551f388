/*
 * Resolver for sd_border_top_left_radius; it declares no dependencies and otherwise relies on its
 * base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_border_top_left_radius
	internal sealed class TabSDClassThemeStylesd_border_top_left_radiusResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
