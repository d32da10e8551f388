/*
 * Basic resolver for sd_highlighted_image, inheriting all other behaviour from the base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_highlighted_imageResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
		#region IResolver Members

		/// <summary>
		/// Returns null, naming no dependencies.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
