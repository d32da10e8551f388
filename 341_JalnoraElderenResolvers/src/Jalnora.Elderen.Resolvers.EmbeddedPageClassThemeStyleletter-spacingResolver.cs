/*
 * Adds only GetDependencies, which returns null, to the resource resolver base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleletter_spacingResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
