/*
 * Resolver that only declares no dependencies, returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylez_indexResolver : TabPageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
