/*
 * Resolver for idEventReplicator that declares no dependencies. GetDependencies returns null, and
 * resources come from its base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SYNCidEventReplicatorResolver: SYNCResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
