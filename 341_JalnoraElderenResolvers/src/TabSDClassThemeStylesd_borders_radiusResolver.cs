/*
 * Declares sd_borders_radius dependent on itself and on the four corner radius properties, in the
 * order given in the static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_borders_radius
	internal sealed class TabSDClassThemeStylesd_borders_radiusResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return m_dependencies;
		}
	        static string[] m_dependencies = { "sd_borders_radius","sd_border_top_left_radius","sd_border_top_right_radius","sd_border_bottom_left_radius","sd_border_bottom_right_radius" };
	}
}
