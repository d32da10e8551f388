/*
 * Gives DV_ORACLE resolvers one shared, lazily created ResourceManager, built only when
 * GetResourceManager first finds the static field null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
 internal class DV_ORACLEResourceResolverBase : ResolverBase , IResourceManagerResolver
    {
        private static ResourceManager m_ResourceManager;

 public ResourceManager GetResourceManager()
{
     if (m_ResourceManager == null)
     {
         m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
     }
     return m_ResourceManager;
}
    }
}
