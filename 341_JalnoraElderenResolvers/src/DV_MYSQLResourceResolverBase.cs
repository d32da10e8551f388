/*
 * All DV_MYSQL resolvers inherit this lazy accessor; the first call builds the ResourceManager and
 * every later call returns the same static object.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
 internal class DV_MYSQLResourceResolverBase : ResolverBase , IResourceManagerResolver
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
