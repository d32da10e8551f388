/*
 * Adds no rules beyond its base class; only GetDependencies is defined, and it returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREMSBUILD_COMPILER_OPTIONSResolver : NETCOREResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
