/*
 * Creates a ResourceManager for a fixed base name from the caller's assembly on the first
 * GetResourceManager call, then returns that cached static instance afterwards.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
 internal class DV_HANAResourceResolverBase : ResolverBase , IResourceManagerResolver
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
