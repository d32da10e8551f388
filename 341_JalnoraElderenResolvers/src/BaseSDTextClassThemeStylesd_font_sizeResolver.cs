/*
 * Basic resolver for sd_font_size, validated as a length by the factory's shared validator.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_font_sizeResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
         #region IResolver Members

        /// <summary>
        /// No dependencies, so it returns null.
        /// </summary>
        public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
