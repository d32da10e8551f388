/*
 * Declares no dependencies for the bottom padding property; GetDependencies returns null rather
 * than an empty array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylepadding_bottomResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
