/*
 * Theme style resolver that keeps its base behavior and reports null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylemax_heightResolver : GridClassThemeStyleResourceResolverBase
		{
				public string[] GetDependencies()
				{ 
						return null;
				}

		}
}
