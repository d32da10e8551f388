/*
 * Resolver for one intermediate-event property that adds nothing beyond its base class and returns
 * null from GetDependencies.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventActivityToComResolver : IntermediateEventResourceResolverBase
    {
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
