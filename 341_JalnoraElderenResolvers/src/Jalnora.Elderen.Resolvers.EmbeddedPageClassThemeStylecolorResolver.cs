/*
 * Inherits all behaviour from the resource resolver base and returns null for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylecolorResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}		
	}
}
