/*
 * Subclasses the resource resolver base and answers GetDependencies with null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleborder_left_colorResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{	
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
