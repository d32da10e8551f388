/*
 * Declares no dependencies for the top border property; GetDependencies returns null, not an empty
 * array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleborder_topResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
