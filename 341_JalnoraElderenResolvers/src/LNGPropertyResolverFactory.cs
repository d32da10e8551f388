using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
  // Written from its caller (LNGDefinitionLoader creates it as the factory of the language
  // properties). No part of the tree holds an LNG resolver, so, like the data store factories
  // (DS_DBFCDXPropertyResolverFactory), it registers none and sets the plain context resolver.
  public sealed class LNGPropertyResolverFactory: ResolverFactoryBase
  {
    public LNGPropertyResolverFactory()
    {
      m_ContextResolver = new ContextResolverBase();
    }
  }
}
