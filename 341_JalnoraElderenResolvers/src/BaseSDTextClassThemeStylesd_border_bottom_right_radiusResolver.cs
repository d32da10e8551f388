/*
 * Basic resolver for sd_border_bottom_right_radius, a corner named among the sd_borders_radius
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_border_bottom_right_radiusResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
		#region IResolver Members

		/// <summary>
		/// Returns null: the corner declares no dependencies of its own.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
