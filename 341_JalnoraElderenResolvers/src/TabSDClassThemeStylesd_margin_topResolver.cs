/*
 * Resolver for sd_margin_top; it declares no dependencies and otherwise relies on its base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_margin_top
	internal sealed class TabSDClassThemeStylesd_margin_topResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
