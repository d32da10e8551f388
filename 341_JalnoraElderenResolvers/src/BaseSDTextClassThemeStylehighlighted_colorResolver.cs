/*
 * Basic resolver for highlighted_color, otherwise identical to the plain color resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylehighlighted_colorResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		/// <summary>
		/// Returns null, so nothing is listed as a dependency.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
