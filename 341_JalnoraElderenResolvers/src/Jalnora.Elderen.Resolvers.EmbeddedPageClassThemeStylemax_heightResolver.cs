/*
 * Subclasses the resource resolver base and returns null for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylemax_heightResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
