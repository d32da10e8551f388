/*
 * Lists five dependencies: sd_borders_radius itself and the four corner radius properties. It adds
 * nothing else to the shared base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStylesd_borders_radiusResolver : GroupSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
