/*
 * Resolver for line_color; it declares no dependencies and otherwise relies on its base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: line_color
	internal sealed class TabSDClassThemeStyleline_colorResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
