/*
 * Lazily creates one ResourceManager for the "Jalnora.Elderen.Resolvers.Resources" base name. The
 * field is static, so every resolver deriving from this base shares the first instance built.
 */
using System.Reflection;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
  internal class DS_HANAResourceResolverBase: ResolverBase, IResourceManagerResolver
  {
    static private ResourceManager m_ResourceManager;
    public ResourceManager GetResourceManager()
    {
      if(m_ResourceManager == null)
      {
        // The assembly is taken from the runtime type, which is whichever subclass calls first.
        m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
      }
      return m_ResourceManager;
    }
  }
}
