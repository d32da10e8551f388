/*
 * Inherits everything from the resource resolver base, and its GetDependencies simply returns
 * null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylebackground_imageResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{	
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
