/*
 * Adds only a dependency query, which returns null to report no dependent properties.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPCACHE_EXPIRESResolver : WBPResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
