/*
 * Contributes just GetDependencies to the base resolver; it always returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefont_sizeResolver : PopupClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
        {
            return null;
		}
	}
}
