/*
 * Adds only GetDependencies, which returns null, so this property names no other property as a
 * dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectIntegratedSecurityPermissionPrefixResolver : QueryObjectPropertiesObjectResourceResolverBase
    {
		public string[] GetDependencies()
		{
			return null;
		}
    }
}
