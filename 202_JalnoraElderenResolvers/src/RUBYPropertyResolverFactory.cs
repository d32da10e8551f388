// Written for RUBYDefinitionLoader, which builds this factory. This part holds no RUBY resolver
// class, so every RUBY property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class RUBYPropertyResolverFactory : ResolverFactoryBase
    {
        public RUBYPropertyResolverFactory()
        {
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
