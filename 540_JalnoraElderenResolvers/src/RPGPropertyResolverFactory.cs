// Written for RPGDefinitionLoader, which builds this factory. This part holds no RPG resolver
// class, so every RPG property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class RPGPropertyResolverFactory : ResolverFactoryBase
	{
		public RPGPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
