/*
 * Subclasses the theme-style resource resolver base and adds a GetDependencies that returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleborder_bottom_colorResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{	
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
