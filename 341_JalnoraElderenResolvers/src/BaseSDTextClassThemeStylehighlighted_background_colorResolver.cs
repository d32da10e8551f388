/*
 * Basic resolver for highlighted_background_color; the base class supplies everything else.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylehighlighted_background_colorResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
		#region IResolver Members

		/// <summary>
		/// Returns null, declaring no dependencies on other properties.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
