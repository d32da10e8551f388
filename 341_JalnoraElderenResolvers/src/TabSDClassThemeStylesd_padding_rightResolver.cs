/*
 * Resolver for sd_padding_right; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_padding_right
	internal sealed class TabSDClassThemeStylesd_padding_rightResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
