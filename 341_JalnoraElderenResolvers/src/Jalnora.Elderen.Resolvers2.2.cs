/*
 * Resolver that adds no rules and returns null for its dependency list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNThemeResolver : TRNResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
