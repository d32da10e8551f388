// Written for VFPDefinitionLoader, which builds this factory. This part holds no VFP resolver
// class, so every VFP property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class VFPPropertyResolverFactory : ResolverFactoryBase
	{
		public VFPPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
