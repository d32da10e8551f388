/*
 * Base for the KB resolvers; it provides a resource manager through IResourceManagerResolver.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class KBResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            // Built once on first call and kept in a static field, so every KB resolver shares it,
            // using the first caller's assembly.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            return m_ResourceManager;
        }
	}
}
