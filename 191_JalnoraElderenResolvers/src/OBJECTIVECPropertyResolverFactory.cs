// Written for OBJECTIVECDefinitionLoader, which builds this factory. This part holds no OBJECTIVEC resolver
// class, so every OBJECTIVEC property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class OBJECTIVECPropertyResolverFactory : ResolverFactoryBase
	{
		public OBJECTIVECPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
