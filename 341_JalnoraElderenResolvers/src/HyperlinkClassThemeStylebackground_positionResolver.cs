/*
 * Declares no dependencies for background position; GetDependencies returns null, not an empty
 * array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylebackground_positionResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
