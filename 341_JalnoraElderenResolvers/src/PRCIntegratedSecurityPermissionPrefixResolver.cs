/*
 * Inherits everything from PRCResourceResolverBase and implements none of the resolver interfaces
 * itself; the only member it adds is GetDependencies, which returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCIntegratedSecurityPermissionPrefix_Resolver.
	/// </summary>
	internal sealed class PRCIntegratedSecurityPermissionPrefixResolver : PRCResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
