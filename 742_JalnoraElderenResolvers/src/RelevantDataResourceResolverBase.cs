/*
 * Supplies the resource manager for the relevant-data resolvers, using the base name
 * "Jalnora.Elderen.Resolvers.Resources". Its static field is separate from
 * OperatorResourceResolverBase's, so each base builds and caches its own ResourceManager on its
 * first call.
 */
using System.Resources;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal class RelevantDataResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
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
