/*
 * Resolver that adds nothing to its base: it implements no resolver interface of its own and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTClassResolver : HTMLATTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
