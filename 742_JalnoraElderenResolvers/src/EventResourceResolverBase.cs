/*
 * Base class for the event resolvers. It gives each one a ResourceManager over the Resources base
 * name in this namespace, created on first request and then reused.
 */
using System.Resources;
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal class EventResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        
        /// <summary>
        /// Static, so every subclass shares the single manager created by the first call to
        /// GetResourceManager.
        /// </summary>
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            if(m_ResourceManager == null)
            {
                // The assembly comes from the runtime type of the first caller. Later calls reuse
                // this manager whatever their own type is.
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().GetTypeInfo().Assembly);
            }
            return m_ResourceManager;
        }
    }
}
