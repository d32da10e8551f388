/*
 * Basic resolver for the composite sd_borders_radius, tied to its four corner properties.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_borders_radiusResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Names the composite itself first, then all four corner radii.
        /// </summary>
        private static string[] m_dependencies = new string[] { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };

        #region IResolver Members

        public override string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
