/*
 * Resolver for the permission prefix property that adds only a GetDependencies returning null to
 * the DASHBOARD resource base.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DASHBOARDIntegratedSecurityPermissionPrefixResolver : DASHBOARDResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
