/*
 * Supplies the resource manager used by the operator resolvers.
 */
using System.Resources;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal class OperatorResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so one ResourceManager is shared by every subclass instance. It is built on the
        /// first GetResourceManager call, using the base name "Jalnora.Elderen.Resolvers.Resources"
        /// and the assembly that defines the calling subclass.
        /// </summary>
        private static ResourceManager m_ResourceManager = null;

        #region IResourceManagerResolver Members

        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }

            return m_ResourceManager;
        }

        #endregion
    }
}
