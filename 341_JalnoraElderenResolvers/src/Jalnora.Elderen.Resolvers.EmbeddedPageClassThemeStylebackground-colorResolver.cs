/*
 * Derives from the theme-style resource resolver base and returns null from GetDependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylebackground_colorResolver : EmbeddedPageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	
	}
}
