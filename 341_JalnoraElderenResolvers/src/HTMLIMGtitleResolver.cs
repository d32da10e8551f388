/*
 * Gives title a plain resolver. The factory registers TooltipDefaultResolver as its custom
 * default.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGtitleResolver : HTMLIMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
