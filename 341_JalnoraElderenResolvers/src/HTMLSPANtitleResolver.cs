/*
 * Resolver for title with no rules of its own beyond its base and no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANtitleResolver :HTMLSPANResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
