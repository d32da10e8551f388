// Written for CBLDefinitionLoader, which builds this factory. This part holds no CBL resolver
// class, so every CBL property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CBLPropertyResolverFactory : ResolverFactoryBase
	{
		public CBLPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
