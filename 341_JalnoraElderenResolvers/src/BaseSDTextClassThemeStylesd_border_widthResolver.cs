/*
 * Basic resolver for sd_border_width; its validation and after-set handling come from the factory
 * tables.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_border_widthResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
		#region IResolver Members

		/// <summary>
		/// Returns null; no dependencies are declared.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
