/*
 * Base for the IMAGE resolvers; it supplies a resource manager through IResourceManagerResolver.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class IMAGEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            // Created on first call and held in a static field, so all IMAGE resolvers share one
            // manager, built from the first caller's assembly.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            return m_ResourceManager;
        }
	}
}
