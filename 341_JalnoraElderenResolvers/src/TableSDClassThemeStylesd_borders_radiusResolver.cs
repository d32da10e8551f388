/*
 * Returns five dependency names, sd_borders_radius and the four per-corner radius properties, from
 * a static array shared by all instances.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_borders_radiusResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };
	}
}
