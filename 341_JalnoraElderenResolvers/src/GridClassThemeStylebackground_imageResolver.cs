/*
 * Theme style resolver that keeps its base behavior and reports null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylebackground_imageResolver : GridClassThemeStyleResourceResolverBase
		{
				public string[] GetDependencies()
				{ 
						return null;
				}

		}
}
