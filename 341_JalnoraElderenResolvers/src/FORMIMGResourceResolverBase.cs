/*
 * Gives all image-control resolvers one lazily built ResourceManager; the field is static, so
 * every subclass shares the same instance.
 */
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal class FORMIMGResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        static private System.Resources.ResourceManager m_ResourceManager;

        public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // Built on the first request from a fixed base name and the assembly of the
                // calling resolver's runtime type, then reused.
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
            }

            return m_ResourceManager;
        }
    }
}
