/*
 * Base for the ATT resolvers. It supplies a ResourceManager for the base name
 * "Jalnora.Elderen.Resolvers.Resources", created on first request from the runtime type's assembly
 * and then cached in one static field shared by every subclass.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal class ATTResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);

            return m_ResourceManager;
        }
    }
}
