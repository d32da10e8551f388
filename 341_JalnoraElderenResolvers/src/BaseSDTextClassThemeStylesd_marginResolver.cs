/*
 * Basic resolver for the composite sd_margin property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylesd_marginResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
        /// <summary>
        /// Depends on the four side margins, listed top, left, bottom, right; unlike
        /// sd_borders_radius, it does not name itself.
        /// </summary>
        static string[] m_dependencies = new string[] { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right"};

        #region IResolver Members

        public override string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
