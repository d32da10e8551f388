/*
 * Declares no dependencies for the box shadow color property; GetDependencies returns null rather
 * than an empty array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleboxshadow_colorResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
