/*
 * Base for the subprocess resolvers that supplies one ResourceManager. The manager is created on
 * first request from the assembly of the calling instance's runtime type, then shared through a
 * static field by every subclass.
 */
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
    internal class SubProcessResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
    {
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            }

            return m_ResourceManager;
        }
    }
}
