/*
 * Declares just GetDependencies, returning null, on top of the inherited resolver base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStylelist_style_imageResolver : ActionGroupItemClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
