/*
 * Lists the composite sd_borders_radius itself plus its four corner radii as dependencies. The
 * factory pairs this property with a composite after-set handler and its own default resolver.
 */
using Jalnora.Common.Properties;
//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDBoxClassThemeStylesd_borders_radiusResolver : BaseSDBoxClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
