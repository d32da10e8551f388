/*
 * Resolver with no rules of its own; it reports null dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNSHOWMASTERPAGE_POPUPResolver : TRNResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
