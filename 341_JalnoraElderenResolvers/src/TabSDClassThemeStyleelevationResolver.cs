/*
 * Resolver for elevation; it declares no dependencies and otherwise relies on its base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: elevation
	internal sealed class TabSDClassThemeStyleelevationResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return null;
		}
	}
}
