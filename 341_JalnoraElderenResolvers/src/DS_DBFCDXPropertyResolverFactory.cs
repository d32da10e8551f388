/*
 * Builds a resolver factory whose context resolver is a plain ContextResolverBase, with nothing
 * added.
 */
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
  public sealed class DS_DBFCDXPropertyResolverFactory: ResolverFactoryBase
  {
    public DS_DBFCDXPropertyResolverFactory()
    {
      m_ContextResolver = new ContextResolverBase();
    }
  }
}
