/*
 * Declares no rules of its own beyond returning null for the dependency list.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIntegratedSecurityPermissionPrefixResolver : WBPResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
