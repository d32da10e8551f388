/*
 * Adds GetDependencies, always null, to the base resolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleletter_spacingResolver : PopupClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
        {
            return null;
		}
	}
}
