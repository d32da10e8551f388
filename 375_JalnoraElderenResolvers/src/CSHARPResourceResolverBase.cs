// Written for this part's CSHARP<PROP>Resolver classes, which derive from it and no part held it;
// the same base as the other generators' (SWIFT, JS, SMARTDEVICE).
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal class CSHARPResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        private static ResourceManager m_ResourceManager;
        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }
    }
}
