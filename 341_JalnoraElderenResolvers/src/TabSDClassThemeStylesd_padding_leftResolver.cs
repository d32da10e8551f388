/*
 * Resolver for sd_padding_left; it declares no dependencies and otherwise relies on its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_padding_left
	internal sealed class TabSDClassThemeStylesd_padding_leftResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
