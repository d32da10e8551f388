/*
 * Adds nothing to the resource resolver base except a GetDependencies method that returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleborder_bottom_right_radiusResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
