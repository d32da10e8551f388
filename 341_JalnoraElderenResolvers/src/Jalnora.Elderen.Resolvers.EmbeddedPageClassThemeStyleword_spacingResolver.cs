/*
 * Subclasses the resource resolver base; its GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleword_spacingResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{	
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
