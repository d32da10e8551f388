/*
 * Resolver that only declares no dependencies, returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleborder_radiusResolver : TabPageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
