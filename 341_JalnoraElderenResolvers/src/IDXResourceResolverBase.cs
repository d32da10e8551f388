/*
 * Base for the IDX resolvers; it supplies a resource manager through IResourceManagerResolver.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class IDXResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            // The field is static and filled on first call, so all IDX resolvers share one
            // manager, built from the assembly of whichever instance calls first.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            return m_ResourceManager;
        }
	}
}
