/*
 * Shares one ResourceManager for the base name Jalnora.Elderen.Resolvers.Resources across every
 * resolver that derives from this class.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal class HTMLERRVWResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
  {
    private static ResourceManager m_ResourceManager = null;

    public ResourceManager GetResourceManager()
    {
      // Created on the first call from the calling instance's assembly; the static field then
      // serves every later call from any subclass.
      if (m_ResourceManager == null)
        m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
      return m_ResourceManager;
    }
  }
}
