/*
 * Basic resolver for sd_border_color, inheriting its behaviour from the theme-style base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_border_colorResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {

		#region IResolver Members
		/// <summary>
		/// Null reports that no dependencies exist.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
