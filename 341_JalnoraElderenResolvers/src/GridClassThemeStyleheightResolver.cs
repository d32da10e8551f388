/*
 * Theme style resolver keeping base behavior and reporting null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyleheightResolver : GridClassThemeStyleResourceResolverBase
		{
				public string[] GetDependencies()
				{ 
						return null;
				}

		}
}
