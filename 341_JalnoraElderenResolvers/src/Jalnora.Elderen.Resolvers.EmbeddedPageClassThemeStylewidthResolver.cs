/*
 * Derives from the resource resolver base and returns null from GetDependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylewidthResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
