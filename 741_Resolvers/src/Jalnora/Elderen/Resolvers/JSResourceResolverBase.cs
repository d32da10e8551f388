/*
 * Gives derived resolvers one ResourceManager for the Jalnora.Elderen.Resolvers.Resources
 * resources. It is created on first request from the runtime type's assembly.
 */
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal class JSResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        #region IResourceManagerResolver members
        /// <summary>
        /// Static, so all derived resolvers share whichever instance is created first.
        /// </summary>
        private static ResourceManager m_ResourceManager;
        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }
        #endregion
    }
}
