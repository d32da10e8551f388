/*
 * Resolver for sd_margin_left; it declares no dependencies and otherwise relies on its base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_margin_left
	internal sealed class TabSDClassThemeStylesd_margin_leftResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
